/*
 * Declares the cluster DRS editor: a bound on/off switch, a licensing check, two bound enum
 * choices and advanced options.
 */
using Vmomi.Option;

namespace VpxClient.Cluster.ClusterProperties.DRS
{
	interface IClusterDrsEditor
	{
		Common.ControlBinding.IBoolean EnableService
		{
			get;
		}

		bool IsServiceLicensed();

		Common.ControlBinding.IEnum Automation
		{
			get;
		}

		Common.ControlBinding.IEnum MigrationRate
		{
			get;
		}

		OptionValueArray AdvancedOptions
		{
			get;
			set;
		}
	}
}
