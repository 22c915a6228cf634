// Stand-in for System.Windows.Forms.DataVisualization.Charting.Chart: Mono's throws
// NotImplementedException. A plain control with only the members JalmeNix calls; it draws each
// series as a line through its points, with the points' dates under them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : List<DataPoint>
    {
        private readonly Control owner;

        internal DataPointCollection(Control owner)
        {
            this.owner = owner;
        }

        // A DateTime x is kept as an OLE automation date, as the chart does.
        public int AddXY(object xValue, params object[] yValue)
        {
            double x = xValue is DateTime ? ((DateTime)xValue).ToOADate() : Convert.ToDouble(xValue);
            Add(new DataPoint { XValue = x, YValues = yValue.Select(y => Convert.ToDouble(y)).ToArray() });
            owner.Invalidate();
            return Count - 1;
        }
    }

    public class Series
    {
        public Series(string name, Control owner)
        {
            Name = name;
            Points = new DataPointCollection(owner);
        }

        public string Name { get; set; }
        public DataPointCollection Points { get; private set; }
    }

    public class SeriesCollection : List<Series>
    {
        private readonly Control owner;

        internal SeriesCollection(Control owner)
        {
            this.owner = owner;
        }

        public Series Add(string name)
        {
            Series s = new Series(name, owner);
            Add(s);
            return s;
        }

        public Series this[string name]
        {
            get { return this.First(s => s.Name == name); }
        }
    }

    public class Chart : Control
    {
        public Chart()
        {
            Series = new SeriesCollection(this);
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public SeriesCollection Series { get; private set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle area = new Rectangle(40, 10, Math.Max(1, Width - 60), Math.Max(1, Height - 40));
            g.DrawLine(Pens.Black, area.Left, area.Bottom, area.Right, area.Bottom);
            g.DrawLine(Pens.Black, area.Left, area.Top, area.Left, area.Bottom);
            foreach (Series s in Series)
            {
                if (s.Points.Count == 0)
                    continue;
                double maxY = Math.Max(1, s.Points.Max(p => p.YValues[0]));
                // Points are spaced evenly by their index whatever their XValue, whereas the
                // library's Chart places them by XValue unless IsXValueIndexed is set.
                float step = s.Points.Count > 1 ? (float)area.Width / (s.Points.Count - 1) : 0;
                PointF[] line = new PointF[s.Points.Count];
                for (int i = 0; i < s.Points.Count; i++)
                {
                    line[i] = new PointF(area.Left + i * step, area.Bottom - (float)(s.Points[i].YValues[0] / maxY * area.Height));
                    g.DrawString(DateTime.FromOADate(s.Points[i].XValue).ToString("MM/yy"), Font, Brushes.Black, line[i].X - 12, area.Bottom + 4);
                }
                if (line.Length > 1)
                    g.DrawLines(Pens.SteelBlue, line);
                foreach (PointF p in line)
                    g.FillEllipse(Brushes.SteelBlue, p.X - 3, p.Y - 3, 6, 6);
            }
        }
    }
}
