/*
 * Toolbar for the maps screen with a print button and an export button, each built from localized
 * text and an image resource. A MapsPropView must be attached through SetParent before any click.
 * A click on either button asks that parent's current map to open its print or export window.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using VpxClient.Common;
using VpxClient.Toolbars;
using VpxClient.Common.Localization;

namespace VpxClient.Maps
{
   public class MapsToolbar : VpxClient.Toolbars.ToolbarBase
   {
      /// <summary>
      /// These IDs are matched again in OnButtonClicked, so a change here must be made there too.
      /// </summary>
      public const String BUTTON_PRINT = "print";
      public const String BUTTON_SAVE = "save";

      private MapsPropView mParent;

      #region Constructor
      private System.ComponentModel.Container components = null;
      public MapsToolbar()
      {
         InitializeComponent();

         AddButton(BUTTON_PRINT, Resource.GetString("Maps.MapsToolbar.PrintMap"),
            Resource.GetString("Maps.MapsToolbar.PrintsCurrentMap"), "buttons/print-maps");

         AddButton(BUTTON_SAVE, Resource.GetString("Maps.MapsToolbar.ExportMap"),
            Resource.GetString("Maps.MapsToolbar.JPGOrBMP"), "buttons/export-maps");
      }
      #endregion

      #region Public methods

      public void SetParent(MapsPropView parent)
      {
         mParent = parent;
      }
      #endregion

      #region Control overrides.

      #region Button Handling
      /// <summary>
      /// The base handler runs first. Only the two button IDs trigger an action, and any other ID
      /// passes through with nothing done.
      /// </summary>
      public override void OnButtonClicked(EvteTo.CustomControls.ButtonEx b)
      {
         VpxDebug.Assert(mParent != null);

         base.OnButtonClicked(b);

         switch (b.ID)
         {
            case (BUTTON_PRINT):
               mParent.CurrentMap.CreatePrintWindow();
               break;

            case (BUTTON_SAVE):
               mParent.CurrentMap.CreateExportWindow();
               break;
         }
      }
      #endregion //Button handling

      #region Dispose Toolbar
      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }
      #endregion

      #endregion

      #region Component Designer generated code
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MapsToolbar));
         //
         // MapsToolbar
         //
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "MapsToolbar";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
      }
      #endregion
   }
}
