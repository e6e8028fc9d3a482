/*
 * Lists a host's supported advanced options in tree categories and sends only the edited values
 * back to its option manager. The constructor reads the current values and the option definitions,
 * pairs each definition with its current value as a Row, and files the Row under a category.
 * Selecting a category builds one AdvancedSetting control per Row on first view. A Row whose
 * control was never built is skipped by both ValidateForm and ApplyChanges. ApplyChanges compares
 * each built row's text with its starting text and sends every difference in one UpdateValues
 * call.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using Vmomi.Option;

namespace VpxClient.Common.Controls
{
   /// <summary>
   /// The host's advanced settings: the options its option manager supports, grouped in a tree
   /// by the part of the key before the first dot, with one AdvancedSetting row per option. OK
   /// sends the values that changed.
   /// </summary>
   public class FormHostAdvancedSettings : VpxClient.HostConfig.FormPropertiesBase
   {
      /// <summary>
      /// One supported option: its key (shown as the name), its summary, the value type (int
      /// for integer options, else string) and the integer range.
      /// </summary>
      public class AdvancedOption
      {
         private string mName;
         private string mDescription;
         private Type mType;
         private long mMin;
         private long mMax;

         /// <summary>
         /// Type defaults to string with Min and Max left at 0. An IntOption gives int and a
         /// LongOption gives long, and each copies its Min and Max.
         /// </summary>
         public AdvancedOption(OptionDef def)
         {
            mName = def.Key;
            mDescription = def.Summary;
            mType = typeof(string);
            if (def.OptionType is IntOption)
            {
               IntOption intOption = (IntOption)def.OptionType;
               mType = typeof(int);
               mMin = intOption.Min;
               mMax = intOption.Max;
            }
            else if (def.OptionType is LongOption)
            {
               LongOption longOption = (LongOption)def.OptionType;
               mType = typeof(long);
               mMin = longOption.Min;
               mMax = longOption.Max;
            }
         }

         public string Name { get { return mName; } }
         public string Description { get { return mDescription; } }
         public Type Type { get { return mType; } }
         public long Min { get { return mMin; } }
         public long Max { get { return mMax; } }
      }

      /// <summary>
      /// A row with its option and the value it showed when built.
      /// </summary>
      private class Row
      {
         public AdvancedOption Option;
         public AdvancedSetting Setting;
         /// <summary>
         /// Holds the current value as text when the dialog opened, or an empty string when the
         /// host reported no value for the key. A row counts as changed only when its text differs
         /// from this.
         /// </summary>
         public string Original;
      }

      private System.Windows.Forms.Panel mPanel;
      private System.Windows.Forms.TreeView mCategories;
      private System.Windows.Forms.Splitter mSplitter;
      private System.Windows.Forms.Panel mSettingsPanel;

      private OptionManager mOptionManager;
      /// <summary>
      /// Category name -> ArrayList of Row.
      /// </summary>
      private SortedList mCategoryRows = new SortedList();

      public FormHostAdvancedSettings(Vmomi.HostSystem host)
      {
         InitializeComponent();
         // Index 0 makes mPanel dock last, so its Fill takes only the space left by the form's
         // other docked controls.
         Controls.SetChildIndex(mPanel, 0);
         // Subscribed before the first node is selected below, so that selection fills the
         // settings panel.
         mCategories.AfterSelect += new TreeViewEventHandler(mCategories_AfterSelect);

         try
         {
            mOptionManager = host.GetConfigManager().AdvancedOption;
            Hashtable values = new Hashtable();
            foreach (OptionValue value in mOptionManager.GetSetting())
            {
               // A key reported twice keeps its last value.
               values[value.Key] = value.Value;
            }
            foreach (OptionDef def in mOptionManager.GetSupportedOption())
            {
               Row row = new Row();
               row.Option = new AdvancedOption(def);
               // Hashtable returns null for a key with no current value.
               object value = values[def.Key];
               row.Original = (value != null) ? Convert.ToString(value) : "";
               string category = def.Key;
               // The category is the key up to the first dot, so "A.B.C" files under "A". A key
               // with no dot, or one starting with a dot (dot is 0), is its own category.
               int dot = category.IndexOf('.');
               if (dot > 0)
                  category = category.Substring(0, dot);
               ArrayList rows = (ArrayList)mCategoryRows[category];
               if (rows == null)
               {
                  rows = new ArrayList();
                  mCategoryRows[category] = rows;
               }
               rows.Add(row);
            }
         }
         catch (Exception e)
         {
            // Categories gathered before the failure are still shown.
            Dialogs.ShowException(e);
         }

         // SortedList yields keys in sorted order, so the tree lists categories that way. Each
         // node's Tag carries its row list.
         foreach (string category in mCategoryRows.Keys)
         {
            mCategories.Nodes.Add(category).Tag = mCategoryRows[category];
         }
         if (mCategories.Nodes.Count > 0)
         {
            mCategories.SelectedNode = mCategories.Nodes[0];
         }
      }

      /// <summary>
      /// Shows the rows of the chosen category; rows are built the first time and keep what was
      /// typed when another category is shown.
      /// </summary>
      private void mCategories_AfterSelect(object sender, TreeViewEventArgs e)
      {
         // Clear detaches the previous rows without dropping them. Each Row still holds its
         // control, so typed values survive a change of category.
         mSettingsPanel.Controls.Clear();
         ArrayList rows = e.Node.Tag as ArrayList;
         if (rows == null)
            return;
         int y = 0;
         for (int i = 0; i < rows.Count; i++)
         {
            Row row = (Row)rows[i];
            if (row.Setting == null)
            {
               row.Setting = new AdvancedSetting();
               // The third argument alternates by position within the category and is true for the
               // first row.
               row.Setting.Init(row.Option, row.Original, i % 2 == 0);
            }
            row.Setting.Location = new Point(0, y);
            // The width and anchor make the row stretch with the panel, and y stacks rows by their
            // heights.
            row.Setting.Width = mSettingsPanel.ClientSize.Width;
            row.Setting.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            mSettingsPanel.Controls.Add(row.Setting);
            y += row.Setting.Height;
         }
      }

      private static string ValueText(Row row)
      {
         // Int options read the numeric box, trimmed. Long and string options read the string box,
         // untrimmed.
         return (row.Option.Type == typeof(int)) ? row.Setting.NumTxt.Text.Trim() : row.Setting.StringTxt.Text;
      }

      /// <summary>
      /// Numbers must parse and lie in their option's range.
      /// </summary>
      protected override bool ValidateForm()
      {
         foreach (ArrayList rows in mCategoryRows.Values)
         {
            foreach (Row row in rows)
            {
               // String options are not checked, and neither are rows whose category was never
               // opened.
               if (row.Setting == null || row.Option.Type == typeof(string))
                  continue;
               long number;
               string text = ValueText(row);
               // Example: with Min 0 and Max 10, the text "12" parses but fails the range, so this
               // shows the message and stops at the first bad row.
               if (!long.TryParse(text, out number) || number < row.Option.Min || number > row.Option.Max)
               {
                  Dialogs.ShowError(string.Format("{0}: enter a number from {1} to {2}.",
                     row.Option.Name, row.Option.Min, row.Option.Max), Resource.GetString("Common.Util.Error"));
                  return false;
               }
            }
         }
         return true;
      }

      protected override void ApplyChanges()
      {
         OptionValueArray changed = new OptionValueArray();
         foreach (ArrayList rows in mCategoryRows.Values)
         {
            foreach (Row row in rows)
            {
               if (row.Setting == null)
                  continue;
               string text = ValueText(row);
               // A row that was shown but not edited matches Original and is not sent.
               if (text == row.Original)
                  continue;
               OptionValue value = OptionValue.NewInstance();
               value.Key = row.Option.Name;
               if (row.Option.Type == typeof(int))
                  value.Value = int.Parse(text);
               else if (row.Option.Type == typeof(long))
                  value.Value = long.Parse(text);
               else
                  value.Value = text;
               changed.Append(value);
            }
         }
         if (changed.Count == 0)
            return;
         try
         {
            Cursor = Cursors.WaitCursor;
            mOptionManager.UpdateValues(changed);
         }
         catch (Exception e)
         {
            Dialogs.ShowException(e, Resource.GetString("Common.Util.Error"));
         }
         finally
         {
            Cursor = Cursors.Arrow;
         }
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Docking runs from the last added control. The tree takes the left 150 pixels, the splitter
      /// (which docks Left by default) sits beside it, and the settings panel fills the rest.
      /// </summary>
      private void InitializeComponent()
      {
         this.mPanel = new System.Windows.Forms.Panel();
         this.mCategories = new System.Windows.Forms.TreeView();
         this.mSplitter = new System.Windows.Forms.Splitter();
         this.mSettingsPanel = new System.Windows.Forms.Panel();
         this.mPanel.SuspendLayout();
         this.SuspendLayout();
         //
         // mPanel
         //
         this.mPanel.Controls.Add(this.mSettingsPanel);
         this.mPanel.Controls.Add(this.mSplitter);
         this.mPanel.Controls.Add(this.mCategories);
         this.mPanel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mPanel.Name = "mPanel";
         //
         // mCategories
         //
         this.mCategories.Dock = System.Windows.Forms.DockStyle.Left;
         this.mCategories.HideSelection = false;
         this.mCategories.Name = "mCategories";
         this.mCategories.Size = new System.Drawing.Size(150, 400);
         this.mCategories.TabIndex = 0;
         //
         // mSplitter
         //
         this.mSplitter.Location = new System.Drawing.Point(150, 0);
         this.mSplitter.Name = "mSplitter";
         this.mSplitter.Size = new System.Drawing.Size(3, 400);
         //
         // mSettingsPanel
         //
         this.mSettingsPanel.AutoScroll = true;
         this.mSettingsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mSettingsPanel.Name = "mSettingsPanel";
         this.mSettingsPanel.TabIndex = 1;
         //
         // FormHostAdvancedSettings
         //
         this.ClientSize = new System.Drawing.Size(640, 460);
         this.Controls.Add(this.mPanel);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
         this.Name = "FormHostAdvancedSettings";
         this.Text = "Advanced Settings";
         this.mPanel.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
