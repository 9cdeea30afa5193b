/*
 * Formats a bound value as a string for display, using the converter parameter as a composite
 * format string when one is given; conversion back is not supported.
 */
using System;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Controls;
using System.Windows;

namespace WheelOfLife.Converters
{
	[ValueConversion(typeof(object), typeof(string))]

	public class FormattingConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// With parameter "{0} pts" and value 7 this yields "7 pts", formatted with the
			// binding's culture; a non-string or absent parameter falls back to ToString.
			string format = parameter as string;
			if (format != null)
				return string.Format(culture, format, value);
			else return value == null ? null : value.ToString();
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
