/*
 * Bindable socket status record whose Key packs the socket type and the exchange into one integer,
 * recomputed on each read from the current values.
 */
using QualaRex.Framework.Core;

namespace QualaRex.Framework.Model
{
    public class SocketStatusItem : NotifyPropertyChanged
    {
        private SocketType socketType;

        public SocketType SocketType
        {
            get { return socketType; }
            set { socketType = value;
                OnPropertyChanged("SocketType");
            }
        }

        private SocketState socketState;

        public SocketState SocketState
        {
            get { return socketState; }
            set { socketState = value;
                OnPropertyChanged("SocketState");
            }
        }

        private int exchange;

        public int Exchange
        {
            get { return exchange; }
            set { exchange = value;
                OnPropertyChanged("Exchange");
            }
        }

        public int Key
        {
            get {
                return GetKey(this.Exchange, this.SocketType);
            }
        }

        /// <summary>
        /// Static, so a key can be computed from the two parts without an instance; for example, a
        /// socket type with underlying value 2 and exchange 3 gives 2 * 10 + 3 = 23.
        /// </summary>
        public static int GetKey(int exchange, SocketType socketType)
        {
            return (int)socketType * 10 + exchange;
        }
    }
}
