// Stand-in for LiveCharts' WinForms chart, which wraps WPF: it draws each line series scaled to its area,
// the first Y axis' title, and the ends of both axes through their label formatters.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LiveCharts.Wpf;

namespace LiveCharts.WinForms
{
    /// <summary>
    /// Unlike LiveCharts, this stub draws every line in one colour. It shows only the first axis in
    /// each direction, with end labels alone, and no legend or tooltips. It stores Hoverable, Zoom,
    /// scroll and animation settings without using them.
    /// </summary>
    public class CartesianChart : Control
    {
        private SeriesCollection _series = new SeriesCollection();

        public CartesianChart()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
        }

        public SeriesCollection Series
        {
            get { return _series; }
            set
            {
                _series = value;
                Invalidate();
            }
        }

        public List<Axis> AxisX { get; } = new List<Axis>();
        public List<Axis> AxisY { get; } = new List<Axis>();
        public bool Hoverable { get; set; }
        public double ScrollHorizontalFrom { get; set; }
        public double ScrollHorizontalTo { get; set; }
        public ScrollMode ScrollMode { get; set; }
        public double ScrollVerticalFrom { get; set; }
        public double ScrollVerticalTo { get; set; }
        public ZoomingOptions Zoom { get; set; }
        public bool DisableAnimations { get; set; }
        public LegendLocation LegendLocation { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var values = Series.SelectMany(s => s.Values).ToList();
            var area = new Rectangle(60, Font.Height + 4, Width - 80, Height - 2 * Font.Height - 8);
            if (values.Count == 0 || area.Width <= 0 || area.Height <= 0)
            {
                return;
            }

            var min = values.Min();
            var max = values.Max();
            var count = Series.Max(s => s.Values.Count);
            var g = e.Graphics;
            g.DrawRectangle(Pens.LightGray, area);

            foreach (var series in Series.Where(s => s.Values.Count > 1))
            {
                var points = series.Values.Select((v, i) => new PointF(
                    area.Left + i * area.Width / (float)(count - 1),
                    area.Bottom - (max > min ? (float)((v - min) / (max - min)) * area.Height : area.Height / 2f))).ToArray();
                g.DrawLines(Pens.SteelBlue, points);
            }

            if (AxisY.Count > 0)
            {
                g.DrawString(AxisY[0].Title, Font, Brushes.Black, area.Left, 0);
                g.DrawString(AxisY[0].LabelFormatter(max), Font, Brushes.Black, 0, area.Top);
                g.DrawString(AxisY[0].LabelFormatter(min), Font, Brushes.Black, 0, area.Bottom - Font.Height);
            }

            if (AxisX.Count > 0)
            {
                var last = AxisX[0].LabelFormatter(count - 1);
                g.DrawString(AxisX[0].LabelFormatter(0), Font, Brushes.Black, area.Left, area.Bottom + 2);
                g.DrawString(last, Font, Brushes.Black, area.Right - g.MeasureString(last, Font).Width, area.Bottom + 2);
            }
        }
    }
}
