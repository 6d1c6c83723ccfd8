// Stand-in for DevExpress WinForms (DevExpress.XtraCharts), written for this project: a chart
// control holds its series of points and paints them as plain bars; ExportToImage saves that
// painting to a file.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, Line, Pie, Area, Point, Spline, StackedBar }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values)
        {
            Argument = Convert.ToString(argument);
            Values = values;
        }
        public string Argument { get; private set; }
        public double[] Values { get; private set; }
    }

    public class SeriesPointCollection : List<SeriesPoint>
    {
    }

    public class Series
    {
        private readonly SeriesPointCollection points = new SeriesPointCollection();

        public Series() { }

        public Series(string name, ViewType viewType) { Name = name; ViewType = viewType; }

        public string Name { get; set; }
        public ViewType ViewType { get; set; }
        public SeriesPointCollection Points { get { return points; } }
    }

    public class SeriesCollection : List<Series>
    {
    }

    public class AxisLabel
    {
        public AxisLabel() { Visible = true; }
        public bool Visible { get; set; }
    }

    public class WholeAxisRange
    {
        public object MinValue { get; private set; }
        public object MaxValue { get; private set; }

        public void SetMinMaxValues(object min, object max) { MinValue = min; MaxValue = max; }
    }

    public class Axis
    {
        private readonly AxisLabel label = new AxisLabel();
        private readonly WholeAxisRange wholeRange = new WholeAxisRange();

        public AxisLabel Label { get { return label; } }
        public WholeAxisRange WholeRange { get { return wholeRange; } }
    }

    public class Diagram
    {
    }

    public class XYDiagram : Diagram
    {
        private readonly Axis axisX = new Axis();
        private readonly Axis axisY = new Axis();

        public Axis AxisX { get { return axisX; } }
        public Axis AxisY { get { return axisY; } }
    }

    public class Legend
    {
        public Legend() { Visible = true; }
        public bool Visible { get; set; }
    }

    /// <summary>A chart: paints every point of every series as a bar, one colour per series.</summary>
    public class ChartControl : Control
    {
        private static readonly Color[] palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod };
        private readonly SeriesCollection series = new SeriesCollection();
        private readonly Legend legend = new Legend();
        private readonly Diagram diagram = new XYDiagram();

        public ChartControl()
        {
            BackColor = Color.White;
            Size = new Size(300, 200);
            DoubleBuffered = true;
        }

        public SeriesCollection Series { get { return series; } }
        public Legend Legend { get { return legend; } }
        public Diagram Diagram { get { return diagram; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        private void Draw(Graphics g, Rectangle area)
        {
            var bars = series.SelectMany((s, i) => s.Points.Select(p => new { Index = i, Value = p.Values.Length > 0 ? p.Values[0] : 0 })).ToList();
            if (bars.Count == 0 || area.Width <= 0) return;
            double max = Math.Max(1, bars.Max(b => b.Value));
            float width = (float)area.Width / bars.Count;
            for (int i = 0; i < bars.Count; i++)
            {
                float height = (float)(bars[i].Value / max * (area.Height - 10));
                using (Brush brush = new SolidBrush(palette[bars[i].Index % palette.Length]))
                    g.FillRectangle(brush, area.Left + i * width + 2, area.Bottom - height, Math.Max(1, width - 4), height);
            }
        }

        /// <summary>Saves the chart's painting as an image file in the given format.</summary>
        public void ExportToImage(string filePath, ImageFormat format)
        {
            int w = Math.Max(Width, 300), h = Math.Max(Height, 200);
            using (Bitmap bitmap = new Bitmap(w, h))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(BackColor);
                    Draw(g, new Rectangle(0, 0, w, h));
                }
                // Through a managed stream, so Mono's path mapping (MONO_IOMAP) applies to the name.
                using (System.IO.FileStream stream = System.IO.File.Create(filePath))
                    bitmap.Save(stream, format);
            }
        }
    }
}
