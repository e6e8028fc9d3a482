/*
 * Wraps one datacenter list and forwards the view's selection, rename, remove and focus requests
 * to it. Init relies on the constructor having built the list and columns, then makes the name
 * column the default filter column and gives it its icon.
 */
using System.Data;

using System.Collections;

using System.Runtime.CompilerServices;

using System.Windows.Forms;
using VmomiSupport;


using VpxClient.Common.Localization;
using EvteTo.CustomControls;

namespace VpxClient
{
   public partial class DatacenterView : VpxClient.ViewData
	{

      public DatacenterView() : base()
		{
         //
         // Required for Windows.Forms Class Composition Designer support
         //
         InitializeComponent();
		}

      public override void Init(Form main, Control parent, long styleEx)
      {
         base.Init(main, parent, styleEx);

         ColumnHeaderCollection list = new ColumnHeaderCollection();

         list.Add(m_nameColumn);

         // The name column is set as the default filter column before CreateFilterControl receives
         // the list.
         m_datacenterList.DefaultFilterColumns = list;

         CreateFilterControl(m_datacenterList);

         m_nameColumn.AddColumnImage(Resource.GetImage("icons/datacenter"));
         m_nameColumn.ColumnImageCount = 1;
      }

      public override ArrayList GetCurrSelectionObject(bool ignoreFocus)
      {
         // Unless focus is ignored, a selection counts only while the list holds focus; otherwise
         // callers get null.
         if (ignoreFocus || m_datacenterList.Focused)
         {
            return m_datacenterList.GetSelection();
         }
         else
            return null;
      }

      public override void ViewActivated()
      {
         base.ViewActivated();
         
         m_datacenterList.Select();
      }

      public override bool DoRename()
      {
         return m_datacenterList.DoRename();
      }

      public override bool DoRemove()
      {
         return m_datacenterList.DoDelete();
      }

      public override Control Selectable(bool ignoreCount)
      {
         // An empty list is offered only when ignoreCount is true.
         if (ignoreCount || m_datacenterList.Items.Count > 0)
            return m_datacenterList;
         else
            return null;
      }

   }
}
