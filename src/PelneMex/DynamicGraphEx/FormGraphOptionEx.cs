/*
 * Runs a settings dialog that edits the Y and secondary Y axis range, grid interval and label
 * format, the series on/off state and the X point count of the charts in the parent FormGraphEx's
 * ListUCGraph. Picking an entry in cbbItems loads that chart's current axis values into the
 * controls, or the first chart's values for the ALL entry. Value edits only enable Apply; Apply or
 * OK writes the values back to the chosen chart or to every chart. While the form is visible,
 * changing a Min or Max keeps Min below Max and sets the grid interval to a fifth of the range.
 * The m_formShown flag turns this linkage off during construction and while a chart's values are
 * being loaded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using static PelneMex.Function;
using static PelneMex.SystemLog;
namespace PelneMex.DynamicGraphEx
{
    public partial class FormGraphOptionEx : Form
    {
        // GridInterval is set to one fifth of the range between Minimum and Maximum
        private const decimal GRID_INTERVAL_DIVIDER = 5m;

        /// <summary>
        /// Gates the Min/Max/grid linkage in the ValueChanged handlers; it becomes true in the
        /// Shown handler and is cleared for the duration of cbbItems_SelectedIndexChanged.
        /// </summary>
        private bool m_formShown;
        /// <summary>
        /// When false, Load disables the three Y2 inputs; Apply still writes whatever values they
        /// hold.
        /// </summary>
        private bool m_useSecondaryYAxis;
        /// <summary>
        /// X point count loaded with the last chart selection; Apply calls SetXCount on the charts
        /// only when nudXCount differs from it.
        /// </summary>
        private decimal m_oldXCount;
        /// <summary>
        /// Owner whose ListUCGraph and SeriesUsed every read and write in this dialog goes through.
        /// </summary>
        private FormGraphEx m_parent;

        public FormGraphOptionEx(FormGraphEx parent, bool useSecondaryYAxis)
        {
            // The combo items must exist before SelectedIndex is set, and setting it raises
            // SelectedIndexChanged, which fills the inputs from the chart while m_formShown is
            // still false.
            InitializeComponent();
            m_parent = parent;

            FillSelections();

            cbbItems.SelectedIndex = 0;
            m_useSecondaryYAxis = useSecondaryYAxis;
        }

        /// <summary>
        /// Opens the dialog locked to one chart: controlNo is that chart's index in ListUCGraph,
        /// shifted by one past the ALL row, and the combo is disabled so the selection cannot
        /// change.
        /// </summary>
        public FormGraphOptionEx(FormGraphEx parent, int controlNo, bool useSecondaryYAxis)
        {
            InitializeComponent();
            m_parent = parent;

            FillSelections();
            cbbItems.SelectedIndex = controlNo + 1;
            cbbItems.Enabled = false;
            m_useSecondaryYAxis = useSecondaryYAxis;
        }

        private void FormGraphOption_Load(object sender, EventArgs e)
        {
            // Loading values during construction enabled Apply through SelectedIndexChanged, so it
            // is reset here until the user edits something.
            btnApply.Enabled = false;
            if (m_useSecondaryYAxis == false)
            {
                nudY2Max.Enabled = false;
                nudY2Min.Enabled = false;
                nudY2GridInterval.Enabled = false;
            }
            InitSeriesSettings();
        }

        /// <summary>
        /// Builds one checklist row per used series, named and checked from the first chart's
        /// series, then brings the All checkbox into line with the rows.
        /// </summary>
        private void InitSeriesSettings()
        {
            for (int i = 0; i < m_parent.ListUCGraph[0].Chart.Series.Count; i++)
            {
                // A skipped series gets no row, so the row just added is the last one.
                if (m_parent.SeriesUsed[i] == false)
                {
					continue;
                }
                clstSeries.Items.Add(m_parent.ListUCGraph[0].Chart.Series[i].Name);
                clstSeries.SetItemChecked(clstSeries.Items.Count - 1, m_parent.ListUCGraph[0].Chart.Series[i].Enabled);
            }
            Function.SetCheckAll(clstSeries, chkAllSeries);
        }


        /// <summary>
        /// Row 0 is ALL and row i+1 is ListUCGraph[i], captioned by the chart's first title; every
        /// handler relies on this index shift.
        /// </summary>
        private void FillSelections()
        {
            cbbItems.Items.Add("ALL");
            for (int i = 0; i < m_parent.ListUCGraph.Count; i++)
            {
                cbbItems.Items.Add(m_parent.ListUCGraph[i].Chart.Titles[0].Text);
            }
        }

        /// <summary>
        /// Close runs even if Apply hit an exception, because Apply logs and swallows it.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            btnApply_Click(sender, e);
            Close();
        }

        /// <summary>
        /// Writes the dialog's values to the selected chart, or to all charts when ALL is chosen,
        /// then applies the X point count to every chart.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // Exchange minimum and maximum values if they are inverted
            if (nudY1Min.Value > nudY1Max.Value)
            {
                decimal dTempValue = nudY1Min.Value;
                nudY1Min.Value = nudY1Max.Value;
                nudY1Max.Value = dTempValue;
            }
            // Same swap for the secondary axis, which is done even when Y2 is disabled.
            if (nudY2Min.Value > nudY2Max.Value)
            {
                decimal dTempValue = nudY2Min.Value;
                nudY2Min.Value = nudY2Max.Value;
                nudY2Max.Value = dTempValue;
            }

            try
            {
                // Index 0 is the ALL row, so the values go to every chart.
                if (cbbItems.SelectedIndex == 0)
                {
                    for (int chartAreaIndex = 0; chartAreaIndex < m_parent.ListUCGraph.Count; chartAreaIndex++)
                    {
                        m_parent.ListUCGraph[chartAreaIndex].MinimumY1 = Convert.ToDouble(nudY1Min.Value);
                        m_parent.ListUCGraph[chartAreaIndex].MaximumY1 = Convert.ToDouble(nudY1Max.Value);
                        m_parent.ListUCGraph[chartAreaIndex].GridIntervalY1 = Convert.ToDouble(nudY1GridInterval.Value);
                        m_parent.ListUCGraph[chartAreaIndex].LabelIntervalY1 = Convert.ToDouble(nudY1GridInterval.Value);

                        m_parent.ListUCGraph[chartAreaIndex].MinimumY2 = Convert.ToDouble(nudY2Min.Value);
                        m_parent.ListUCGraph[chartAreaIndex].MaximumY2 = Convert.ToDouble(nudY2Max.Value);
                        m_parent.ListUCGraph[chartAreaIndex].GridIntervalY2 = Convert.ToDouble(nudY2GridInterval.Value);
                        m_parent.ListUCGraph[chartAreaIndex].LabelIntervalY2 = Convert.ToDouble(nudY2GridInterval.Value);
                        // An interval below 2 gets one-decimal labels, e.g. interval 0.5 shows
                        // 12.5; an interval of 2 or more gets grouped whole numbers, e.g. 1,200.
                        if (nudY1GridInterval.Value < 2)
                        {
                            m_parent.ListUCGraph[chartAreaIndex].Chart.ChartAreas[0].AxisY.LabelStyle.Format = "{0:F1}";
                        }
                        else
                        {
                            m_parent.ListUCGraph[chartAreaIndex].Chart.ChartAreas[0].AxisY.LabelStyle.Format = "{0:#,##0}";
                        }
                        if (nudY2GridInterval.Value < 2)
                        {
                            m_parent.ListUCGraph[chartAreaIndex].Chart.ChartAreas[0].AxisY2.LabelStyle.Format = "{0:F1}";
                        }
                        else
                        {
                            m_parent.ListUCGraph[chartAreaIndex].Chart.ChartAreas[0].AxisY2.LabelStyle.Format = "{0:#,##0}";
                        }
                        // clstSeries holds a row for each used series only, in series order, as
                        // InitSeriesSettings fills it.
                        for (int seriesIndex = 0, row = 0; seriesIndex < m_parent.ListUCGraph[chartAreaIndex].Chart.Series.Count; seriesIndex++)
                        { 
                            if (m_parent.SeriesUsed[seriesIndex])
                                m_parent.ListUCGraph[chartAreaIndex].Chart.Series[seriesIndex].Enabled = clstSeries.GetItemChecked(row++);
                        }
                    }
                }
                else
                {
                    // Undo the ALL-row shift to get the chart index.
                    int chartAreaIndex = cbbItems.SelectedIndex - 1;
                    m_parent.ListUCGraph[chartAreaIndex].MinimumY1 = Convert.ToDouble(nudY1Min.Value);
                    m_parent.ListUCGraph[chartAreaIndex].MaximumY1 = Convert.ToDouble(nudY1Max.Value);
                    m_parent.ListUCGraph[chartAreaIndex].GridIntervalY1 = Convert.ToDouble(nudY1GridInterval.Value);
                    m_parent.ListUCGraph[chartAreaIndex].LabelIntervalY1 = Convert.ToDouble(nudY1GridInterval.Value);

                    m_parent.ListUCGraph[chartAreaIndex].MinimumY2 = Convert.ToDouble(nudY2Min.Value);
                    m_parent.ListUCGraph[chartAreaIndex].MaximumY2 = Convert.ToDouble(nudY2Max.Value);
                    m_parent.ListUCGraph[chartAreaIndex].GridIntervalY2 = Convert.ToDouble(nudY2GridInterval.Value);
                    m_parent.ListUCGraph[chartAreaIndex].LabelIntervalY2 = Convert.ToDouble(nudY2GridInterval.Value);
                    if (nudY1GridInterval.Value < 2)
                    {
                        m_parent.ListUCGraph[chartAreaIndex].Chart.ChartAreas[0].AxisY.LabelStyle.Format = "{0:F1}";
                    }
                    else
                    {
                        m_parent.ListUCGraph[chartAreaIndex].Chart.ChartAreas[0].AxisY.LabelStyle.Format = "{0:#,##0}";
                    }
                    if (nudY2GridInterval.Value < 2)
                    {
                        m_parent.ListUCGraph[chartAreaIndex].Chart.ChartAreas[0].AxisY2.LabelStyle.Format = "{0:F1}";
                    }
                    else
                    {
                        m_parent.ListUCGraph[chartAreaIndex].Chart.ChartAreas[0].AxisY2.LabelStyle.Format = "{0:#,##0}";
                    }
                    // Row advances only on used series: with SeriesUsed [true, false, true], rows
                    // 0 and 1 drive series 0 and 2 and series 1 is left untouched.
                    for (int seriesIndex = 0, row = 0; seriesIndex < m_parent.ListUCGraph[chartAreaIndex].Chart.Series.Count; seriesIndex++)
                    {
                        if (m_parent.SeriesUsed[seriesIndex])
                            m_parent.ListUCGraph[chartAreaIndex].Chart.Series[seriesIndex].Enabled = clstSeries.GetItemChecked(row++);
                    }
                }

                // The X count is set on every chart whatever cbbItems selects, as the X Axis group
                // is for all channels.
                for (int chartAreaIndex = 0; chartAreaIndex < m_parent.ListUCGraph.Count; chartAreaIndex++)
                {
                    if (m_oldXCount != nudXCount.Value)
                    {
                        m_parent.ListUCGraph[chartAreaIndex].SetXCount(Convert.ToDouble(nudXCount.Value));
                    }
                }

                // Apply is disabled only after every write succeeded; on an exception it stays
                // enabled so the user can retry.
                btnApply.Enabled = false;
            }
            catch (Exception ex)
            {
                // Failures are logged with message and stack trace rather than shown to the user.
                ERROUT(ex.Message);
                ERROUT(ex.StackTrace);
            }
        }

        /// <summary>
        /// Marks the dialog as having unapplied changes; all edit handlers funnel through here.
        /// </summary>
        private void EnableApplyButton()
        {
            if (btnApply.Enabled == false)
            {
                btnApply.Enabled = true;
            }
        }

        /// <summary>
        /// After a Y1 Min edit, enforces Max &gt; Min and recomputes the Y1 grid interval from the
        /// new range.
        /// </summary>
        private void nudRangeMin_ValueChanged(object sender, EventArgs e)
        {
            EnableApplyButton();
            // Enable linkage between Minimum, Maximum and GridInterval, only when the form has been shown already
            if (m_formShown)
            {
                // Equal bounds are rejected by raising Max by ten percent, e.g. Min 10 gives Max
                // 11; that assignment re-enters nudRangeMax_ValueChanged, which sets the interval
                // to (11 - 10) / 5 = 0.2.
                if (nudY1Max.Value == nudY1Min.Value)
                {
                    MessageBox.Show("Values cannot be set as same!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    nudY1Max.Value = nudY1Min.Value * 1.1m;
                    return;
                }
                // Each assignment in the swap raises ValueChanged on the other control, so the
                // linkage runs again on the swapped values.
                if (nudY1Max.Value < nudY1Min.Value)
                {
                    decimal dTempValue = nudY1Min.Value;
                    nudY1Min.Value = nudY1Max.Value;
                    nudY1Max.Value = dTempValue;
                }
                // If maximum and minimum are set, Grid Interval and Label Interval are calculated simultaniously.
                nudY1GridInterval.Value = (nudY1Max.Value - nudY1Min.Value) / GRID_INTERVAL_DIVIDER;
            }
        }

        /// <summary>
        /// Mirror of nudRangeMin_ValueChanged for a Y1 Max edit; e.g. Min 0 and Max 100 give a grid
        /// interval of 100 / 5 = 20.
        /// </summary>
        private void nudRangeMax_ValueChanged(object sender, EventArgs e)
        {
            EnableApplyButton();
            // Enable linkage between Minimum, Maximum and GridInterval, only when the form has been shown already
            if (m_formShown)
            {
                if (nudY1Max.Value == nudY1Min.Value)
                {
                    MessageBox.Show("Values cannot be set as same!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    nudY1Max.Value = nudY1Min.Value * 1.1m;
                    return;
                }
                if (nudY1Max.Value < nudY1Min.Value)
                {
                    decimal dTempValue = nudY1Max.Value;
                    nudY1Max.Value = nudY1Min.Value;
                    nudY1Min.Value = dTempValue;
                }
                // If maximum and minimum are set, Grid Interval and Label Interval are calculated simultaniously.
                nudY1GridInterval.Value = (nudY1Max.Value - nudY1Min.Value) / GRID_INTERVAL_DIVIDER;
            }
        }

        /// <summary>
        /// A hand-typed grid interval only marks a pending change; it stays until the next Min or
        /// Max edit recomputes it.
        /// </summary>
        private void nudGridInterval_ValueChanged(object sender, EventArgs e)
        {
            EnableApplyButton();
        }

        /// <summary>
        /// Marks a pending change, like the other value handlers.
        /// </summary>
        private void nudLabelInterval_ValueChanged(object sender, EventArgs e)
        {
            EnableApplyButton();
        }

        /// <summary>
        /// Loads the selected chart's axis values into the inputs; ALL shows the first chart's
        /// values.
        /// </summary>
        private void cbbItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen chart's values are loaded one at a time, so the min/max linkage stays off
            // meanwhile.
            bool formShown = m_formShown;
            // Without this, each assignment below would run the linkage, which could pop warnings,
            // swap bounds, or overwrite the chart's real grid interval with range / 5.
            m_formShown = false;
            // If a chart value cannot be converted to decimal or falls outside a control's Minimum
            // or Maximum, the exception is logged and the remaining inputs keep their earlier
            // values.
            try
            {
                if (cbbItems.SelectedIndex == 0)
                {
                    nudY1Min.Value = Convert.ToDecimal(m_parent.ListUCGraph[0].Chart.ChartAreas[0].AxisY.Minimum);
                    nudY1Max.Value = Convert.ToDecimal(m_parent.ListUCGraph[0].Chart.ChartAreas[0].AxisY.Maximum);
                    nudY1GridInterval.Value = Convert.ToDecimal(m_parent.ListUCGraph[0].Chart.ChartAreas[0].AxisY.MajorGrid.Interval);

                    nudY2Min.Value = Convert.ToDecimal(m_parent.ListUCGraph[0].Chart.ChartAreas[0].AxisY2.Minimum);
                    nudY2Max.Value = Convert.ToDecimal(m_parent.ListUCGraph[0].Chart.ChartAreas[0].AxisY2.Maximum);
                    nudY2GridInterval.Value = Convert.ToDecimal(m_parent.ListUCGraph[0].Chart.ChartAreas[0].AxisY2.MajorGrid.Interval);
                    nudXCount.Value = Convert.ToDecimal(m_parent.ListUCGraph[0].OrgXCount);
                }
                else
                {
                    int chartAreaIndex = cbbItems.SelectedIndex - 1;
                    nudY1Min.Value = Convert.ToDecimal(m_parent.ListUCGraph[chartAreaIndex].Chart.ChartAreas[0].AxisY.Minimum);
                    nudY1Max.Value = Convert.ToDecimal(m_parent.ListUCGraph[chartAreaIndex].Chart.ChartAreas[0].AxisY.Maximum);
                    nudY1GridInterval.Value = Convert.ToDecimal(m_parent.ListUCGraph[chartAreaIndex].Chart.ChartAreas[0].AxisY.MajorGrid.Interval);

                    nudY2Min.Value = Convert.ToDecimal(m_parent.ListUCGraph[chartAreaIndex].Chart.ChartAreas[0].AxisY2.Minimum);
                    nudY2Max.Value = Convert.ToDecimal(m_parent.ListUCGraph[chartAreaIndex].Chart.ChartAreas[0].AxisY2.Maximum);
                    nudY2GridInterval.Value = Convert.ToDecimal(m_parent.ListUCGraph[chartAreaIndex].Chart.ChartAreas[0].AxisY2.MajorGrid.Interval);
                    nudXCount.Value = Convert.ToDecimal(m_parent.ListUCGraph[chartAreaIndex].OrgXCount);
                }
            }
            catch (Exception ex)
            {
                ERROUT(ex.Message);
                ERROUT(ex.StackTrace);
            }
            // Restored after the catch so the linkage state returns even when loading failed.
            m_formShown = formShown;
            // Baseline for Apply's decision whether the X count changed.
            m_oldXCount = nudXCount.Value;
            // Switching charts enables Apply so the shown values can be pushed to the newly chosen
            // chart.
            EnableApplyButton();
        }

        /// <summary>
        /// Same Min edit linkage as nudRangeMin_ValueChanged, applied to the secondary Y axis
        /// inputs.
        /// </summary>
        private void nudRangeMinY2_ValueChanged(object sender, EventArgs e)
        {
            EnableApplyButton();
            // Enable linkage between Minimum, Maximum and GridInterval, only when the form has been shown already
            if (m_formShown)
            {
                if (nudY2Max.Value == nudY2Min.Value)
                {
                    MessageBox.Show("Values cannot be set as same!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    nudY2Max.Value = nudY2Min.Value * 1.1m;
                    return;
                }
                if (nudY2Max.Value < nudY2Min.Value)
                {
                    decimal dTempValue = nudY2Min.Value;
                    nudY2Min.Value = nudY2Max.Value;
                    nudY2Max.Value = dTempValue;
                }
                // If maximum and minimum are set, Grid Interval and Label Interval are calculated simultaniously.
                nudY2GridInterval.Value = (nudY2Max.Value - nudY2Min.Value) / GRID_INTERVAL_DIVIDER;
            }
        }

        /// <summary>
        /// Same Max edit linkage as nudRangeMax_ValueChanged, applied to the secondary Y axis
        /// inputs.
        /// </summary>
        private void nudRangeMaxY2_ValueChanged(object sender, EventArgs e)
        {
            EnableApplyButton();
            // Enable linkage between Minimum, Maximum and GridInterval, only when the form has been shown already
            if (m_formShown)
            {
                if (nudY2Max.Value == nudY2Min.Value)
                {
                    MessageBox.Show("Values cannot be set as same!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    nudY2Max.Value = nudY2Min.Value * 1.1m;
                    return;
                }
                if (nudY2Max.Value < nudY2Min.Value)
                {
                    decimal dTempValue = nudY2Max.Value;
                    nudY2Max.Value = nudY2Min.Value;
                    nudY2Min.Value = dTempValue;
                }
                // If maximum and minimum are set, Grid Interval and Label Interval are calculated simultaniously.
                nudY2GridInterval.Value = (nudY2Max.Value - nudY2Min.Value) / GRID_INTERVAL_DIVIDER;
            }
        }

        private void nudGridIntervalY2_ValueChanged(object sender, EventArgs e)
        {
            EnableApplyButton();
        }


        /// <summary>
        /// Selects the control's text from the first character over the value's printed length plus
        /// four, so typing replaces the shown number.
        /// </summary>
        private void NudSelectAll(object sender)
        {
            NumericUpDown nud = sender as NumericUpDown;
            if (nud != null)
            {
                nud.Select(0, nud.Value.ToString().Length + 4);
            }
        }

        private void nudRangeMinY1_Enter(object sender, EventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudRangeMaxY1_Enter(object sender, EventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudGridIntervalY1_Enter(object sender, EventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudRangeMinY2_Enter(object sender, EventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudRangeMaxY2_Enter(object sender, EventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudGridIntervalY2_Enter(object sender, EventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudRangeMinY1_MouseDown(object sender, MouseEventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudRangeMaxY1_MouseDown(object sender, MouseEventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudGridIntervalY1_MouseDown(object sender, MouseEventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudRangeMinY2_MouseDown(object sender, MouseEventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudRangeMaxY2_MouseDown(object sender, MouseEventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudGridIntervalY2_MouseDown(object sender, MouseEventArgs e)
        {
            NudSelectAll(sender);
        }

        /// <summary>
        /// From here on, user edits to Min or Max run the linkage; values set during construction
        /// and Load did not.
        /// </summary>
        private void FormGraphOptionEx_Shown(object sender, EventArgs e)
        {
            m_formShown = true;
        }

        private void nudXCount_Enter(object sender, EventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudXCount_MouseDown(object sender, MouseEventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudXCount_ValueChanged(object sender, EventArgs e)
        {
            EnableApplyButton();
        }

        /// <summary>
        /// Copies the All checkbox state onto every series row.
        /// </summary>
        private void chkAllSeries_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox _current = sender as CheckBox;
            if (_current == null)
            {
                return;
            }
            // A CheckBox in Indeterminate state reports Checked as true, so without this return a
            // mixed state set by Function.SetCheckAll would check every row.
            if (_current.CheckState == CheckState.Indeterminate)
            {
                return;
            }
            for (int i = 0; i < clstSeries.Items.Count; i++)
            {
                clstSeries.SetItemChecked(i, _current.Checked);
            }
        }

        /// <summary>
        /// Maps the rows to a three-state All box: all checked gives Checked, none gives Unchecked,
        /// otherwise Indeterminate; an empty list counts as all checked, since 0 equals 0 and the
        /// first branch wins.
        /// </summary>
        private void SetCheckAll(CheckedListBox clst, CheckBox chkAll)
        {
            if (clst.CheckedItems.Count == clst.Items.Count)
            {
                chkAll.CheckState = CheckState.Checked;
            }
            else if (clst.CheckedItems.Count == 0)
            {
                chkAll.CheckState = CheckState.Unchecked;
            }
            else
            {
                chkAll.CheckState = CheckState.Indeterminate;
            }
        }

        /// <summary>
        /// Resyncs the All box after a click; ItemCheck fires before the row's state changes, so
        /// the sync waits for the mouse-up.
        /// </summary>
        private void clstSeries_MouseUp(object sender, MouseEventArgs e)
        {
            Function.SetCheckAll(clstSeries, chkAllSeries);
        }

        /// <summary>
        /// Space toggles the focused row, so the All box is resynced after the key is released.
        /// </summary>
        private void clstSeries_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                Function.SetCheckAll(clstSeries, chkAllSeries);
            }
        }

        /// <summary>
        /// Any series toggle is a pending change for Apply.
        /// </summary>
        private void clstSeries_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            btnApply.Enabled = true;
        }
    }
}
