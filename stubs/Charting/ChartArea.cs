// Stand-in for the framework's chart control (System.Windows.Forms.DataVisualization.Charting):
// a chart area with its axes, grids, tick marks and cursors.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace System.Windows.Forms.DataVisualization.Charting
{
	/// <summary>
	/// The plotting area of a chart: the X axis below, the Y axis on the left, both scaled to the
	/// points of the series drawn in it. The secondary axes (AxisX2, AxisY2) are not drawn.
	/// </summary>
	public class ChartArea : ChartNamedElement
	{
		private const int Spacing = 8;
		private const int TickLength = 5;

		public ChartArea()
		{
			this.AxisX = new Axis(this, false);
			this.AxisY = new Axis(this, true);
			this.AxisX2 = new Axis(this, false);
			this.AxisY2 = new Axis(this, true);
			this.CursorX = new Cursor(this, true);
			this.CursorY = new Cursor(this, false);
		}

		public Axis AxisX { get; }
		public Axis AxisY { get; }
		public Axis AxisX2 { get; }
		public Axis AxisY2 { get; }
		public Cursor CursorX { get; }
		public Cursor CursorY { get; }
		public Color BackColor { get; set; }

/// <summary>
/// Scales the axes to the series, lays out labels and axis titles around the plot, and draws grids,
/// axes, series and cursors.
/// </summary>
		internal void Draw(Graphics g, Rectangle bounds, List<Series> seriesList, Font font, Color foreColor)
		{
			//========== Scale the axes to the data ==========
			double xMin = double.NaN, xMax = double.NaN, yMin = double.NaN, yMax = double.NaN;
			foreach (Series series in seriesList)
			{
				for (int i = 0; i < series.Points.Count; i++)
				{
					double x = series.XOf(i);
					double y = series.Points[i].YValue;
					xMin = double.IsNaN(xMin) ? x : Math.Min(xMin, x);
					xMax = double.IsNaN(xMax) ? x : Math.Max(xMax, x);
					yMin = double.IsNaN(yMin) ? y : Math.Min(yMin, y);
					yMax = double.IsNaN(yMax) ? y : Math.Max(yMax, y);
				}
			}
			this.AxisX.SetScale(xMin, xMax);
			this.AxisY.SetScale(yMin, yMax);

			//========== Layout ==========
			Font xTitleFont = this.AxisX.TitleFont ?? font;
			Font yTitleFont = this.AxisY.TitleFont ?? font;
			float labelHeight = g.MeasureString("0", font).Height;
			float labelWidth = 0;
			foreach (double value in this.AxisY.Steps(this.AxisY.Interval))
			{
				labelWidth = Math.Max(labelWidth, g.MeasureString(this.AxisY.Label(value), font).Width);
			}
			float yTitleHeight = string.IsNullOrEmpty(this.AxisY.Title) ? 0 : g.MeasureString(this.AxisY.Title, yTitleFont).Height + 4;
			float xTitleHeight = string.IsNullOrEmpty(this.AxisX.Title) ? 0 : g.MeasureString(this.AxisX.Title, xTitleFont).Height + 4;

			int left = bounds.Left + Spacing + (int) Math.Ceiling(yTitleHeight + labelWidth) + TickLength + 2;
			int right = bounds.Right - 2 * Spacing;
			int top = bounds.Top + Spacing;
			int bottom = bounds.Bottom - Spacing - (int) Math.Ceiling(xTitleHeight + labelHeight) - TickLength - 2;
			if (right - left < 2 || bottom - top < 2)
			{
				return;
			}
			Rectangle plot = Rectangle.FromLTRB(left, top, right, bottom);
			this.AxisX.SetPixels(plot.Left, plot.Width);
			this.AxisY.SetPixels(plot.Top, plot.Height);

			//========== Background, grids, axes ==========
			if (!this.BackColor.IsEmpty)
			{
				using (SolidBrush back = new SolidBrush(this.BackColor))
				{
					g.FillRectangle(back, plot);
				}
			}
			this.DrawGrid(g, plot, this.AxisX, this.AxisX.MinorGrid, this.AxisX.Interval / 5);
			this.DrawGrid(g, plot, this.AxisY, this.AxisY.MinorGrid, this.AxisY.Interval / 5);
			this.DrawGrid(g, plot, this.AxisX, this.AxisX.MajorGrid, this.AxisX.Interval);
			this.DrawGrid(g, plot, this.AxisY, this.AxisY.MajorGrid, this.AxisY.Interval);
			using (Pen axisPen = new Pen(foreColor))
			{
				g.DrawLine(axisPen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
				g.DrawLine(axisPen, plot.Left, plot.Top, plot.Left, plot.Bottom);
			}

			//========== Tick marks and labels ==========
			using (SolidBrush text = new SolidBrush(foreColor))
			using (Pen xTick = new Pen(this.AxisX.MajorTickMark.LineColor))
			using (Pen yTick = new Pen(this.AxisY.MajorTickMark.LineColor))
			{
				foreach (double value in this.AxisX.Steps(this.AxisX.Interval))
				{
					float x = this.AxisX.ValueToPixelPosition(value);
					if (this.AxisX.MajorTickMark.Enabled)
					{
						g.DrawLine(xTick, x, plot.Bottom, x, plot.Bottom + TickLength);
					}
					string label = this.AxisX.Label(value);
					g.DrawString(label, font, text, x - g.MeasureString(label, font).Width / 2, plot.Bottom + TickLength + 1);
				}
				foreach (double value in this.AxisY.Steps(this.AxisY.Interval))
				{
					float y = this.AxisY.ValueToPixelPosition(value);
					if (this.AxisY.MajorTickMark.Enabled)
					{
						g.DrawLine(yTick, plot.Left - TickLength, y, plot.Left, y);
					}
					string label = this.AxisY.Label(value);
					SizeF size = g.MeasureString(label, font);
					g.DrawString(label, font, text, plot.Left - TickLength - 1 - size.Width, y - size.Height / 2);
				}

				//========== Axis titles, placed along the axis by their TitleAlignment ==========
				if (xTitleHeight > 0)
				{
					float width = g.MeasureString(this.AxisX.Title, xTitleFont).Width;
					g.DrawString(this.AxisX.Title, xTitleFont, text, Along(this.AxisX.TitleAlignment, plot.Left, plot.Right, width), plot.Bottom + TickLength + labelHeight + 4);
				}
				if (yTitleHeight > 0)
				{
					// Turned a quarter to the left: read from bottom to top, so Far is the top end.
					float width = g.MeasureString(this.AxisY.Title, yTitleFont).Width;
					float along = Along(this.AxisY.TitleAlignment, plot.Top, plot.Bottom, width);
					GraphicsState state = g.Save();
					g.TranslateTransform(bounds.Left + Spacing, plot.Top + plot.Bottom - along);
					g.RotateTransform(-90);
					g.DrawString(this.AxisY.Title, yTitleFont, text, 0, 0);
					g.Restore(state);
				}
			}

			//========== Series and cursors, clipped to the plot ==========
			Region clip = g.Clip;
			g.SetClip(plot);
			foreach (Series series in seriesList)
			{
				series.Draw(g, this.AxisX, this.AxisY, foreColor);
			}
			this.CursorX.Draw(g, plot, this.AxisX);
			this.CursorY.Draw(g, plot, this.AxisY);
			g.Clip = clip;
		}

		// Start position of a text of the given length between start and end.
		private static float Along(StringAlignment alignment, float start, float end, float length)
		{
			if (alignment == StringAlignment.Near)
			{
				return start;
			}
			if (alignment == StringAlignment.Far)
			{
				return end - length;
			}
			return start + (end - start - length) / 2;
		}

		private void DrawGrid(Graphics g, Rectangle plot, Axis axis, Grid grid, double interval)
		{
			if (!grid.Enabled)
			{
				return;
			}
			using (Pen pen = new Pen(grid.LineColor))
			{
				foreach (double value in axis.Steps(interval))
				{
					float position = axis.ValueToPixelPosition(value);
					if (axis.IsVertical)
					{
						g.DrawLine(pen, plot.Left, position, plot.Right, position);
					}
					else
					{
						g.DrawLine(pen, position, plot.Top, position, plot.Bottom);
					}
				}
			}
		}
	}

	/// <summary>
	/// An axis of a chart area. Without a set Minimum it starts at a round value below the data (or at
	/// zero when IsStartedFromZero); it ends at a round value above the data. Minimum and Maximum give
	/// the scale of the last drawing.
	/// </summary>
	public class Axis
	{
		private readonly ChartArea m_Area;
		private double m_Minimum = double.NaN;
		private double m_ActualMinimum = double.NaN;
		private double m_ActualMaximum = double.NaN;
		private float m_PixelStart;
		private float m_PixelLength;
		private string m_Title;

		internal Axis(ChartArea area, bool isVertical)
		{
			m_Area = area;
			this.IsVertical = isVertical;
			this.IsStartedFromZero = true;
			this.TitleAlignment = StringAlignment.Center;
			this.MajorGrid = new Grid(true);
			this.MinorGrid = new Grid(false);
			this.MajorTickMark = new TickMark();
			this.ScaleBreakStyle = new AxisScaleBreakStyle();
			this.ScaleView = new AxisScaleView();
		}

		internal bool IsVertical { get; }
		internal double Interval { get; private set; }

		public bool IsStartedFromZero { get; set; }
		public Grid MajorGrid { get; }
		public Grid MinorGrid { get; }
		public TickMark MajorTickMark { get; }
		public AxisScaleBreakStyle ScaleBreakStyle { get; }
		public AxisScaleView ScaleView { get; }
		public StringAlignment TitleAlignment { get; set; }
		public Font TitleFont { get; set; }

		public string Title
		{
			get { return m_Title; }
			set
			{
				m_Title = value;
				m_Area.Invalidate();
			}
		}

		public double Minimum
		{
			get { return double.IsNaN(m_Minimum) ? m_ActualMinimum : m_Minimum; }
			set
			{
				m_Minimum = value;
				m_Area.Invalidate();
			}
		}

		public double Maximum
		{
			get { return m_ActualMaximum; }
		}

/// <summary>
/// The axis value at a pixel position of the chart (X for a horizontal axis, Y for a vertical one).
/// </summary>
		public double PixelPositionToValue(double position)
		{
			double fraction = this.IsVertical ? (m_PixelStart + m_PixelLength - position) / m_PixelLength : (position - m_PixelStart) / m_PixelLength;
			return m_ActualMinimum + fraction * (m_ActualMaximum - m_ActualMinimum);
		}

		internal float ValueToPixelPosition(double value)
		{
			float fraction = (float) ((value - m_ActualMinimum) / (m_ActualMaximum - m_ActualMinimum));
			return this.IsVertical ? m_PixelStart + m_PixelLength - fraction * m_PixelLength : m_PixelStart + fraction * m_PixelLength;
		}

		// Round interval giving 4 to 10 steps over the range, and the range widened to whole intervals.
		internal void SetScale(double dataMinimum, double dataMaximum)
		{
			if (double.IsNaN(dataMinimum))
			{
				dataMinimum = 0;
				dataMaximum = 1;
			}
			if (this.IsStartedFromZero)
			{
				dataMinimum = Math.Min(dataMinimum, 0);
				dataMaximum = Math.Max(dataMaximum, 0);
			}
			if (!double.IsNaN(m_Minimum))
			{
				dataMinimum = m_Minimum;
			}
			if (dataMaximum <= dataMinimum)
			{
				dataMaximum = dataMinimum + 1;
			}
			double raw = (dataMaximum - dataMinimum) / 10;
			double magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
			double factor = raw / magnitude;
			this.Interval = (factor <= 1 ? 1 : factor <= 2 ? 2 : factor <= 5 ? 5 : 10) * magnitude;
			m_ActualMinimum = double.IsNaN(m_Minimum) ? Math.Floor(dataMinimum / this.Interval) * this.Interval : m_Minimum;
			m_ActualMaximum = Math.Ceiling(dataMaximum / this.Interval) * this.Interval;
		}

		internal void SetPixels(float start, float length)
		{
			m_PixelStart = start;
			m_PixelLength = length;
		}

		// The multiples of step from the minimum up to the maximum.
		internal IEnumerable<double> Steps(double step)
		{
			int count = (int) Math.Floor((m_ActualMaximum - m_ActualMinimum) / step + 1e-9);
			for (int i = 0; i <= count; i++)
			{
				yield return m_ActualMinimum + i * step;
			}
		}

		// A label with as many decimals as the interval needs.
		internal string Label(double value)
		{
			int decimals = Math.Max(0, -(int) Math.Floor(Math.Log10(this.Interval)));
			return value.ToString("F" + decimals);
		}
	}

	/// <summary>
	/// Grid lines across the plot at each interval of an axis.
	/// </summary>
	public class Grid
	{
		internal Grid(bool enabled)
		{
			this.Enabled = enabled;
			this.LineColor = Color.Black;
		}

		public bool Enabled { get; set; }
		public Color LineColor { get; set; }
	}

	/// <summary>
	/// Short marks outside the plot at each major interval of an axis.
	/// </summary>
	public class TickMark : Grid
	{
		internal TickMark() : base(true)
		{
		}
	}

	/// <summary>
	/// Scale break settings; scale breaks are not drawn.
	/// </summary>
	public class AxisScaleBreakStyle
	{
		public double Spacing { get; set; }
		public StartFromZero StartFromZero { get; set; }
	}

	/// <summary>
	/// Zoom view settings; the view always shows the whole scale.
	/// </summary>
	public class AxisScaleView
	{
		public double MinSize { get; set; }
		public DateTimeIntervalType SizeType { get; set; }
	}

	/// <summary>
	/// A cursor line across the plot at a position on its axis: vertical for CursorX, horizontal for
	/// CursorY. Its position is rounded to Interval (0: not rounded).
	/// </summary>
	public class Cursor
	{
		private readonly ChartArea m_Area;
		private readonly bool m_IsX;
		private double m_Position = double.NaN;

		internal Cursor(ChartArea area, bool isX)
		{
			m_Area = area;
			m_IsX = isX;
			this.Interval = 1;
			this.LineColor = Color.Red;
		}

		public double Interval { get; set; }
		public Color LineColor { get; set; }

/// <summary>
/// Moves the cursor to a pixel position of the chart. Outside the axis range it goes to the nearest
/// end when roundToBoundary is true, and is hidden otherwise.
/// </summary>
		public void SetCursorPixelPosition(PointF point, bool roundToBoundary)
		{
			Axis axis = m_IsX ? m_Area.AxisX : m_Area.AxisY;
			double value = axis.PixelPositionToValue(m_IsX ? point.X : point.Y);
			if (this.Interval > 0)
			{
				value = Math.Round(value / this.Interval) * this.Interval;
			}
			if (value < axis.Minimum || value > axis.Maximum)
			{
				value = roundToBoundary ? Math.Max(axis.Minimum, Math.Min(axis.Maximum, value)) : double.NaN;
			}
			m_Position = value;
			m_Area.Invalidate();
		}

		internal void Draw(Graphics g, Rectangle plot, Axis axis)
		{
			if (double.IsNaN(m_Position))
			{
				return;
			}
			float position = axis.ValueToPixelPosition(m_Position);
			using (Pen pen = new Pen(this.LineColor))
			{
				if (m_IsX)
				{
					g.DrawLine(pen, position, plot.Top, position, plot.Bottom);
				}
				else
				{
					g.DrawLine(pen, plot.Left, position, plot.Right, position);
				}
			}
		}
	}

	public enum StartFromZero
	{
		Yes
	}

	public enum DateTimeIntervalType
	{
		Number
	}
}
