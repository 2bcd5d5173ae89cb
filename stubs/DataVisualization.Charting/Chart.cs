// Plain stand-in for the Chart of System.Windows.Forms.DataVisualization.Charting, which does not
// run under Mono here. It keeps the settings the generator's designer code makes, and draws the
// points of each series as bars, so that the time-segment weights can be seen.
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            Series = new SeriesCollection(this);
            DoubleBuffered = true;
        }

        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();

        public SeriesCollection Series { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Unlike the library's Chart, which draws chart areas, axes, labels, grids and titles,
        /// this stub draws only bars. It overlays all series in one area and scales each series to
        /// the larger of 100 and its highest point.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Series series in Series)
            {
                if (series.Points.Count == 0)
                {
                    continue;
                }
                double top = Math.Max(100, series.Points.Max());
                int width = ClientSize.Width / series.Points.Count;
                using (Brush brush = new SolidBrush(series.Color))
                {
                    for (int i = 0; i < series.Points.Count; i++)
                    {
                        int height = (int)(series.Points[i] / top * ClientSize.Height);
                        e.Graphics.FillRectangle(brush, i * width + width / 4, ClientSize.Height - height, width / 2, height);
                    }
                }
            }
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }

        public Color BackColor { get; set; }

        public Axis AxisX { get; } = new Axis();

        public Axis AxisY { get; } = new Axis();
    }

    public class Axis
    {
        public List<CustomLabel> CustomLabels { get; } = new List<CustomLabel>();

        public int LineWidth { get; set; }

        public Grid MajorGrid { get; } = new Grid();

        public TickMark MajorTickMark { get; } = new TickMark();

        public string Title { get; set; }

        public Font TitleFont { get; set; }

        public StringAlignment TitleAlignment { get; set; }
    }

    public class CustomLabel
    {
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
    }

    public class TickMark : Grid
    {
    }

    public enum ChartValueType
    {
        Int32
    }

    public class Series
    {
        private Color _color;

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        internal Chart Chart { get; set; }

        public string Name { get; set; }

        public string ChartArea { get; set; }

        public bool IsXValueIndexed { get; set; }

        public ChartValueType YValueType { get; set; }

        /// <summary>The Y values of the points, in the order they were added.</summary>
        public DataPointCollection Points { get; }

        public Color Color
        {
            get { return _color; }
            set
            {
                _color = value;
                Chart?.Invalidate();
            }
        }
    }

    public class SeriesCollection : List<Series>
    {
        private readonly Chart _chart;

        internal SeriesCollection(Chart chart)
        {
            _chart = chart;
        }

        public Series this[string name]
        {
            get { return Find(series => series.Name == name); }
        }

        public new void Add(Series series)
        {
            series.Chart = _chart;
            base.Add(series);
        }
    }

    /// <summary>
    /// Holds bare Y values as doubles, where the library's DataPointCollection holds DataPoint
    /// objects.
    /// </summary>
    public class DataPointCollection : List<double>
    {
        private readonly Series _series;

        internal DataPointCollection(Series series)
        {
            _series = series;
        }

        public int AddY(double yValue)
        {
            Add(yValue);
            _series.Chart?.Invalidate();
            return Count - 1;
        }

        public new void Clear()
        {
            base.Clear();
            _series.Chart?.Invalidate();
        }
    }
}
