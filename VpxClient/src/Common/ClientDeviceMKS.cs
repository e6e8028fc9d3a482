/*
 * Hosts a remote-console ActiveX control and uses it to attach a client-side floppy or CD-ROM to a
 * virtual machine, keeping track of which device nodes are attached on each machine. ConnectFloppy
 * and ConnectCDROM acquire an MKS ticket, store the machine, node, key, path and ticket in shared
 * fields, and then ask the control to attach. The control's connection-state event drives the
 * bookkeeping. On connect it records the stored attach through FillVMClientMap and pushes the
 * toolbar button; on disconnect it removes the node and resets the button. SetToolbar must be
 * called before any event arrives, because the handler uses the toolbar without checking for null.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VirtualInfrastructure.Utils;
using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;

namespace VpxClient.Common
{
   public class ClientDeviceMKS : ViewData
   {      
      private AxQuickMksAxLib.AxQuickMksAxCtl mQuickMks;
      /// <summary>
      /// These fields describe the most recent Connect call. FillVMClientMap reads them when the
      /// control later reports a connection, so each Connect call replaces what the previous one
      /// stored.
      /// </summary>
      Vmomi.VirtualMachine mVm;
      string mVNode;
      int mKey;
      bool mRetval;
      string mDevicePath;
      Vmomi.VirtualMachine.MksTicket mTicket;
      public void SetToolbar(Toolbars.VirtualMachineToolbar vToolbar)
      {
         mVToolbar = vToolbar;
      }      
      
      private System.ComponentModel.Container components = null;
      /// <summary>
      /// Maps each VirtualMachine to an ArrayList of the node names it has attached.
      /// </summary>
      Hashtable mDevicesHash = null;
      /// <summary>
      /// Maps each VirtualMachine to the cfg file from its latest ticket; DisconnectClientDevice
      /// and GetVmFor rely on it.
      /// </summary>
      Hashtable mCfgFileHash = null;
      /// <summary>
      /// Maps each VirtualMachine to device keys, appended in step with the node names in
      /// mDevicesHash.
      /// </summary>
      Hashtable mDeviceKeysHash = null;
      /// <summary>
      /// Keyed by device path concatenated with cfg file, giving the node name; the event handler
      /// finds the node through this key.
      /// </summary>
      Hashtable mVmClientMap = null;      
      Toolbars.VirtualMachineToolbar mVToolbar = null;      

      public ClientDeviceMKS()
      {  
         InitializeComponent();         
         // The outcome of an attach arrives through this event. All table and toolbar updates
         // happen in the handler, not in the Connect methods.
         mQuickMks.OnDeviceConnectionStateChange +=new AxQuickMksAxLib._IQuickMksAxCtlEvents_OnDeviceConnectionStateChangeEventHandler(mQuickMks_OnDeviceConnectionStateChange);
         mDevicesHash = new Hashtable();
         mCfgFileHash = new Hashtable();
         mDeviceKeysHash = new Hashtable();
         mVmClientMap = new Hashtable();
      }
      
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

#region Windows Form Designer generated code

      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.mQuickMks = new AxQuickMksAxLib.AxQuickMksAxCtl();
         ((System.ComponentModel.ISupportInitialize)(this.mQuickMks)).BeginInit();
         this.SuspendLayout();
         // 
         // mQuickMks
         // 
         this.mQuickMks.AccessibleDescription = null;
         this.mQuickMks.AccessibleName = null;
         this.mQuickMks.Anchor = System.Windows.Forms.AnchorStyles.None;
         this.mQuickMks.BackColor = System.Drawing.Color.White;
         this.mQuickMks.BackgroundImage = null;
         this.mQuickMks.Dock = System.Windows.Forms.DockStyle.None;
         this.mQuickMks.Enabled = true;
         this.mQuickMks.Font = null;
         this.mQuickMks.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.mQuickMks.Location = new System.Drawing.Point(0, 0);
         this.mQuickMks.Name = "mQuickMks";
         this.mQuickMks.RightToLeft = false;
         this.mQuickMks.Size = new System.Drawing.Size(432, 276);
         this.mQuickMks.TabIndex = 5;
         this.mQuickMks.Text = "axQuickMksAxCtl1";
         this.mQuickMks.Visible = true;
         // 
         // ClientDeviceMKS
         // 
         this.Controls.Add(this.mQuickMks);
         this.Enabled = true;
         ((System.ComponentModel.ISupportInitialize)(this.mQuickMks)).EndInit();
         this.ResumeLayout(false);

      }
#endregion
      /// <summary>
      /// Returns the stored list itself, so changes made by the caller alter this control's state.
      /// Returns null until a connect event has been recorded for the machine.
      /// </summary>
      public ArrayList GetConnectedClientDevices(Vmomi.VirtualMachine vm)
      {
         if(mDevicesHash.ContainsKey(vm))
            return (ArrayList)mDevicesHash[vm];
         return null;
      }

      /// <summary>
      /// Keys are in the same order as the node names from GetConnectedClientDevices for the same
      /// machine.
      /// </summary>
      public ArrayList GetClientDeviceKeys(Vmomi.VirtualMachine vm)
      {
         if(mDeviceKeysHash.ContainsKey(vm))
            return (ArrayList)mDeviceKeysHash[vm];
         return null;
      }
      
      /// <summary>
      /// Connect a floppy 
      /// </summary>
      /// <param name="floppyPath">Path to floppy image.</param>
      /// <param name="vNode">Drive. floppy0 = Drive A, floppy1 = drive B</param>
      /// <param name="backingType">Image file raw file other.</param>
      public bool ConnectFloppy(Vmomi.VirtualMachine vm, string floppyPath, string vNode, string backingType, int key)
      {         
         // These values are stored before the permission check, so they are replaced even when
         // this call then returns false.
         mVm = vm;
         mVNode = vNode;
         mKey = key;
         mDevicePath = floppyPath;
         bool retval = false;
         // If the server has disabled AcquireMksTicket on this machine, the method returns false
         // without requesting a ticket or attaching anything.
         VmomiSupport.MethodNameISet methodsDisabled = Vmomi.Directory.Instance.PermissionsManager.MethodsDisabledOnEntity(vm);         
         if(methodsDisabled.Contains(VmomiSupport.MetaTypes.Vmomi.VirtualMachine.AcquireMksTicket))
         {
            return false;
         }
         Vmomi.VirtualMachine.MksTicket ticket = vm.AcquireMksTicket();         
         mTicket = ticket;
         string host = ticket.Host;
         // An empty or null ticket host falls back to the service name of the current connection.
         if(host =="" || host ==null)
         {
            host = Globals.Vmomi.ServiceName;
         }
         // The drive number is the single character after "floppy": "floppy1" gives Substring(6,1)
         // = "1", which is 1. A node named exactly "floppy" makes Substring throw. Any other
         // prefix leaves the number at 0.
         int driveNumber = 0;
         if(vNode.StartsWith("floppy")){
            driveNumber = Convert.ToInt32(vNode.Substring(6,1));
         }
         retval = mQuickMks.AttachRemoteFloppy(host, (int)ticket.Port, ticket.CfgFile, ticket.Ticket, ticket.Ticket,vNode,backingType,driveNumber, floppyPath);
         // The result is kept so that FillVMClientMap records the node only when the attach call
         // succeeded.
         mRetval = retval;
         return retval;
      }

      /// <summary>
      /// Follows the same steps as ConnectFloppy, but without checking for disabled methods.
      /// </summary>
      public bool ConnectCDROM(Vmomi.VirtualMachine vm, string cdPath, string vNode, bool rawDevice, bool imageISO, int key)
      {
         mVm = vm;
         mVNode = vNode;
         mKey = key;
         bool retval = false;
         mDevicePath = cdPath;

         Vmomi.VirtualMachine.MksTicket ticket = vm.AcquireMksTicket();
         mTicket = ticket;
         string host = ticket.Host;
         if(host == "" || host == null)
         {
            host = Globals.Vmomi.ServiceName;
         }
         retval = mQuickMks.AttachRemoteCDROM(host, (int)ticket.Port, ticket.CfgFile, ticket.Ticket, ticket.Ticket, vNode, rawDevice, false, imageISO, cdPath);
         mRetval = retval;
         return retval;
      }
      /// <summary>
      /// Called only from the connect branch of the event. The cfg file is always recorded. The
      /// node and key are appended only when the last attach succeeded: a first floppy0/key 8000
      /// attach creates [floppy0]/[8000], and a later cdrom0/3000 attach on the same machine
      /// extends these to [floppy0, cdrom0]/[8000, 3000].
      /// </summary>
      private  void FillVMClientMap()
      {
         mCfgFileHash[mVm] = mTicket.CfgFile;
         if(mRetval)
         {      
            ArrayList nodeList;
            ArrayList nodeKeys;
            if(mDevicesHash.ContainsKey(mVm))
            {
               nodeList = (ArrayList)mDevicesHash[mVm];               
               nodeList.Add(mVNode);
               nodeKeys = (ArrayList)mDeviceKeysHash[mVm];
               nodeKeys.Add(mKey);
            }
            else
            {
               nodeList = new ArrayList();               
               nodeList.Add(mVNode);
               mDevicesHash.Add(mVm, nodeList);
               nodeKeys = new ArrayList();
               nodeKeys.Add(mKey);
               mDeviceKeysHash.Add(mVm, nodeKeys);
            }
            // Hashtable.Add throws on a duplicate key, so an existing path+cfg entry is left as it
            // is.
            if(!mVmClientMap.Contains(mDevicePath + mTicket.CfgFile))
            {
               mVmClientMap.Add(mDevicePath + mTicket.CfgFile, mVNode);
            }
         }
      }   
      /// <summary>
      /// for use by the toolbar
      /// </summary>
      /// <param name="vm"></param>
      /// <param name="path"></param>
      /// <param name="vNode"></param>
      public void DisconnectClientDevice(Vmomi.VirtualMachine vm, string path, string vNode)
      {
        // cfgFile stays null when no ticket has been recorded for the machine. The tables are
        // updated later by the disconnected event, not here.
        string cfgFile = null;
        if (mCfgFileHash.ContainsKey(vm))
        {
            cfgFile = (string)mCfgFileHash[vm];
        }

        mQuickMks.DetachRemoteDevice(path, cfgFile);      
      }

      /// <summary>
      /// A linear reverse lookup that returns the first machine whose recorded cfg file matches, or
      /// null when none matches.
      /// </summary>
      private Vmomi.VirtualMachine GetVmFor(string cfgFile)
      {
         foreach(Vmomi.VirtualMachine vm in mCfgFileHash.Keys)
         {
            if((string)mCfgFileHash[vm] == cfgFile)
            {
               return vm;
            }
         }
         return null;
      }

      private void mQuickMks_OnDeviceConnectionStateChange(object sender, AxQuickMksAxLib._IQuickMksAxCtlEvents_OnDeviceConnectionStateChangeEvent e)
      {         
         string nodeStr;
         // On disconnect, the handler finds the node through the event's path+cfg key, tells the
         // user, removes the node and the mapping, and returns the button to its idle state with
         // an empty Tag.
         if(!e.connected)
         {
            nodeStr = (string)mVmClientMap[e.localDevicePath + e.vmCfgPath];            
            Vmomi.VirtualMachine vm = GetVmFor(e.vmCfgPath);
            string vmName = Globals.Vmomi.InventoryData.GetObjectName(vm);
            Dialogs.ShowMessage(String.Format(Resource.GetString("Common.ClientDeviceMKS.Error"), vmName, e.localDevicePath),
               Resource.GetString("Common.ClientDeviceMKS.RemoteDeviceDisconnect") );
            ArrayList nodeList = (ArrayList)mDevicesHash[vm];
            nodeList.Remove(nodeStr);
            mVmClientMap.Remove(e.localDevicePath + e.vmCfgPath);
            mVToolbar.GetButton(nodeStr).Tag="";
            mVToolbar.GetButton(nodeStr).Enabled=true;
            (mVToolbar.GetButton(nodeStr)).State = EvteTo.CustomControls.ButtonState.Normal;            
            return;
         }
         // FillVMClientMap records the stored fields of the latest Connect call. The lookup on the
         // next line then uses the event's own path and cfg file.
         FillVMClientMap();
         nodeStr = (string)mVmClientMap[e.localDevicePath + e.vmCfgPath];         
         // The "connected" Tag together with the Pushed state marks the button as attached.
         mVToolbar.GetButton(nodeStr).Tag="connected";
         mVToolbar.GetButton(nodeStr).Enabled=true;
         (mVToolbar.GetButton(nodeStr)).State = EvteTo.CustomControls.ButtonState.Pushed;
      }

      public bool IsRemoteDeviceConnected(string devicePath)
      {
         // Null or empty paths return false without querying the control.
         if (null == devicePath || devicePath == string.Empty)
            return false;
         return mQuickMks.IsRemoteDeviceConnected(devicePath);
      }
   }
}
