/*
 * Extends ScsiLun with a read-only capacity and device path. It also nests a settable Partition
 * type that holds a disk name and partition number, with typed arrays for Partition and ScsiDisk.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
	public class ScsiDisk : ScsiLun {
		public static ScsiDisk NewInstance() {
			return (ScsiDisk)DataObject.New(typeof(ScsiDisk));
		}

		[FilteredAs("capacity")]
		public DiskDimensions.Lba Capacity {
			get { return mCapacity; }
		}

		[FilteredAs("devicePath")]
		public string DevicePath {
			get { return mDevicePath; }
		}

		/// <summary>
		/// Capacity starts null while DevicePath starts as an empty string, so code checking
		/// whether each is set must test them differently.
		/// </summary>
		protected DiskDimensions.Lba mCapacity = null;
		protected string mDevicePath = "";

		public ScsiDisk() {
		}

		public class Partition : DynamicData {
			public static ScsiDisk.Partition NewInstance() {
				return (ScsiDisk.Partition)DataObject.New(typeof(ScsiDisk.Partition));
			}

			[FilteredAs("diskName")]
			public string DiskName {
				get { return mDiskName; }
				set { mDiskName = value; }
			}

			/// <summary>
			/// The property is named Partition_ because C# forbids a member sharing its enclosing
			/// type's name, Partition, while the FilteredAs string stays "partition".
			/// </summary>
			[FilteredAs("partition")]
			public int Partition_ {
				get { return mPartition_; }
				set { mPartition_ = value; }
			}

			protected string mDiskName = "";
			/// <summary>
			/// mPartition_ starts at -1, so an instance never given a partition number differs from
			/// one set to 0.
			/// </summary>
			protected int mPartition_ = -1;

			public Partition() {
			}
		}

		public class PartitionArray : ArrayObject {
			public ScsiDisk.Partition this[int index] {
				get { return (ScsiDisk.Partition)GetElement(index); }
			}

			public void Append(ScsiDisk.Partition item) {
				base.Append(item);
			}

			public void Remove(ScsiDisk.Partition item) {
				base.Remove(item);
			}

			public PartitionArray() {
			}
		}
	}

	public class ScsiDiskArray : ArrayObject {
		public ScsiDisk this[int index] {
			get { return (ScsiDisk)GetElement(index); }
		}

		public void Append(ScsiDisk item) {
			base.Append(item);
		}

		public void Remove(ScsiDisk item) {
			base.Remove(item);
		}

		public ScsiDiskArray() {
		}
	}
}
