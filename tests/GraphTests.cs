/*
 * Drives the details graph window and its options dialog through their WinForms controls, then
 * checks the charts' state. Every test opens the window with OpenGraph, which mirrors
 * FormMain.ViewGraph: thirteen charts, the same axis ranges, and only the first three series used.
 * Each test closes what it opened in a finally block, so a failed assert leaves no window behind.
 * One test closes a window and opens a new one, and the new one must keep the axis range changed
 * before closing.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PelneMex.DynamicGraphEx;
using Xunit;

namespace UnitedUI.Tests
{
    public class GraphTests
    {
        /// <summary>
        /// Builds and shows the graph window as FormMain.ViewGraph does.
        /// </summary>
        private static FormGraphEx OpenGraph()
        {
            FormGraphEx graph = new FormGraphEx(13, "DETAILS", 12, true, true, 2, "details_graph.dat", true, 2);
            for (int ch = 0; ch < 13; ch++)
            {
                graph.SetSeriesNames(ch, "SEN", "REF", "SEN %");
                // The Y1 range of 1500 to 4000 is what the dialog test later expects to find on
                // chart 7.
                graph.SetViewOptionY1(ch, 1500, 4000, 400);
                graph.SetViewOptionY2(ch, 0, 15, 3);
            }
            // All series are switched off first, so only 0, 1 and 2 count as used, and the dialog
            // lists only used series.
            graph.SetAllSeriesUsed(false);
            graph.SetSeriesUsed(0, true);
            graph.SetSeriesUsed(1, true);
            graph.SetSeriesUsed(2, true);
            graph.Show();
            // Pumping messages once lets the shown window finish creating and laying out its
            // controls before the test reads them.
            Application.DoEvents();
            return graph;
        }

        [Fact]
        public void GraphKeepsAtMostTheXMaximumOfPointsPerSeries()
        {
            FormGraphEx graph = OpenGraph();
            try
            {
                double xMax = graph.ListUCGraph[0].Chart.ChartAreas[0].AxisX.Maximum;
                Assert.Equal(200, xMax);

                // This sends 250 updates, 50 more than the x maximum of 200. The sensor count runs
                // from 2500 to 2749, and the touch level cycles 0 to 3, ending on 249 % 4 = 1.
                for (int i = 0; i < 250; i++)
                    graph.UpdateGraph(0, (byte)(i % 4), (ushort)(2500 + i), 2400, 4.0);

                for (int s = 0; s < 3; s++)
                    Assert.Equal(xMax, graph.ListUCGraph[0].Chart.Series[s].Points.Count);
                // Only 200 of the 250 points remain, and the newest is at index 199: 2500 + 249 =
                // 2749. The oldest points were dropped, not the newest.
                Assert.Equal(2749, graph.ListUCGraph[0].Chart.Series[0].Points[199].YValues[0]);
                Assert.Equal("2749", graph.ListUCGraph[0].LblValue1.Text);
                Assert.Equal(Color.PaleTurquoise, graph.ListUCGraph[0].Chart.BackColor);
            }
            finally
            {
                graph.Close();
            }
        }

        [Fact]
        public void ClosingSavesTheAxisSettingsAndReopeningReadsThemBack()
        {
            FormGraphEx graph = OpenGraph();
            // Only chart 5 gets a new range before the window closes.
            graph.SetViewOptionY1(5, 2000, 3500, 300);
            graph.Close();
            Assert.False(graph.DisplayOn);

            graph = OpenGraph();
            try
            {
                // OpenGraph sets 1500 to 4000 on every chart, yet chart 5 comes back with 2000 to
                // 3500, while chart 4 keeps 4000.
                Assert.Equal(3500, graph.ListUCGraph[5].MaximumY1);
                Assert.Equal(2000, graph.ListUCGraph[5].MinimumY1);
                Assert.Equal(4000, graph.ListUCGraph[4].MaximumY1);
            }
            finally
            {
                graph.Close();
            }
        }

        [Fact]
        public void TwoOpenGraphsKeepTheirOwnCharts()
        {
            FormGraphEx first = OpenGraph();
            FormGraphEx second = OpenGraph();
            try
            {
                Assert.Equal(13, first.ListUCGraph.Count);
                // Each chart's Parent is the window that made it, so a second window does not take
                // over the first one's charts.
                Assert.Same(first, first.ListUCGraph[0].Parent);
                Assert.Same(second, second.ListUCGraph[0].Parent);
            }
            finally
            {
                second.Close();
                first.Close();
            }
        }

        [Fact]
        public void SettingsDialogListsTheUsedSeriesAndLoadsTheChosenChart()
        {
            FormGraphEx graph = OpenGraph();
            // With series 0 unused, the dialog's series list must show only REF and SEN %.
            graph.SetSeriesUsed(0, false);
            graph.SetViewOptionY1(6, 100, 1000, 180);
            graph.SetViewOptionY1(7, 1500, 4000, 500);
            FormGraphOptionEx dlg = new FormGraphOptionEx(graph, true);
            // Without the mends a warning box pops up; closing it lets the test fail, not hang.
            Timer closer = new Timer { Interval = 500 };
            // Every 500 ms this closes the first modal form it finds.
            closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.Modal) { f.Close(); break; } };
            closer.Start();
            try
            {
                dlg.Show();
                Application.DoEvents();
                CheckedListBox series = (CheckedListBox)dlg.Controls.Find("clstSeries", true)[0];
                ComboBox items = (ComboBox)dlg.Controls.Find("cbbItems", true)[0];
                Assert.Equal(new object[] { "REF", "SEN %" }, series.Items.Cast<object>());

                // Chart 7's range lies wholly above chart 6's.
                items.SelectedIndex = 7;
                items.SelectedIndex = 8;
                Assert.Equal(1500, ((NumericUpDown)dlg.Controls.Find("nudY1Min", true)[0]).Value);
                Assert.Equal(4000, ((NumericUpDown)dlg.Controls.Find("nudY1Max", true)[0]).Value);

                // List item 0 is REF, which is series 1, and item 1 is SEN %, which is series 2.
                // Series 0 is not listed, so Apply must leave its state as it was before.
                bool sen = graph.ListUCGraph[7].Chart.Series[0].Enabled;
                series.SetItemChecked(0, false);
                series.SetItemChecked(1, true);
                ((Button)dlg.Controls.Find("btnApply", true)[0]).PerformClick();
                Assert.Equal(sen, graph.ListUCGraph[7].Chart.Series[0].Enabled);
                Assert.False(graph.ListUCGraph[7].Chart.Series[1].Enabled);
                Assert.True(graph.ListUCGraph[7].Chart.Series[2].Enabled);
            }
            finally
            {
                closer.Dispose();
                dlg.Close();
                // Series 0 is marked used again before Close, so the window closes in the state
                // OpenGraph set up.
                graph.SetSeriesUsed(0, true);
                graph.Close();
            }
        }
    }
}
