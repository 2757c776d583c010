/*
 * Wraps the date and dictionary converters as plain functions taking a value and a format or
 * category, for code that formats data outside a binding. A null value gives null instead of a
 * string.
 */
using QualaRex.Trade.Order.Converter;
using System;

namespace QualaRex.Trade.Order.Helper
{
    public static class ConverterFuncs
    {
        public static Func<object, object, string> DateTimeFunc
        {
            get
            {
                // A new delegate, and a new converter per call, is made on every read of the
                // property.
                return new Func<object, object, string>((x, y) =>
                {
                    if (x == null)
                        return null;
                    // The converter may hand back the raw value, so ToString gives its text when
                    // no date could be built.
                    return new DateConverter().Convert(x, null, y, null).ToString();
                });
            }
        }

        public static Func<object, object, string> DictFunc
        {
            get
            {
                return new Func<object, object, string>((x, y) =>
                {
                    if (x == null)
                        return null;
                    return new DictConverter().Convert(x, null, y, null).ToString();
                });
            }
        }
    }
}
