/*
 * A Windows Forms user control that shows one channel as a line chart with seven series, a column
 * of value labels and an optional three-cell alarm grid. It can switch between its place in the
 * parent form and an expanded view that fills the parent. Both constructors build the layout,
 * collect the labels, leave one empty point in each series, and store the X-axis maximum as the
 * base point count. Load records the original location and size, which ExpandReduce restores
 * later. ClearXPoints reaches through the parent's graph list and empties every chart, not just
 * this one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace PelneMex.DynamicGraphEx
{
    public class UCGraphEx : UserControl
    {
        private bool logEnabled = false;

        /// <summary>
        /// Parent form; supplies ToolStrip1, ClientSize, TsbtnSettings, ListUCGraph and
        /// UseSecondaryYAxis.
        /// </summary>
        private FormGraphEx m_parent;
        /// <summary>
        /// Captured by SetOrgLocationSize together with m_orgLocation; ExpandReduce restores both
        /// when reducing.
        /// </summary>
        private Size m_orgSize;
        private Point m_orgLocation;
        /// <summary>
        /// True while the control fills the parent; SetXCount doubles the X maximum only in this
        /// state.
        /// </summary>
        private bool m_expanded;
        /// <summary>
        /// Channel index passed to the single-channel option dialog.
        /// </summary>
        private int m_controlNo;
        /// <summary>
        /// Base X-axis maximum; starts at the designer value of 100 and is replaced by SetXCount.
        /// </summary>
        private double m_orgXCount;

        private bool displayEnabled = true;

        /// <summary>
        /// Holds the seven value labels, then lblTouch, in that order; Resize right-aligns every
        /// entry.
        /// </summary>
        public List<Label> Labels { get; } = new List<Label>();

        /// <summary> 필수 디자이너 변수입니다. </summary>
        private System.ComponentModel.IContainer components = null;
        private Chart chart;
        private Label lblTouch;
        private ContextMenuStrip cmsChart;
        private ToolStripMenuItem cmsiSetThisCh;
        private ToolStripMenuItem cmsiExpandReduce;
        private Label lblValue1;
        private Label lblValue2;
        private Label lblValue3;
        private ToolStripMenuItem cmsiSetAllCh;
        private DataGridView dgvAlarm;
        private Label lblValue4;
        private Label lblValue5;
        private Label lblValue6;
        private DataGridViewTextBoxColumn ColAddr;
        private DataGridViewTextBoxColumn ColValue;
        private DataGridViewTextBoxColumn Column1;
        private Label lblValue7;

        public double OrgXCount { get => m_orgXCount; set => m_orgXCount = value; }
        public DataGridView DgvAlarm { get => dgvAlarm; }
        public Label LblTouch { get => lblTouch; }
        public Label LblValue1 { get => lblValue1; }
        public Label LblValue2 { get => lblValue2; }
        public Label LblValue3 { get => lblValue3; }
        public Chart Chart { get => chart; }
        /// <summary>
        /// The Y1 and Y2 properties all use ChartAreas[0], the only chart area the designer adds.
        /// </summary>
        public double MinimumY1 { get => chart.ChartAreas[0].AxisY.Minimum; set { chart.ChartAreas[0].AxisY.Minimum = value; } }
        public double MaximumY1 { get => chart.ChartAreas[0].AxisY.Maximum; set { chart.ChartAreas[0].AxisY.Maximum = value; } }
        public double GridIntervalY1 { get => chart.ChartAreas[0].AxisY.MajorGrid.Interval; set { chart.ChartAreas[0].AxisY.MajorGrid.Interval = value; } }
        public double LabelIntervalY1 { get => chart.ChartAreas[0].AxisY.Interval; set { chart.ChartAreas[0].AxisY.Interval = value; } }

        /// <summary>
        /// Secondary-axis range; the designer default is -60 to 0.
        /// </summary>
        public double MinimumY2 { get => chart.ChartAreas[0].AxisY2.Minimum; set { chart.ChartAreas[0].AxisY2.Minimum = value; } }
        public double MaximumY2 { get => chart.ChartAreas[0].AxisY2.Maximum; set { chart.ChartAreas[0].AxisY2.Maximum = value; } }
        public double GridIntervalY2 { get => chart.ChartAreas[0].AxisY2.MajorGrid.Interval; set { chart.ChartAreas[0].AxisY2.MajorGrid.Interval = value; } }
        public double LabelIntervalY2 { get => chart.ChartAreas[0].AxisY2.Interval; set { chart.ChartAreas[0].AxisY2.Interval = value; } }

        public bool DisplayEnabled { get => displayEnabled; set => displayEnabled = value; }
        public bool LogEnabled { get => logEnabled; set => logEnabled = value; }

        public UCGraphEx(int controlNo, string title, FormGraphEx parent)
        {
            // Must run first, so the chart, title, menu items and labels exist before they are
            // used below.
            InitializeComponent();

            this.InitLabels();

            this.m_parent = parent;
            this.m_controlNo = controlNo;
            this.chart.Size = this.Size;

            this.chart.Titles[0].Text = title;
            this.cmsiSetThisCh.Text = "Set " + title;

            // Replaces the designer's 50 placeholder points on Value1 (the other series have none)
            // with a single empty point in each of the seven series.
            for (int i = 0; i < this.chart.Series.Count; i++)
            {
                this.chart.Series[i].Points.Clear();
                this.chart.Series[i].Points.Add(new DataPoint());
            }

            this.m_orgXCount = this.chart.ChartAreas[0].AxisX.Maximum;
        }

        /// <summary>
        /// Same setup as the other constructor; when useAlarm is true it also shows the alarm grid
        /// with one row labelled EXP, DTR and EOA.
        /// </summary>
        public UCGraphEx(int controlNo, string title, FormGraphEx parent, bool useAlarm)
        {
            InitializeComponent();

            this.InitLabels();

            this.m_parent = parent;
            this.m_controlNo = controlNo;
            this.chart.Size = this.Size;

            this.chart.Titles[0].Text = title;
            this.cmsiSetThisCh.Text = "Set " + title;

            for (int i = 0; i < this.chart.Series.Count; i++)
            {
                this.chart.Series[i].Points.Clear();
                this.chart.Series[i].Points.Add(new DataPoint());
            }

            this.m_orgXCount = this.chart.ChartAreas[0].AxisX.Maximum;

            if (useAlarm)
            {
                dgvAlarm.Visible = true;
                dgvAlarm.Rows.Add();
                dgvAlarm.Rows[0].Height = 20;
                dgvAlarm[0, 0].Value = "EXP";
                dgvAlarm[1, 0].Value = "DTR";
                dgvAlarm[2, 0].Value = "EOA";
                // Deselects the first cell so it is not drawn as highlighted.
                dgvAlarm[0, 0].Selected = false;
            }
        }

        private void UCGraphEx_Load(object sender, EventArgs e)
        {
            // Records the bounds the control has when first loaded, as the place to return to
            // after reducing.
            SetOrgLocationSize();
        }

        private void InitLabels()
        {
            Labels.Add(this.lblValue1);
            Labels.Add(this.lblValue2);
            Labels.Add(this.lblValue3);
            Labels.Add(this.lblValue4);
            Labels.Add(this.lblValue5);
            Labels.Add(this.lblValue6);
            Labels.Add(this.lblValue7);
            Labels.Add(this.lblTouch);
            for (int i = 0; i < Labels.Count; i++)
            {
                Labels[i].Text = "";
            }
        }

        /// <summary>
        /// Also clears m_expanded without moving the control, so calling it while expanded makes
        /// the expanded bounds the new original.
        /// </summary>
        public void SetOrgLocationSize()
        {
            this.m_orgLocation = this.Location;
            this.m_orgSize = this.Size;
            this.m_expanded = false;
        }

        private void UCGraph_Resize(object sender, EventArgs e)
        {
            // The chart is one pixel smaller than the control each way. Each label keeps its Y and
            // moves 5 pixels in from the right edge; for a width of 609 and a label width of 62, X
            // = 542.
            this.chart.Size = new Size(this.Size.Width - 1, this.Size.Height - 1);

            for (int i = 0; i < this.Labels.Count; i++)
            {
                this.Labels[i].Location = new Point(this.Width - Labels[i].Width - 5, this.Labels[i].Location.Y);
            }

            // Runs on every resize, including the resize that ExpandReduce causes, so the X
            // maximum returns to the base count even if SetXCount had doubled it.
            this.chart.ChartAreas[0].AxisX.Maximum = this.m_orgXCount;
        }

        /// <summary>
        /// Clears the points on every graph in the parent, then applies the new count; for example,
        /// xCount 200 gives a maximum of 400 while expanded and 200 otherwise.
        /// </summary>
        public void SetXCount(double xCount)
        {
            this.m_orgXCount = xCount;

            ClearXPoints();

            if (this.m_expanded)
            {
                this.chart.ChartAreas[0].AxisX.Maximum = this.m_orgXCount * 2;
            }
            else
            {
                this.chart.ChartAreas[0].AxisX.Maximum = this.m_orgXCount;
            }
        }

        private void chart_DoubleClick(object sender, EventArgs e)
        {
            ExpandReduce();
        }

        /// <summary>
        /// Each call flips the state. Reducing restores the recorded bounds, and both branches
        /// reset the X maximum to the base count.
        /// </summary>
        private void ExpandReduce()
        {
            this.m_expanded = !this.m_expanded;

            if (this.m_expanded)
            {
                // Fills the parent's client area below ToolStrip1. BringToFront keeps it above the
                // sibling graphs.
                this.Location = new Point(0, this.m_parent.ToolStrip1.Height);
                this.Size = new Size(this.m_parent.ClientSize.Width, this.m_parent.ClientSize.Height - this.m_parent.ToolStrip1.Height);
                this.BringToFront();

                this.cmsiExpandReduce.Text = "Reduce";

                this.chart.ChartAreas[0].AxisX.Maximum = this.m_orgXCount;
            }
            else
            {
                this.Location = this.m_orgLocation;
                this.Size = this.m_orgSize;

                this.cmsiExpandReduce.Text = "Expand";

                this.chart.ChartAreas[0].AxisX.Maximum = this.m_orgXCount;
            }

            // The parent's settings button and the Set All Channels item are hidden while expanded
            // and shown again after reducing.
            this.m_parent.TsbtnSettings.Visible = !this.m_expanded;
            this.cmsiSetAllCh.Visible = !this.m_expanded;
        }

        public void ClearXPoints()
        {
            // Empties every series on every graph, this one included, leaving them with no points,
            // whereas the constructors leave one.
            for (int i = 0; i < this.m_parent.ListUCGraph.Count; i++)
            {
                for (int j = 0; j < this.m_parent.ListUCGraph[i].Chart.Series.Count; j++)
                {
                    this.m_parent.ListUCGraph[i].Chart.Series[j].Points.Clear();
                }
            }
        }

        private void cmsiExpandReduce_Click(object sender, EventArgs e)
        {
            ExpandReduce();
        }

        private void cmsiSettings_Click(object sender, EventArgs e)
        {
            // Opens a modal dialog for this channel only, with its control number and the parent's
            // secondary-axis flag; the using block disposes it once it closes.
            using (FormGraphOptionEx dlg = new FormGraphOptionEx(this.m_parent, this.m_controlNo, this.m_parent.UseSecondaryYAxis)) dlg.ShowDialog();
        }

        private void cmsiSetAllCh_Click(object sender, EventArgs e)
        {
            // Opens the same dialog without a channel number, so it applies to all channels.
            using (FormGraphOptionEx dlg = new FormGraphOptionEx(this.m_parent, this.m_parent.UseSecondaryYAxis)) dlg.ShowDialog();
        }

        #region Component Designer generated code

        /// <summary>
        /// Disposes the components container, which owns the context menu, only when disposing is
        /// true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up one chart area with a hidden X axis whose maximum is 100, and seven line series,
        /// of which only Value1 starts with 50 zero points. Labels are stacked 21 pixels apart at X
        /// 470, and the alarm grid sits hidden at the top-left. The double-click, menu, Load and
        /// Resize handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            DataPoint dataPoint1 = new DataPoint(0D, 0D);
            DataPoint dataPoint2 = new DataPoint(0D, 0D);
            DataPoint dataPoint3 = new DataPoint(0D, 0D);
            DataPoint dataPoint4 = new DataPoint(0D, 0D);
            DataPoint dataPoint5 = new DataPoint(0D, 0D);
            DataPoint dataPoint6 = new DataPoint(0D, 0D);
            DataPoint dataPoint7 = new DataPoint(0D, 0D);
            DataPoint dataPoint8 = new DataPoint(0D, 0D);
            DataPoint dataPoint9 = new DataPoint(0D, 0D);
            DataPoint dataPoint10 = new DataPoint(0D, 0D);
            DataPoint dataPoint11 = new DataPoint(0D, 0D);
            DataPoint dataPoint12 = new DataPoint(0D, 0D);
            DataPoint dataPoint13 = new DataPoint(0D, 0D);
            DataPoint dataPoint14 = new DataPoint(0D, 0D);
            DataPoint dataPoint15 = new DataPoint(0D, 0D);
            DataPoint dataPoint16 = new DataPoint(0D, 0D);
            DataPoint dataPoint17 = new DataPoint(0D, 0D);
            DataPoint dataPoint18 = new DataPoint(0D, 0D);
            DataPoint dataPoint19 = new DataPoint(0D, 0D);
            DataPoint dataPoint20 = new DataPoint(0D, 0D);
            DataPoint dataPoint21 = new DataPoint(0D, 0D);
            DataPoint dataPoint22 = new DataPoint(0D, 0D);
            DataPoint dataPoint23 = new DataPoint(0D, 0D);
            DataPoint dataPoint24 = new DataPoint(0D, 0D);
            DataPoint dataPoint25 = new DataPoint(0D, 0D);
            DataPoint dataPoint26 = new DataPoint(0D, 0D);
            DataPoint dataPoint27 = new DataPoint(0D, 0D);
            DataPoint dataPoint28 = new DataPoint(0D, 0D);
            DataPoint dataPoint29 = new DataPoint(0D, 0D);
            DataPoint dataPoint30 = new DataPoint(0D, 0D);
            DataPoint dataPoint31 = new DataPoint(0D, 0D);
            DataPoint dataPoint32 = new DataPoint(0D, 0D);
            DataPoint dataPoint33 = new DataPoint(0D, 0D);
            DataPoint dataPoint34 = new DataPoint(0D, 0D);
            DataPoint dataPoint35 = new DataPoint(0D, 0D);
            DataPoint dataPoint36 = new DataPoint(0D, 0D);
            DataPoint dataPoint37 = new DataPoint(0D, 0D);
            DataPoint dataPoint38 = new DataPoint(0D, 0D);
            DataPoint dataPoint39 = new DataPoint(0D, 0D);
            DataPoint dataPoint40 = new DataPoint(0D, 0D);
            DataPoint dataPoint41 = new DataPoint(0D, 0D);
            DataPoint dataPoint42 = new DataPoint(0D, 0D);
            DataPoint dataPoint43 = new DataPoint(0D, 0D);
            DataPoint dataPoint44 = new DataPoint(0D, 0D);
            DataPoint dataPoint45 = new DataPoint(0D, 0D);
            DataPoint dataPoint46 = new DataPoint(0D, 0D);
            DataPoint dataPoint47 = new DataPoint(0D, 0D);
            DataPoint dataPoint48 = new DataPoint(0D, 0D);
            DataPoint dataPoint49 = new DataPoint(0D, 0D);
            DataPoint dataPoint50 = new DataPoint(0D, 0D);
            Series series2 = new Series();
            Series series3 = new Series();
            Series series4 = new Series();
            Series series5 = new Series();
            Series series6 = new Series();
            Series series7 = new Series();
            Title title1 = new Title();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.chart = new Chart();
            this.cmsChart = new ContextMenuStrip(this.components);
            this.cmsiSetAllCh = new ToolStripMenuItem();
            this.cmsiSetThisCh = new ToolStripMenuItem();
            this.cmsiExpandReduce = new ToolStripMenuItem();
            this.lblTouch = new Label();
            this.lblValue1 = new Label();
            this.lblValue2 = new Label();
            this.lblValue3 = new Label();
            this.dgvAlarm = new DataGridView();
            this.ColAddr = new DataGridViewTextBoxColumn();
            this.ColValue = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.lblValue4 = new Label();
            this.lblValue5 = new Label();
            this.lblValue6 = new Label();
            this.lblValue7 = new Label();
            ((ISupportInitialize)(this.chart)).BeginInit();
            this.cmsChart.SuspendLayout();
            ((ISupportInitialize)(this.dgvAlarm)).BeginInit();
            this.SuspendLayout();
            // 
            // chart
            // 
            this.chart.BorderlineColor = Color.Black;
            chartArea1.AxisX.Enabled = AxisEnabled.False;
            chartArea1.AxisX.Interval = 10D;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.Maximum = 100D;
            chartArea1.AxisX2.Interval = 5D;
            chartArea1.AxisY.Interval = 5D;
            chartArea1.AxisY.IntervalOffsetType = DateTimeIntervalType.Number;
            chartArea1.AxisY.IntervalType = DateTimeIntervalType.Number;
            chartArea1.AxisY.LabelAutoFitMaxFontSize = 8;
            chartArea1.AxisY.LabelAutoFitMinFontSize = 5;
            chartArea1.AxisY.LineColor = Color.LightGray;
            chartArea1.AxisY.MajorGrid.Interval = 5D;
            chartArea1.AxisY.MajorGrid.LineColor = Color.LightGray;
            chartArea1.AxisY2.MajorGrid.Enabled = false;
            chartArea1.AxisY2.Maximum = 0D;
            chartArea1.AxisY2.Minimum = -60D;
            chartArea1.AxisY2.LabelAutoFitMaxFontSize = 8;
            chartArea1.AxisY2.LabelAutoFitMinFontSize = 5;
            chartArea1.AxisY2.LineColor = Color.LightGray;
            chartArea1.Name = "ChartArea1";
            this.chart.ChartAreas.Add(chartArea1);
            this.chart.ContextMenuStrip = this.cmsChart;
            legend1.Alignment = StringAlignment.Center;
            legend1.Docking = Docking.Left;
            legend1.Font = new Font("맑은 고딕", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            this.chart.Legends.Add(legend1);
            this.chart.Location = new Point(0, 0);
            this.chart.Name = "chart";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Line;
            series1.Color = Color.Red;
            series1.LabelForeColor = Color.Empty;
            series1.Legend = "Legend1";
            series1.Name = "Value1";
            series1.Points.Add(dataPoint1);
            series1.Points.Add(dataPoint2);
            series1.Points.Add(dataPoint3);
            series1.Points.Add(dataPoint4);
            series1.Points.Add(dataPoint5);
            series1.Points.Add(dataPoint6);
            series1.Points.Add(dataPoint7);
            series1.Points.Add(dataPoint8);
            series1.Points.Add(dataPoint9);
            series1.Points.Add(dataPoint10);
            series1.Points.Add(dataPoint11);
            series1.Points.Add(dataPoint12);
            series1.Points.Add(dataPoint13);
            series1.Points.Add(dataPoint14);
            series1.Points.Add(dataPoint15);
            series1.Points.Add(dataPoint16);
            series1.Points.Add(dataPoint17);
            series1.Points.Add(dataPoint18);
            series1.Points.Add(dataPoint19);
            series1.Points.Add(dataPoint20);
            series1.Points.Add(dataPoint21);
            series1.Points.Add(dataPoint22);
            series1.Points.Add(dataPoint23);
            series1.Points.Add(dataPoint24);
            series1.Points.Add(dataPoint25);
            series1.Points.Add(dataPoint26);
            series1.Points.Add(dataPoint27);
            series1.Points.Add(dataPoint28);
            series1.Points.Add(dataPoint29);
            series1.Points.Add(dataPoint30);
            series1.Points.Add(dataPoint31);
            series1.Points.Add(dataPoint32);
            series1.Points.Add(dataPoint33);
            series1.Points.Add(dataPoint34);
            series1.Points.Add(dataPoint35);
            series1.Points.Add(dataPoint36);
            series1.Points.Add(dataPoint37);
            series1.Points.Add(dataPoint38);
            series1.Points.Add(dataPoint39);
            series1.Points.Add(dataPoint40);
            series1.Points.Add(dataPoint41);
            series1.Points.Add(dataPoint42);
            series1.Points.Add(dataPoint43);
            series1.Points.Add(dataPoint44);
            series1.Points.Add(dataPoint45);
            series1.Points.Add(dataPoint46);
            series1.Points.Add(dataPoint47);
            series1.Points.Add(dataPoint48);
            series1.Points.Add(dataPoint49);
            series1.Points.Add(dataPoint50);
            series1.XValueMember = "X";
            series1.YValueMembers = "Y";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = SeriesChartType.Line;
            series2.Color = Color.Orange;
            series2.LabelForeColor = Color.Empty;
            series2.Legend = "Legend1";
            series2.Name = "Value2";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = SeriesChartType.Line;
            series3.Color = Color.Yellow;
            series3.LabelForeColor = Color.Empty;
            series3.Legend = "Legend1";
            series3.Name = "Value3";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = SeriesChartType.Line;
            series4.Color = Color.Green;
            series4.LabelForeColor = Color.Empty;
            series4.Legend = "Legend1";
            series4.Name = "Series4";
            series5.ChartArea = "ChartArea1";
            series5.ChartType = SeriesChartType.Line;
            series5.Color = Color.Blue;
            series5.LabelForeColor = Color.Empty;
            series5.Legend = "Legend1";
            series5.Name = "Series5";
            series6.ChartArea = "ChartArea1";
            series6.ChartType = SeriesChartType.Line;
            series6.Color = Color.Violet;
            series6.LabelForeColor = Color.Empty;
            series6.Legend = "Legend1";
            series6.Name = "Series6";
            series7.ChartArea = "ChartArea1";
            series7.ChartType = SeriesChartType.Line;
            series7.Legend = "Legend1";
            series7.Name = "Series7";
            this.chart.Series.Add(series1);
            this.chart.Series.Add(series2);
            this.chart.Series.Add(series3);
            this.chart.Series.Add(series4);
            this.chart.Series.Add(series5);
            this.chart.Series.Add(series6);
            this.chart.Series.Add(series7);
            this.chart.Size = new Size(532, 317);
            this.chart.TabIndex = 0;
            this.chart.Text = "chart1";
            title1.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            title1.Name = "Title1";
            title1.Text = "Title";
            this.chart.Titles.Add(title1);
            this.chart.DoubleClick += this.chart_DoubleClick;
            // 
            // cmsChart
            // 
            this.cmsChart.Items.AddRange(new ToolStripItem[] {
            this.cmsiSetAllCh,
            this.cmsiSetThisCh,
            this.cmsiExpandReduce});
            this.cmsChart.Name = "cmsChart";
            this.cmsChart.Size = new Size(174, 70);
            // 
            // cmsiSetAllCh
            // 
            this.cmsiSetAllCh.Name = "cmsiSetAllCh";
            this.cmsiSetAllCh.Size = new Size(173, 22);
            this.cmsiSetAllCh.Text = "Set All Channels...";
            this.cmsiSetAllCh.Click += this.cmsiSetAllCh_Click;
            // 
            // cmsiSetThisCh
            // 
            this.cmsiSetThisCh.Name = "cmsiSetThisCh";
            this.cmsiSetThisCh.Size = new Size(173, 22);
            this.cmsiSetThisCh.Text = "Set This Channel...";
            this.cmsiSetThisCh.Click += this.cmsiSettings_Click;
            // 
            // cmsiExpandReduce
            // 
            this.cmsiExpandReduce.Name = "cmsiExpandReduce";
            this.cmsiExpandReduce.Size = new Size(173, 22);
            this.cmsiExpandReduce.Text = "Expand";
            this.cmsiExpandReduce.Click += this.cmsiExpandReduce_Click;
            // 
            // lblTouch
            // 
            this.lblTouch.BackColor = Color.White;
            this.lblTouch.Font = new Font("맑은 고딕", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.lblTouch.ForeColor = SystemColors.InfoText;
            this.lblTouch.Location = new Point(470, 147);
            this.lblTouch.Name = "lblTouch";
            this.lblTouch.Size = new Size(62, 21);
            this.lblTouch.TabIndex = 1;
            this.lblTouch.Text = "Touch";
            this.lblTouch.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblValue1
            // 
            this.lblValue1.BackColor = Color.White;
            this.lblValue1.Font = new Font("맑은 고딕", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.lblValue1.Location = new Point(470, 0);
            this.lblValue1.Name = "lblValue1";
            this.lblValue1.Size = new Size(62, 21);
            this.lblValue1.TabIndex = 2;
            this.lblValue1.Text = "Value1";
            this.lblValue1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblValue2
            // 
            this.lblValue2.BackColor = Color.White;
            this.lblValue2.Font = new Font("맑은 고딕", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.lblValue2.Location = new Point(470, 21);
            this.lblValue2.Name = "lblValue2";
            this.lblValue2.Size = new Size(62, 21);
            this.lblValue2.TabIndex = 3;
            this.lblValue2.Text = "Value2";
            this.lblValue2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblValue3
            // 
            this.lblValue3.BackColor = Color.White;
            this.lblValue3.Font = new Font("맑은 고딕", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.lblValue3.Location = new Point(470, 42);
            this.lblValue3.Name = "lblValue3";
            this.lblValue3.Size = new Size(62, 21);
            this.lblValue3.TabIndex = 4;
            this.lblValue3.Text = "Value3";
            this.lblValue3.TextAlign = ContentAlignment.MiddleRight;
            this.lblValue3.Visible = false;
            // 
            // dgvAlarm
            // 
            this.dgvAlarm.AllowUserToAddRows = false;
            this.dgvAlarm.AllowUserToDeleteRows = false;
            this.dgvAlarm.AllowUserToResizeColumns = false;
            this.dgvAlarm.AllowUserToResizeRows = false;
            this.dgvAlarm.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("맑은 고딕", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvAlarm.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAlarm.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAlarm.ColumnHeadersVisible = false;
            this.dgvAlarm.Columns.AddRange(new DataGridViewColumn[] {
            this.ColAddr,
            this.ColValue,
            this.Column1});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("맑은 고딕", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvAlarm.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAlarm.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvAlarm.Enabled = false;
            this.dgvAlarm.Location = new Point(-1, -1);
            this.dgvAlarm.Name = "dgvAlarm";
            this.dgvAlarm.ReadOnly = true;
            this.dgvAlarm.RowHeadersVisible = false;
            this.dgvAlarm.RowTemplate.DefaultCellStyle.Font = new Font("맑은 고딕", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.dgvAlarm.RowTemplate.Height = 23;
            this.dgvAlarm.ScrollBars = ScrollBars.None;
            this.dgvAlarm.Size = new Size(121, 21);
            this.dgvAlarm.TabIndex = 58;
            this.dgvAlarm.Visible = false;
            // 
            // ColAddr
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.ColAddr.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColAddr.Frozen = true;
            this.ColAddr.HeaderText = "EXP";
            this.ColAddr.MaxInputLength = 2;
            this.ColAddr.Name = "ColAddr";
            this.ColAddr.ReadOnly = true;
            this.ColAddr.Resizable = DataGridViewTriState.False;
            this.ColAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColAddr.Width = 40;
            // 
            // ColValue
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.ColValue.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColValue.Frozen = true;
            this.ColValue.HeaderText = "DTR";
            this.ColValue.MaxInputLength = 2;
            this.ColValue.Name = "ColValue";
            this.ColValue.ReadOnly = true;
            this.ColValue.Resizable = DataGridViewTriState.False;
            this.ColValue.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColValue.Width = 40;
            // 
            // Column1
            // 
            this.Column1.Frozen = true;
            this.Column1.HeaderText = "EOA";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 40;
            // 
            // lblValue4
            // 
            this.lblValue4.BackColor = Color.White;
            this.lblValue4.Font = new Font("맑은 고딕", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.lblValue4.Location = new Point(470, 63);
            this.lblValue4.Name = "lblValue4";
            this.lblValue4.Size = new Size(62, 21);
            this.lblValue4.TabIndex = 59;
            this.lblValue4.Text = "Value4";
            this.lblValue4.TextAlign = ContentAlignment.MiddleRight;
            this.lblValue4.Visible = false;
            // 
            // lblValue5
            // 
            this.lblValue5.BackColor = Color.White;
            this.lblValue5.Font = new Font("맑은 고딕", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.lblValue5.Location = new Point(470, 84);
            this.lblValue5.Name = "lblValue5";
            this.lblValue5.Size = new Size(62, 21);
            this.lblValue5.TabIndex = 60;
            this.lblValue5.Text = "Value5";
            this.lblValue5.TextAlign = ContentAlignment.MiddleRight;
            this.lblValue5.Visible = false;
            // 
            // lblValue6
            // 
            this.lblValue6.BackColor = Color.White;
            this.lblValue6.Font = new Font("맑은 고딕", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.lblValue6.Location = new Point(470, 105);
            this.lblValue6.Name = "lblValue6";
            this.lblValue6.Size = new Size(62, 21);
            this.lblValue6.TabIndex = 61;
            this.lblValue6.Text = "Value6";
            this.lblValue6.TextAlign = ContentAlignment.MiddleRight;
            this.lblValue6.Visible = false;
            // 
            // lblValue7
            // 
            this.lblValue7.BackColor = Color.White;
            this.lblValue7.Font = new Font("맑은 고딕", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.lblValue7.Location = new Point(470, 126);
            this.lblValue7.Name = "lblValue7";
            this.lblValue7.Size = new Size(62, 21);
            this.lblValue7.TabIndex = 62;
            this.lblValue7.Text = "Value7";
            this.lblValue7.TextAlign = ContentAlignment.MiddleRight;
            this.lblValue7.Visible = false;
            // 
            // UCGraphEx
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ButtonShadow;
            this.Controls.Add(this.lblValue7);
            this.Controls.Add(this.lblValue6);
            this.Controls.Add(this.lblValue5);
            this.Controls.Add(this.lblValue4);
            this.Controls.Add(this.dgvAlarm);
            this.Controls.Add(this.lblValue1);
            this.Controls.Add(this.lblValue3);
            this.Controls.Add(this.lblValue2);
            this.Controls.Add(this.lblTouch);
            this.Controls.Add(this.chart);
            this.Name = "UCGraphEx";
            this.Size = new Size(609, 399);
            this.Load += new EventHandler(this.UCGraphEx_Load);
            this.Resize += new EventHandler(this.UCGraph_Resize);
            ((ISupportInitialize)(this.chart)).EndInit();
            this.cmsChart.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvAlarm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
