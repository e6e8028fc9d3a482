/*
 * Forwards COM control events to .NET delegates through one sink class per event interface. Each
 * sink implements its interface's methods, and each method calls the matching public delegate
 * field only when that field is not null. With no handler, the event is ignored and no error is
 * raised. Other code fills in the delegate fields and the cookie field. Every sink starts with a
 * zero cookie and no handlers.
 */
using System.Runtime.InteropServices;

namespace VMAPPSDKLib
{
	/// <summary>
	/// With ClassInterfaceType.None, no class interface is generated, so COM reaches this object
	/// only through the event interface it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IHardwareCtlEvents_SinkHelper : _IHardwareCtlEvents
	{
		/// <summary>
		/// The cookie is public and starts at zero. Each sink class keeps one such field alongside
		/// its delegate fields.
		/// </summary>
		public int m_dwCookie;
		public _IHardwareCtlEvents_OnDblClickEventHandler m_OnDblClickDelegate;
		public _IHardwareCtlEvents_OnItemChangingEventHandler m_OnItemChangingDelegate;
		/// <summary>
		/// With no handler attached, a double click is dropped silently.
		/// </summary>
		public void OnDblClick()
		{
			if (this.m_OnDblClickDelegate != null)
			{
				this.m_OnDblClickDelegate();
			}
		}
		public void OnItemChanging()
		{
			if (this.m_OnItemChangingDelegate != null)
			{
				this.m_OnItemChangingDelegate();
			}
		}
		/// <summary>
		/// Because the constructor is internal, only this assembly can create sinks.
		/// </summary>
		internal _IHardwareCtlEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnDblClickDelegate = null;
			this.m_OnItemChangingDelegate = null;
		}
	}
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IRegVmsCtlEvents_SinkHelper : _IRegVmsCtlEvents
	{
		public int m_dwCookie;
		public _IRegVmsCtlEvents_WatchReqStatusEventHandler m_WatchReqStatusDelegate;
		public _IRegVmsCtlEvents_RegVmsButtonClickedEventHandler m_RegVmsButtonClickedDelegate;
		public _IRegVmsCtlEvents_BrowseVMEventHandler m_BrowseVMDelegate;
		public void WatchReqStatus(string a)
		{
			if (this.m_WatchReqStatusDelegate != null)
			{
				this.m_WatchReqStatusDelegate(a);
			}
		}
		public void RegVmsButtonClicked(int a, string b)
		{
			if (this.m_RegVmsButtonClickedDelegate != null)
			{
				this.m_RegVmsButtonClickedDelegate(a, b);
			}
		}
		/// <summary>
		/// d is passed by reference into the handler, so the handler can change the value the COM
		/// caller gets back. With no handler, d returns unchanged.
		/// </summary>
		public void BrowseVM(string a, string b, int c, ref int d)
		{
			if (this.m_BrowseVMDelegate != null)
			{
				this.m_BrowseVMDelegate(a, b, c, ref d);
			}
		}
		internal _IRegVmsCtlEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_WatchReqStatusDelegate = null;
			this.m_RegVmsButtonClickedDelegate = null;
			this.m_BrowseVMDelegate = null;
		}
	}
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IVMToolbarCtlEvents_SinkHelper : _IVMToolbarCtlEvents
	{
		public int m_dwCookie;
		public _IVMToolbarCtlEvents_ButtonClickedEventHandler m_ButtonClickedDelegate;
		public _IVMToolbarCtlEvents_WatchReqStatusEventHandler m_WatchReqStatusDelegate;
		public void ButtonClicked(int a)
		{
			if (this.m_ButtonClickedDelegate != null)
			{
				this.m_ButtonClickedDelegate(a);
			}
		}
		public void WatchReqStatus(string a)
		{
			if (this.m_WatchReqStatusDelegate != null)
			{
				this.m_WatchReqStatusDelegate(a);
			}
		}
		internal _IVMToolbarCtlEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_ButtonClickedDelegate = null;
			this.m_WatchReqStatusDelegate = null;
		}
	}
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IVmdbTreeCtlEvents_SinkHelper : _IVmdbTreeCtlEvents
	{
		public int m_dwCookie;
		public _IVmdbTreeCtlEvents_AfterSelectEventHandler m_AfterSelectDelegate;
		public void AfterSelect(string a)
		{
			if (this.m_AfterSelectDelegate != null)
			{
				this.m_AfterSelectDelegate(a);
			}
		}
		internal _IVmdbTreeCtlEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_AfterSelectDelegate = null;
		}
	}
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IMksCtlEvents_SinkHelper : _IMksCtlEvents
	{
		public int m_dwCookie;
		public _IMksCtlEvents_MsgEventHandler m_MsgDelegate;
		public _IMksCtlEvents_InputGrabChangedEventHandler m_InputGrabChangedDelegate;
		public _IMksCtlEvents_VirtualScreenResizedEventHandler m_VirtualScreenResizedDelegate;
		/// <summary>
		/// g and h are passed through by reference, like d in BrowseVM. For example, if g is 5 and
		/// no handler is attached, the caller gets 5 back.
		/// </summary>
		public void Msg(string a, string b, string c, VMEnumStrings d, int e, int f, ref int g, ref int h)
		{
			if (this.m_MsgDelegate != null)
			{
				this.m_MsgDelegate(a, b, c, d, e, f, ref g, ref h);
			}
		}
		public void InputGrabChanged()
		{
			if (this.m_InputGrabChangedDelegate != null)
			{
				this.m_InputGrabChangedDelegate();
			}
		}
		public void VirtualScreenResized()
		{
			if (this.m_VirtualScreenResizedDelegate != null)
			{
				this.m_VirtualScreenResizedDelegate();
			}
		}
		/// <summary>
		/// The sink starts with a zero cookie and all three delegates null, so every event is
		/// ignored until a handler is assigned.
		/// </summary>
		internal _IMksCtlEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_MsgDelegate = null;
			this.m_InputGrabChangedDelegate = null;
			this.m_VirtualScreenResizedDelegate = null;
		}
	}
}
