/*
 * Shows the sample wheel in a legend; double-clicking an area opens it in PartDetailsWindow, and
 * the about button opens the about box.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using WheelOfLife.Controls;
using WheelOfLife.Controls.PieChart;
using WheelOfLife.DataClasses;

namespace WheelOfLife
{
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class MainWindow : System.Windows.Window
	{
		public MainWindow()
		{
			InitializeComponent();
			this.DataContext = WheelArea.CreateSampleWheel();
		}

		private void legend_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			// A double click outside the rows, on the scroll bar or the empty part of the list,
			// opens nothing.
			ListBoxItem item = (ListBoxItem)Helper.findElementOfTypeUp(e.OriginalSource as Visual, typeof(ListBoxItem));
			if (item == null) return;
			PartDetailsWindow details = new PartDetailsWindow();
			details.Data = (WheelArea)item.Content;
			details.Owner = this;
			details.ShowDialog();
		}

		private void buttonAbout_Click(object sender, RoutedEventArgs e)
		{
			AboutWindow about = new AboutWindow();
			about.Owner = this;
			about.ShowDialog();
		}
	}
}
