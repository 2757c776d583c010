/*
 * Formats a numeric timestamp whose digits read yyyyMMddHHmmssfff as a date string, and turns date
 * text back into that number. Values that do not fit the pattern pass through unchanged, so a
 * binding never fails on them.
 */
using QualaRex.Framework.Log;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace QualaRex.Trade.Order.Converter
{
    public class DateConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                ulong date;
                // Below 10^13 the number has no year digits, so null, non-numeric and short values
                // are returned as they are.
                if (value == null || !ulong.TryParse(value.ToString(), out date) || date < 10000000000000)
                    return value;
                // Each field is cut out by dividing and taking the remainder on a power of ten,
                // from the year down to the last three millisecond digits.
                var year = date / 10000000000000;
                var month = date % 10000000000000 / 100000000000;
                var day = date % 100000000000 / 1000000000;
                var hour = date % 1000000000 / 10000000;
                var minute = date % 10000000 / 100000;
                var second = date % 100000 / 1000;
                var millisecond = date % 1000;

                // A binding parameter, when given, is used as the DateTime format string.
                if (parameter == null) return new DateTime((int)year, (int)month, (int)day, (int)hour, (int)minute, (int)second, (int)millisecond).ToString("yyyy-MM-dd HH:mm:ss");
                return new DateTime((int)year, (int)month, (int)day, (int)hour, (int)minute, (int)second, (int)millisecond).ToString(parameter.ToString());
            }
            catch (Exception e)
            {
                // Out-of-range fields, such as month 13, make the DateTime constructor throw; the
                // error is logged and the raw value is returned below.
                LogHelper.Error(e.Message);
            }
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            DateTime date = DateTime.MinValue;
            if (value == null || !DateTime.TryParse(value.ToString(), out date))
                date = DateTime.MinValue;
            // Text that does not parse becomes DateTime.MinValue, which yields 10101000000000.
            return ulong.Parse(date.ToString("yyyyMMddHHmmssfff"));
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return new DateConverter();
        }
    }
}
