using System;

namespace EvteTo.CustomControls
{
	/// <summary>
	/// How a ColumnHeaderEx shows and sorts its cells. Number styles sort by value, date and
	/// time styles by time, the rest by text.
	/// </summary>
	public enum ColumnStyle
	{
		None, Text, AutoCenter, AutoResizeToImage, Bitmap, BitmapAndText, BitmapAndTextCenter, Bold,
		CHECKBOX, CheckBox, ComboBox, Custom, Date, DateComprehensive, DateTime, Editable,
		EditableText, File, FixedLeft, FixedWidthLabel, Header, Hierarchy, Image, ImageAndString,
		ImageAndText, ImageStack, ImageText, InsensitiveNonCaseSensitive, Labeled, Left, LeftAlign,
		LeftAligned, MultilineText, NoEdit, Normal, Number, NumberCount, Numeric, OpenStyle, Other,
		OwnerDraw, ProgressBar, ReadOnly, Right, RightAlign, RightAlignedText, Simple, Standard,
		StandardImage, Static, String, TextAndImage, TextBox, TextHeader, TextOnly, TextRight, Time,
		Toggle, UpperAndLower, WithImageAndBarGraph, WithImageAndText, WithImageOnly,
		WithNetworkAddress, WithNumber, WithTime, DateAndTime
	}

	/// <summary>
	/// The kind of in-place editor a column opens.
	/// </summary>
	public enum TextBoxType
	{
		None, AlphaNumeric, Combo, ComboBox, Default, DropDownList, Integer, Metric,
		MultilineTextBoxWordWrap, Normal, NormalText, Numerical, Percent, Regular, RichText,
		RichTextBox, Simple, Single, SingleLine, State, String, Text, TextBox
	}

	/// <summary>
	/// When a link cell is underlined.
	/// </summary>
	public enum LinkBehavior
	{
		AlwaysUnderline, HoverSelect, HoverUnderline, NeverUnderline, OnHoverUnderline, OnMouseOver,
		SystemDefault, TargetHover
	}

	/// <summary>
	/// Names a view, so that a tab button, a container and navigation can find it.
	/// </summary>
	public enum ViewID
	{
		None, ACL_VIEW, ALARMS, ALARM_VIEW, Acl, AlarmDefinition, AlarmView, AlarmViewId, Alarms,
		AlarmsView, AllEventsView, CPUAllocationViewId, ClusterComputeResourcePerformance, ConfigTab,
		ConfigurationView, Console, ConsoleView, Cpu, DATACENTER, Datastore, DatastoreSummary, Default,
		DrsRecommendation, EVENT_VIEW, Empty, Event, EventView, EventViewId, Events, Farm,
		FarmSummaryCpu, FarmSummaryDisk, FarmSummaryMemory, FarmSummaryNetwork, General,
		GeneralProperty, HOST, HOST_VIEW, Host, HostConfig, HostVMs, Hosts, HostsAndClusters,
		HostsAndClustersList, HostsClustersAndVMs, Invalid, Inventory, List, ListView,
		LocalUserGroupsView, MAPS, MAPS_VIEW, MIGRATION_VIEW, MainView, Map, Maps, MapsView,
		MapsViewId, MemAllocationViewId, Menu, Nav, Navigation, NavigatorView, Network, Null,
		PERFORMANCE_VIEW, PERMISSIONS, ParentSummary, PerfChartsView, Performance, PerformanceView,
		Permission, PermissionViewId, Permissions, RESOURCE_ALLOCATION_VIEW, Resource,
		ResourceAllocationView, ResourceAllocationViewId, ResourceGroupSummaryViewId, ResourcesGeneral,
		Roles, SUMMARY_VIEW, SYSTEMEVENTS, StateVisible, Status, StatusTask, StatusTasksView, Summary,
		TASK, TASKS_AND_EVENTS, TASKS_EVENTS_VIEW, Task, TaskLog, Tasks, TasksAndEvents, TasksEvents,
		TasksEventsView, TasksEventsViewId, Template, TemplateView, Templates, Thumbnails, Toolbar,
		Triggered, Undefined, UserGroupsPane_GroupTab, UserGroupsPane_UserTab, VIEWID_ACL,
		VIEWID_ALARM, VIEWID_EVENT, VIEWID_HOST, VIEWID_MAPS, VIEWID_TASK_EVENT, VIEWID_VM,
		VIEW_HOSTSANDCLUSTERS, VIRTUALMACHINE, VIRTUAL_MACHINE, VM, VMView, VMViewId,
		Admin, Licenses, Sessions, SystemLogs,
		VM_Console, VM_Summary, VM_VIEW, VMs, View0, ViewOne, ViewVms, Virtual, VirtualMachines,
		// A tree node's view before one is chosen: none, so the property view shows its first tab.
		DefaultView = None,
		// A machine's Console tab, as the context menu's Ctrl-Alt-Del names it.
		VMDetailsConsole = VM_Console
	}

	/// <summary>
	/// Where a view shows the text of its buttons.
	/// </summary>
	public enum ButtonTextOptions
	{
		AllButtons, AllText, AllViews, Default, DontShow, Full, HiddenForcedOff, Horizontal,
		ImageAndText, NONE, NoText, None, OnlyImages, SelectiveText, ShowAsLink, ShowButtonText,
		ShowButtonsText, ShowImage, ShowImageOnly, ShowText, ShowTextAndImage, Standard, Text,
		TextAndImageOnAllViews, TextBelow, TextBeneathIcon, TextBesideIconSelectiveExpand, TextBottom,
		TextForAllButtons, TextOnly, TextRight, ToolBarFormat, Unspecified, VerticalBelow, noText,
		smallText, wbtShowAll
	}

	/// <summary>
	/// How a view sits in its container.
	/// </summary>
	public enum ViewType
	{
		None, AlwaysExpanded, Bottom, Child, Composite, Custom, Data, Details, DetailsView, Dockable,
		DockedHorizontal, Document, Element, Event, Explorer, FillView, Filtering, Fixed, FlatView,
		Horizontal, HorizontalView, IconView, Icons, Invalid, Inventory, LOGICAL, Large, List,
		ListView, MAINWINDOW, MainViews, MenuView, MessageView, NORMAL, NRM, NavigatorMode,
		NonContainer, Normal, Nothing, Objects, PhysicalView, RightPanel, Simple, Slider, Small,
		SplitNClient, SplitView, SubViews, Table, Tasks, Text, Toolbar, TreeView, ViewInventory
	}

	/// <summary>
	/// How a ListViewEx draws its column header.
	/// </summary>
	public enum HeaderDrawStyle
	{
		AllWithThirdState, Client, ContextMenuItem, Default, Etched, EvteTo, ExcelXP, ExplorerView,
		Flat, FlatHeader, NONE, Native, NoHorzLine, None, Normal, NormalHeader, Office, OverAll, Plain,
		Regular, Standard, Sunken, Text, Win95, WithRightBorder, XP
	}

	/// <summary>
	/// The drawn state of a ButtonEx. Gray, Disable and Disabled draw it disabled.
	/// </summary>
	public enum ButtonState
	{
		Normal, Activated, Disable, Disabled, Enabled, Gray, HasFocus, Hot, On, Pressed, Pushed
	}

	/// <summary>
	/// How a ButtonEx behaves when clicked.
	/// </summary>
	public enum ButtonStyle
	{
		Button, DropDown, DropDownButton, Dropdown, Image, ImageStyle2, LabelStyle, OnlyImage,
		PushButton, Simple, Standard, Switch, Text, Toggle
	}

	/// <summary>
	/// The outline of a ButtonEx.
	/// </summary>
	public enum ButtonRgnStyle
	{
		Rectangle, Rectangular, Round, Square, Vertical, XRgnWidth
	}

	/// <summary>
	/// Style bits of an ItemInfo.
	/// </summary>
	[Flags]
	public enum ItemStyle
	{
		None = 0, Item = 1, Category = 2, Netcategory = 4, Separator = 8, BoldFont = 16, Disabled = 32,
		Edit_Enable = 64, Name = 128, LargeIcon = 256
	}

	/// <summary>
	/// The verdict an edit control passes with OnInputCompleted; invalid and Bad are other names of
	/// Invalid.
	/// </summary>
	public enum InputCorrectness
	{
		Valid, Invalid, invalid = Invalid, Bad = Invalid
	}

	/// <summary>
	/// Other names of the alarm tabs.
	/// </summary>
	public class ViewIDs
	{
		public const ViewID AlarmTrigger = ViewID.Triggered;
		public const ViewID AlarmState   = ViewID.AlarmDefinition;
	}
}
