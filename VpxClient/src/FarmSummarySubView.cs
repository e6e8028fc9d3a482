/*
 * Summarizes one resource type (CPU, memory, disk or network) across the connected hosts of a
 * farm, read from a VmdbContext. RefreshPage walks the host nodes and collects a usage, contention
 * and volatility number per host. It then sorts that same list three times: by usage for a
 * top-three and bottom-three list, by contention for one chart panel, and by volatility for the
 * other. The Type setter decides which key paths RefreshPage reads, so it should be set before the
 * first refresh. All host links share one click handler that navigates to the path stored on the
 * clicked link.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using EvteTo.CustomControls;
using EvteTo.CustomControls.Controls;

namespace VpxClient
{

	/// <summary>
	/// User control holding a gradient strip, a hot/cold host list and two bar-chart panels whose
	/// rows are rebuilt on every refresh.
	/// </summary>
	public class FarmSummarySubView : ViewEx
	{
		private Label   label1;
		private Label   label2;
		private Label   mLblColdUsage2;
		private Label   mLblHotUsage2;
		private Label   mLblColdUsage3;
		private Label   mLblHotUsage3;
		private Label   mLblColdUsage1;
		private Label   mLblHotUsage1;
		/// <summary>
		/// Defaults to Disk, the enum's first member, so an unset view reads disk keys but keeps
		/// unprefixed captions.
		/// </summary>
		private FarmSummarySubViewType mType;
		private Panel mPanelGradient;
		/// <summary>
		/// Three rows, each pairing a LinkLabel for the host name at [0] with its value label at
		/// [1], so the refresh loop can index rows instead of naming fields.
		/// </summary>
		private Label[][] hotHosts;
		private BarChart mChartContention;
		private Panel mPanelContention;
		private Panel mPanelVolatility;
		private BarChart mChartVolatility;
		private EvteTo.CustomControls.Controls.HeaderLabel mHeaderContention;
		private EvteTo.CustomControls.Controls.HeaderLabel mHeaderVolatility;
		private EvteTo.CustomControls.Controls.HeaderLabel mHeaderHotList;
		private LinkLabel mLblHotHost1;
		private LinkLabel mLblHotHost2;
		private LinkLabel mLblHotHost3;
		private LinkLabel mLblColdHost3;
		private LinkLabel mLblColdHost2;
		private LinkLabel mLblColdHost1;
		/// <summary>
		/// Same row layout as hotHosts, filled from the end of the sorted host list.
		/// </summary>
		private Label[][] coldHosts;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FarmSummarySubView()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Leaves 100 px on the left for the 100-px-wide host links and room on the right for
			// the value labels; y 28 matches the first row position used in RefreshPage.
			this.mChartContention.Location = new System.Drawing.Point(100, 28);
			this.mChartContention.Width = this.mPanelContention.Width - 200;
			this.mChartVolatility.Location = new System.Drawing.Point(100, 28);
			this.mChartVolatility.Width = this.mPanelVolatility.Width - 200;

			// left hot list
			this.hotHosts = new Label[3][];
			this.hotHosts[0] = new Label[2] {this.mLblHotHost1, this.mLblHotUsage1};
			this.hotHosts[1] = new Label[2] {this.mLblHotHost2, this.mLblHotUsage2};
			this.hotHosts[2] = new Label[2] {this.mLblHotHost3, this.mLblHotUsage3};

			// right hot list
			this.coldHosts = new Label[3][];
			this.coldHosts[0] = new Label[2] {this.mLblColdHost1, this.mLblColdUsage1};
			this.coldHosts[1] = new Label[2] {this.mLblColdHost2, this.mLblColdUsage2};
			this.coldHosts[2] = new Label[2] {this.mLblColdHost3, this.mLblColdUsage3};

			// One handler serves all six fixed links; which host is opened depends only on the
			// LinkData set during each refresh.
			this.mLblHotHost1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HostLinkClicked);
			this.mLblHotHost2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HostLinkClicked);
			this.mLblHotHost3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HostLinkClicked);
			this.mLblColdHost1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HostLinkClicked);
			this.mLblColdHost2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HostLinkClicked);
			this.mLblColdHost3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HostLinkClicked);
		}

		public FarmSummarySubViewType Type
		{
			// Each set prepends the resource name to whatever caption is current, e.g. "Hot List"
			// becomes "CPU Usage, Hot List".
			set 
			{
				this.mType = value;
				switch (this.mType)
				{
					case FarmSummarySubViewType.Cpu:
						this.mHeaderHotList.Caption = "CPU Usage, " + this.mHeaderHotList.Caption;
						this.mHeaderContention.Caption = "CPU Usage, " + this.mHeaderContention.Caption;
						this.mHeaderVolatility.Caption = "CPU Usage, " + this.mHeaderVolatility.Caption;
						break;
					case FarmSummarySubViewType.Disk:
						this.mHeaderHotList.Caption = "Disk Usage, " + this.mHeaderHotList.Caption;
						this.mHeaderContention.Caption = "Disk Usage, " + this.mHeaderContention.Caption;
						this.mHeaderVolatility.Caption = "Disk Usage, " + this.mHeaderVolatility.Caption;
						break;
					case FarmSummarySubViewType.Memory:
						this.mHeaderHotList.Caption = "Memory Usage, " + this.mHeaderHotList.Caption;
						this.mHeaderContention.Caption = "Memory Usage, " + this.mHeaderContention.Caption;
						this.mHeaderVolatility.Caption = "Memory Usage, " + this.mHeaderVolatility.Caption;
						break;
					case FarmSummarySubViewType.Network:
						this.mHeaderHotList.Caption = "Network Usage, " + this.mHeaderHotList.Caption;
						this.mHeaderContention.Caption = "Network Usage, " + this.mHeaderContention.Caption;
						this.mHeaderVolatility.Caption = "Network Usage, " + this.mHeaderVolatility.Caption;
						break;

				}
			}
			get { return this.mType; }
		}

		/// <summary>
		/// Reads every connected host, then fills the hot/cold rows and rebuilds both chart panels;
		/// the three sorts reorder one shared list, so each display step depends on the sort just
		/// before it.
		/// </summary>
		public void RefreshPage(VMDBCOMLib.VmdbContext ctx)
		{
			try
			{
				// Returns the first host key; the loop stops when the sibling walk returns an
				// empty string.
				String hostKey = ctx.get_NextSibling("host/#");
				ArrayList  hosts = new ArrayList();

				// type selects the runtime subtree; type2 is the leaf key of the usage value and,
				// for disk and network, also the unit text shown after the number.
				String type = "", type2 = "";
				switch (this.mType)
				{
					case FarmSummarySubViewType.Cpu:
						type = "cpu";
						type2 = "milUsage";
						break;
					case FarmSummarySubViewType.Memory:
						type = "memory";
						type2 = "milUsage";
						break;
					case FarmSummarySubViewType.Disk:
						type = "disk";
						type2 = "KBps";
						break;
					case FarmSummarySubViewType.Network:
						type = "network";
						type2 = "Kbps";
						break;
				}
				
				// get the data
				for(; hostKey != ""; hostKey = ctx.get_NextSibling(hostKey))
				{
					// Hosts in any state other than "connected" are left out of every list and
					// chart.
					if ((string)ctx.get_Value(hostKey + "info/state") != "connected")
						continue;

					HostData host = new HostData();
					host.Path = hostKey;

					String val = (String)ctx.get_Value( String.Format("{0}info/runtime/{1}/contention/{2}", hostKey, type, type2));
					// A missing value (null) converts to 0; a non-numeric string throws and ends
					// the refresh in the catch below.
					host.Value = Convert.ToInt32(val);
				
					val = (String)ctx.get_Value(hostKey + "info/runtime/" + type + "/contention/milHot");
					host.Contention = Convert.ToInt32(val);

					val = (String)ctx.get_Value(hostKey + "info/runtime/" + type + "/milVolatility");
					host.Volatility = Convert.ToInt32(val);
				
					hosts.Add(host);
				}

				//resize window accordingly
				this.Height = hosts.Count * 16 + 200;

				SortHosts(ref hosts, "usage");
				Label label;

				// display hot list
				int i;
				for (i = 0; i < 3; i++)
				{
					// Rows beyond the host count are hidden rather than cleared, so hidden rows
					// keep their old text.
					this.hotHosts[i][0].Visible = i < hosts.Count;
					this.hotHosts[i][1].Visible = i < hosts.Count;

					if (i < hosts.Count)
					{
						HostData host = (HostData) hosts[i];
						String p = host.Path;
						this.hotHosts[i][0].Text = MakeTextFit((String)ctx.get_Value(p + "conf/name"), this.hotHosts[i][0]);
						((LinkLabel)this.hotHosts[i][0]).Links[0].LinkData = ctx.get_AbsPath((String)ctx.get_Value(p));

						// A value of -1 shows as N/A; CPU and memory values are divided by 10 with
						// integer division, e.g. 734 shows as "73%".
						string val = host.Value.ToString();
						if (val == "-1")
							this.hotHosts[i][1].Text = "N/A";
						else if (type == "disk" || type == "network")
						{
							this.hotHosts[i][1].Text = String.Format("{0} {1}", val, type2);
						}
						else
						{
							int v = host.Value;
							this.hotHosts[i][1].Text = ""+ v/10 + "%";
						}
					}
					
					// Cold rows appear only when there are more than three hosts, so no host shows
					// in both lists; with 5 hosts, cold rows 0 and 1 show indexes 4 and 3 and row
					// 2 stays hidden.
					this.coldHosts[i][0].Visible = hosts.Count > 3 + i;
					this.coldHosts[i][1].Visible = hosts.Count > 3 + i;
					
					if (hosts.Count > 3 + i)
					{
						// Counts back from the end of the list, so cold row 0 is the last host in
						// usage order.
						int index = hosts.Count - i - 1;
						String p = ((HostData)hosts[index]).Path;
						this.coldHosts[i][0].Text = MakeTextFit((String)ctx.get_Value(p + "conf/name") , this.coldHosts[i][0]);
						((LinkLabel)this.coldHosts[i][0]).Links[0].LinkData = ctx.get_AbsPath((String)ctx.get_Value(p));
						
						string val = ((HostData)hosts[index]).Value.ToString();
						if (val == "-1")
							this.coldHosts[i][1].Text = "N/A";
						else if (type == "disk" || type == "network")
						{
							this.coldHosts[i][1].Text = String.Format("{0} {1}", val, type2);
						}
						else
						{
							int v = ((HostData)hosts[index]).Value;
							this.coldHosts[i][1].Text = ""+ v/10 + "%";
						}
					}
				}

				SortHosts(ref hosts, "contention");

				// clear the bar chart
				this.mChartContention.Clear();
				// With values in tenths, 1000 corresponds to the 100% shown by the v/10 label.
				this.mChartContention.Maximum = 1000;
				// remove labels in panel
				foreach (Control control in new ArrayList(this.mPanelContention.Controls))
				{
					// Iterates a copy because removing from Controls while enumerating it would
					// invalidate the enumeration; only the chart and header survive.
					if (control != this.mChartContention && control != this.mHeaderContention)
						this.mPanelContention.Controls.Remove(control);
				}

				// Rows start at y 28, level with the chart, and step 16 px so each label pair
				// lines up with one chart bar.
				int x = 0;
				int y = 28;

				this.mPanelContention.SuspendLayout();

				// display contentions
				for (i = 0; i < hosts.Count; i++)
				{
					HostData host = (HostData) hosts[i];
					int v = host.Contention;
					// chart
					this.mChartContention.AddItem(v > 0 ? v : 0, Color.FromArgb(255,11,12));

					//label
					LinkLabel aLink = new LinkLabel();
					aLink.Location = new System.Drawing.Point(x, y);
					aLink.Size = new System.Drawing.Size(100, 16);
					aLink.Text = MakeTextFit((String)ctx.get_Value(host.Path + "conf/name"), aLink);
					aLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
					aLink.Links[0].LinkData = ctx.get_AbsPath((String)ctx.get_Value(host.Path));
					aLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HostLinkClicked);
					label = new Label();
					label.Font = new Font(this.Font, FontStyle.Bold);
					label.Size = new Size(64, 16);
					// Placed at the panel's right edge and anchored right, so it follows width
					// changes made in OnResize.
					label.Location = new Point((this.mPanelContention.Width - label.Width), y);
					label.TextAlign = ContentAlignment.MiddleRight;
					label.Anchor = AnchorStyles.Right | AnchorStyles.Top;
					if (v == -1)
						label.Text = "N/A";
					else
						label.Text = "" + v/10 + "%";
					y += 16;

					this.mPanelContention.Controls.Add(aLink);
					this.mPanelContention.Controls.Add(label);
				}

				this.mPanelContention.ResumeLayout();

				SortHosts(ref hosts, "volatility");

				// clear the bar chart
				this.mChartVolatility.Clear();
				// remove labels in panel
				foreach (Control control in new ArrayList(this.mPanelVolatility.Controls))
				{
					if (control != this.mChartVolatility && control != this.mHeaderVolatility)
						this.mPanelVolatility.Controls.Remove(control);
				}

				x = 0;
				y = 28;
				// display volatilities
				for (i = 0; i < hosts.Count; i++)
				{
					HostData host = (HostData) hosts[i];
					int v = host.Volatility;
					// chart
					if (v > 0)
						this.mChartVolatility.AddItem(v, Color.Red);					
					else 
						this.mChartVolatility.AddItem(v, Color.FromArgb(0,243,28));
						
					//label
					LinkLabel aLink = new LinkLabel();
					aLink.Location = new System.Drawing.Point(x, y);
					aLink.Size = new System.Drawing.Size(100, 16);
					aLink.Text = MakeTextFit((String)ctx.get_Value(host.Path + "conf/name"), aLink);
					aLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
					aLink.Links[0].LinkData = ctx.get_AbsPath((String)ctx.get_Value(host.Path));
					aLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HostLinkClicked);
					label = new Label();
					label.Font = new Font(this.Font, FontStyle.Bold);
					label.Size = new Size(70, 16);
					label.Location = new Point((this.mPanelVolatility.Width - label.Width), y);
					label.TextAlign = ContentAlignment.MiddleRight;
					label.Anchor = AnchorStyles.Right | AnchorStyles.Top;
					// Convert.ToInt32 rounds to nearest with ties to even, e.g. 37 becomes "+4%",
					// -25 becomes "-2%" and -4 becomes "+0%".
					float temp = (float)v/10;
					label.Text = "" + Convert.ToInt32(temp) + "%";
					if(!label.Text.StartsWith("-"))
						label.Text = "+" + label.Text;

					y += 16;

					this.mPanelVolatility.Controls.Add(aLink);
					this.mPanelVolatility.Controls.Add(label);
				}
			}
			catch (Exception e)
			{
				// Any failure shows a dialog; rows and chart items built before the failure stay
				// on screen.
				Vpx.Util.Dialogs.ShowException(e);
			}
		}         

		/// <summary>
		/// Any type string other than "usage" or "contention" falls through to the volatility
		/// comparer.
		/// </summary>
		private void SortHosts(ref ArrayList hosts, String type)
		{
			if (type == "usage")
			{
				HostDataValueComparer comp = new HostDataValueComparer();
				hosts.Sort(comp);
			}
			else if (type == "contention")
			{
				HostDataContentionComparer comp = new HostDataContentionComparer();
				hosts.Sort(comp);
			}
			else // volatility
			{
				HostDataVolatilityComparer comp = new HostDataVolatilityComparer();
				hosts.Sort(comp);
			}
		}

		/// <summary>
		/// Returns the string unchanged if it fits the label width; otherwise drops one trailing
		/// character at a time until the string plus "..." fits, measuring with this control's
		/// Graphics and the label's font.
		/// </summary>
		private String MakeTextFit(String str, Label label)
		{
			Graphics graphics = CreateGraphics();

			SizeF size = graphics.MeasureString(str, label.Font);
			
			if ((int)size.Width <= label.Width)
			{
				graphics.Dispose();
				return str;
			}

			while (Convert.ToInt32(graphics.MeasureString(str + "...", label.Font).Width) > label.Width)
			{
				str = str.Substring(0, str.Length - 1);
			}

			graphics.Dispose();
			return str + "...";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mHeaderContention = new EvteTo.CustomControls.Controls.HeaderLabel();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.mLblColdUsage2 = new System.Windows.Forms.Label();
			this.mLblHotUsage2 = new System.Windows.Forms.Label();
			this.mLblColdUsage3 = new System.Windows.Forms.Label();
			this.mLblHotUsage3 = new System.Windows.Forms.Label();
			this.mLblColdUsage1 = new System.Windows.Forms.Label();
			this.mLblHotUsage1 = new System.Windows.Forms.Label();
			this.mPanelGradient = new System.Windows.Forms.Panel();
			this.mChartContention = new BarChart();
			this.mPanelContention = new System.Windows.Forms.Panel();
			this.mPanelVolatility = new System.Windows.Forms.Panel();
			this.mChartVolatility = new BarChart();
			this.mHeaderVolatility = new EvteTo.CustomControls.Controls.HeaderLabel();
			this.mHeaderHotList = new EvteTo.CustomControls.Controls.HeaderLabel();
			this.mLblHotHost1 = new System.Windows.Forms.LinkLabel();
			this.mLblHotHost2 = new System.Windows.Forms.LinkLabel();
			this.mLblHotHost3 = new System.Windows.Forms.LinkLabel();
			this.mLblColdHost3 = new System.Windows.Forms.LinkLabel();
			this.mLblColdHost2 = new System.Windows.Forms.LinkLabel();
			this.mLblColdHost1 = new System.Windows.Forms.LinkLabel();
			this.mPanelContention.SuspendLayout();
			this.mPanelVolatility.SuspendLayout();
			this.SuspendLayout();
			// 
			// mHeaderContention
			// 
			this.mHeaderContention.Caption = "Resource Contention (last 24 hrs)";
			this.mHeaderContention.Dock = System.Windows.Forms.DockStyle.Top;
			this.mHeaderContention.Location = new System.Drawing.Point(0, 0);
			this.mHeaderContention.Name = "mHeaderContention";
			this.mHeaderContention.Size = new System.Drawing.Size(336, 20);
			this.mHeaderContention.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(0, 44);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(152, 16);
			this.label1.TabIndex = 8;
			this.label1.Text = "Most Active Hosts";
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(536, 44);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(184, 16);
			this.label2.TabIndex = 9;
			this.label2.Text = "Least Active Hosts";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// mLblColdUsage2
			// 
			this.mLblColdUsage2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mLblColdUsage2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mLblColdUsage2.Location = new System.Drawing.Point(616, 76);
			this.mLblColdUsage2.Name = "mLblColdUsage2";
			this.mLblColdUsage2.Size = new System.Drawing.Size(104, 16);
			this.mLblColdUsage2.TabIndex = 21;
			this.mLblColdUsage2.Text = "99999 Mb";
			this.mLblColdUsage2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// mLblHotUsage2
			// 
			this.mLblHotUsage2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mLblHotUsage2.Location = new System.Drawing.Point(112, 76);
			this.mLblHotUsage2.Name = "mLblHotUsage2";
			this.mLblHotUsage2.Size = new System.Drawing.Size(80, 16);
			this.mLblHotUsage2.TabIndex = 18;
			this.mLblHotUsage2.Text = "99999 Mb";
			this.mLblHotUsage2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// mLblColdUsage3
			// 
			this.mLblColdUsage3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mLblColdUsage3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mLblColdUsage3.Location = new System.Drawing.Point(616, 92);
			this.mLblColdUsage3.Name = "mLblColdUsage3";
			this.mLblColdUsage3.Size = new System.Drawing.Size(104, 16);
			this.mLblColdUsage3.TabIndex = 27;
			this.mLblColdUsage3.Text = "99999 Mb";
			this.mLblColdUsage3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// mLblHotUsage3
			// 
			this.mLblHotUsage3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mLblHotUsage3.Location = new System.Drawing.Point(112, 92);
			this.mLblHotUsage3.Name = "mLblHotUsage3";
			this.mLblHotUsage3.Size = new System.Drawing.Size(80, 16);
			this.mLblHotUsage3.TabIndex = 24;
			this.mLblHotUsage3.Text = "99999 Mb";
			this.mLblHotUsage3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// mLblColdUsage1
			// 
			this.mLblColdUsage1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mLblColdUsage1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mLblColdUsage1.Location = new System.Drawing.Point(616, 60);
			this.mLblColdUsage1.Name = "mLblColdUsage1";
			this.mLblColdUsage1.Size = new System.Drawing.Size(104, 16);
			this.mLblColdUsage1.TabIndex = 33;
			this.mLblColdUsage1.Text = "99999 Mb";
			this.mLblColdUsage1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// mLblHotUsage1
			// 
			this.mLblHotUsage1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mLblHotUsage1.Location = new System.Drawing.Point(112, 60);
			this.mLblHotUsage1.Name = "mLblHotUsage1";
			this.mLblHotUsage1.Size = new System.Drawing.Size(80, 16);
			this.mLblHotUsage1.TabIndex = 30;
			this.mLblHotUsage1.Text = "99999 Mb";
			this.mLblHotUsage1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// mPanelGradient
			// 
			this.mPanelGradient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.mPanelGradient.Location = new System.Drawing.Point(0, 26);
			this.mPanelGradient.Name = "mPanelGradient";
			this.mPanelGradient.Size = new System.Drawing.Size(720, 16);
			this.mPanelGradient.TabIndex = 35;
			this.mPanelGradient.Paint += new System.Windows.Forms.PaintEventHandler(this.mPanelGradient_Paint);
			// 
			// mChartContention
			// 
			this.mChartContention.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.mChartContention.Location = new System.Drawing.Point(100, 16);
			this.mChartContention.Name = "mChartContention";
			this.mChartContention.Size = new System.Drawing.Size(140, 256);
			this.mChartContention.TabIndex = 36;
			// 
			// mPanelContention
			// 
			this.mPanelContention.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left);
			this.mPanelContention.Controls.Add(this.mChartContention);
			this.mPanelContention.Controls.Add(this.mHeaderContention);
			this.mPanelContention.Location = new System.Drawing.Point(0, 120);
			this.mPanelContention.Name = "mPanelContention";
			this.mPanelContention.Size = new System.Drawing.Size(336, 280);
			this.mPanelContention.TabIndex = 37;
			// 
			// mPanelVolatility
			// 
			this.mPanelVolatility.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left);
			this.mPanelVolatility.Controls.Add(this.mChartVolatility);
			this.mPanelVolatility.Controls.Add(this.mHeaderVolatility);
			this.mPanelVolatility.Location = new System.Drawing.Point(344, 120);
			this.mPanelVolatility.Name = "mPanelVolatility";
			this.mPanelVolatility.Size = new System.Drawing.Size(376, 280);
			this.mPanelVolatility.TabIndex = 38;
			// 
			// mChartVolatility
			// 
			this.mChartVolatility.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.mChartVolatility.Location = new System.Drawing.Point(96, 16);
			this.mChartVolatility.Name = "mChartVolatility";
			this.mChartVolatility.Size = new System.Drawing.Size(180, 256);
			this.mChartVolatility.TabIndex = 36;
			// 
			// mHeaderVolatility
			// 
			this.mHeaderVolatility.Caption = "Resource Volatility (last 7 days)";
			this.mHeaderVolatility.Dock = System.Windows.Forms.DockStyle.Top;
			this.mHeaderVolatility.Location = new System.Drawing.Point(0, 0);
			this.mHeaderVolatility.Name = "mHeaderVolatility";
			this.mHeaderVolatility.Size = new System.Drawing.Size(376, 20);
			this.mHeaderVolatility.TabIndex = 3;
			// 
			// mHeaderHotList
			// 
			this.mHeaderHotList.Caption = "Hot List";
			this.mHeaderHotList.Dock = System.Windows.Forms.DockStyle.Top;
			this.mHeaderHotList.Location = new System.Drawing.Point(0, 0);
			this.mHeaderHotList.Name = "mHeaderHotList";
			this.mHeaderHotList.Size = new System.Drawing.Size(720, 20);
			this.mHeaderHotList.TabIndex = 39;
			// 
			// mLblHotHost1
			// 
			this.mLblHotHost1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.mLblHotHost1.Location = new System.Drawing.Point(0, 60);
			this.mLblHotHost1.Name = "mLblHotHost1";
			this.mLblHotHost1.Size = new System.Drawing.Size(104, 16);
			this.mLblHotHost1.TabIndex = 40;
			this.mLblHotHost1.TabStop = true;
			this.mLblHotHost1.Text = "linkLabel1";
			// 
			// mLblHotHost2
			// 
			this.mLblHotHost2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.mLblHotHost2.Location = new System.Drawing.Point(0, 76);
			this.mLblHotHost2.Name = "mLblHotHost2";
			this.mLblHotHost2.Size = new System.Drawing.Size(104, 16);
			this.mLblHotHost2.TabIndex = 41;
			this.mLblHotHost2.TabStop = true;
			this.mLblHotHost2.Text = "linkLabel1";
			// 
			// mLblHotHost3
			// 
			this.mLblHotHost3.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.mLblHotHost3.Location = new System.Drawing.Point(0, 92);
			this.mLblHotHost3.Name = "mLblHotHost3";
			this.mLblHotHost3.Size = new System.Drawing.Size(104, 16);
			this.mLblHotHost3.TabIndex = 42;
			this.mLblHotHost3.TabStop = true;
			this.mLblHotHost3.Text = "linkLabel1";
			// 
			// mLblColdHost3
			// 
			this.mLblColdHost3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mLblColdHost3.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.mLblColdHost3.Location = new System.Drawing.Point(528, 92);
			this.mLblColdHost3.Name = "mLblColdHost3";
			this.mLblColdHost3.Size = new System.Drawing.Size(104, 16);
			this.mLblColdHost3.TabIndex = 45;
			this.mLblColdHost3.TabStop = true;
			this.mLblColdHost3.Text = "linkLabel1";
			// 
			// mLblColdHost2
			// 
			this.mLblColdHost2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mLblColdHost2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.mLblColdHost2.Location = new System.Drawing.Point(528, 76);
			this.mLblColdHost2.Name = "mLblColdHost2";
			this.mLblColdHost2.Size = new System.Drawing.Size(104, 16);
			this.mLblColdHost2.TabIndex = 44;
			this.mLblColdHost2.TabStop = true;
			this.mLblColdHost2.Text = "linkLabel1";
			// 
			// mLblColdHost1
			// 
			this.mLblColdHost1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mLblColdHost1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.mLblColdHost1.Location = new System.Drawing.Point(528, 60);
			this.mLblColdHost1.Name = "mLblColdHost1";
			this.mLblColdHost1.Size = new System.Drawing.Size(104, 16);
			this.mLblColdHost1.TabIndex = 43;
			this.mLblColdHost1.TabStop = true;
			this.mLblColdHost1.Text = "linkLabel1";
			// 
			// FarmSummarySubView
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.mLblHotUsage1);
			this.Controls.Add(this.mLblHotUsage3);
			this.Controls.Add(this.mLblHotUsage2);
			this.Controls.Add(this.mLblHotHost3);
			this.Controls.Add(this.mLblHotHost2);
			this.Controls.Add(this.mLblHotHost1);
			this.Controls.Add(this.mPanelGradient);
			this.Controls.Add(this.mHeaderHotList);
			this.Controls.Add(this.mPanelVolatility);
			this.Controls.Add(this.mPanelContention);
			this.Controls.Add(this.mLblColdUsage1);
			this.Controls.Add(this.mLblColdUsage3);
			this.Controls.Add(this.mLblColdUsage2);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mLblColdHost3);
			this.Controls.Add(this.mLblColdHost2);
			this.Controls.Add(this.mLblColdHost1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "FarmSummarySubView";
			this.Size = new System.Drawing.Size(720, 408);
			this.mPanelContention.ResumeLayout(false);
			this.mPanelVolatility.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Paints red to yellow across the first 66% and yellow to green across the rest, then
		/// overlays a white-to-transparent highlight, a dark bottom line and white ticks.
		/// </summary>
		private void mPanelGradient_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// construct 3 colors for gradient
			Color color1 = Color.FromArgb(255,8,0);
			Color color2 = Color.FromArgb(255,248,57);
			Color color3 = Color.FromArgb(79,255,99);
			
			//construct 2 rectangles for gradient regions
			Rectangle rect1 = new Rectangle();
			Rectangle rect2 = new Rectangle();
			
			rect1.Location = new Point(0,0);
			// For a 720-px strip this is (int)475.2 = 475 px, so the second region starts at x
			// 475.
			rect1.Size = new Size((int)(this.mPanelGradient.Width * 0.66), this.mPanelGradient.Height);
			rect2.Location = new Point(rect1.Right,0);
			// Uses the control's Width, not the strip's, for the second region.
			rect2.Size = new Size(Width - rect1.Right, this.mPanelGradient.Height);

			//construct brushes
			LinearGradientBrush brush1 = new LinearGradientBrush(rect1,color1,color2,0f,false);
			LinearGradientBrush brush2 = new LinearGradientBrush(
				// need decrement/increment left/width in case brushes aren't flush
				new Rectangle(rect2.Left-1, rect2.Top, rect2.Width+1, rect2.Height),color2,color3,0f,false);
			
			//for diagonal highlight
			Rectangle rectHi = new Rectangle(0, 0, this.mPanelGradient.Width, 
				(int)(this.mPanelGradient.Height * 0.78));

			// The angle of the highlight rectangle's diagonal; for 720 x 12 it is about 0.95
			// degrees, which the int cast truncates to 0, giving angle2 = 90 and a top-to-bottom
			// fade.
			double angle = Math.Atan((double)rectHi.Height / (double)rectHi.Width);
			int angle2 = 90 + (int)(angle * (180.0 / Math.PI));
			LinearGradientBrush brushHi = new LinearGradientBrush(rectHi, Color.White, 
				Color.FromArgb(0,0,0,0), 
				angle2,
				false);
		
			// Flushes pending drawing before the fills start.
			e.Graphics.Flush(FlushIntention.Sync);
			//fill rectangles with brushes
			e.Graphics.FillRectangle(brush1, rect1);
			e.Graphics.FillRectangle(brush2, rect2);

			e.Graphics.FillRectangle(brushHi, rectHi);

			// Draws a semi-transparent black line along the bottom edge of the gradient.
			e.Graphics.DrawLine(new Pen(new SolidBrush(Color.FromArgb(200, 0, 0, 0))),
				rect1.Left, rect1.Bottom - 1, rect2.Right, rect1.Bottom - 1);

			// White vertical lines every 10 px stop above the bottom line.
			for(int i = 0; i < this.mPanelGradient.Width;i += 10)
				e.Graphics.DrawLine(Pens.White, i, 0, i, rect1.Bottom - 2);

		}

		/// <summary>
		/// Keeps the two chart panels side by side at half width each, e.g. width 720 gives a
		/// 356-px contention panel and a 356-px volatility panel starting at x 366.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			// Skips layout work when the child controls do not exist yet.
			if (this.mPanelGradient != null)
			{
				this.mPanelGradient.Invalidate();
			}

			if (this.mPanelContention != null && this.mPanelVolatility != null)
			{
				this.mPanelContention.Width = (this.Width / 2) - 4;
				this.mPanelVolatility.Location = new System.Drawing.Point((this.Width / 2) + 6, this.mPanelVolatility.Top);
				this.mPanelVolatility.Width = (this.Width / 2) - 4;
			}			

			base.OnResize(e);
		}

		private void HostLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// LinkData holds the absolute path stored when the row was built.
			Vpx.Util.Globals.TheApp.NavigateTo((String)e.Link.LinkData);
		}


		/// <summary>
		/// Disk is the first member, so it is the value mType holds until Type is set.
		/// </summary>
		public enum  FarmSummarySubViewType
		{
			Disk, 
			Memory,
			Cpu,
			Network
		};
		public class LineItem
		{
			public String Hostname;
			public String Percentage;
			public String Usage;
		}
	}
}
