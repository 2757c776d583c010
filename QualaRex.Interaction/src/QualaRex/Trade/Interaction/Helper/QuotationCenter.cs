/*
 * Keeps one reference-counted entry per market-data symbol so several callers can share a feed.
 * Subscribe registers or reuses an entry and sends SubMarket. Unsubscribe decrements the count and
 * sends UnSubMarket only for symbols whose count reaches zero. Update writes incoming quotations
 * into the subscribed Security's QuotationEx.
 */
using galretra;
using QualaRex.Trade.Interaction;
using QualaRex.Trade.Interaction.Models;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace QualaRex.Trade.Interaction.Helper
{
    public class QuotationCenter
    {
        /// <summary>
        /// Keyed by Mdsymbol. Unsubscribe never removes entries, so Update still applies quotations
        /// for a symbol after its count drops to zero.
        /// </summary>
        static ConcurrentDictionary<string, SubscribeItem> maps = new ConcurrentDictionary<string, SubscribeItem>();


        /// <summary>
        /// 更新实时行情
        /// </summary>
        /// <param name="quotation"></param>
        public static void Update(Quotation quotation)
        {
            // Quotations for symbols that were never subscribed are dropped.
            if (maps.TryGetValue(quotation.mdSymbol,out var subscribeItem))
            {
                if (subscribeItem == null)
                    return;
                // The QuotationEx is created on the first quotation and updated in place
                // afterwards.
                if (subscribeItem.Security.Quotation == null)
                    subscribeItem.Security.Quotation = new QuotationEx();
                subscribeItem.Security.Quotation.Set(quotation);
            }
        }

        /// <summary>
        /// 实时行情订阅
        /// </summary>
        /// <param name="securitys"></param>
        public static void Subscribe(List<Security> securitys)
        {
            foreach (var item in securitys)
            {
                if (!maps.ContainsKey(item.Mdsymbol))
                {
                    maps.TryAdd(item.Mdsymbol, new SubscribeItem { Security = item });
                }
                // Example: two callers subscribe the same symbol → Refrence 2; one Unsubscribe →
                // 1, and no UnSubMarket is sent.
                maps[item.Mdsymbol].Refrence++;
            }
            // The request goes out for every symbol passed, including ones that already had a
            // count.
            SendSubscribe(securitys.Select(x => x.Mdsymbol).ToArray());
        }

        /// <summary>
        /// 退订实时行情
        /// </summary>
        /// <param name="securitys"></param>
        public static void Unsubscribe(List<Security> securitys)
        {
            List<string> notNeedSubs = new List<string>();
            foreach (var item in securitys)
            {
                if (maps.ContainsKey(item.Mdsymbol))
                {
                    // The guard keeps the count from going below zero, but a symbol already at
                    // zero is still listed for unsubscription again.
                    if (maps[item.Mdsymbol].Refrence > 0)
                        maps[item.Mdsymbol].Refrence--;
                    if (maps[item.Mdsymbol].Refrence == 0)
                        notNeedSubs.Add(item.Mdsymbol);
                }
            }

            // No request is sent when no count reached zero.
            if (notNeedSubs.Count > 0)
            {
                API.api.UnSubMarket(new UnSubscription { requestId = API.GetRequestID(), topics = new StringVector(notNeedSubs) });
            }
        }

        public static void SendSubscribe(string[] mdSymbols)
        {
            API.api.SubMarket(new Subscription { requestId = API.GetRequestID(), topics = new StringVector(mdSymbols) });
        }
    }

    /// <summary>
    /// One shared subscription entry: the Security that receives quotations and the number of
    /// active subscribers.
    /// </summary>
    public class SubscribeItem
    {
        /// <summary>
        /// 引用次数
        /// </summary>
        public int Refrence { get; set; }

        public Security Security { get; set; }
    }
}
