/*
 * A stock entry in a strategy's black, white or position list. It adds the resolved Security, a
 * display name, a position and an optional parameter model to the base StrategyStockItem.
 * Constructors look the security up by symbol and exchange, and the Name getter retries the lookup
 * while the name is blank. Converter and ConverterStockPosition turn the entry back into the
 * StrategyStock and StockPosition message types.
 */
using System;
using QualaRex.Framework.Core;
using Newtonsoft.Json;
using galretra;
using QualaRex.Model.Models;
using QualaRex.Framework.Log;

namespace QualaRex.Trade.Interaction.Models
{
    public class StrategyStockEx : StrategyStockItem, ICloneable
    {
        private string name;
        private NotifyPropertyChanged strategyParameterModel;
        private PositionEx position;
        private Security security;
        private int time;


        public StrategyStockEx(StrategyStock next) : base(next)
        {
            // The exchange is narrowed to sbyte before the cast to the flat Exchange enum. If the
            // lookup returns null, Security and Name stay unset.
            var item = Security.GetSecurity(next.symbol, (galretra.flat.Exchange)(sbyte)next.exchange);
            if (item != null)
            {
                this.Security = item;
                Name = item.Name;
            }
        }

        public StrategyStockEx(StockPosition next) : base(next)
        {
            var item = Security.GetSecurity(next.symbol, (galretra.flat.Exchange)(sbyte)next.exchange);
            if (item != null)
            {
                this.Security = item;
                Name = item.Name;
            }
        }

        /// <summary>
        /// The security argument must not be null. Symbol, exchange and name are all copied from
        /// it.
        /// </summary>
        public StrategyStockEx(Security security)
        {
            this.Security = security;
            this.Symbol = security.Symbol;
            this.Exchange = security.Exchange;
            Name = security.Name;
        }


        public StrategyStockEx()
        {

        }

        public Security Security
        {
            get { return security; }
            set { security = value; OnPropertyChanged(nameof(Security)); }
        }


        public PositionEx Position
        {
            get
            {
                // Created on first read without a change notification.
                if (position == null)
                {
                    this.position = new PositionEx();
                }
                return position;
            }
            set { position = value; OnPropertyChanged(nameof(Position)); }
        }

        public int Time
        {
            get { return time; }
            set { time = value; OnPropertyChanged(nameof(Time)); }
        }

        public string Name
        {
            get
            {
                // Reading a blank name triggers a lookup that may raise PropertyChanged for Name.
                // While the security cannot be found, the lookup repeats on every read.
                if (string.IsNullOrWhiteSpace(name))
                {
                    SetName();
                }
                return name;
            }
            set { name = value; OnPropertyChanged(nameof(Name)); }
        }

        public NotifyPropertyChanged StrategyParameterModel
        {
            get { return strategyParameterModel; }
            set { strategyParameterModel = value; OnPropertyChanged(nameof(StrategyParameterModel)); }
        }

        public string MdSymbol
        {
            get { return Security.GetMdSymbol(Symbol, Exchange); }
        }

        /// <summary>
        /// Only symbol, exchange and the parameter model, serialized to JSON with Json.NET, are
        /// written. When no model is set, strategyParameter keeps its default. Name, Security and
        /// Position are not sent.
        /// </summary>
        public StrategyStock Converter()
        {
            StrategyStock item = new StrategyStock();
            item.symbol = this.Symbol;
            item.exchange = this.Exchange;
            if (StrategyParameterModel != null)
            {
                item.strategyParameter = JsonConvert.SerializeObject(StrategyParameterModel);
            }
            return item;
        }

        public StockPosition ConverterStockPosition()
        {
            StockPosition item = new StockPosition();
            item.symbol = this.Symbol;
            item.exchange = this.Exchange;
            item.quantity = this.Quantity;
            item.account = this.Account;
            return item;
        }

        public void SetName()
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                var item = Security.GetSecurity(Symbol, (galretra.flat.Exchange)(sbyte)Exchange);
                if (item != null)
                {
                    Name = item.Name;
                }
            }
        }

        public object Clone()
        {
            // MemberwiseClone is shallow, so Security, Position and StrategyParameterModel are
            // shared with the original. SetName then fills the name only if it is still blank.
            var item = (StrategyStockEx)MemberwiseClone();
            item.SetName();
            return item;
        }
    }
}
