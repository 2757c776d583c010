/*
 * Formats a price for display with as many decimals as the finer of its tick size and its own
 * text, capped at four. The first bound value is the price and the second is the tick size;
 * without a usable tick size the price uses default double formatting.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace QualaRex.Trade.Order.Converter
{
    /// <summary>
    /// 默认四位小数点显示
    /// </summary>
    public class PriceConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// Non-numeric price text is returned unchanged, so placeholders still show.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values[0] == null)
                return null;
            var val = values[0].ToString();
            double price;
            if (!double.TryParse(val, out price))
                return val;

            string format = string.Empty;
            double ticksize;
            // The tick size's decimals are counted from the characters after the dot in its text
            // form, e.g. 0.01 gives 2 and 5 gives 0.
            if (values[1] != null&&double.TryParse(values[1].ToString(), out ticksize))
            {
                int ticksizeDecimal = 0;
                int index= ticksize.ToString().IndexOf('.');
                if (index < 0)
                    ticksizeDecimal = 0;
                else
                    ticksizeDecimal = ticksize.ToString().Length - index - 1;
                int decimalplace = 0;
                index = val.IndexOf('.');
                if (index < 0)
                    decimalplace = 0;
                else
                    decimalplace = val.Length - index - 1;
                // The price keeps its own precision when it is finer, e.g. price "10.125" with
                // tick 0.01 gives 3 decimals.
                if (decimalplace > ticksizeDecimal)
                    ticksizeDecimal = decimalplace;

                // More than four decimals is capped at four, e.g. "10.12345" shows as 10.1235.
                if (ticksizeDecimal < 0 || ticksizeDecimal > 4)
                    ticksizeDecimal = 4;
                // The N format also adds group separators, so tick 0.01 and price 1234.5 give
                // "1,234.50" in a culture that uses commas.
                format = "N" + ticksizeDecimal.ToString();
            }

            if (string.IsNullOrWhiteSpace(format))
                return price.ToString();
            else
                return price.ToString(format);
    }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return new PriceConverter();
        }

        /// <summary>
        /// 获取最小价格变动刻度的小数位数
        /// </summary>
        /// <param name="tickSize"></param>
        /// <returns></returns>
        public static int GetTickSizeDecimal(double tickSize)
        {
            // Counts decimals the same way Convert does, from the text of the number: 0.001 gives
            // 3.
            int tickSizeDecimal = 0;
            int index = tickSize.ToString().IndexOf('.');
            if (index < 0)
                tickSizeDecimal = 0;
            else
                tickSizeDecimal = tickSize.ToString().Length - index - 1;
            // A whole tick size has no dot in its text and gives 0.
            return tickSizeDecimal;
        }
    }
}
