/*
 * Draws the network-adapter panel of a virtual switch diagram onto its owner control, and holds
 * the shared pixel sizes and colors for that drawing plus a port group's expand toggle. AdapterBox
 * widens its name, bandwidth and usage columns to the widest text as each adapter is added.
 * GetSize turns those widths and the row count into the panel size, and Paint calls it before
 * drawing the framed panel beside the owner's switch. Each adapter that is not disconnected gets a
 * wire stub joined to one vertical wire, which then runs across to the switch center.
 */
namespace VpxClient.HostConfig.EthernetVSwitches
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Diagnostics;
   using System.Drawing;
   using System.Windows.Forms;

   using EvteTo.CustomControls;

   using VpxClient.Common;
   using VpxClient.Common.Localization;
   using ButtonState = EvteTo.CustomControls.ButtonState;

   public class AdapterBox
   {
      #region Private members
      /// <summary>
      /// Owner control
      /// </summary>
      public VSwitchControl mOwner;
      /// <summary>
      /// Rows in insertion order, holding AdapterItem instances; Paint draws them top to bottom in
      /// this order.
      /// </summary>
      private ArrayList mItems = new ArrayList ();
      /// <summary>
      /// Widest measured text, in pixels, of each column over all adapters added so far; AddAdapter
      /// only ever raises these by taking the maximum.
      /// </summary>
      private int mAdapterNameWidth = 0;
      private int mAdapterBandwidthWidth = 0;
      private int mAdapterUsageWidth = 0;

      #endregion

      /// <summary>
      /// Initializes a new instance of the <see cref="AdapterBox"/> class.
      /// </summary>
      /// <param name="owner">The owner.</param>
      public AdapterBox(VSwitchControl owner) {
         mOwner = owner;         
      }

      public ArrayList Items {
         get { return mItems; }
      }

      /// <summary>
      /// Appends a row and widens the columns to fit it, measuring in the owner's font with a
      /// temporary Graphics; Convert.ToInt32 rounds, so text 40.6 pixels wide counts as 41.
      /// </summary>
      public void AddAdapter(string name, string bandwidth, string usage,VSwitchControl.ConnectionState state) {
         AdapterItem item = new AdapterItem();
         item.Name = name;
         item.Bandwidth = bandwidth;
         item.Usage = usage;
         item.State = state; 
         Items.Add (item);
         Graphics g = mOwner.CreateGraphics ();
         mAdapterNameWidth =  Math.Max(mAdapterNameWidth, Convert.ToInt32(g.MeasureString(item.Name, mOwner.Font).Width));
         mAdapterBandwidthWidth = Math.Max(mAdapterBandwidthWidth, Convert.ToInt32(g.MeasureString(item.Bandwidth, mOwner.Font).Width));
         mAdapterUsageWidth = Math.Max(mAdapterUsageWidth, Convert.ToInt32(g.MeasureString(item.Usage, mOwner.Font).Width));
         g.Dispose ();
      }

      /// <summary>
      /// Removes only the first row whose name matches exactly and case-sensitively; no match
      /// leaves the list unchanged.
      /// </summary>
      public void RemoveAdapter(string name) {
         foreach (AdapterItem item in mItems) {
            if (item.Name.Equals(name)) {
               mItems.Remove(item);
               // Leaving the loop right after Remove is needed, since enumerating an ArrayList
               // further after changing it throws InvalidOperationException.
               break;
            }
         }
      }

      /// <summary>
      /// Computes the panel size and, as a side effect, makes the owner taller when the panel plus
      /// one reserved row no longer fits.
      /// </summary>
      public Size GetSize() {
         int Width = 0;
         int Height = 0;

         if (Items.Count > 0) {
            // Example with padding 2: gutter 16 + image 16 + columns 60, 50 and 40 + 20 of padding
            // gives 202 pixels wide.
            Width = SwitchLayout.AdapterRightGutter + SwitchLayout.AdapterImageWidth + mAdapterNameWidth + mAdapterBandwidthWidth + mAdapterUsageWidth + SwitchLayout.PortGroupCellPadding * 10; 
            // Each row is the font height plus padding above and below, so a 13-pixel font gives
            // 17-pixel rows and three adapters need 51.
            Height = (mOwner.Font.Height + SwitchLayout.PortGroupCellPadding * 2) * Items.Count;
         } else {
            Width = 150; 
            Height = mOwner.Font.Height + SwitchLayout.PortGroupCellPadding * 2;
         }

         Height = Height + 5;

         // One row height stays free in the owner below the panel: a 56-pixel panel with 17-pixel
         // rows and a 60-pixel owner gives 56 > 43, so the owner becomes 73 tall.
         if (Height > mOwner.Height-(mOwner.Font.Height + SwitchLayout.PortGroupCellPadding * 2)) {
            mOwner.Height = Height + (mOwner.Font.Height + SwitchLayout.PortGroupCellPadding * 2);
         }

         return new Size(Width, Height);
      }
 
      /// <summary>
      /// Paints the specified g.
      /// </summary>
      /// <param name="g">The g.</param>
      public void Paint(Graphics g) {
         // Places the panel SwitchPadding to the right of the switch rectangle, level with its
         // top; calling GetSize here can also resize the owner.
         Rectangle rect = new Rectangle(
            new Point(mOwner.SwitchRect.Right + SwitchLayout.SwitchPadding, mOwner.SwitchRect.Top),
            GetSize()); 

         using (Pen p = new Pen(SwitchColors.PortGroupLineColor, 1f)) {
            g.DrawRectangle(p, rect);
            using (Font f = new Font(mOwner.Font.FontFamily ,7 ,mOwner.Font.Style )) {
               string caption = Resource.GetString("EthernetVSwitches.VSwitchControl.NetWorkAdapters");
               SolidBrush bkBrush = new SolidBrush(Color.White);
               SizeF msize = g.MeasureString(caption,f);
               // The caption box is centered vertically on the top border and filled white, so the
               // title breaks the frame line.
               Rectangle r = new Rectangle(rect.Left+4,rect.Top-((int)msize.Height/2),(int)msize.Width+1, (int)msize.Height+1);
               g.FillRectangle(bkBrush, r);
               g.DrawString(caption, f, new SolidBrush(Color.FromArgb(102,102,102)),r);
               bkBrush.Dispose();
            }
         }

         int left = rect.Left + SwitchLayout.PortGroupCellPadding;
         int top = rect.Top + SwitchLayout.PortGroupCellPadding + 4;
         // We wire all the adapters to one vertical line at the very left line that eventually connects
         // back to the switch itself. This is the top and bottom of that wire
         int topWire = -1;
         // -1 means no connected row has been seen yet; the first non-disconnected row sets
         // topWire, and each later one moves bottomWire down.
         int bottomWire = -1;

         if (Items.Count == 0) {
            // With no rows, the message is indented as if it followed an adapter image, and both
            // wire ends sit at the middle of that one row, so only the lead to the switch shows.
            left = left + SwitchLayout.AdapterImageWidth + SwitchLayout.PortGroupCellPadding * 2;
            g.DrawString(Resource.GetString("EthernetVSwitches.VSwitchControl.Noadapters"), mOwner.Font, Brushes.Black, left, top);  
            topWire = top + ((mOwner.Font.Height + SwitchLayout.PortGroupCellPadding * 2)/2);
            bottomWire = top + ((mOwner.Font.Height + SwitchLayout.PortGroupCellPadding * 2)/2);
         } else {
            foreach (AdapterItem item in Items){     
               int height = top + ((mOwner.Font.Height + SwitchLayout.PortGroupCellPadding * 2)/2);       
               // Draw connector to wire if adapter in use.
               if (item.State != VSwitchControl.ConnectionState.Disconnected) {
                  topWire = topWire == -1 ? height : topWire;
                  bottomWire = height;
                  g.DrawLine(new Pen(SwitchColors.PortGroupWireColor, 2f), 
                     left + SwitchLayout.PortGroupCellPadding, 
                     height, 
                     left + SwitchLayout.AdapterRightGutter, 
                     height);
               }
               // Draw status image
               if (item.State == VSwitchControl.ConnectionState.Connected) {
                  Image image = mOwner.GetImage(VSwitchControl.ImageIndex.WireConnection);
                  g.DrawImage(image, left + SwitchLayout.AdapterRightGutter-9, height-7);
               } else if (item.State == VSwitchControl.ConnectionState.Broken) {
                  Image image = mOwner.GetImage(VSwitchControl.ImageIndex.WireBreak);
                  g.DrawImage(image, left + SwitchLayout.AdapterRightGutter-9, height-7);
               } 
               // Columns advance left to right past the stub gutter, the adapter image, then each
               // text column by its measured width, each step adding two paddings.
               left += SwitchLayout.AdapterRightGutter + SwitchLayout.PortGroupCellPadding * 2;      
               // Draw adapter
               g.DrawImage(mOwner.GetImage(VSwitchControl.ImageIndex.Adapter), 
                  left, 
                  top);                        
               // Draw adapter name
               left = left + SwitchLayout.AdapterImageWidth + SwitchLayout.PortGroupCellPadding * 2;                        
               g.DrawString(item.Name, mOwner.Font, Brushes.Black, left, top);  
               // Draw adapter bandwidth
               left = left + mAdapterNameWidth + SwitchLayout.PortGroupCellPadding * 2;  
               g.DrawString(item.Bandwidth, mOwner.Font, Brushes.Black, left, top);  
               // Draw adapter usage
               left = left + mAdapterBandwidthWidth + SwitchLayout.PortGroupCellPadding * 2;
               g.DrawString(item.Usage, mOwner.Font, Brushes.Black, left, top);
               left = left + mAdapterUsageWidth + SwitchLayout.PortGroupCellPadding * 2;
               // Resets to the panel's left edge for the next row; top then moves down one row
               // height.
               left = rect.Left + SwitchLayout.PortGroupCellPadding;
               top = top + mOwner.Font.Height + SwitchLayout.PortGroupCellPadding * 2;
            }
         }

         // With padding 2 the shared wire sits at rect.Left + 5, one pixel inside where the stubs
         // start at rect.Left + 4.
         left = rect.Left + SwitchLayout.PortGroupCellPadding + 3;
         top = rect.Top + SwitchLayout.PortGroupCellPadding;
         // connect the wire to the left edge back to the switch
         g.DrawLine(new Pen(SwitchColors.PortGroupWireColor, 2f), 
            left, 
            topWire,
            left, 
            bottomWire);
         // Leads from the top of the shared wire across to the switch's center, joining the
         // adapters to the switch.
         g.DrawLine(new Pen(SwitchColors.PortGroupWireColor, 2f), 
            left, 
            topWire,
            mOwner.SwitchCenter.X, 
            topWire);
         
         g.DrawImage(mOwner.GetImage(VSwitchControl.ImageIndex.WireConnection), 
            mOwner.SwitchRect.Left + 10,  
            topWire-7); 
      }

      /// <summary>
      /// Data for one row: the text fields are drawn as given, and State decides whether a stub is
      /// drawn and which status image is shown.
      /// </summary>
      public class AdapterItem {
         public string Name;
         public string Bandwidth;
         public string Usage;
         public VSwitchControl.ConnectionState State;
      }

   }

   /// <summary>
   /// Toggle button for a port group's expanded state; its pressed look mirrors
   /// PortGroupControl.Expanded from construction on.
   /// </summary>
   public class CollapseButton : ButtonEx
   {
      private PortGroupControl mOwner;
      public CollapseButton(PortGroupControl group)
      {
         mOwner = group;
         ButtonTextOptions = ButtonTextOptions.ShowText | ButtonTextOptions.ShowImage;
         ImageCount = 2;         
         BackgroundImageEx = new Bitmap(Resource.GetImage("hostConfig/vSwitch/buttonexPortGroupExpand")); 
         Size = new Size(16, 16);
         Style = ButtonStyle.Switch;  
         State = mOwner.Expanded?ButtonState.Pressed:ButtonState.Normal;
      }

      /// <summary>
      /// Toggles the expanded state of the owning port group and updates the button state.
      /// </summary>
      /// <param name="e">An <see cref="T:System.EventArgs"></see> that contains the event data.</param>
      protected override void OnClick(EventArgs e)
      {
         mOwner.Expanded = !mOwner.Expanded;
         // Setting State after toggling keeps the button's look matched to the group's new value.
         State = mOwner.Expanded?ButtonState.Pressed:ButtonState.Normal;
      }
   }

   /// <summary>
   /// Pixel sizes shared by the switch drawing code; these are mutable static fields, so changing
   /// one affects every later layout and paint.
   /// </summary>
   public class SwitchLayout {
      public static int SwitchWidth = 18;
      public static int SwitchPadding = 6;
      public static int BorderSize = 10;
      public static int PortGroupRightGutter = 20; 
      public static int PortGroupCellPadding = 2; 
      public static int AdapterRightGutter = 16; 
      public static int AdapterImageWidth = 16;
   }

   /// <summary>
   /// Colors shared by the switch drawing code, also held in mutable static fields.
   /// </summary>
   public class SwitchColors {
      public static Color SwitchBackgroundColor = Color.FromArgb(204, 204, 204);
      public static Color SwitchBorderColor = Color.FromArgb(102, 102, 102);
      public static Color PortGroupLineColor = Color.FromArgb(204, 204, 204);
      public static Color PortGroupSummaryTextColor = Color.FromArgb(102, 102, 102);
      public static Color PortGroupWireColor = Color.FromArgb(154, 154, 154);
   }
}
