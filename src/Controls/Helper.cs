/*
 * Visual tree helpers for the controls.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace WheelOfLife.Controls
{
	public static class Helper
	{
		/// <summary>
		/// Walks up the visual tree from element, itself included, to the first element of the
		/// given type; null where there is none.
		/// </summary>
		public static DependencyObject findElementOfTypeUp(Visual element, Type type)
		{
			DependencyObject current = element;
			while (current != null && !type.IsInstanceOfType(current))
			{
				current = VisualTreeHelper.GetParent(current);
			}
			return current;
		}
	}
}
