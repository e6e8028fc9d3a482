/*
 * Runs the virtual machine properties dialog over a new request node and collects the edits it
 * produced into key and value lists for later commands. EditVM is the entry point: it creates the
 * request entry, fetches a resource allocation copy for the dialog to edit, and shows the dialog.
 * After OK it calls ProcessRequest, ProcessResources when the allocation was fetched, then
 * ProcessRemovableDevice. ProcessRequest walks the request tree with ScanNode and CompareNode,
 * which push changed paths into the shared mParamPath list; ProcessResources compares the edited
 * allocation with a freshly fetched one.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

using EvteTo.CustomControls;

using Vpx.Util;

using vmdb = VMDBCOMLib;
using vmapp = VMAPPSDKLib;

namespace VpxClient
{
	/// <summary>
	/// Opens the VM properties dialog over a request node, then collects only changed settings into
	/// mConfigList and changed resource allocations into mResourceList, each changed disk's into a
	/// list of its own in mDiskResourceLists.
	/// </summary>
	public class ConfigEdit
	{
		vmdb.VmdbContext mCtx = null;
		vmapp.VmappPropObj mPropObj = null;
		vmapp.VmappPropFrame mPropFrame = null;

		string mReqPath;
		public string VmName;
		private string mVmState;
		public string VmState
		{
			get { return mVmState; }
			set { mVmState = value; }
		}

		/// <summary>
		/// Filled by ScanNode and CompareNode during ProcessRequest and read back there; its
		/// contents depend on the current path of mCtx at that moment.
		/// </summary>
		System.Collections.ArrayList mParamPath = new System.Collections.ArrayList();
		public ListDictionary mConfigList = new ListDictionary();
		public ListDictionary mResourceList = new ListDictionary();
		// One setResourceAllocation names a single disk target, so each changed disk is sent alone.
		public ArrayList mDiskResourceLists = new ArrayList();
		
		public ConfigEdit()
		{
			mCtx = Globals.TheApp.m_vmdb.vmdb.CreateContext();
			VmName = "Virtual Machine";
		}

		public bool EditVM(string systemConfigPath)
		{
			bool success = false;
			try
			{
				mCtx.CurrentPath = systemConfigPath;
				// A new array entry under cfgState/req is created for this edit; its absolute path
				// is kept because mCtx's current path moves later.
				mReqPath = mCtx.AbsPath(mCtx.NewArrayIndex("cfgState/req/#/"));

				//
				// Task 381429: Creater in Edit Screen
				// Retreive resource allocation info.
				//
				string vmPath = (string)mCtx["../in/entity"];
				// Its result tree is the copy the dialog edits and ProcessResources later reads as
				// the new values.
				Command cmd = new Command(mCtx, vmPath, "getResourceAllocation");
				cmd.SetNeedResult();

				string resourcePath = String.Empty;
				bool retrievedRsrc = true;
				try
				{
					// If the command fails, the resources page is left out and ProcessResources is
					// skipped.
					string rsrcPath = cmd.Execute();
					string checkpointPath = mCtx.Parent(rsrcPath);
					resourcePath = mCtx.AbsPath(checkpointPath);
					resourcePath += "op/getResourceAllocation/out/";
				}
				catch (Exception)
				{
					retrievedRsrc = false;
				}

				//
				// Initializing propobj.
				//
				mPropObj = new vmapp.VmappPropObjClass();
				mPropObj.Ctx = mCtx;
				mPropObj.VmdbPath = mReqPath;
				if (retrievedRsrc)
				{
					mPropObj.ResourceAllocationPath = resourcePath;
				}

				//
				// Initializing prop frame.
				//
				mPropFrame = new vmapp.VmappPropFrameClass();
				mPropFrame.AddObject(mPropObj);
				mPropFrame.AddPage("vmappsdk.PropHardware.5");
				mPropFrame.AddPage("vmappsdk.PropOptions.5");
				if (retrievedRsrc)
				{
					mPropFrame.AddPage("vmappsdk.PropResources.5");
				}
				// The commit option is hidden and off in the dialog.
				mPropFrame.CommitOptionVisible = false;
				mPropFrame.CommitOptionValue = false;
				mCtx.CurrentPath = mReqPath;

				// The transaction is opened before the dialog writes into the request node.
				mCtx.BeginTransaction();

				// Show modal dialog box.
				if (mPropFrame.Popup(Globals.TheApp.Handle.ToInt32(), "Virtual Machine Properties"))
				{
					Globals.TheApp.Cursor = Cursors.WaitCursor;
					// Process request node.
					bool processed = ProcessRequest(mReqPath);

					// Success needs both ProcessRequest and, when run, ProcessResources; the
					// result of ProcessRemovableDevice is not counted.
					if (retrievedRsrc)
					{
						processed &= ProcessResources(resourcePath, vmPath);
					}

					ProcessRemovableDevice(mReqPath);
					Globals.TheApp.Cursor = Cursors.Default;
					success = processed;
				}

				//
				// Task 381429: Creater in Edit Screen
				// Rollback changes in resources.
				//
				cmd.Finish();
			}
			catch (Exception e)
			{
				Globals.TheApp.Cursor = Cursors.Default;
				Dialogs.ShowException(e);		
			}

			return success;
		}

		public string ReqPath
		{
			get { return mReqPath; }
			set { mReqPath = value; }
		}

		private bool ProcessRequest(string requestPath)
		{
			try
			{
				mCtx.CurrentPath = requestPath;
				// With the current path at the request node, CompareNode's "../../" prefix reaches
				// the stored configuration under cfgState.
				ScanNode(mCtx, "val", false, false);

				// Attach generationNo because 
				// it has constraints
				string val = (string)mCtx["../../val/generationNo"];
				// generationNo is copied from the stored configuration and always sent, even when
				// nothing else changed.
				mCtx["val/generationNo"] = val;
				mParamPath.Add("val/generationNo");

				// Sorting orders the changed paths before they become command parameters.
				mParamPath.Sort();
				IEnumerator e = mParamPath.GetEnumerator();
				while (e.MoveNext())
				{
					string path = (string)e.Current;
					val = (string)mCtx[path];
					VmdbPath.AddCmdParamsPrefixPath(mCtx, ref mConfigList, path, val, "cfgState/");
				}

				// Cleared so the device pass below collects only its own paths.
				mParamPath.Clear();

				// Minor Restore: reset cfgState/#/
				mCtx.CurrentPath = mCtx.AbsPath(@"../../..");

				// Process Device
				ScanNode(mCtx, "disk", true, false);
				e = mParamPath.GetEnumerator();
				while (e.MoveNext())
				{
					string path = (string)e.Current;
					val = (string)mCtx[path];
					// Device paths are added with no prefix, unlike the "cfgState/" prefix used
					// for the val pass.
					VmdbPath.AddCmdParamsPrefixPath(mCtx, ref mConfigList, path, val, "");
				}

				return true;
			}
			catch (Exception e)
			{
				Dialogs.ShowException(e);
				return false;
			}
		}

		// Naive implementation to scan a directories
		private bool ScanNode(vmdb.VmdbContext ctx, string path, bool alwaysNew, bool forceAddOneOf)
		{
			bool updated = false;
			vmdb.VmdbDatabase db = ctx.Database;
			vmdb.VmdbDataTypeConstants datatype;
			// The schema type of the absolute path picks how the node is scanned.
			datatype = db.Schema[ctx.AbsPath(path)].DataType;
			bool isSet = ctx.IsSet(path);

			switch (datatype)
			{
				case vmdb.VmdbDataTypeConstants.kVmdbTypeDir:
					// The first child can be the "#/" template entry, which is skipped.
					string childPath = ctx.FirstChild(path);

					// skip "#/" node
					if (childPath.EndsWith("/#/"))
					{
						childPath = ctx.NextSibling(childPath);
					}

					updated = false;

					while (childPath.Length > 0)
					{
						bool childUpdate = ScanNode(ctx, childPath, alwaysNew, forceAddOneOf);
						updated |= childUpdate;

						//
						// Task 383185: Retain order of devices
						// If device have been modified, modify directory to rewrite, retain devices order.
						//
						if (childUpdate && path.Equals("val/dev/"))
						{
							// When a device under val/dev changes, the whole device is rescanned
							// with both flags set, so every set node of it is written.
							ScanNode(ctx, childPath, true, true);
						}

						childPath = ctx.NextSibling(childPath);
					}
					break;

				case vmdb.VmdbDataTypeConstants.kVmdbTypeOneOf:
					// The value names the chosen branch; an empty or null value means nothing to
					// scan.
					string oneOfValue = (string)ctx[path];
					isSet = (oneOfValue != null) && (oneOfValue.Length > 0);
					if (!isSet)
					{
						break;
					}

					// If this node has been changed,
					// write new node anyway.
					if (alwaysNew)
					{
						mParamPath.Add(path);
						updated = true;
					}
					else
					{
						updated = CompareNode(ctx, path);
					}

					//
					// Scan one of this "one of" list.
					//
					bool oneOfUpdated = ScanNode(ctx, path + oneOfValue + "/", alwaysNew, forceAddOneOf);
					// The selector path is also added when its branch changed or when forced, so
					// the branch's values are sent with their selector.
					if (oneOfUpdated || forceAddOneOf)
					{
						//
						// Task 383185: Retain order of devices
						// If there are also different devices, modify this one of node.
						//
						mParamPath.Add(path);
						updated = true;
					}
					break;

				// Arrays are never scanned, so nothing under them is reported.
				case vmdb.VmdbDataTypeConstants.kVmdbTypeArray:
					// Skip array
					break;

				default:
					// Leaf nodes count only when set; with alwaysNew they are added without
					// comparing.
					isSet = ctx.IsSet(path);
					if (isSet)
					{
						if (alwaysNew)
						{
							mParamPath.Add(path);
							updated = true;
						}
						else
						{
							updated = CompareNode(ctx, path);
						}
					}
					break;
			}
			return updated;
		}

		private bool CompareNode(vmdb.VmdbContext ctx, string reqPath)
		{
			// The original value sits two levels up from the request node under the same relative
			// path.
			string srcPath = "../../" + reqPath;

			vmdb.VmdbDatabase db = ctx.Database;
			try
			{
				vmdb.VmdbDataTypeConstants datatype;
				datatype = db.Schema[ctx.AbsPath(reqPath)].DataType;
				if (datatype == vmdb.VmdbDataTypeConstants.kVmdbTypeDir ||
					datatype == vmdb.VmdbDataTypeConstants.kVmdbTypeArray)
				{
					return false;
				}

				string value = (string)ctx[reqPath];
				string origValue = null;
				bool notSet = false;
				try
				{
					//
					// Should only set key into mConfigList if it's 
					// has been modified or added
					//
					origValue = (string)ctx[srcPath];
				}
				catch (Exception)
				{
					notSet = true;
				}

				// Reference string comparison on strings is by value, so equal text is no change.
				if (value != origValue)
				{
					// An empty string and a missing value are treated as equal in both directions.
					if (value == "" && origValue == null)
					{
						return false;
					}
					if (value == null && origValue == "")
					{
						return false;
					}

					// powerType changes are dropped unless the state is exactly "poweredOff".
					if ((mVmState != "poweredOff" && reqPath.IndexOf("powerType") >= 0))
					{
						// If vm is not powered off, do not set/change 
						// powerType
						return false;
					}

					// Values starting with "uniqueKey/" are never reported. A null new value
					// against a non-empty original ends in the outer catch and returns false.
					if (value.StartsWith("uniqueKey/"))
					{
						return false;
					}

					mParamPath.Add(reqPath);
					return true;
				}
			}
			catch (Exception)
			{
				return false;
			}
			return false;
		}

		// This method must be invoked before invoking commit to write server.
		private bool ProcessResources(string resourcePath, string vmPath)
		{
			try
			{
				// A separate context fetches an unedited allocation to compare against the
				// dialog's copy at resourcePath.
				vmdb.VmdbContext boardCtx = mCtx.Database.CreateContext();
				Command cmd = new Command(boardCtx, vmPath, "getResourceAllocation");
				cmd.SetNeedResult();
				string vmRsrcPath;
				vmRsrcPath = boardCtx.AbsPath(boardCtx.Parent(cmd.Execute()));
				vmRsrcPath += "op/getResourceAllocation/out/";
				string val;
				// Both trees are read through absolute paths; the current path only matters for
				// the disk walk below.
				mCtx.CurrentPath = resourcePath;

				///////////////////////////////////////
				// Process Resource - Memory
				///////////////////////////////////////
				string root = "memory/";
				// Memory has no maximum entry here; CPU compares both minimum and maximum.
				if (!CompareResource(root, vmRsrcPath, resourcePath, "min", out val))
				{
					AddPath(root + "min", ref mResourceList);
				}
				UpdateShares(root, vmRsrcPath, resourcePath);
				UpdateAffinity(root, vmRsrcPath, resourcePath);

				///////////////////////////////////////
				// Process Resource - CPU
				///////////////////////////////////////
				root = "cpu/";
				if (!CompareResource(root, vmRsrcPath, resourcePath, "min", out val))
				{
					AddPath(root + "min", ref mResourceList);
				}
				if (!CompareResource(root, vmRsrcPath, resourcePath, "max", out val))
				{
					AddPath(root + "max", ref mResourceList);
				}
				UpdateShares(root, vmRsrcPath, resourcePath);
				UpdateAffinity(root, vmRsrcPath, resourcePath);

				///////////////////////////////////////
				// Process Resource - Network
				///////////////////////////////////////
				root = "network/";
				// The filter is also sent unchanged when enabled, because the shaping values below
				// are written with it.
				if (!CompareResource(root, vmRsrcPath, resourcePath, "filter", out val))
				{
					AddPath(root + "filter", ref mResourceList);
				}
				// Network filter and shape write this.
				else if (val == "enabled")
				{
					AddPath(root + "filter", ref mResourceList);
				}

				if (val == "enabled")
				{
					// The keys are flat (network/average) while the values are read from
					// network/filter/enabled/.
					AddPath(root + "average", root + "filter/enabled/average", ref mResourceList);
					AddPath(root + "peak", root + "filter/enabled/peak", ref mResourceList);
					AddPath(root + "burst", root + "filter/enabled/burst", ref mResourceList);
				}

				///////////////////////////////////////
				// Process Resource - Disk
				///////////////////////////////////////
				root = "disk/";
				// The walk starts after the "#" template entry and visits each disk entry under
				// disk/.
				string path = mCtx.NextSibling(root + "#");
				while (path.Length > 0)
				{
					string shareType;        // custom/high/normal/low
					bool change = false;
					ListDictionary diskList = new ListDictionary();
					// A changed level sends either the custom number or the level name under the
					// same disk/shares key; an unchanged custom level is sent only if its number
					// changed.
					if (!CompareResource(path, vmRsrcPath, resourcePath, "shares", out shareType))
					{
						if (shareType == "custom")
						{
							AddPath(root + "shares", path + "shares/custom", ref diskList);
							change = true;
						}
						else
						{
							AddPath(root + "shares", path + "shares", ref diskList);
							change = true;
						}
					}
					else if (shareType == "custom")
					{
						if (!CompareResource(path, vmRsrcPath, resourcePath, "shares/custom", out val))
						{
							AddPath(root + "shares", path + "shares/custom", ref diskList);
							change = true;
						}
					}

					if (change)
					{
						// trim prefix and suffix "/"
						string devKey = path.Remove(0, 6);
						// The first six characters and trailing slashes are removed, so a path
						// "/disk/3/" would give "3".
						devKey = devKey.TrimEnd('/');
						// Each changed disk gets its own list with a target key naming that disk.
						diskList.Add(root + "target", devKey); // not to append key to original path
						mDiskResourceLists.Add(diskList);
					}

					path = mCtx.NextSibling(path);
				}

				// cleanup
				cmd.Finish();

				return true;
			}
			catch (Exception e)
			{
				Dialogs.ShowException(e);
				return false;
			}
		}

		/// <summary>
		/// Old and new values come from the same relative key under the two trees; two nulls
		/// compare equal.
		/// </summary>
		private bool CompareResource(string resource, string originalPath, string resourcePath, string key, out string valNew)
		{
			string valOld = (string)mCtx[originalPath + resource + key];
			valNew = (string)mCtx[resourcePath + resource + key];
			return (valOld == valNew);
		}

		private void UpdateShares(string resource, string originalPath, string resourcePath)
		{
			string shareType = null;
			if (!CompareResource(resource, originalPath, resourcePath, "shares", out shareType))
			{
				// For a custom level the number is sent as the shares value; otherwise the level
				// name is.
				if (shareType == "custom")
				{
					AddPath(resource + "shares", resource + "shares/custom", ref mResourceList);
				}
				else
				{
					AddPath(resource + "shares", ref mResourceList);
				}
			}
			else if (shareType == "custom")
			{
				string val = null;
				if (!CompareResource(resource, originalPath, resourcePath, "shares/custom", out val))
				{
					AddPath(resource + "shares", resource + "shares/custom", ref mResourceList);
				}
			}
		}
		
		private void UpdateAffinity(string resource, string originalPath, string resourcePath)
		{
			string affinityType = null;
			if (!CompareResource(resource, originalPath, resourcePath, "affinity", out affinityType))
			{
				// Whenever affinity is sent, its value comes from affinity/raw.
				AddPath(resource + "affinity", resource + "affinity/raw", ref mResourceList);
			}
			else if (affinityType != null)
			{
				string val = null;
				if (!CompareResource(resource, originalPath, resourcePath, "affinity/raw", out val))
				{
					AddPath(resource + "affinity", resource + "affinity/raw", ref mResourceList);
				}
			}
		}

		private bool AddPath(string resourcePath, ref ListDictionary list)
		{
			return AddPath(resourcePath, resourcePath, ref list);
		}

		private bool AddPath(string keyPath, string valuePath, ref ListDictionary list)
		{
			bool bRet = true;
			try
			{
				string value = (string)mCtx[valuePath];
				// ListDictionary.Add throws on a duplicate key; that and any read failure are
				// caught and reported as false.
				list.Add(keyPath, value);
			}
			catch (Exception)
			{
				bRet = false;
			}
			return bRet;
		}

		private bool ProcessRemovableDevice(string requestPath)
		{
			//
			// Set up the removable devices
			//
			mCtx.CurrentPath = requestPath;
			// Every removable device entry after the "#" template adds its connected flag and key
			// to mConfigList.
			string current = mCtx.NextSibling("param/remDev/#/");
			while (current.Length > 0)
			{
				AddPath(current + "connected", ref mConfigList);
				AddPath(current + "key", ref mConfigList);
				current = mCtx.NextSibling(current);
			}

			return true;
		}
	}
}
