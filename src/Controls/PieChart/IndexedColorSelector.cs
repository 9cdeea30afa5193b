/*
 * Supplies a pie slice's brush by its index, cycling through a configurable brush array and
 * falling back to black when the array is unset or empty.
 */
using System;
using System.Xaml;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Markup;
using System.Windows;

namespace WheelOfLife.Controls.PieChart
{
	public class IndexedColorSelector : DependencyObject, IColorSelector
	{
		public static readonly DependencyProperty BrushesProperty =
			DependencyProperty.Register("Brushes", typeof(Brush[]), typeof(IndexedColorSelector), new UIPropertyMetadata(null));

		public Brush[] Brushes
		{
			get { return (Brush[])GetValue(BrushesProperty); }
			set { SetValue(BrushesProperty, value); }
		}

		public Brush selectBrush(Object item, int index)
		{
			if (Brushes == null || Brushes.Length == 0)
			{
				return System.Windows.Media.Brushes.Black;
			}

			// The modulo makes colours repeat: with three brushes, index 4 picks Brushes[1].
			return Brushes[index % Brushes.Length];
		}
	}
}
