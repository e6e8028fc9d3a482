// Stand-in for the type library of the native VM console control: its interface, its event
// interface and its enums, with the members the wrapper (AxQuickMksAxLib) and the client call. The enums
// name only the values the client reads.
namespace QuickMksAxLib
{
   public interface IQuickMksAxCtl
   {
      int VMScreenWidth { get; }
      int VMScreenHeight { get; }
      bool InputGrabbed { get; }
      bool FullScreen { get; }

      string Echo(string inString);
      int GetRemoteBackingType(string deviceNode, string vmCfgPath);
      string GetLocalDevicePath(string deviceNode, string vmCfgPath);
      bool IsRemoteDeviceConnected(string localDevicePath);
      void DetachRemoteDevice(string localDevicePath, string vmCfgPath);
      bool AttachRemoteFloppy(string hostName, int authPort, string vmCfgPath, string userName, string password,
                              string deviceNode, string fileType, int driveNumber, string localDevicePath);
      bool AttachRemoteCDROM(string hostName, int authPort, string vmCfgPath, string userName, string password,
                             string deviceNode, bool rawDevice, bool exclusiveDevice, bool imageISO, string localDevicePath);
      bool Reconnect(string hostName, int authPort, string vmCfgPath, string userName, string password);
      void Disconnect();
      bool Connect(string hostName, int authPort, string vmCfgPath, string userName, string password);
      void SetAttemptReconnect(bool attemptReconnect);
      void SetGuestSize(int width, int height);
      void RequestInputGrab();
      void SetInputRelease(bool release);
      void SetFullScreen(bool fullScreen);
      void SendCAD();
      void CheckFocus();
   }

   /// <summary>The control's event interface; the wrapper's event multicaster implements it.</summary>
   public interface _IQuickMksAxCtlEvents
   {
      void OnDeviceConnectionStateChange(bool connected, string localDevicePath, string vmCfgPath);
      void OnConnectionStateChange(bool connected);
      void OnMessage(MessageType msgType, string message);
      void OnWindowStatechange(WindowState windowState);
      void OnGrabStateChange(GrabState grabState);
      void OnSizeChange();
   }

   public enum MessageType
   {
      MessageTypeError,
      MessageTypeWarning,
      MessageTypeHint,
      MessageTypeInfo
   }

   public enum GrabState
   {
      GrabStateGrabbed
   }

   public enum WindowState
   {
   }
}
