/*
 * Keeps a process-wide table of display texts, keyed by category and then name, built from the
 * data context's system dictionary records. It loads once on first use and rebuilds in full on
 * each change notification, and lookups fall back to the name itself.
 */
using QualaRex.Framework;
using QualaRex.Trade.Interaction.Models;
using System.Collections.Generic;

namespace QualaRex.Trade.Order.Helper
{
    public class DictCenter
    {
        /// <summary>
        /// Created lazily by the Dict property on first access.
        /// </summary>
        private static DictCenter instance;
        private Dictionary<string, Dictionary<string, string>> dicts;//key:分类,value:(key:名称, value:字典值)

        private DictCenter()
        {
            this.dicts = new Dictionary<string, Dictionary<string, string>>();
            // Subscribing before the first load means later changes also reload the table.
            Context.DataContext.Subscribe<SysDictionaryEx>(this.OnSysDictonaryChanged);
            this.OnSysDictonaryChanged(ActionType.RefreshAll, null);
        }

        public static DictCenter Dict
        {
            get
            {
                if (instance == null)
                {
                    instance = new DictCenter();
                }
                return instance;
            }
        }

        public string Get(string category, string name)
        {
            // Keys are stored lower-cased, so lookups ignore case.
            category = category.ToLower();
            name = name.ToLower();

            if (!dicts.ContainsKey(category))
                return name;
            if (!dicts[category].ContainsKey(name))
                return name;
            return dicts[category][name];
        }

        private void OnSysDictonaryChanged(ActionType type, params SysDictionaryEx[] dictionaries)
        {
            // Every notification reloads all records from the data context, whatever the action
            // type or changed items.
            dicts.Clear();
            var items = Context.DataContext.Get<SysDictionaryEx>();
            foreach (var item in items)
            {
                string category = item.DictCategory.ToLower();
                string name = item.DictName.ToLower();
                if (!dicts.ContainsKey(category))
                    dicts[category] = new Dictionary<string, string>();
                // When a category repeats a name, the record read last wins.
                if (dicts[category].ContainsKey(name))
                    dicts[category][name] = item.DictValue;
                else
                    dicts[category].Add(name, item.DictValue);
            }
        }
    }
}
