/*
 * Fills a list view with license availability rows from the server's license manager and stores
 * its column layout in user preferences. A refresh clears the list, queries availability for all
 * sources, and adds one item per result. Each item's tag is then turned into four columns: feature
 * name, cost unit, available count and total. Column header properties are saved and restored
 * under one fixed preferences key.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VirtualInfrastructure ;
using VirtualInfrastructure.Utils ;
using VpxClient.Common.Util;
using VpxClient.Common.Localization;
using Vmomi;
using VpxClient.Common;
namespace VpxClient.Admin
{
	public class LicenseList : ListViewData
	{
		public override void AddItems()
		{
			// Existing rows are cleared first so a refresh does not duplicate entries; if the
			// query throws, the error is shown in a dialog and the list stays empty.
			this.RemoveItems(true);
			try 
			{
				Vmomi.LicenseManager lm = Common.Globals.Vmomi.ServiceContent.LicenseManager;
				Vmomi.LicenseManager.AvailabilityInfoArray availInfo = lm.QuerySourceAvailability(null);
				
				foreach (Vmomi.LicenseManager.AvailabilityInfo info in availInfo)
				{
					this.AddItem(info, null);
				}
			} 
			catch (Exception e) 
			{
				Common.Util.Dialogs.ShowException(e);
			}
		}
		/// <summary>
		/// An unrecognized code yields an empty string, so the column then reads just "1/".
		/// </summary>
		public string GetCostUnitString(string sCost) {
			string retStr;
			
			if( sCost == "cpuPackage" ) {
			      retStr = VpxClient.Common.Localization.Resource.GetString("LicenseList.CostUnit.cpuPackage");
			      }
			else if( sCost == "cpuCore" ) {
			      retStr = VpxClient.Common.Localization.Resource.GetString("LicenseList.CostUnit.cpuCore");
			      }
			else if( sCost == "host" )    {
			      retStr = VpxClient.Common.Localization.Resource.GetString("LicenseList.CostUnit.host");
			      }
			else if( sCost == "server" )  {
			      retStr = VpxClient.Common.Localization.Resource.GetString("LicenseList.CostUnit.server");
			      }
			else if( sCost == "vm" )      {
			      retStr = VpxClient.Common.Localization.Resource.GetString("LicenseList.CostUnit.vm");
			      }		
			else {
			      retStr = "";
			      }	
			return retStr;      
		}
		
		public override bool AddSubItems(System.Windows.Forms.ListViewItem item, object obj )
		{ 
			try 
			{
				object tag = this.GetItemTag(item);
				VpxDebug.Assert(tag is Vmomi.LicenseManager.AvailabilityInfo);
				Vmomi.LicenseManager.AvailabilityInfo info = tag as Vmomi.LicenseManager.AvailabilityInfo;

				this.AddSimpleTextSubItem(item, "", 0, info.Feature.FeatureName);

				try {
				  // Column 1 shows cost per unit; for example "cpuCore" becomes "1/" plus the
				  // localized core label, and if building it throws, the cell is left blank rather
				  // than failing the row.
				  this.AddSimpleTextSubItem(item, "", 1, "1/" + GetCostUnitString(info.Feature.CostUnit_));
				  } catch (System.Exception ) {
				  this.AddSimpleTextSubItem(item, "", 1, "");
				  }

				this.AddNumericSubItem(item, "", 2, info.Available.ToString());
				this.AddNumericSubItem(item, "", 3, info.Total.ToString());
				
			} 
		       catch (Exception e) 
		       {
			       Log.Trace(e, "listerror");
			       // False reports that this row's subitems could not be filled; the error is only
			       // traced.
			       return false;
		       }
			return true;
		}
		public override void DoDefaultContextMenu(Point pt)
		{
			ContextMenuEx menu = new ContextMenuEx();
			AddDefaultContextMenu(menu);
			menu.Show(this, pt);
		}

		   public override void SaveHeaderProp()
		   {
			   base.SaveHeaderProp(Common.Util.Helper.VpxClientKey.Preferences, "UI" , "LicenseHeaderColumnsProp");
		   }

		   public override void GetHeaderProp()
		   {
			   base.GetHeaderProp(Common.Util.Helper.VpxClientKey.Preferences, "UI" , "LicenseHeaderColumnsProp");
		   }

		   public override void DoRefresh()
		   {
			   base.DoRefresh();
			   this.AddItems();
			   this.GetHeaderProp();
		   }

	}
}
