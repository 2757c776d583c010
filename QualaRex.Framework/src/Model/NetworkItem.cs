/*
 * Bindable network entry persisted through Table<T>. The Table attribute names the table NetWork,
 * the Column properties become columns and Key is the primary key. Setters raise property-change
 * notifications, Name is frozen for read-only entries, and checking an item reports it to
 * Context.NetCenter.
 */
using QualaRex.Framework.Core;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QualaRex.Framework.Model
{
    [Table("NetWork")]
    public class NetworkItem : NotifyPropertyChanged
    {
        private NetworkService networkService=NetworkService.Local;
        /// <summary>
        /// No TypeName is given, and NetworkService is not int, a floating type or bool, so
        /// GetColumnType declares this column, like NetworkType, as varchar(500).
        /// </summary>
        [Column]
        public NetworkService NetworkService
        {
            get { return networkService; }
            set { networkService = value;
                OnPropertyChanged("NetworkService");

            }
        }

        private NetworkType networkType;
        [Column]
        public NetworkType NetworkType
        {
            get { return networkType; }
            set { networkType = value;
                OnPropertyChanged("NetworkType");
            }
        }


        


        private string key;
        [Key]
        [Column]
        public string Key
        {
            // A blank key is replaced by a new GUID on first read. An item therefore receives its
            // key when Table<T> binds @Key for an insert or update, and Key never returns null or
            // whitespace.
            get {
                if (string.IsNullOrWhiteSpace(key))
                {
                    key = Guid.NewGuid().ToString();
                }
                return key; }
            set { key = value;
                OnPropertyChanged("Key");
            }
        }


        private string name;
        [Column]
        public string Name
        {
            get { return name; }
            set {
                // Assignments to a read-only entry are silently dropped, so IsReadOnly must be set
                // after Name when building a preset entry.
                if (IsReadOnly)
                {
                    return;
                }
                name = value;
                OnPropertyChanged("Name");
            }
        }


        private string ip;
        /// <summary>
        /// 网址
        /// </summary>
        [Column]
        public string IP
        {
            get { return ip; }
            set { ip = value;
                OnPropertyChanged("IP");
            }
        }

        private string port;
        /// <summary>
        /// 端口
        /// </summary>
        [Column]
        public string Port
        {
            get { return port; }
            set { port = value;
                OnPropertyChanged("Port");
            }
        }

        private bool isChecked;
        /// <summary>
        /// 是否选中的网址
        /// </summary>
        [Column]
        public bool IsChecked
        {
            get { return isChecked; }
            set { isChecked = value;
                OnPropertyChanged("IsChecked");
                // Only checking, not unchecking, is reported, and only when NetCenter is set.
                if (IsChecked && Context.NetCenter != null)
                {
                    Context.NetCenter.SetChecked(this);
                }
            }
        }

        private bool isReadOnly;
        /// <summary>
        /// 是否是系统预设网址
        /// </summary>
        [Column]
        public bool IsReadOnly
        {
            get { return isReadOnly; }
            set { isReadOnly = value;
                OnPropertyChanged("IsReadOnly");
            }
        }

        private NetworkAddress networkAddress;
        /// <summary>
        /// 网络服务地址
        /// </summary>
        [Column]
        public NetworkAddress NetworkAddress
        {
            get { return networkAddress; }
            set { networkAddress = value;
                OnPropertyChanged("NetworkAddress");
            }
        }
    }
}
