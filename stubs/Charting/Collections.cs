// Stand-in for the framework's chart control (System.Windows.Forms.DataVisualization.Charting):
// the named elements of a chart and their collections, indexed by position or by name.
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
	/// <summary>
	/// An element of a chart with a name; a change to it redraws the chart it belongs to.
	/// </summary>
	public abstract class ChartNamedElement
	{
		internal Chart Chart;

		public string Name { get; set; }

		internal void Invalidate()
		{
			if (this.Chart != null)
			{
				this.Chart.Invalidate();
			}
		}
	}

	/// <summary>
	/// Elements of one kind in a chart. A name that is not there gives an ArgumentException.
	/// </summary>
	public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
	{
		private readonly Chart m_Chart;

		internal ChartNamedElementCollection(Chart chart)
		{
			m_Chart = chart;
		}

		public T this[string name]
		{
			get
			{
				foreach (T element in this)
				{
					if (element.Name == name)
					{
						return element;
					}
				}
				throw new ArgumentException("Chart element '" + name + "' not found.", nameof(name));
			}
		}

		protected override void InsertItem(int index, T item)
		{
			item.Chart = m_Chart;
			base.InsertItem(index, item);
			m_Chart.Invalidate();
		}
	}

	public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
	{
		internal ChartAreaCollection(Chart chart) : base(chart)
		{
		}
	}

	public class SeriesCollection : ChartNamedElementCollection<Series>
	{
		internal SeriesCollection(Chart chart) : base(chart)
		{
		}
	}

	public class TitleCollection : ChartNamedElementCollection<Title>
	{
		internal TitleCollection(Chart chart) : base(chart)
		{
		}
	}

	/// <summary>
	/// A title drawn centred above the chart areas.
	/// </summary>
	public class Title : ChartNamedElement
	{
		private string m_Text;

		public Font Font { get; set; }

		public string Text
		{
			get { return m_Text; }
			set
			{
				m_Text = value;
				this.Invalidate();
			}
		}
	}
}
