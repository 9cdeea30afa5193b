/*
 * Lists the items of its DataContext; each row shows the item's property named by
 * PlottedProperty, read through PieChartLegendConverter.
 */
using System.Windows.Controls;

namespace WheelOfLife.Controls.PieChart
{
	/// <summary>
	/// Interaction logic for PieLegend.xaml
	/// </summary>
	public partial class PieLegend : UserControl
	{
		/// <summary>
		/// The name of the property of each item that a row shows.
		/// </summary>
		public string PlottedProperty { get; set; }

		public PieLegend()
		{
			InitializeComponent();
		}
	}
}
