/*
 * A WPF value converter that shows an enum value as the text of its DescriptionAttribute, falling
 * back to the member name; converting back is not supported.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Windows.Data;

namespace QuaviMex.Utilities
{
    public class EnumDescriptionConverter : IValueConverter
    {
        private string GetEnumDescription(Enum enumObj)
        {
            // Only the first custom attribute on the member's field is read. If that attribute is
            // not a DescriptionAttribute, the as-cast gives null and reading Description throws.
            object[] attrs = enumObj.GetType().GetField(enumObj.ToString()).GetCustomAttributes(false);

            if (attrs.Length == 0)
                return enumObj.ToString();

            return (attrs[0] as DescriptionAttribute).Description;
        }

        #region IValueConverter Members

        object IValueConverter.Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The bound value must be an enum, or the cast throws.
            return GetEnumDescription((Enum)value);
        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            //not implemented
            return string.Empty;
        }

        #endregion

    }
}
