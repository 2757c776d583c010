/*
 * Holds one market-data snapshot for display. Set copies prices, volume, limits and settlement
 * prices from a galretra.Quotation. It derives Change and CHG from LastPrice and PreClose, and
 * unpacks the first five ask and bid prices and sizes into fixed properties. Every setter raises
 * its own change notification, so one Set produces dozens of them. Set never writes OpenInterest,
 * RecvTime, SendTime or ExchangeStatus, which keep whatever was assigned to them directly.
 */
using System;
using galretra;
using QualaRex.Framework;
using QualaRex.Framework.Core;

namespace QualaRex.Trade.Interaction.Models
{
    public class QuotationEx : NotifyPropertyChanged
    {
        private string mdSymbol;
        /// <summary>
        ///	行情代码
        /// </summary>
        public string MdSymbol { get => mdSymbol; set { mdSymbol = value;this.OnPropertyChanged("MdSymbol"); } }

        /// <summary>
        /// CHG is Change divided by PreClose, a plain ratio that is not multiplied by 100.
        /// </summary>
        private double chg;
        
        public double CHG { get => chg; set { chg = value;this.OnPropertyChanged("CHG"); } }

        /// <summary>
        /// Change is LastPrice minus PreClose, in price units.
        /// </summary>
        private double change;

        public double Change { get => change; set { change = value;this.OnPropertyChanged("Change"); } }

        private string name;
        
        public string Name { get => name; set { name = value; this.OnPropertyChanged("Name"); } }

        private Exchange exchange;
        
        public Exchange Exchange { get => exchange; set { exchange = value; this.OnPropertyChanged("Exchange"); } }

        private double iopv;
        
        public double IOPV { get => iopv; set { iopv = value; this.OnPropertyChanged("IOPV"); } }

        private double preClose;
        
        public double PreClose { get => preClose; set { preClose = value; this.OnPropertyChanged("PreClose"); } } ///昨日收盘价

        private double lastPrice;
        
        public double LastPrice { get => lastPrice; set { lastPrice = value; this.OnPropertyChanged("LastPrice"); } } ///最新价

        private double openPrice;
        
        public double OpenPrice { get => openPrice; set { openPrice = value; this.OnPropertyChanged("OpenPrice"); } } ///今开盘价

        private double closePrice;
        
        public double ClosePrice { get => closePrice; set { closePrice = value; this.OnPropertyChanged("ClosePrice"); } } ///今收盘价

        private double highestPrice;
        
        public double HighestPrice { get => highestPrice; set { highestPrice = value; this.OnPropertyChanged("HighestPrice"); } }

        private double lowestPrice;
        
        public double LowestPrice { get => lowestPrice; set { lowestPrice = value; this.OnPropertyChanged("LowestPrice"); } }

        private long tradedVolume;
        
        public long TradedVolume { get => tradedVolume; set { tradedVolume = value; this.OnPropertyChanged("TradedVolume"); } }

        private double turnOver;
        
        public double TurnOver { get => turnOver; set { turnOver = value; this.OnPropertyChanged("TurnOver"); } }

        private double upperLimitPrice;
        
        public double UpperLimitPrice { get => upperLimitPrice; set { upperLimitPrice = value; this.OnPropertyChanged("UpperLimitPrice"); } }

        private double lowerLimitPrice;
        
        public double LowerLimitPrice { get => lowerLimitPrice; set { lowerLimitPrice = value; this.OnPropertyChanged("LowerLimitPrice"); } }

        private double askPrice1;
        
        public double AskPrice1 { get => askPrice1; set { askPrice1 = value; this.OnPropertyChanged("AskPrice1"); } }

        private double askPrice2;
        
        public double AskPrice2 { get => askPrice2; set { askPrice2 = value; this.OnPropertyChanged("AskPrice2"); } }

        private double askPrice3;
        
        public double AskPrice3 { get => askPrice3; set { askPrice3 = value; this.OnPropertyChanged("AskPrice3"); } }

        private double askPrice4;
        
        public double AskPrice4 { get => askPrice4; set { askPrice4 = value; this.OnPropertyChanged("AskPrice4"); } }

        private double askPrice5;
        
        public double AskPrice5 { get => askPrice5; set { askPrice5 = value; this.OnPropertyChanged("AskPrice5"); } }

        private double bidPrice1;
        
        public double BidPrice1 { get => bidPrice1; set { bidPrice1 = value; this.OnPropertyChanged("BidPrice1"); } }

        private double bidPrice2;
        
        public double BidPrice2 { get => bidPrice2; set { bidPrice2 = value; this.OnPropertyChanged("BidPrice2"); } }

        private double bidPrice3;
        
        public double BidPrice3 { get => bidPrice3; set { bidPrice3 = value; this.OnPropertyChanged("BidPrice3"); } }

        private double bidPrice4;
        
        public double BidPrice4 { get => bidPrice4; set { bidPrice4 = value; this.OnPropertyChanged("BidPrice4"); } }

        private double bidPrice5;
        
        public double BidPrice5 { get => bidPrice5; set { bidPrice5 = value; this.OnPropertyChanged("BidPrice5"); } }

        private double askSize1;
        
        public double AskSize1 { get => askSize1; set { askSize1 = value; this.OnPropertyChanged("AskSize1"); } }

        private double askSize2;
        
        public double AskSize2 { get => askSize2; set { askSize2 = value; this.OnPropertyChanged("AskSize2"); } }

        private double askSize3;
        
        public double AskSize3 { get => askSize3; set { askSize3 = value; this.OnPropertyChanged("AskSize3"); } }

        private double askSize4;
        
        public double AskSize4 { get => askSize4; set { askSize4 = value; this.OnPropertyChanged("AskSize4"); } }

        private double askSize5;
        
        public double AskSize5 { get => askSize5; set { askSize5 = value; this.OnPropertyChanged("AskSize5"); } }

        private double bidSize1;
        
        public double BidSize1 { get => bidSize1; set { bidSize1 = value; this.OnPropertyChanged("BidSize1"); } }

        private double bidSize2;
        
        public double BidSize2 { get => bidSize2; set { bidSize2 = value; this.OnPropertyChanged("BidSize2"); } }

        private double bidSize3;
        
        public double BidSize3 { get => bidSize3; set { bidSize3 = value; this.OnPropertyChanged("BidSize3"); } }

        private double bidSize4;
        
        public double BidSize4 { get => bidSize4; set { bidSize4 = value; this.OnPropertyChanged("BidSize4"); } }

        private double bidSize5;
        
        public double BidSize5 { get => bidSize5; set { bidSize5 = value; this.OnPropertyChanged("BidSize5"); } }

        private double preSettlePrice;
        ///前结算价格
        
        public double PreSettlePrice { get => preSettlePrice; set { preSettlePrice = value; this.OnPropertyChanged("PreSettlePrice"); } }

        private double settlePrice;
        ///结算价格
        
        public double SettlePrice { get => settlePrice; set { settlePrice = value; this.OnPropertyChanged("SettlePrice"); } }

        private double openInterest;
        
        public double OpenInterest { get => openInterest; set { openInterest = value; this.OnPropertyChanged("OpenInterest"); } }

        private DateTime recvTime;
        
        public DateTime RecvTime { get => recvTime; set { recvTime = value;this.OnPropertyChanged("RecvTime"); } }

        private DateTime sendTime;
        
        public DateTime SendTime { get => sendTime; set { sendTime = value;this.OnPropertyChanged("SendTime"); } }

        private ExchangeStatus exchangeStatus;
        ///交易所状态 
        
        public ExchangeStatus ExchangeStatus { get => exchangeStatus; set { exchangeStatus = value; this.OnPropertyChanged("ExchangeStatus"); } }

        /// <summary>
        /// Until Set or direct assignment, prices are 0, strings null and both times
        /// DateTime.MinValue.
        /// </summary>
        public QuotationEx()
        {

        }

        /// <summary>
        /// Properties that Set does not write keep their defaults.
        /// </summary>
        public QuotationEx(galretra.Quotation quotation)
        {
            this.Set(quotation);
        }

        public void Set(galretra.Quotation quotation)
        {
            this.MdSymbol = quotation.mdSymbol;
            this.Name = quotation.name;
            this.Exchange = quotation.exchange;
            this.IOPV = quotation.iopv;
            this.PreClose = quotation.preclose;
            this.LastPrice = quotation.lastPrice;
            this.OpenPrice = quotation.openPrice;
            this.ClosePrice = quotation.closePrice;
            this.HighestPrice = quotation.highestPrice;
            this.LowestPrice = quotation.lowestPrice;
            this.UpperLimitPrice = quotation.upperLimitPrice;
            this.LowerLimitPrice = quotation.lowerLimitPrice;
            this.TradedVolume = quotation.tradedVolume;
            this.TurnOver = quotation.turnover;
            this.PreSettlePrice = quotation.preSettlePrice;
            this.SettlePrice = quotation.setttlePrice;
            // Both values must be nonzero; a zero PreClose would divide by zero, and a zero
            // LastPrice also skips the calculation. Example: PreClose 10.00 and LastPrice 10.50
            // give Change 0.50 and CHG 0.05. When either is zero, Change and CHG keep the values
            // from the previous Set instead of being reset.
            if (this.PreClose != 0 && this.LastPrice != 0)
            {
                this.Change = this.LastPrice - this.PreClose;
                this.CHG = this.Change / this.PreClose;
            }
            // Each depth list is all or nothing. Five or more entries fill levels 1 to 5 from
            // indexes 0 to 4, and any extras are ignored. Fewer than five, even four, zero all
            // five levels. For example, three ask prices leave AskPrice1 through AskPrice5 at 0,
            // indistinguishable from a real zero price.
            if (quotation.askPrices.Count >= 5)
            {
                this.AskPrice1 = quotation.askPrices[0];
                this.AskPrice2 = quotation.askPrices[1];
                this.AskPrice3 = quotation.askPrices[2];
                this.AskPrice4 = quotation.askPrices[3];
                this.AskPrice5 = quotation.askPrices[4];
            }
            else
            {
                this.AskPrice1 = 0;
                this.AskPrice2 = 0;
                this.AskPrice3 = 0;
                this.AskPrice4 = 0;
                this.AskPrice5 = 0;
            }
            // Each list is checked on its own, so ask prices can be filled while ask sizes are
            // zeroed if only the size list is short.
            if (quotation.askSizes.Count >= 5)
            {
                this.AskSize1 = quotation.askSizes[0];
                this.AskSize2 = quotation.askSizes[1];
                this.AskSize3 = quotation.askSizes[2];
                this.AskSize4 = quotation.askSizes[3];
                this.AskSize5 = quotation.askSizes[4];
            }
            else
            {
                this.AskSize1 = 0;
                this.AskSize2 = 0;
                this.AskSize3 = 0;
                this.AskSize4 = 0;
                this.AskSize5 = 0;
            }
            // Same rule for bids: bidPrices[0] goes to BidPrice1 and so on up to index 4.
            if (quotation.bidPrices.Count >= 5)
            {
                this.BidPrice1 = quotation.bidPrices[0];
                this.BidPrice2 = quotation.bidPrices[1];
                this.BidPrice3 = quotation.bidPrices[2];
                this.BidPrice4 = quotation.bidPrices[3];
                this.BidPrice5 = quotation.bidPrices[4];
            }
            else
            {
                this.BidPrice1 = 0;
                this.BidPrice2 = 0;
                this.BidPrice3 = 0;
                this.BidPrice4 = 0;
                this.BidPrice5 = 0;
            }
            // Bid sizes are zeroed independently of bid prices when their own list has fewer than
            // five entries.
            if (quotation.bidSizes.Count >= 5)
            {
                this.BidSize1 = quotation.bidSizes[0];
                this.BidSize2 = quotation.bidSizes[1];
                this.BidSize3 = quotation.bidSizes[2];
                this.BidSize4 = quotation.bidSizes[3];
                this.BidSize5 = quotation.bidSizes[4];
            }
            else
            {
                this.BidSize1 = 0;
                this.BidSize2 = 0;
                this.BidSize3 = 0;
                this.BidSize4 = 0;
                this.BidSize5 = 0;
            }


        }
    }
}
