/*
 * The last page of the template wizard, where validating the page creates the template. It chooses
 * one of three Template operations from the parameters that earlier pages collected. On success it
 * leaves the Next button disabled. On failure it shows the error, turns Next back on and returns
 * false, so the user can try again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EvteTo.CustomControls;

using VMDBCOMLib;

namespace VpxClient
{
	public class WzTemplateEnd : WzInfoPage
	{
		private System.ComponentModel.Container components = null;

		public WzTemplateEnd()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		
		#region Page overrides

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// "srcVmRef" is tested before "templatePath". TemplatizeVm and ImportAsTemplate receive
		/// the whole parameter set, while Clone receives only the path, the name and the
		/// description.
		/// </summary>
		public override bool ValidatePage()
		{
			string errorString = "";
			// Next is disabled before the work starts and is turned back on only on the failure
			// paths.
			mWzView.NextButtonEnabled = false;

			VmdbContext context = Vpx.Util.Globals.TheApp.m_vmdb.vmdb.CreateContext();

			try
			{
				if(mWzView.GetParameter("srcVmRef") != "")
				{
					Vpx.Util.Wizards.Template.TemplatizeVm(context, mWzView.Params);
				}
				else if(mWzView.GetParameter("templatePath") != "")
				{
					Vpx.Util.Wizards.Template.Clone(context, mWzView.GetParameter("templatePath"), mWzView.GetParameter("name"), mWzView.GetParameter("description"));
				}
				else
				{
					Vpx.Util.Wizards.Template.ImportAsTemplate(context, mWzView.Params);
				}

				if(errorString != "")
				{
					Vpx.Util.Dialogs.ShowError( errorString, "Error Creating Template" );
					mWzView.NextButtonEnabled = true;
					return false;
				}
			}
			catch(Exception e)
			{				
				// Any exception from the chosen operation is shown to the user and makes the page
				// fail validation.
				Vpx.Util.Dialogs.ShowException(e);
				mWzView.NextButtonEnabled = true;
				return false;
			}

			return true;
		}
		#endregion

		#region Windows XP Code
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
