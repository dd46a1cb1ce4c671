// Stand-in for the framework's chart control (System.Windows.Forms.DataVisualization.Charting.Chart).
// Mono's assembly of that name is an empty shell; this one declares only the members the program
// calls and paints the series as plain lines with System.Drawing.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;

namespace System.Windows.Forms.DataVisualization.Charting
{
	/// <summary>
	/// Chart control: titles on top, then each chart area with its axes, grids, series and cursors.
	/// </summary>
	public class Chart : Control, ISupportInitialize
	{
		private PrintingManager m_Printing;

		public Chart()
		{
			this.ChartAreas = new ChartAreaCollection(this);
			this.Series = new SeriesCollection(this);
			this.Titles = new TitleCollection(this);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
		}

		public ChartAreaCollection ChartAreas { get; }
		public SeriesCollection Series { get; }
		public TitleCollection Titles { get; }
		public Color BackSecondaryColor { get; set; }
		public Color BorderlineColor { get; set; }
		public ChartColorPalette Palette { get; set; }

/// <summary>
/// Printing of the chart: a PrintDocument that draws the chart into the page margins.
/// </summary>
		public PrintingManager Printing
		{
			get
			{
				if (m_Printing == null)
				{
					m_Printing = new PrintingManager(this);
				}
				return m_Printing;
			}
		}

		// The designer wraps its settings in BeginInit/EndInit; nothing waits for them here.
		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}

/// <summary>
/// Saves the chart, as it is drawn at its current size, as an image file.
/// </summary>
/// <param name="imageFileName"> Path of the image file. </param>
/// <param name="format"> The image format; Jpeg is the only one the program asks for. </param>
		public void SaveImage(string imageFileName, ChartImageFormat format)
		{
			using (Bitmap bitmap = new Bitmap(Math.Max(this.Width, 1), Math.Max(this.Height, 1)))
			{
				using (Graphics g = Graphics.FromImage(bitmap))
				{
					this.Draw(g, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
				}
				// Through a managed stream, so the caller's backslash paths resolve as MONO_IOMAP maps them.
				using (IO.FileStream file = IO.File.Create(imageFileName))
				{
					bitmap.Save(file, ImageFormat.Jpeg);
				}
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			this.Draw(e.Graphics, this.ClientRectangle);
			base.OnPaint(e);
		}

/// <summary>
/// Draws the whole chart into bounds: background, titles, then the chart areas stacked top to bottom.
/// </summary>
		internal void Draw(Graphics g, Rectangle bounds)
		{
			using (SolidBrush back = new SolidBrush(this.BackColor))
			{
				g.FillRectangle(back, bounds);
			}

			int top = bounds.Top + 4;
			using (SolidBrush text = new SolidBrush(this.ForeColor))
			{
				foreach (Title title in this.Titles)
				{
					Font font = title.Font ?? this.Font;
					SizeF size = g.MeasureString(title.Text ?? "", font);
					g.DrawString(title.Text ?? "", font, text, bounds.Left + (bounds.Width - size.Width) / 2, top);
					top += (int) Math.Ceiling(size.Height) + 2;
				}
			}

			if (this.ChartAreas.Count == 0)
			{
				return;
			}
			int areaHeight = (bounds.Bottom - top) / this.ChartAreas.Count;
			for (int i = 0; i < this.ChartAreas.Count; i++)
			{
				Rectangle areaBounds = new Rectangle(bounds.Left, top + i * areaHeight, bounds.Width, areaHeight);
				this.ChartAreas[i].Draw(g, areaBounds, this.SeriesOf(this.ChartAreas[i]), this.Font, this.ForeColor);
			}
		}

		// A series without a chart area name belongs to the first area, as in the framework.
		private System.Collections.Generic.List<Series> SeriesOf(ChartArea area)
		{
			System.Collections.Generic.List<Series> list = new System.Collections.Generic.List<Series>();
			foreach (Series series in this.Series)
			{
				if (series.ChartArea == area.Name || (string.IsNullOrEmpty(series.ChartArea) && area == this.ChartAreas[0]))
				{
					list.Add(series);
				}
			}
			return list;
		}
	}

	/// <summary>
	/// Printing of a chart.
	/// </summary>
	public class PrintingManager
	{
		private readonly Chart m_Chart;

		internal PrintingManager(Chart chart)
		{
			m_Chart = chart;
			this.PrintDocument = new PrintDocument();
			this.PrintDocument.PrintPage += this.PrintDocument_PrintPage;
		}

		public PrintDocument PrintDocument { get; }

		// The chart keeps its proportions and fills the page within its margins.
		private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			Rectangle margins = e.MarginBounds;
			float scale = Math.Min((float) margins.Width / Math.Max(m_Chart.Width, 1), (float) margins.Height / Math.Max(m_Chart.Height, 1));
			e.Graphics.TranslateTransform(margins.Left, margins.Top);
			e.Graphics.ScaleTransform(scale, scale);
			m_Chart.Draw(e.Graphics, new Rectangle(0, 0, m_Chart.Width, m_Chart.Height));
			e.HasMorePages = false;
		}
	}

	public enum ChartColorPalette
	{
		None
	}

	public enum ChartImageFormat
	{
		Jpeg
	}
}
