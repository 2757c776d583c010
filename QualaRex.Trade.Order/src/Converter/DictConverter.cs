/*
 * Shows a code as its display text by looking it up in the shared dictionary table, with the
 * binding parameter naming the category.
 */
using QualaRex.Trade.Order.Helper;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace QualaRex.Trade.Order.Converter
{
    public class DictConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // With no value or no category there is nothing to look up, so the result is empty
            // text.
            if (value == null || parameter == null)
                return string.Empty;
            // Unknown categories or codes come back as the lower-cased code.
            return DictCenter.Dict.Get(parameter.ToString(), value.ToString());
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return new DictConverter();
        }
    }
}
