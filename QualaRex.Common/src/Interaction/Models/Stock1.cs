/*
 * Describes one stock by market, symbol and name, raising PropertyChanged on each change so bound
 * views update. It also supplies the Key, update and copy members that IKeyDataBase<Stock1> and
 * ICloneable require.
 */
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.WPF.Core;
using galretra;
using System;

namespace QualaRex.Interaction.Models
{
    public class Stock1 : NotifyPropertyChanged, IKeyDataBase<Stock1>, ICloneable
    {
        private string symbolName;
        public string SymbolName
        {
            get { return symbolName; }
            set
            {
                symbolName = value;
                OnPropertyChanged("SymbolName");
            }
        }

        private string symbol;
        public string Symbol
        {
            get { return symbol; }
            set
            {
                symbol = value;
                OnPropertyChanged("Symbol");
            }
        }

        private Market market;
        public Market Market
        {
            get
            {
                return market;
            }
            set
            {
                market = value;
                OnPropertyChanged("Market");
            }
        }
        public long Key
        {
            get
            {
                // The key is the string hash of the market text followed by the symbol, widened to
                // long. Market and Symbol together therefore decide identity, and ViewBase drops a
                // second stock with the same pair.
                return (Market.ToString() + Symbol).GetHashCode();
            }
        }
        public bool IsNewVersion(Stock1 item)
        {
            return true;
        }

        /// <summary>
        /// Market is not copied, so the key stays tied to this object's own market.
        /// </summary>
        public void Set(Stock1 message)
        {
            Symbol = message.Symbol;
            SymbolName = message.SymbolName;
        }

        public object Clone()
        {
            // MemberwiseClone makes a shallow copy of the fields.
            return MemberwiseClone();
        }
    }
}
