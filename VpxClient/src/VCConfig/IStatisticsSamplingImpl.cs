/*
 * Holds one statistics sampling interval as bindable fields: a name, a sampling interval and a
 * sample count, with the two numeric fields starting at 0, plus settable adding and removing
 * flags. The second constructor fills the fields from a Vmomi.HistoricalInterval.
 */
using VpxClient.Common.ControlBinding;


namespace VpxClient.VCConfig
{
	//implementation of istatisticssampling
	internal class IStatisticsSamplingImpl : IStatisticsSampling
	{
      ITextField mDisplayName = new TextField();
      INumericalField mSamplingInterval = new NumericalField(0);
      INumericalField mSamplesCount     = new NumericalField(0);

      /// <summary>
      /// These flags are only stored and returned; nothing in this class reads them.
      /// </summary>
      bool mAdding = false;
      bool mRemoving = false;

      public IStatisticsSamplingImpl()
      {
      }

      public IStatisticsSamplingImpl(Vmomi.HistoricalInterval hi)
      {
         mDisplayName.Text      = hi.Name;
         // The interval's Length becomes the sample count, and its SamplingPeriod becomes the
         // sampling interval.
         mSamplesCount.Value    = hi.Length;
         mSamplingInterval.Value = hi.SamplingPeriod;
      }

      public ITextField DisplayName
      {
         get
         {
            return mDisplayName;
         }
      }

      public INumericalField SamplingInterval
      {
         get
         {
            return mSamplingInterval;
         }
      }

      public INumericalField SamplesCount
      {
         get
         {
            return mSamplesCount;
         }
      }

      public bool Adding
      {
         get
         {
            return mAdding;
         }
         set
         {
            mAdding = value;
         }
      }

      public bool Removing
      {
         get
         {
            return mRemoving;
         }
         set
         {
            mRemoving = value;
         }
      }
	}
}
