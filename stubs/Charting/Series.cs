// Stand-in for the framework's chart control (System.Windows.Forms.DataVisualization.Charting):
// a series of data points, drawn as a line (straight or smoothed) in its chart area.
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
	/// <summary>
	/// A series of points. Color and BorderWidth are the colour and width of its line.
	/// </summary>
	public class Series : ChartNamedElement
	{
		private SeriesChartType m_ChartType;

		public Series()
		{
			this.Points = new DataPointCollection(this);
			this.BorderWidth = 1;
		}

		public DataPointCollection Points { get; }
		public string ChartArea { get; set; }
		public Color Color { get; set; }
		public int BorderWidth { get; set; }
		public Color BorderColor { get; set; }
		public Color BackSecondaryColor { get; set; }
		public Color BackImageTransparentColor { get; set; }
		public Font Font { get; set; }
		public string ToolTip { get; set; }

		/// <summary>
		/// When true, the points are placed by their position (1, 2, 3, ...) instead of their X values.
		/// </summary>
		public bool IsXValueIndexed { get; set; }

		public SeriesChartType ChartType
		{
			get { return m_ChartType; }
			set
			{
				m_ChartType = value;
				this.Invalidate();
			}
		}

		// The X value a point is drawn at.
		internal double XOf(int index)
		{
			return this.IsXValueIndexed ? index + 1 : this.Points[index].XValue;
		}

/// <summary>
/// Draws the line through the points, in the pixel space the two axes give.
/// </summary>
		internal void Draw(Graphics g, Axis axisX, Axis axisY, Color defaultColor)
		{
			if (this.Points.Count < 2)
			{
				return;
			}
			PointF[] pixels = new PointF[this.Points.Count];
			for (int i = 0; i < this.Points.Count; i++)
			{
				pixels[i] = new PointF(axisX.ValueToPixelPosition(this.XOf(i)), axisY.ValueToPixelPosition(this.Points[i].YValue));
			}
			using (Pen pen = new Pen(this.Color.IsEmpty ? defaultColor : this.Color, this.BorderWidth))
			{
				if (this.ChartType == SeriesChartType.Spline)
				{
					g.DrawCurve(pen, pixels, 0.5f);
				}
				else
				{
					g.DrawLines(pen, pixels);
				}
			}
		}
	}

	/// <summary>
	/// One point of a series.
	/// </summary>
	public class DataPoint
	{
		internal DataPoint(double xValue, double yValue)
		{
			this.XValue = xValue;
			this.YValue = yValue;
		}

		internal double XValue { get; }
		internal double YValue { get; }
	}

	/// <summary>
	/// The points of a series; adding or clearing points redraws the chart.
	/// </summary>
	public class DataPointCollection : Collection<DataPoint>
	{
		private readonly Series m_Series;

		internal DataPointCollection(Series series)
		{
			m_Series = series;
		}

/// <summary>
/// Adds a point and returns its index.
/// </summary>
		public int AddXY(double xValue, double yValue)
		{
			this.Add(new DataPoint(xValue, yValue));
			return this.Count - 1;
		}

		protected override void InsertItem(int index, DataPoint item)
		{
			base.InsertItem(index, item);
			m_Series.Invalidate();
		}

		protected override void ClearItems()
		{
			base.ClearItems();
			m_Series.Invalidate();
		}
	}

	public enum SeriesChartType
	{
		Line,
		Spline
	}
}
