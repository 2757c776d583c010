using QualaRex.Framework.Model;
using System.Collections.Generic;
using System.Linq;

namespace QualaRex.Framework
{
    /// <summary>
    /// 网络中心: the network items stored in the NetWork table, one checked item per type.
    /// </summary>
    public class NeworkCenter
    {
        private List<NetworkItem> items;

        public NeworkCenter()
        {
            items = Context.DBContext.GetTable<NetworkItem>().Query();
        }

        public IEnumerable<NetworkItem> Get()
        {
            return items;
        }

        /// <summary>
        /// Checking an item unchecks the others of its type and saves the change.
        /// </summary>
        public void SetChecked(NetworkItem item)
        {
            var table = Context.DBContext.GetTable<NetworkItem>();
            foreach (var other in items.Where(x => x.NetworkType == item.NetworkType && x.IsChecked && x.Key != item.Key).ToList())
            {
                other.IsChecked = false;
                table.Update(other);
            }
            if (!items.Contains(item))
            {
                items.RemoveAll(x => x.Key == item.Key);
                items.Add(item);
            }
            table.UpdateOrInsert(item);
        }

        private NetworkItem GetItem(NetworkType networkType)
        {
            var typeItems = items.Where(x => x.NetworkType == networkType).ToList();
            return typeItems.FirstOrDefault(x => x.IsChecked) ?? typeItems.FirstOrDefault();
        }

        public NetworkItem GetServerNetItem()
        {
            return GetItem(NetworkType.Trade);
        }

        public NetworkItem GetSlaveNetItem()
        {
            return GetItem(NetworkType.TradeSlave);
        }

        private string GetURL(NetworkType networkType)
        {
            var item = GetItem(networkType);
            return item == null ? string.Empty : "tcp://" + item.IP + ":" + item.Port;
        }

        public string GetQuotationURL()
        {
            return GetURL(NetworkType.Quotation);
        }

        public string GetQuotationSlaveURL()
        {
            return GetURL(NetworkType.QuotationSlave);
        }
    }
}
