/*
 * Chooses the brush for one item of a pie chart from the item and its position in the data.
 */
using System;
using System.Windows.Media;

namespace WheelOfLife.Controls.PieChart
{
	public interface IColorSelector
	{
		Brush selectBrush(Object item, int index);
	}
}
