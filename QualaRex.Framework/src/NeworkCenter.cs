/*
 * Keeps one in-memory list of network items: rows read from the NetWork table at construction,
 * plus read-only presets from Network.config whose key is not already in the table. Lookups pick
 * the checked item of a network type, or else the first item of that type, and build tcp URLs from
 * it. Table changes made elsewhere after construction are not reread.
 */
using QualaRex.Framework.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace QualaRex.Framework
{
    /// <summary>
    /// 网络中心: the network items stored in the NetWork table and the read-only presets of
    /// Network.config beside the program, one checked item per type.
    /// </summary>
    public class NeworkCenter
    {
        private List<NetworkItem> items;

        public NeworkCenter()
        {
            items = Context.DBContext.GetTable<NetworkItem>().Query();
            // 系统预设网址; a preset already saved in the table (checked once) is not listed twice.
            var presetPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Network.config");
            if (File.Exists(presetPath))
            {
                // Enum.Parse<NetworkType> throws if a preset's networkType attribute is missing or
                // unparsable.
                foreach (var x in XElement.Load(presetPath).Elements("item").Where(e => !items.Any(y => y.Key == (string)e.Attribute("key"))))
                {
                    items.Add(new NetworkItem
                    {
                        Key = (string)x.Attribute("key"),
                        Name = (string)x.Attribute("name"),
                        NetworkType = Enum.Parse<NetworkType>((string)x.Attribute("networkType")),
                        IP = (string)x.Attribute("ip"),
                        Port = (string)x.Attribute("port"),
                        IsReadOnly = true
                    });
                }
            }
        }

        public IEnumerable<NetworkItem> Get()
        {
            // Returns the live list, so callers see items later added by SetChecked.
            return items;
        }

        /// <summary>
        /// Checking an item unchecks the others of its type and saves the change.
        /// </summary>
        public void SetChecked(NetworkItem item)
        {
            var table = Context.DBContext.GetTable<NetworkItem>();
            // The matches are copied with ToList, then unchecked and written back one row at a
            // time.
            foreach (var other in items.Where(x => x.NetworkType == item.NetworkType && x.IsChecked && x.Key != item.Key).ToList())
            {
                other.IsChecked = false;
                table.Update(other);
            }
            // Contains uses NetworkItem's equality; when item is not in the list, any entry with
            // its key is replaced by it.
            if (!items.Contains(item))
            {
                items.RemoveAll(x => x.Key == item.Key);
                items.Add(item);
            }
            // item is saved as given; IsChecked is not set on it here.
            table.UpdateOrInsert(item);
        }

        private NetworkItem GetItem(NetworkType networkType)
        {
            var typeItems = items.Where(x => x.NetworkType == networkType).ToList();
            // Null when no item has the type.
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
            // Empty string when no item of the type exists; otherwise IP and Port are joined, e.g.
            // Port "9000" ends the URL with ":9000".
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
