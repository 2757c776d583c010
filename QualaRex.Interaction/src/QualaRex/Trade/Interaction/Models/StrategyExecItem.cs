/*
 * A bindable base model for one strategy execution. Every property raises a change notification,
 * and the four collections are created on first read, so their getters never return null. Four Set
 * overloads fill it. The two built from full server messages replace all four collections with new
 * ones filled from the message. The copy overload shares another item's collections by reference.
 * The update-report overload refreshes code, parameters, remark and lists but leaves the exec id,
 * name, status, exec code and client id as they were. Stock entries are wrapped as
 * StrategyStockEx, which looks up security names when it is built.
 */
using System.Collections.ObjectModel;
using galretra;
using QualaRex.Framework.Core;

namespace QualaRex.Trade.Interaction.Models
{
    public class StrategyExecItem : NotifyPropertyChanged
    {
        private long strategyExecId;
        private string strategyCode;
        private string strategyParameter;
        private string strategyFormula;
        private StrategyExecStatus execStatus;
        private long userId;
        private string strategyName;
        /// <summary>
        /// The collection fields may be null until their property is read. Code that reads a field
        /// directly, as the copy overload does, can see null.
        /// </summary>
        private ObservableCollection<StrategyStockEx> blackList;
        private ObservableCollection<StrategyStockEx> whiteList;
        private ObservableCollection<long> accounts;
        private ObservableCollection<StrategyStockEx> positionList;
        private string remark;
        private string execCode;
        private long clientExecId;

        public StrategyExecItem()
        {

        }

        public StrategyExecStatus ExecStatus
        {
            get { return execStatus; }
            set { execStatus = value; OnPropertyChanged(nameof(ExecStatus)); }
        }

        public long StrategyExecId
        {
            get { return this.strategyExecId; }
            set { this.strategyExecId = value; OnPropertyChanged(nameof(StrategyExecId)); }
        }

        public long ClientExecId
        {
            get { return this.clientExecId; }
            set { this.clientExecId = value; OnPropertyChanged(nameof(ClientExecId)); }
        }

        public string StrategyCode
        {
            get { return this.strategyCode; }
            set { this.strategyCode = value; OnPropertyChanged(nameof(StrategyCode)); }
        }

        public string StrategyParameter
        {
            get { return this.strategyParameter; }
            set { this.strategyParameter = value; OnPropertyChanged(nameof(StrategyParameter)); }
        }

        public string StrategyFormula
        {
            get { return this.strategyFormula; }
            set { this.strategyFormula = value; OnPropertyChanged(nameof(StrategyFormula)); }
        }

        public long UserId
        {
            get { return this.userId; }
            set { this.userId = value; OnPropertyChanged(nameof(UserId)); }
        }

        public string StrategyName
        {
            get { return this.strategyName; }
            set { this.strategyName = value; OnPropertyChanged(nameof(StrategyName)); }
        }

        public ObservableCollection<StrategyStockEx> BlackList
        {
            get
            {
                // Creation here does not raise PropertyChanged; only the setter notifies.
                if (this.blackList == null)
                {
                    this.blackList = new ObservableCollection<StrategyStockEx>();
                }
                return this.blackList;
            }
            set { this.blackList = value; OnPropertyChanged(nameof(BlackList)); }
        }

        public ObservableCollection<StrategyStockEx> WhiteList
        {
            get
            {
                if (this.whiteList == null)
                {
                    this.whiteList = new ObservableCollection<StrategyStockEx>();
                }
                return this.whiteList;
            }
            set { this.whiteList = value; OnPropertyChanged(nameof(WhiteList)); }
        }

        public ObservableCollection<StrategyStockEx> PositionList
        {
            get
            {
                if (this.positionList == null)
                {
                    this.positionList = new ObservableCollection<StrategyStockEx>();
                }
                return this.positionList;
            }
            set { this.positionList = value; OnPropertyChanged(nameof(PositionList)); }
        }

        public ObservableCollection<long> Accounts
        {
            get
            {
                if (accounts == null)
                {
                    accounts = new ObservableCollection<long>();
                }
                return this.accounts;
            }
            set { this.accounts = value; OnPropertyChanged(nameof(Accounts)); }
        }

        public string Remark
        {
            get { return remark; }
            set { remark = value; OnPropertyChanged(nameof(Remark)); }
        }

        public string ExecCode
        {
            get { return execCode; }
            set { execCode = value; OnPropertyChanged(nameof(ExecCode)); }
        }

        /// <summary>
        /// Each property assignment raises its own notification, so one call fires many events.
        /// </summary>
        public void Set(ExecStrategyReport message)
        {
            ExecCode = message.execCode;
            UserId = message.userId;
            StrategyExecId = message.strategyExecId;
            StrategyCode = message.strategyCode;
            StrategyName = message.strategyName;
            ExecStatus = message.execStatus;
            StrategyParameter = message.strategyParameter;
            StrategyFormula = message.strategyFormula;
            Remark = message.remark;
            ClientExecId = message.clientExecId;

            // The collections are replaced rather than cleared. Any old instance, which may be
            // shared with another item through the copy overload, keeps its old contents, and
            // bindings follow the new one through the setter's notification.
            Accounts = new ObservableCollection<long>();
            BlackList = new ObservableCollection<StrategyStockEx>();
            WhiteList = new ObservableCollection<StrategyStockEx>();
            PositionList = new ObservableCollection<StrategyStockEx>();

            foreach (var item in message.accounts)
            {
                Accounts.Add(item);
            }

            foreach (var item in message.blackList)
            {
                BlackList.Add(new StrategyStockEx(item));
            }

            foreach (var item in message.whiteList)
            {
                WhiteList.Add(new StrategyStockEx(item));
            }

            foreach (var item in message.positionList)
            {
                PositionList.Add(new StrategyStockEx(item));
            }
        }

        /// <summary>
        /// User, code and name come from the arguments, not from the body. Remark is taken from the
        /// body's text field.
        /// </summary>
        public void Set(long userId, string strategyCode, string strategyName, StrategyInitBody message)
        {
            this.UserId = userId;
            this.ExecCode = message.execCode;
            this.StrategyExecId = message.strategyExecId;
            this.StrategyCode = strategyCode;
            this.StrategyName = strategyName;
            this.ExecStatus = message.execStatus;
            this.StrategyParameter = message.strategyParameter;
            this.StrategyFormula = message.strategyFormula;
            this.Remark = message.text;
            this.ClientExecId = message.clientExecId;

            Accounts = new ObservableCollection<long>();
            BlackList = new ObservableCollection<StrategyStockEx>();
            WhiteList = new ObservableCollection<StrategyStockEx>();
            PositionList = new ObservableCollection<StrategyStockEx>();

            foreach (var item in message.accounts)
            {
                Accounts.Add(item);
            }

            foreach (var item in message.blackList)
            {
                BlackList.Add(new StrategyStockEx(item));
            }

            foreach (var item in message.whiteList)
            {
                WhiteList.Add(new StrategyStockEx(item));
            }

            foreach (var item in message.positionList)
            {
                PositionList.Add(new StrategyStockEx(item));
            }
        }

        /// <summary>
        /// Collections are assigned by reference, so both items then hold the same lists and an Add
        /// on one shows in the other.
        /// </summary>
        public void Set(StrategyExecItem message)
        {
            UserId = message.userId;
            this.ExecCode = message.execCode;
            this.StrategyExecId = message.strategyExecId;
            StrategyCode = message.strategyCode;
            StrategyName = message.strategyName;
            ExecStatus = message.execStatus;
            StrategyParameter = message.strategyParameter;
            StrategyFormula = message.strategyFormula;
            this.Remark = message.remark;
            this.ClientExecId = message.clientExecId;
            // Accounts, whiteList and positionList are read from the source's fields, so a
            // never-read null is copied, and this item's getter later replaces it with a new empty
            // collection. BlackList is read through the property, which first creates the source's
            // list if it is missing.
            this.Accounts = message.accounts;
            this.BlackList = message.BlackList;
            this.WhiteList = message.whiteList;
            this.PositionList = message.positionList;
        }

        /// <summary>
        /// Leaves StrategyExecId, StrategyName, ExecStatus, ExecCode and ClientExecId unchanged.
        /// Callers that need those must already have them or set them separately.
        /// </summary>
        public void Set(StrategyUpdateReport message)
        {
            UserId = message.userId;
            this.StrategyCode = message.strategyCode;
            this.StrategyParameter = message.strategyParameter;
            this.StrategyFormula = message.strategyFormula;
            this.Remark = message.text;
            Accounts = new ObservableCollection<long>();

            BlackList = new ObservableCollection<StrategyStockEx>();
            WhiteList = new ObservableCollection<StrategyStockEx>();
            PositionList = new ObservableCollection<StrategyStockEx>();
            foreach (var item in message.accounts)
            {
                Accounts.Add(item);
            }
            // The white list is filled before the black list here. This only changes the order in
            // which collection events fire.
            foreach (var item in message.whiteList)
            {
                WhiteList.Add(new StrategyStockEx(item));
            }
            foreach (var item in message.blackList)
            {
                BlackList.Add(new StrategyStockEx(item));
            }
            foreach (var item in message.positionList)
            {
                PositionList.Add(new StrategyStockEx(item));
            }
        }


    }
}
