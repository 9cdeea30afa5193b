/*
 * Resolves the text for a pie chart legend entry: it takes the data object from the TextBlock's
 * Tag and reads the property that the enclosing PieLegend names as plotted; the conversion is
 * one-way.
 */
using System;
using System.Windows.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.ComponentModel;
using WheelOfLife.Controls;
using WheelOfLife.Controls.PieChart;
using WheelOfLife.DataClasses;

namespace WheelOfLife.Converters
{
    /// <summary>
    /// Used by the PieChartLegend. The data object is passed, and we return the 
    /// value of the plotted property.
    /// </summary>
    [ValueConversion(typeof(object), typeof(string))]
    class PieChartLegendConverter : IValueConverter
    {
        public Object Convert(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            // The binding must pass the TextBlock element itself, or this cast throws.
            TextBlock t = (TextBlock)value;
            Object dataObject = t.Tag;
            
            // From the enclosing ListBoxItem the owning list is found, then the PieLegend above
            // that list.
            DependencyObject container = Helper.findElementOfTypeUp(t, typeof(ListBoxItem));
            ItemsControl list = ItemsControl.ItemsControlFromItemContainer(container);
            DependencyObject parent = Helper.findElementOfTypeUp(list, typeof(PieLegend));
            PieLegend p = (PieLegend)parent;

            // The property name is resolved at run time on the data object's actual type.
            PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(dataObject);
            Object v = pdc[p.PlottedProperty].GetValue(dataObject);

            return v;
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotSupportedException();
        }
    }
}
