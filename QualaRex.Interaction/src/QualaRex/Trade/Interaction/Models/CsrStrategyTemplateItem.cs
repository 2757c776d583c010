/*
 * Holds the bindable fields of one strategy template and copies them in from either a server
 * StrategyTemplate or another item. Every setter stores the value and then raises a change
 * notification. String getters turn null into an empty string, and collection getters create an
 * empty collection on first read, so callers never get null from either. The two Set overloads
 * differ in ownership: the server overload converts entries into this object's collections, while
 * the item overload makes this object share the source's collection instances.
 */
using QualaRex.Framework.Core;
using QualaRex.Framework;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations.Schema;
using galretra;

namespace QualaRex.Trade.Interaction.Models
{
    public class CsrStrategyTemplateItem : NotifyPropertyChanged
    {
        long strategyConfigID;
        int userID;
        string strategyCode;
        string strategyFormula;
        string strategyParam;
        long autoStartTime;
        long autoStopTime;
        List<long> accounts;
        ObservableCollection<StrategyStockEx> blackList;
        ObservableCollection<StrategyStockEx> whiteList;
        ObservableCollection<StrategyStockEx> positionList;
        string configCode;
        string configDesc;
        public CsrStrategyTemplateItem()
        {
            
        }
        /// <summary>
        /// Both copying constructors go through Set, so each field raises a change notification
        /// during construction, before any subscriber can be attached.
        /// </summary>
        public CsrStrategyTemplateItem(StrategyTemplate item)
        {
            Set(item);
        }
        public CsrStrategyTemplateItem(CsrStrategyTemplateItem item)
        {
            Set(item);
        }

        /// <summary>
        /// 存仓股票数组
        /// </summary>
        public ObservableCollection<StrategyStockEx> PositionList
        {
            get
            {
                // Created on first read, so Set(StrategyTemplate) and callers can add entries
                // without a null check. The same pattern holds for Accounts, BlackList and
                // WhiteList.
                if (positionList == null)
                {
                    positionList = new ObservableCollection<StrategyStockEx>();
                }
                return positionList;
            }
            set
            {
                // Assigning null is accepted; the next read then replaces it with a new empty
                // collection and raises no notification for that.
                positionList = value;
                OnPropertyChanged(nameof(PositionList));
            }
        }

        /// <summary>
        /// 模板ID
        /// </summary>
        [Column]
        public long StrategyConfigID
        {
            get => strategyConfigID;
            set
            {
                strategyConfigID = value;
                OnPropertyChanged(nameof(StrategyConfigID));
            }
        }

        /// <summary>
        /// 客户ID
        /// </summary>
        [Column]
        public int UserID
        {
            get => userID;
            set
            {
                userID = value;
                OnPropertyChanged(nameof(UserID));
            }
        }

        /// <summary>
        /// 策略代码（如果为厂商代码，则以K开头）
        /// </summary>
        [Column]
        public string StrategyCode
        {
            // A null value is stored as given but read back as an empty string, so a code that was
            // never set still passes string calls without a null check and counts as blank in
            // Check.
            get => strategyCode ?? string.Empty;
            set
            {
                strategyCode = value;
                OnPropertyChanged(nameof(StrategyCode));
            }
        }

        /// <summary>
        /// 策略时选股公式
        /// </summary>
        [Column]
        public string StrategyFormula
        {
            // Formula and parameter text follow the same rule: null is read back as an empty
            // string.
            get => strategyFormula ?? string.Empty;
            set
            {
                strategyFormula = value;
                OnPropertyChanged(nameof(StrategyFormula));
            }
        }

        /// <summary>
        /// 策略参数
        /// </summary>
        [Column]
        public string StrategyParam
        {
            get => strategyParam ?? string.Empty;
            set
            {
                strategyParam = value;
                OnPropertyChanged(nameof(StrategyParam));
            }
        }

        /// <summary>
        /// 自动启动时间
        /// </summary>
        [Column]
        public long AutoStartTime
        {
            // Start and stop times are passed through unchanged between the server record and this
            // object, with no conversion.
            get => autoStartTime;
            set
            {
                autoStartTime = value;
                OnPropertyChanged(nameof(AutoStartTime));
            }
        }

        /// <summary>
        /// 自动停止时间
        /// </summary>
        [Column]
        public long AutoStopTime
        {
            get => autoStopTime;
            set
            {
                autoStopTime = value;
                OnPropertyChanged(nameof(AutoStopTime));
            }
        }

        /// <summary>
        /// 模板的适用账户数组
        /// </summary>
        public List<long> Accounts
        {
            get
            {
                if (accounts == null)
                {
                    // Created on first read so that Check and Action can enumerate the accounts of
                    // a template that has none.
                    accounts = new List<long>();
                }
                return accounts;
            }
            set
            {
                accounts = value;
                OnPropertyChanged(nameof(Accounts));
            }
        }

        /// <summary>
        /// 策略黑名单数组
        /// </summary>
        public ObservableCollection<StrategyStockEx> BlackList
        {
            get
            {
                if (blackList == null)
                {
                    blackList = new ObservableCollection<StrategyStockEx>();
                }
                return blackList;
            }
            set
            {
                blackList = value;
                OnPropertyChanged(nameof(BlackList));
            }
        }

        /// <summary>
        /// 策略白名单数组
        /// </summary>
        public ObservableCollection<StrategyStockEx> WhiteList
        {
            get
            {
                if (whiteList == null)
                {
                    whiteList = new ObservableCollection<StrategyStockEx>();
                }
                return whiteList;
            }
            set
            {
                whiteList = value;
                OnPropertyChanged(nameof(WhiteList));
            }
        }

        /// <summary>
        /// 模板名
        /// </summary>
        public string ConfigCode
        {
            // This is the template name that CsrStrategyTemplateEx.Check requires to be non-blank
            // and unique among the cached templates.
            get => configCode ?? string.Empty;
            set
            {
                configCode = value;
                OnPropertyChanged(nameof(ConfigCode));
            }
        }

        /// <summary>
        /// 模板描述
        /// </summary>
        public string ConfigDesc
        {
            get => configDesc ?? string.Empty;
            set
            {
                configDesc = value;
                OnPropertyChanged(nameof(ConfigDesc));
            }
        }
        /// <summary>
        /// Copies a server record. Accounts gets a new list each time, but the black, white and
        /// position collections are appended to. Entries already present stay, and a second call on
        /// the same object adds the server entries again.
        /// </summary>
        public void Set(StrategyTemplate item)
        {
            StrategyConfigID = item.strategyConfigID;
            UserID = item.userID;
            StrategyCode = item.strategyCode;
            StrategyFormula = item.strategyFormula;
            StrategyParam = item.strategyParam;
            AutoStartTime = item.autoStartTime;
            AutoStopTime = item.autoStopTime;
            ConfigCode = item.configCode;
            ConfigDesc = item.configDesc;

            Accounts = new List<long>();
            // A null vector in item throws here, because foreach cannot enumerate null; the stock
            // vectors below behave the same way.
            foreach (var account in item.accounts)
            {
                Accounts.Add(account);
            }

            foreach (var stock in item.blackList)
            {
                // Each server stock is wrapped in a new StrategyStockEx before being added, so the
                // collection holds bindable objects rather than server records.
                BlackList.Add(new StrategyStockEx(stock));
            }
            foreach (var stock in item.whiteList)
            {
                WhiteList.Add(new StrategyStockEx(stock));
            }
            foreach (var stock in item.positionList)
            {
                PositionList.Add(new StrategyStockEx(stock));
            }
        }

        /// <summary>
        /// Shares rather than copies. Accounts and the three stock collections end up as the same
        /// instances as in item, so adding to one object's list also changes the other's.
        /// </summary>
        public void Set(CsrStrategyTemplateItem item)
        {
            StrategyConfigID = item.StrategyConfigID;
            UserID = item.UserID;
            Accounts = item.Accounts;
            StrategyCode = item.StrategyCode;
            StrategyFormula = item.StrategyFormula;
            StrategyParam = item.StrategyParam;
            AutoStartTime = item.AutoStartTime;
            AutoStopTime = item.AutoStopTime;

            BlackList = item.BlackList;
            WhiteList = item.WhiteList;
            // Reads the source's field rather than its property. A null there is assigned as null
            // instead of a fresh collection, and the getter creates one on the next read.
            PositionList = item.positionList;

            ConfigCode = item.ConfigCode;
            ConfigDesc = item.ConfigDesc;
        }
    }
}
