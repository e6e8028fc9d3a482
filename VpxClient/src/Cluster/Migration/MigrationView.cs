/*
 * Builds the cluster's Migrations tab from two live server properties rather than from cached
 * data. RefreshManagedObjectRelatedData clears both lists, disables Apply and registers a filter
 * for drsRecommendation and migrationHistory. OnUpdates then feeds each reported change into the
 * matching list, choosing the list by the value's type. The Apply button follows
 * RecommendationsView's selection event and is turned off whenever the recommendations are
 * reloaded. Applying calls the cluster command for each selected recommendation and leaves the
 * lists alone until the next update comes in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VpxClient.Common.Util;
using MetaTypes = VmomiSupport.MetaTypes;

namespace VpxClient.Cluster.Migration
{
	/// <summary>
	/// The Migrations tab of a cluster (shown while DRS is on): the cluster's current DRS
	/// recommendations, which the user can apply, above the history of the migrations DRS made.
	/// Both lists follow the cluster's drsRecommendation and migrationHistory properties. The
	/// summary's Recommendations link shows this tab.
	/// </summary>
	public class MigrationView : ViewData
	{
		private Panel mRecommendationsHeader;
		private Label mRecommendationsLabel;
		private Button mApplyButton;
		private RecommendationsView mRecommendationsView;
		private Splitter mSplitter;
		private Label mHistoryLabel;
		private MigrationHistoryView mMigrationHistoryView;

		public MigrationView()
		{
			InitializeComponent();
			// The view raises this event with whether anything is selected; it is the only thing
			// that turns Apply on.
			mRecommendationsView.NoSelectionEvent += new RecommendationsView.EventHandlerNoSelection(OnRecommendationSelection);
		}

		protected override void RefreshManagedObjectRelatedData()
		{
			base.RefreshManagedObjectRelatedData();

			// Clearing first means rows from the previously shown object never mix with the new
			// object's data.
			mRecommendationsView.RemoveItems();
			// An empty migration array empties the history list.
			mMigrationHistoryView.AddItems(new Vmomi.Cluster.DrsMigrationArray());
			mApplyButton.Enabled = false;

			VirtualInfrastructure.PropertyPathArray pathSet = new VirtualInfrastructure.PropertyPathArray();
			pathSet.Append(MetaTypes.Vmomi.ClusterComputeResource.PropertyPath.DrsRecommendation);
			pathSet.Append(MetaTypes.Vmomi.ClusterComputeResource.PropertyPath.MigrationHistory);
			// The filter asks for both properties, so the first update can fill both lists.
			CreateFilter(mManagedObject, pathSet);
		}

		/// <summary>
		/// Changes are matched by value type, not property name; a change whose value is neither
		/// array type, such as a null value, is ignored.
		/// </summary>
		protected override void OnUpdates(Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates)
		{
			try
			{
				foreach (Vmomi.Core.PropertyCollector.FilterUpdate fu in fUpdates)
				{
					foreach (Vmomi.Core.PropertyCollector.ObjectUpdate ou in fu.ObjectSet)
					{
						foreach (Vmomi.Core.PropertyCollector.Change change in ou.ChangeSet)
						{
							if (change.Val is Vmomi.Cluster.DrsRecommendationArray)
							{
								mRecommendationsView.AddItems((Vmomi.Cluster.DrsRecommendationArray)change.Val);
								// Apply stays off after each new recommendation set until the
								// selection event turns it on again.
								mApplyButton.Enabled = false;
							}
							else if (change.Val is Vmomi.Cluster.DrsMigrationArray)
							{
								mMigrationHistoryView.AddItems((Vmomi.Cluster.DrsMigrationArray)change.Val);
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				// The first exception stops the rest of the batch; it is shown in a dialog instead
				// of being passed up to the caller.
				Dialogs.ShowException(e);
			}
		}

		private void OnRecommendationSelection(bool isSomethingSelected)
		{
			mApplyButton.Enabled = isSomethingSelected;
		}

		/// <summary>
		/// Applies each selected recommendation (a recommendation's dependent migrations are
		/// selected with it). The lists change when the server updates the cluster.
		/// </summary>
		private void mApplyButton_Click(object sender, EventArgs e)
		{
			// The as-cast gives null for any other kind of managed object, and then the click does
			// nothing.
			Vmomi.ClusterComputeResource cluster = mManagedObject as Vmomi.ClusterComputeResource;
			Vmomi.Cluster.DrsRecommendationArray selected = mRecommendationsView.SelectedRecommendation;
			if (cluster == null || selected == null)
			{
				return;
			}
			foreach (Vmomi.Cluster.DrsRecommendation rec in selected)
			{
				// Each recommendation is applied with its own call, in selection order.
				VpxClient.Common.UiCommands.Cluster.ApplyRecommendation(cluster, rec);
			}
		}

		private void InitializeComponent()
		{
			this.mRecommendationsHeader = new System.Windows.Forms.Panel();
			this.mRecommendationsLabel = new System.Windows.Forms.Label();
			this.mApplyButton = new System.Windows.Forms.Button();
			this.mRecommendationsView = new VpxClient.Cluster.Migration.RecommendationsView();
			this.mSplitter = new System.Windows.Forms.Splitter();
			this.mHistoryLabel = new System.Windows.Forms.Label();
			this.mMigrationHistoryView = new VpxClient.Cluster.Migration.MigrationHistoryView();
			this.mRecommendationsHeader.SuspendLayout();
			this.SuspendLayout();
			//
			// mRecommendationsHeader
			//
			this.mRecommendationsHeader.Controls.Add(this.mRecommendationsLabel);
			this.mRecommendationsHeader.Controls.Add(this.mApplyButton);
			this.mRecommendationsHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.mRecommendationsHeader.Name = "mRecommendationsHeader";
			this.mRecommendationsHeader.Size = new System.Drawing.Size(600, 32);
			//
			// mRecommendationsLabel
			//
			this.mRecommendationsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mRecommendationsLabel.Location = new System.Drawing.Point(0, 8);
			this.mRecommendationsLabel.Name = "mRecommendationsLabel";
			this.mRecommendationsLabel.Size = new System.Drawing.Size(300, 16);
			this.mRecommendationsLabel.Text = "DRS Recommendations";
			//
			// mApplyButton
			//
			this.mApplyButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.mApplyButton.Enabled = false;
			this.mApplyButton.Location = new System.Drawing.Point(460, 4);
			this.mApplyButton.Name = "mApplyButton";
			this.mApplyButton.Size = new System.Drawing.Size(140, 23);
			this.mApplyButton.TabIndex = 1;
			this.mApplyButton.Text = "Apply Recommendation";
			this.mApplyButton.Click += new System.EventHandler(this.mApplyButton_Click);
			//
			// mRecommendationsView
			//
			this.mRecommendationsView.Dock = System.Windows.Forms.DockStyle.Top;
			this.mRecommendationsView.Name = "mRecommendationsView";
			this.mRecommendationsView.Size = new System.Drawing.Size(600, 200);
			this.mRecommendationsView.TabIndex = 0;
			this.mRecommendationsView.ViewID = EvteTo.CustomControls.ViewID.DrsRecommendation;
			//
			// mSplitter
			//
			this.mSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.mSplitter.Name = "mSplitter";
			this.mSplitter.Size = new System.Drawing.Size(600, 4);
			//
			// mHistoryLabel
			//
			this.mHistoryLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.mHistoryLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.mHistoryLabel.Name = "mHistoryLabel";
			this.mHistoryLabel.Size = new System.Drawing.Size(600, 24);
			this.mHistoryLabel.Text = "Migration History";
			this.mHistoryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// mMigrationHistoryView
			//
			this.mMigrationHistoryView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mMigrationHistoryView.Name = "mMigrationHistoryView";
			this.mMigrationHistoryView.TabIndex = 2;
			//
			// MigrationView
			//
			// Docking runs from the last control added to the first, so the top-docked parts are
			// added bottom-up after the filling history list.
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.mMigrationHistoryView);
			this.Controls.Add(this.mHistoryLabel);
			this.Controls.Add(this.mSplitter);
			this.Controls.Add(this.mRecommendationsView);
			this.Controls.Add(this.mRecommendationsHeader);
			this.DockPadding.All = 8;
			this.Name = "MigrationView";
			this.Size = new System.Drawing.Size(616, 500);
			this.mRecommendationsHeader.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
