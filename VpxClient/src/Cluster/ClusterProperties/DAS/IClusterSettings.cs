/*
 * Declares the editor contracts behind cluster availability settings. These cover the service,
 * failover level and admission control switches as control-binding fields, and advanced options.
 * They also cover per-VM automation options with an event for changes to the cluster default
 * level, and an index-based view of per-VM restart priority and isolation shutdown.
 */
using System;
using System.Collections;
using Vmomi.Option;

namespace VpxClient.Cluster.ClusterProperties.DAS
{
	using Vmomi = Vmomi.Cluster;
	interface IClusterDasEditor
	{
		Common.ControlBinding.IBoolean EnableService
		{
			get;
		}

		bool IsLicensed();

		Common.ControlBinding.INumericalField FailoverLevel
		{
			get;
		}

		Common.ControlBinding.IBoolean AdmissionControlEnabled
		{
			get;
		}

		OptionValueArray AdvancedOptions
		{
			get;
			set;
		}
	}

	interface IVmAutomationEditor
	{
		DRS.DrsAutomation.Level ClusterVmDefaultLevel
		{
			get;
		}

		event System.EventHandler ClusterLevelChanged;

		ICollection GetAutomationOptions();
	}

	interface IVmAutomationOption
	{
		string VmName
		{
			get;
		}

		DRS.DrsAutomation.Level DrsLevel
		{
			get;
			set;
		}
	}

	interface IVmAvailabilityEditor
	{
		int Count
		{
			get;
		}

		string GetMachineName(int index);
		string GetHostName(int index);

		Vmomi.DasVmConfigInfo.Priority GetRestartPriority(int index);
		void SetRestartPriority(int index, Vmomi.DasVmConfigInfo.Priority priority);

		bool GetShutdownOnIsolation(int index);
		void SetShutdownOnIsolation(int index, bool shutdown);
	}
}
