/*
 * Returns every Security in the shared data context as the search-box stock list, or null when
 * Utils.IsNullOrEmpty judges it empty.
 */
using QualaRex.Framework;
using QualaRex.Trade.Interaction.Models;
using System.Collections.Generic;

namespace QualaRex.AdminUI.Core
{
    public class SerachBoxFunc
    {
        public static IEnumerable<object> GetStocks(string text)
        {
            var result = Context.DataContext.Get<Security>();
            if (Utils.IsNullOrEmpty(result))
            {
                return null;
            }
            return result;
        }
    }
}
