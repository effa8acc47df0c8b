using System.Drawing;
using PelneMex.DynamicGraphEx;
using Xunit;

namespace UnitedUI.Tests
{
    public class GraphTests
    {
        [Fact]
        public void GraphKeepsAtMostTheXMaximumOfPointsPerSeries()
        {
            // As FormMain.ViewGraph builds it.
            using (FormGraphEx graph = new FormGraphEx(13, "DETAILS", 12, true, true, 2, "details_graph.dat", true, 2))
            {
                graph.SetSeriesNames(0, "SEN", "REF", "SEN %");
                double xMax = graph.ListUCGraph[0].Chart.ChartAreas[0].AxisX.Maximum;
                Assert.Equal(200, xMax);

                for (int i = 0; i < 250; i++)
                    graph.UpdateGraph(0, (byte)(i % 4), (ushort)(2500 + i), 2400, 4.0);

                for (int s = 0; s < 3; s++)
                    Assert.Equal(xMax, graph.ListUCGraph[0].Chart.Series[s].Points.Count);
                Assert.Equal(2749, graph.ListUCGraph[0].Chart.Series[0].Points[199].YValues[0]);
                Assert.Equal("2749", graph.ListUCGraph[0].LblValue1.Text);
                Assert.Equal(Color.PaleTurquoise, graph.ListUCGraph[0].Chart.BackColor);
            }
        }
    }
}
