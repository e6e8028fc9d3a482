/*
 * Holds the fields a server settings dialog edits and moves them to and from the server. Load
 * queries each option by the field's Tag, converts the value to the field's kind and then clears
 * every Modified flag, so only later edits count as changes. It also reads the licence flags and
 * rebuilds the statistics intervals from the performance manager. Interval creation and removal
 * only mark entries until Save applies them. ValidateHistoricalInterval checks a proposed interval
 * against the entries not marked for removal.
 */
using System;
using System.Collections;

using VpxClient.Common;
using VpxClient.Common.ControlBinding;
using VpxClient.Common.Util;

namespace VpxClient.VCConfig
{
   /// <summary>
   /// The server settings the configuration dialog edits. Each setting is a field whose Tag is
   /// the name of the server option behind it: Load reads every option from the server's option
   /// manager, Save writes back the ones changed since. The statistics intervals come from the
   /// performance manager; added and removed intervals are created and removed there on Save.
   /// </summary>
   internal class IVirtualCenterSettingsImpl : IVirtualCenterSettings
   {
      /// <summary>
      /// Sizes the four per-receiver arrays and the constructor loop that names their options from
      /// receiver 1 up to this count.
      /// </summary>
      private const int SNMP_RECEIVERS = 4;

      /// <summary>
      /// One entry of the logging level list: the option value and the text shown for it.
      /// </summary>
      private class LoggingLevel
      {
         /// <summary>
         /// The string sent to and matched against the server's "log.level" option.
         /// </summary>
         public readonly string Value;
         private readonly string mText;

         public LoggingLevel(string value, string text)
         {
            Value = value;
            mText = text;
         }

         /// <summary>
         /// Returns only the display text, so Value never shows in the list.
         /// </summary>
         public override string ToString()
         {
            return mText;
         }
      }

      // Active Directory
      private INumericalField mAdsTimeout = new NumericalField(0, "ads.timeout");
      private IBoolean mAdsQueryLimitEnabled = new IBooleanImpl(false, "ads.maxFetchEnabled");
      private INumericalField mAdsQueryLimit = new NumericalField(0, "ads.maxFetch");
      private IBoolean mAdsValidationEnabled = new IBooleanImpl(false, "ads.checkIntervalEnabled");
      private INumericalField mAdsValidationPeriod = new NumericalField(0, "ads.checkInterval");
      // Client connection
      private INumericalField mNormalTimeout = new NumericalField(0, "client.timeout.normal");
      private INumericalField mLongTimeout = new NumericalField(0, "client.timeout.long");
      // License server
      private IBoolean mLicenseLocal = new IBooleanImpl(false, "LicenseServer.local");
      private ITextField mLicenseHost = new TextField("", "LicenseServer.host");
      private IBoolean mLicenseOverrideHosts = new IBooleanImpl(false, "LicenseServer.matchHostToVirtualCenter");
      /// <summary>
      /// Set by Load from the session and privileges rather than from an option, so it is not in
      /// mOptionFields and Save never writes it.
      /// </summary>
      private bool mLicenseNotSupported = false;
      private bool mLicenseNoPermission = false;
      // Logging
      private SimpleSingleSelection mLoggingLevel = new SimpleSingleSelection(typeof(LoggingLevel));
      // Runtime
      private INumericalField mUniqueId = new NumericalField(0, "instance.id");
      private INumericalField mTcpPort = new NumericalField(0, "vpxd.port");
      // Mail
      private ITextField mSmtpHost = new TextField("", "mail.smtp.server");
      private ITextField mSmtpAccount = new TextField("", "mail.sender");
      // SNMP receivers 1 to 4
      private IBoolean[] mSnmpEnabled = new IBoolean[SNMP_RECEIVERS];
      private ITextField[] mSnmpUrl = new ITextField[SNMP_RECEIVERS];
      private INumericalField[] mSnmpPort = new INumericalField[SNMP_RECEIVERS];
      private ITextField[] mSnmpCommunity = new ITextField[SNMP_RECEIVERS];
      // Statistics
      private ArrayList mSamplings = new ArrayList();
      private INumericalField mThreadPoolSize = new NumericalField(0, "perf.threadPoolSize");
      private INumericalField mPerfStatsLevel = new NumericalField(1, "perf.statsLevel");
      // Web service
      private INumericalField mHttpPort = new NumericalField(0, "WebService.Ports.http");
      private INumericalField mHttpsPort = new NumericalField(0, "WebService.Ports.https");
      // Database
      private ITextField mDBPassword = new TextField("", "database.password");
      private INumericalField mMaxDBConnection = new NumericalField(0, "database.maxConnections");

      /// <summary>
      /// Every option field, in the order they are read and written.
      /// </summary>
      private ArrayList mOptionFields = new ArrayList();

      public IVirtualCenterSettingsImpl()
      {
         // The normal timeout becomes the client's call timeout, held in milliseconds; 0 would end
         // every call at once.
         mNormalTimeout.Minimum = 1;
         // Caps the value so seconds times 1000 still fits in an int: 2147483 seconds gives
         // 2147483000 ms, below int.MaxValue.
         mNormalTimeout.Maximum = int.MaxValue / 1000;
         // The long timeout gets a lower bound only.
         mLongTimeout.Minimum = 1;

         // Same role as the option-name argument the other fields take: Load and Save use it as
         // the option key.
         mLoggingLevel.Tag = "log.level";
         // Items are added in the order the list shows them.
         mLoggingLevel.Add(new LoggingLevel("none", "(none) No logging"));
         mLoggingLevel.Add(new LoggingLevel("error", "(error) Errors only"));
         mLoggingLevel.Add(new LoggingLevel("warning", "(warning) Errors and warnings"));
         mLoggingLevel.Add(new LoggingLevel("info", "(info) Normal logging"));
         mLoggingLevel.Add(new LoggingLevel("verbose", "(verbose) Verbose"));

         for (int i = 0; i < SNMP_RECEIVERS; i++)
         {
            // For i = 0 this gives "snmp.receiver.1.", so the fields are
            // "snmp.receiver.1.enabled", "snmp.receiver.1.name" and so on.
            string prefix = "snmp.receiver." + (i + 1) + ".";
            mSnmpEnabled[i] = new IBooleanImpl(false, prefix + "enabled");
            mSnmpUrl[i] = new TextField("", prefix + "name");
            mSnmpPort[i] = new NumericalField(0, prefix + "port");
            mSnmpCommunity[i] = new TextField("", prefix + "community");
         }

         // A field left out of this list is neither loaded nor saved.
         mOptionFields.AddRange(new object[] {
            mAdsTimeout, mAdsQueryLimitEnabled, mAdsQueryLimit, mAdsValidationEnabled, mAdsValidationPeriod,
            mNormalTimeout, mLongTimeout,
            mLicenseLocal, mLicenseHost, mLicenseOverrideHosts,
            mLoggingLevel,
            mUniqueId, mTcpPort,
            mSmtpHost, mSmtpAccount,
            mThreadPoolSize, mPerfStatsLevel,
            mHttpPort, mHttpsPort,
            mDBPassword, mMaxDBConnection });
         // The SNMP fields are grouped by kind: all enabled flags, then all names, ports and
         // communities.
         mOptionFields.AddRange(mSnmpEnabled);
         mOptionFields.AddRange(mSnmpUrl);
         mOptionFields.AddRange(mSnmpPort);
         mOptionFields.AddRange(mSnmpCommunity);
      }

      #region Load and Save

      /// <summary>
      /// An option the server does not have keeps the value the field started with: 0, false or
      /// empty, and level 1 for the statistics level, whose range starts at 1.
      /// </summary>
      public void Load()
      {
         Vmomi.Option.OptionManager options = Globals.Vmomi.ServiceContent.Setting;
         foreach (IDataField field in mOptionFields)
         {
            try
            {
               // Each option is queried on its own, so one failed query or conversion skips only
               // that field.
               Vmomi.Option.OptionValueArray values = options.QueryView((string)field.Tag);
               if (values.Count > 0)
               {
                  // Only the first returned value is used.
                  SetFieldValue(field, values[0].Value);
               }
            }
            catch (Exception e)
            {
               // The field keeps whatever value it had and the loop goes on.
               Helper.ConsumeException(e);
            }
            // Cleared after setting the value, otherwise every loaded value would look edited and
            // Save would write all of them back.
            field.Modified = false;
         }

         Vmomi.ManagedEntity root = (Vmomi.ManagedEntity)Globals.Vmomi.InventoryData.Root.ManagedObject;
         mLicenseNotSupported = Globals.Vmomi.IsSingleHost;
         // True when the user lacks the licence privilege on the inventory root.
         mLicenseNoPermission = !Helper.CheckPrivilegeOnEntity(root, VmomiSupport.PrivilegeIds.Global.Licenses);

         // Clearing drops any pending Adding or Removing marks; the list is rebuilt from the
         // server.
         mSamplings.Clear();
         Vmomi.PerformanceManager perfManager = Globals.Vmomi.ServiceContent.PerfManager;
         foreach (Vmomi.HistoricalInterval hi in perfManager.GetHistoricalInterval())
         {
            mSamplings.Add(new IStatisticsSamplingImpl(hi));
         }
      }

      /// <summary>
      /// Writes the changed options in one call, then removes and creates the intervals marked
      /// so. A failure is thrown to the caller; what was written before it stays written.
      /// </summary>
      public void Save()
      {
         Vmomi.Option.OptionValueArray changed = new Vmomi.Option.OptionValueArray();
         foreach (IDataField field in mOptionFields)
         {
            if (field.Modified)
            {
               Vmomi.Option.OptionValue value = new Vmomi.Option.OptionValue();
               value.Key = (string)field.Tag;
               value.Value = GetFieldValue(field);
               changed.Append(value);
            }
         }
         // No server call when nothing was edited.
         if (changed.Count > 0)
         {
            Globals.Vmomi.ServiceContent.Setting.UpdateValues(changed);
         }
         // Flags are reset only after UpdateValues returns; if it throws, they stay set and a
         // later Save sends the same changes again.
         foreach (IDataField field in mOptionFields)
         {
            field.Modified = false;
         }

         Vmomi.PerformanceManager perfManager = Globals.Vmomi.ServiceContent.PerfManager;
         // Loops over a copy because removed entries are taken out of mSamplings during the loop.
         foreach (IStatisticsSampling sampling in new ArrayList(mSamplings))
         {
            // An interval added and removed again before saving never reaches the server.
            if (sampling.Removing)
            {
               if (!sampling.Adding)
               {
                  // The server interval is identified by its sampling period.
                  perfManager.RemoveHistoricalInterval(sampling.SamplingInterval.Value);
               }
               // Dropped from the list whether or not the server ever had it.
               mSamplings.Remove(sampling);
            }
            else if (sampling.Adding)
            {
               perfManager.CreateHistoricalInterval(ToHistoricalInterval(sampling));
               // Cleared so a second Save does not create the interval again; if
               // CreateHistoricalInterval throws, this entry and all later ones keep their marks.
               sampling.Adding = false;
            }
         }
      }

      private static void SetFieldValue(IDataField field, object value)
      {
         // The first matching field kind wins.
         if (field is INumericalField)
         {
            ((INumericalField)field).Value = Convert.ToInt32(value);
         }
         else if (field is IBoolean)
         {
            ((IBoolean)field).State = Convert.ToBoolean(value);
         }
         else if (field is ITextField)
         {
            ((ITextField)field).Text = Convert.ToString(value);
         }
         else if (field is SimpleSingleSelection)
         {
            SimpleSingleSelection selection = (SimpleSingleSelection)field;
            // Every item is expected to be a LoggingLevel; a server value matching none leaves the
            // selection unchanged.
            foreach (LoggingLevel level in selection)
            {
               if (level.Value == Convert.ToString(value))
               {
                  selection.SelectedItem = level;
               }
            }
         }
      }

      /// <summary>
      /// Any field that is not numeric, boolean or text is treated as the logging selection.
      /// </summary>
      private static object GetFieldValue(IDataField field)
      {
         if (field is INumericalField)
         {
            return ((INumericalField)field).Value;
         }
         if (field is IBoolean)
         {
            return ((IBoolean)field).State;
         }
         if (field is ITextField)
         {
            return ((ITextField)field).Text;
         }
         LoggingLevel level = ((SimpleSingleSelection)field).SelectedItem as LoggingLevel;
         // With nothing selected, the option is sent with a null value.
         return (level != null) ? level.Value : null;
      }

      /// <summary>
      /// Copies only the name, period and length, leaving other members at their defaults.
      /// </summary>
      private static Vmomi.HistoricalInterval ToHistoricalInterval(IStatisticsSampling sampling)
      {
         Vmomi.HistoricalInterval hi = new Vmomi.HistoricalInterval();
         hi.Name = sampling.DisplayName.Text;
         hi.SamplingPeriod = sampling.SamplingInterval.Value;
         hi.Length = sampling.SamplesCount.Value;
         return hi;
      }

      #endregion

      #region IActiveDirectorySettings

      public INumericalField ConnectionTimeout { get { return mAdsTimeout; } }
      public IBoolean EnableQueryLimit { get { return mAdsQueryLimitEnabled; } }
      public INumericalField QuerySizeLimit { get { return mAdsQueryLimit; } }
      public IBoolean EnableValidation { get { return mAdsValidationEnabled; } }
      public INumericalField ValidationPeriod { get { return mAdsValidationPeriod; } }

      #endregion

      #region IConnectionSettings

      public INumericalField NormOpTimeoutSeconds { get { return mNormalTimeout; } }
      public INumericalField LongOpTimeoutMinutes { get { return mLongTimeout; } }

      #endregion

      #region ILicenseServerSettings

      public IBoolean LocalServerBoolSwitch { get { return mLicenseLocal; } }
      public ITextField RemoteHostString { get { return mLicenseHost; } }
      public IBoolean OverrideHostBoolSwitch { get { return mLicenseOverrideHosts; } }
      public bool NotSupported { get { return mLicenseNotSupported; } }
      public bool NoPermission { get { return mLicenseNoPermission; } }

      #endregion

      #region ILoggingSettings

      public ISingleSelection LoggingOptions { get { return mLoggingLevel; } }

      #endregion

      #region IRuntimeSettings

      public INumericalField VirtualCenterUniqueID { get { return mUniqueId; } }
      public INumericalField VirtualCenterTcpPort { get { return mTcpPort; } }

      #endregion

      #region ISmtpServerSettings

      public ITextField SmtpServerHost { get { return mSmtpHost; } }
      public ITextField SmtpServerAccount { get { return mSmtpAccount; } }

      #endregion

      #region ISnmpSettings

      // The receivers are numbered from 1.
      public IBoolean EnableReceiver(int index) { return mSnmpEnabled[index - 1]; }
      /// <summary>
      /// Index runs from 1 to SNMP_RECEIVERS; 0 or 5 throws IndexOutOfRangeException.
      /// </summary>
      public ITextField SnmpReceiverUrl(int index) { return mSnmpUrl[index - 1]; }
      public INumericalField SnmpReceiverPort(int index) { return mSnmpPort[index - 1]; }
      public ITextField SnmpCommunity(int index) { return mSnmpCommunity[index - 1]; }

      #endregion

      #region IStatisticsSettings

      public ICollection Samplings { get { return mSamplings; } }

      /// <summary>
      /// Not checked here and not sent until Save; callers validate it first with
      /// ValidateHistoricalInterval.
      /// </summary>
      public void CreateSampling(Vmomi.HistoricalInterval hi)
      {
         IStatisticsSampling sampling = new IStatisticsSamplingImpl(hi);
         sampling.Adding = true;
         mSamplings.Add(sampling);
      }

      public void RemoveSampling(IStatisticsSampling param)
      {
         // The entry stays in Samplings until Save removes it.
         param.Removing = true;
      }

      /// <summary>
      /// Ordered by sampling period, each interval must keep its data longer than the ones
      /// before it: a longer period needs a longer length, and no two may share either.
      /// </summary>
      public bool ValidateHistoricalInterval(Vmomi.HistoricalInterval hi)
      {
         // Zero or negative period or length is rejected before any comparison.
         if (hi.SamplingPeriod <= 0 || hi.Length <= 0)
         {
            return false;
         }
         foreach (IStatisticsSampling sampling in mSamplings)
         {
            // Skipping marked entries lets a new interval take the period or length of one being
            // removed.
            if (sampling.Removing)
            {
               continue;
            }
            int period = sampling.SamplingInterval.Value;
            int length = sampling.SamplesCount.Value;
            // With an existing entry of period 300 and length 86400, period 1800 with length
            // 604800 passes, but period 1800 with length 3600 fails because the longer period has
            // the shorter length.
            if (hi.SamplingPeriod == period || hi.Length == length ||
                (hi.SamplingPeriod > period) != (hi.Length > length))
            {
               return false;
            }
         }
         // Also true when there are no intervals.
         return true;
      }

      public INumericalField ThreadPoolSize { get { return mThreadPoolSize; } }
      public INumericalField PerfStatsFilterLevel { get { return mPerfStatsLevel; } }

      #endregion

      #region IWebServiceSettings

      public INumericalField HttpPort { get { return mHttpPort; } }
      public INumericalField HttpsPort { get { return mHttpsPort; } }

      #endregion

      #region IDatabaseSettings

      public ITextField DBPassword { get { return mDBPassword; } }
      public INumericalField MaxDBConnection { get { return mMaxDBConnection; } }

      #endregion
   }
}
