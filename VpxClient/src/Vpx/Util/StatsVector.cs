using System;

using VMDBCOMLib;

namespace Vpx.Util {
	public class StatsVector {
		public static int Invalid = -1;

		/// <summary>
		/// Initializes the stats vector with the specified length
		/// </summary>
		/// <param name="length"></param>
		public StatsVector(int length) {
			Init(length);
		}

		/// <summary>
		/// Copy constructor for duplicating an existing stats vector
		/// </summary>
		/// <param name="v"></param>
		public StatsVector(StatsVector v) {
			mMax = v.mMax;
			mSum = v.mSum;
			mCount = v.mCount;
			// Cloned so the copy does not share its samples with v.
			mValue = (int[])v.mValue.Clone();
		}

		/// <summary>
		/// Stats Vector Constructor - reads in data points from VMDB.  Called either recursively or by external
		/// classes, once all device instances folders have been determined
		/// </summary>
		/// <param name="ctx">VMDB context to attach to</param>
		/// <param name="data">Data buffer for getting VMDB value - we pass this around everywhere
		/// to save data from being unintentionally blown away</param>
		/// <param name="numSamples">The number of samples expected for this stats measurement</param>
		/// <param name="devPath">The device folder</param>
		/// <param name="devInst">The device instance folder</param>
		/// <param name="statExpr">The statistics expression</param>
		public StatsVector(VmdbContext ctx, byte[] data, int numSamples,
						   String devPath, String devInst, String statExpr) {
		// Any failure is shown in a dialog, and the vector keeps whatever was filled in before it,
		// possibly all Invalid.
		try {
			Init(numSamples);

			// Handle the case where we  have multiple counters separated by '+'
			String[] statComponents = statExpr.Split(new char[] { '+' });
			if (statComponents.Length > 1) {
				foreach (String s in statComponents) {
					StatsVector v = new StatsVector(ctx, data, numSamples,
													devPath, devInst, s);
					Add(v);
				}
			} else if (devInst == null && !devPath.EndsWith("memory/")) {
				// There are multiple tuples that need to be iterated (i.e., mem/<someid>)
				// and there is no specific tuple specified: retrieve all stats from each tuple
				String iterPath = devPath + "#/";
				// Sums the counter over every tuple under devPath until no further sibling is
				// returned.
				while ((iterPath = ctx.get_NextSibling(iterPath)) != "") {
					devInst = VmdbPath.GetTupleKey(iterPath);
					StatsVector v = new StatsVector(ctx, data, numSamples,
													devPath, devInst, statExpr);
					Add(v);
				}
			} else {
				// There is actually only one tuple (i.e., cpu), or there is a specific tuple
				// provided (i.e., 0 in cpu/0): build the stat vector as usual:
				String currentDevPath = devPath;
				if (devInst != null) {
					currentDevPath += devInst + "/";
				}
				String valueName = currentDevPath + statExpr + "/";
				// If the value is not set, every sample stays Invalid.
				if (ctx.get_IsSet(valueName)) {
					int numDataPoints = Convert.ToInt32(ctx.get_Value(valueName));
					int valueInx = numDataPoints * numSamples;
					for (int i = 0; i < numSamples; i++) {
						// Samples are 32-bit ints laid out row by row. With a stored value of 3
						// and numSamples 10, ints 30 to 39 are read, which is bytes 120 to 159 of
						// data.
						this[i] = BitConverter.ToInt32(data, 4 * valueInx++);
					}				
				} 
			}
		} catch (Exception e) {
			Vpx.Util.Dialogs.ShowException(e);
		}
		}
	
		public StatsVector(VmdbContext ctx, byte[] data, int numSamples, 
			       String path, String hostPath, String devPath, 
		           String devInst, String statExpr) 
		{
			try {
				Init(numSamples);
				String iterPath = path.Replace("/vpx/", "/vpx/stats/") + 
					"metadata/rows/";
				// linux folders are #, esx folders are actual name
				if (path.StartsWith("/vpx/host/#")) {
					StatsVector v = new StatsVector(ctx, data, numSamples,
						iterPath + devPath, devInst, statExpr);
					Add(v);
				} else if (hostPath != null) {
					String host = VmdbPath.GetTupleKey(hostPath);
					iterPath += "host/" + host + "/";
					StatsVector v = new StatsVector(ctx, data, numSamples,
						iterPath + devPath, devInst, statExpr);
					Add(v);
				} else {
					iterPath += "host/#/";
					while ((iterPath = ctx.get_NextSibling(iterPath)) != "") {
						StatsVector v = new StatsVector(ctx, data, numSamples,
												iterPath + devPath, 
												devInst, statExpr);
						Add(v);
					}
				}
			} catch (Exception e) {
				Vpx.Util.Dialogs.ShowException(e);
			}
		}

		public int this[int param] {
			get {
				return mValue[param];
			}
			set {
				// Keeps max, sum and count in step with every write. Invalid samples never enter
				// the sum or count, and writing the same value changes nothing.
				int oldVal = mValue[param];
				if (value != oldVal) {
					mValue[param] = value;

					// Update max
					if (mMax == Invalid) {
						mMax = value;
					} else if (value != Invalid && value > mMax) {
						mMax = value;
					} else if (mMax == oldVal) {
						// We replace maximum, so find new maximum
						ComputeMax();
					}

					// Update sum and count
					if (value == Invalid) {
						mSum -= oldVal;
						mCount--;
					} else if (oldVal == Invalid) {
						mSum += value;
						mCount++;
					} else {
						mSum -= oldVal;
						mSum += value;
					}
				}
			}
		}

		public int[] Value {
			get {
				return mValue;
			}
			set {
				mValue = value;
				ComputeMax();
				mSum = 0;
				mCount = 0;
				for (int i = 0; i < mValue.Length; i++) {
					if (mValue[i] != Invalid) {
						mSum += mValue[i];
						mCount++;
					}
				}
			}
		}

		public int Max {
			get {
				return mMax;
			}
		}

		public int Mean {
			get {
				if (mCount <= 0) {
					return Invalid;
				} else {
					// Integer division truncates, so a sum of 7 over 2 valid samples gives 3.
					return mSum / mCount;
				}
			}
		}

		public int Length {
			get {
				return mValue.Length;
			}
		}

		public static StatsVector operator+(StatsVector v1, StatsVector v2) {
			// v1 is copied so neither operand changes. Lengths that differ throw
			// ArgumentException.
			StatsVector result = new StatsVector(v1);
			result.Add(v2);
			return result;
		}

		public static StatsVector operator-(StatsVector v1, StatsVector v2) {
			if (v1.Length != v2.Length) {
				throw new System.ArgumentException(
					"Cannot subtract StatsVectors of different lengths");
			} else {
				StatsVector result = new StatsVector(v1.Length);
				for (int i = 0; i < result.Length; i++) {
					// An invalid sample counts as zero on either side. If both are invalid, the
					// result stays Invalid. A difference of exactly -1 is stored as Invalid and
					// drops out of the mean.
					if (v2[i] == Invalid) {
						result[i] = v1[i];
					} else if (v1[i] == Invalid) {
						result[i] = -v2[i];
					} else {
						result[i] = v1[i] - v2[i];
					}
				}
				return result;
			}
		}

		public static StatsVector operator*(StatsVector v1, int d) {
			StatsVector result = new StatsVector(v1.Length);
			for (int i = 0; i < result.Length; i++) {
				if (v1[i] != Invalid) {
					result[i] = v1[i] * d;
				}
			}
			return result;
		}

		public static StatsVector operator/(StatsVector v1, int d) {
			StatsVector result = new StatsVector(v1.Length);
			for (int i = 0; i < result.Length; i++) {
				if (v1[i] != Invalid) {
					// Invalid samples stay Invalid. A divisor of zero throws
					// DivideByZeroException.
					result[i] = v1[i] / d;
				}
			}
			return result;
		}

		private void Init(int length) {
			mMax = Invalid;
			mSum = 0;
			mCount = 0;
			mValue = new int[length];
			for (int i = 0; i < length; i++) {
				mValue[i] = Invalid;
			}
		}

		private void ComputeMax() {
			mMax = Invalid;
			for (int i = 0; i < mValue.Length; i++) {
				if (mValue[i] != Invalid) {
					mMax = (mMax == Invalid) ? mValue[i] :
						   System.Math.Max(mMax, mValue[i]);
				}
			}
		}

		public void SetMax(int max) {
			for (int i = 0; i < mValue.Length; i++) {
				// Only valid samples are capped. Invalid ones are left as they are.
				if (mValue[i] != Invalid && mValue[i] > max) {
					mSum -= mValue[i] - max;
					mValue[i] = max;
				}
			}
			if (mMax > max) {
				mMax = max;
			}
		}

		private void Add(StatsVector v) {
			if (Length != v.Length) {
				throw new System.ArgumentException(
					"Cannot add StatsVectors of different lengths");
			} else {
				for (int i = 0; i < Length; i++) {
					// Where one side is invalid, the other side's value is taken. If both are
					// invalid, the sample stays Invalid.
					if (this[i] == Invalid) {
						this[i] = v[i];
					} else if (v[i] != Invalid) {
						this[i] = this[i] + v[i];
					}
				}
			}
		}

		private int[] mValue;
		private int mMax;
		private int mSum;
		private int mCount;
	}

}
