// Stand-in for the native VM console control itself. It keeps the state of a console session
// (connected or not, the guest screen size, input grab, full screen, the Ctrl-Alt-Del sent to the
// guest, the client devices attached to virtual machines), answers from it and reports each change
// to its event sink. It draws no screen and reaches no device.
using System.Collections;
using System.Threading;

namespace QuickMksAxLib
{
   public class QuickMksAxCtl : IQuickMksAxCtl
   {
      /// <summary>What backs a device node: the stand-in's own numbering.</summary>
      private const int BackingNone = 0;
      private const int BackingFloppy = 1;
      private const int BackingCDROM = 2;

      private class Device
      {
         public string Node;
         public string VmCfgPath;
         public int Backing;
      }

      private readonly _IQuickMksAxCtlEvents mEvents;
      private readonly SynchronizationContext mContext;
      private bool mConnected;
      private int mScreenWidth;
      private int mScreenHeight;
      private bool mInputGrabbed;
      private bool mFullScreen;
      private int mCADsSent;
      /// <summary>Local device path -> the device attached through it.</summary>
      private readonly Hashtable mDevices = new Hashtable();

      /// <summary>
      /// events (may be null) receives the control's events. They are posted to the creating
      /// thread's context, so, as from the control, each arrives after the call that caused it
      /// has returned.
      /// </summary>
      public QuickMksAxCtl(_IQuickMksAxCtlEvents events)
      {
         mEvents = events;
         mContext = SynchronizationContext.Current ?? new SynchronizationContext();
      }

      private void Raise(SendOrPostCallback raise)
      {
         if (mEvents != null)
         {
            mContext.Post(raise, null);
         }
      }

      public int VMScreenWidth { get { return mScreenWidth; } }
      public int VMScreenHeight { get { return mScreenHeight; } }
      public bool InputGrabbed { get { return mInputGrabbed; } }
      public bool FullScreen { get { return mFullScreen; } }

      public string Echo(string inString)
      {
         return inString;
      }

      /// <summary>
      /// Starts a session: the call returns before the session is open (false, not connected
      /// yet), and OnConnectionStateChange then reports it open.
      /// </summary>
      public bool Connect(string hostName, int authPort, string vmCfgPath, string userName, string password)
      {
         if (string.IsNullOrEmpty(hostName) || string.IsNullOrEmpty(vmCfgPath))
         {
            return false;
         }
         mConnected = true;
         Raise(_ => mEvents.OnConnectionStateChange(true));
         return false;
      }

      public bool Reconnect(string hostName, int authPort, string vmCfgPath, string userName, string password)
      {
         return Connect(hostName, authPort, vmCfgPath, userName, password);
      }

      public void Disconnect()
      {
         if (!mConnected)
         {
            return;
         }
         mConnected = false;
         mInputGrabbed = false;
         mFullScreen = false;
         Raise(_ => mEvents.OnConnectionStateChange(false));
      }

      /// <summary>No link is ever lost here, so there is nothing to reconnect.</summary>
      public void SetAttemptReconnect(bool attemptReconnect)
      {
      }

      /// <summary>The guest screen takes the size asked for while a session is open.</summary>
      public void SetGuestSize(int width, int height)
      {
         if (!mConnected || (width == mScreenWidth && height == mScreenHeight))
         {
            return;
         }
         mScreenWidth = width;
         mScreenHeight = height;
         Raise(_ => mEvents.OnSizeChange());
      }

      public void RequestInputGrab()
      {
         mInputGrabbed = mConnected;
      }

      public void SetInputRelease(bool release)
      {
         if (release)
         {
            mInputGrabbed = false;
         }
      }

      public void SetFullScreen(bool fullScreen)
      {
         mFullScreen = mConnected && fullScreen;
      }

      /// <summary>How many Ctrl-Alt-Del key sequences went to the guest of an open session.</summary>
      public int CADsSent { get { return mCADsSent; } }

      /// <summary>The keys go to the guest while a session is open; there is no guest screen to show them.</summary>
      public void SendCAD()
      {
         if (mConnected)
         {
            mCADsSent++;
         }
      }

      /// <summary>There is no window whose focus could be checked.</summary>
      public void CheckFocus()
      {
      }

      public bool AttachRemoteFloppy(string hostName, int authPort, string vmCfgPath, string userName, string password,
                                     string deviceNode, string fileType, int driveNumber, string localDevicePath)
      {
         return Attach(deviceNode, vmCfgPath, BackingFloppy, localDevicePath);
      }

      public bool AttachRemoteCDROM(string hostName, int authPort, string vmCfgPath, string userName, string password,
                                    string deviceNode, bool rawDevice, bool exclusiveDevice, bool imageISO, string localDevicePath)
      {
         return Attach(deviceNode, vmCfgPath, BackingCDROM, localDevicePath);
      }

      /// <summary>A local device serves one virtual machine device at a time.</summary>
      private bool Attach(string deviceNode, string vmCfgPath, int backing, string localDevicePath)
      {
         if (string.IsNullOrEmpty(localDevicePath) || mDevices.ContainsKey(localDevicePath))
         {
            return false;
         }
         Device device = new Device();
         device.Node = deviceNode;
         device.VmCfgPath = vmCfgPath;
         device.Backing = backing;
         mDevices[localDevicePath] = device;
         Raise(_ => mEvents.OnDeviceConnectionStateChange(true, localDevicePath, vmCfgPath));
         return true;
      }

      public void DetachRemoteDevice(string localDevicePath, string vmCfgPath)
      {
         Device device = localDevicePath == null ? null : (Device)mDevices[localDevicePath];
         if (device == null || device.VmCfgPath != vmCfgPath)
         {
            return;
         }
         mDevices.Remove(localDevicePath);
         Raise(_ => mEvents.OnDeviceConnectionStateChange(false, localDevicePath, vmCfgPath));
      }

      public bool IsRemoteDeviceConnected(string localDevicePath)
      {
         return localDevicePath != null && mDevices.ContainsKey(localDevicePath);
      }

      public string GetLocalDevicePath(string deviceNode, string vmCfgPath)
      {
         foreach (DictionaryEntry entry in mDevices)
         {
            Device device = (Device)entry.Value;
            if (device.Node == deviceNode && device.VmCfgPath == vmCfgPath)
            {
               return (string)entry.Key;
            }
         }
         return "";
      }

      public int GetRemoteBackingType(string deviceNode, string vmCfgPath)
      {
         foreach (Device device in mDevices.Values)
         {
            if (device.Node == deviceNode && device.VmCfgPath == vmCfgPath)
            {
               return device.Backing;
            }
         }
         return BackingNone;
      }
   }
}
