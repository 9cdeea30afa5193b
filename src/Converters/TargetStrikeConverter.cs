/*
 * Maps a goal's completion flag to a text decoration name, so finished goals display struck
 * through.
 */
using System;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Controls;

namespace WheelOfLife.Converters
{
	[ValueConversion(typeof(object), typeof(string))]

	public class TargetStrikeConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// The value must be a bool; true gives "Strikethrough" and false an empty string,
			// meaning no decoration.
			bool success = (bool)value;
			if (success)
				return "Strikethrough";
			else
				return "";
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
