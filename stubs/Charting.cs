// Stand-in for System.Windows.Forms.DataVisualization.Charting, compiled only on non-Windows
// builds: Mono's chart control throws NotImplementedException from Chart.BeginInit. It holds the
// types and members that the graph code uses and keeps what is set on them, so the graph logic
// (points, axis ranges, settings file) runs; it draws only the background and the titles, not the
// series. Windows builds reference the real chart instead.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum AxisEnabled { Auto, True, False }

    public enum AxisType { Primary, Secondary }

    public enum SeriesChartType { Line }

    public enum Docking { Left, Bottom }

    public enum DateTimeIntervalType { Auto, Number }

    public class Chart : Control, ISupportInitialize
    {
        /// <summary>
        /// These are plain lists, so unlike the real chart's collections they offer no lookup by
        /// name.
        /// </summary>
        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public List<Legend> Legends { get; } = new List<Legend>();
        public List<Series> Series { get; } = new List<Series>();
        public List<Title> Titles { get; } = new List<Title>();
        public Color BorderlineColor { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            int y = 2;
            foreach (Title title in Titles)
            {
                Font font = title.Font ?? Font;
                TextRenderer.DrawText(e.Graphics, title.Text, font, new Rectangle(0, y, Width, font.Height), ForeColor, TextFormatFlags.HorizontalCenter);
                y += font.Height;
            }
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
    }

    public class Axis
    {
        public AxisEnabled Enabled { get; set; }
        /// <summary>
        /// NaN until set, as the real chart's automatic range.
        /// </summary>
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public bool IsLabelAutoFit { get; set; } = true;
        public int LabelAutoFitMinFontSize { get; set; }
        public int LabelAutoFitMaxFontSize { get; set; }
        public Color LineColor { get; set; }
        public Grid MajorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public LabelStyle LabelStyle { get; } = new LabelStyle();
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public double Interval { get; set; }
        public Color LineColor { get; set; }
    }

    public class TickMark
    {
        public bool Enabled { get; set; } = true;
    }

    public class LabelStyle
    {
        public string Format { get; set; }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        public Color LabelForeColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public bool Enabled { get; set; } = true;
        public AxisType YAxisType { get; set; }
        public string XValueMember { get; set; }
        public string YValueMembers { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPointCollection : List<DataPoint>
    {
        public void Add(double yValue)
        {
            Add(new DataPoint(Count, yValue));
        }
    }

    public class DataPoint
    {
        public double[] YValues { get; set; }

        public DataPoint()
        {
            YValues = new double[1];
        }

        /// <summary>
        /// xValue is ignored and no X value is kept, unlike the real DataPoint, which stores it as
        /// XValue.
        /// </summary>
        public DataPoint(double xValue, double yValue)
        {
            YValues = new double[] { yValue };
        }
    }

    public class Legend
    {
        public string Name { get; set; }
        public StringAlignment Alignment { get; set; }
        public Docking Docking { get; set; }
        public Font Font { get; set; }
        public bool IsTextAutoFit { get; set; }
    }

    public class Title
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public Font Font { get; set; }
    }
}
