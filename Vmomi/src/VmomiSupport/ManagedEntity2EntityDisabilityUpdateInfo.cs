/*
 * Typed map from ManagedEntity to EntityDisabilityUpdateInfo over the untyped Map; the indexer,
 * Contains and Remove forward to the base and the getter casts values back.
 */
#pragma warning disable 1591

using System;

namespace VmomiSupport
{
	internal class ManagedEntity2EntityDisabilityUpdateInfo : VirtualInfrastructure.Utils.Map
	{
		public ManagedEntity2EntityDisabilityUpdateInfo() : base() { }
		public ManagedEntity2EntityDisabilityUpdateInfo(int capacity) : base(capacity) { }
		public ManagedEntity2EntityDisabilityUpdateInfo(bool synchronized) : base(true) { }

		/// <summary>
		/// Hides the base indexer with new so callers get a typed value.
		/// </summary>
		public new EntityDisabilityUpdateInfo this[Vmomi.ManagedEntity key]
		{
			get
			{
				return (EntityDisabilityUpdateInfo)base[key];
			}

			set
			{
				base[key] = value;
			}
		}		

		public bool Contains(Vmomi.ManagedEntity key)
		{
			return base.Contains(key);
		}

		public new void Remove(Vmomi.ManagedEntity key)
		{
			base.Remove(key);
		}
	}
}
