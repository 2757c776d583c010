/*
 * A view model that holds the StockOrderModel being edited. Setting Position fills that model in
 * as a sell order for the position's account, security and available quantity. The three filter
 * properties each return a new predicate that keeps only records of the account currently set on
 * Content. The predicates read Content when they are called, not when they are created, so they
 * follow later account changes.
 */
using QualaRex.Framework;
using QualaRex.Framework.Core;
using QualaRex.Model.Models;
using QualaRex.Trade.Interaction.Models;
using QualaRex.Trade.Order.Models;
using System;
using System.Linq;

namespace QualaRex.Trade.Order
{
    public class StockOrderViewModel : NotifyPropertyChanged
    {
        public StockOrderViewModel()
        {
            Content = new StockOrderModel();
        }

        /// <summary>
        /// The backing field for Content.
        /// </summary>
        private StockOrderModel contnet;


        public StockOrderModel Content
        {
            get { return contnet; }
            set { contnet = value; OnPropertyChanged(nameof(Content)); }
        }

        private PositionEx position;

        public PositionEx Position
        {
            get { return position; }
            set
            {
                // Setting null still raises the change but leaves the order model untouched.
                position = value; OnPropertyChanged(nameof(Position));
                if (position != null)
                {
                    // The account is looked up by the position's account id.
                    Content.Account = TradeCenter.Instance.Get(position.Account);

                    // Choosing a position always turns the order into a sell.
                    Content.Side = galretra.Side.SELL;
                    

                    // A security must match on both Symbol and Market. If none matches, the
                    // previous Security stays, while account, side and quantity are still
                    // overwritten.
                    var sec = Context.DataContext.FirstOrDefault<Security>(x => x.Symbol == position.Symbol && x.Market == position.Market);
                    if (sec != null)
                        Content.Security = sec;
                    // The quantity defaults to everything available to sell in this position.
                    Content.OrderQty = position.AvailableQty;
                }
            }
        }

        public Func<PositionEx, bool> PositionFilter
        {
            get
            {
                // If the record, Content or its account is null, the predicate returns false, so
                // nothing passes before an account is chosen.
                return new Func<PositionEx, bool>(x =>
                {
                    if (x == null || Content == null || Content.Account == null)
                        return false;
                    return x.Account == Content.Account.AccountId;
                });

            }
        }

        /// <summary>
        /// Only Auction orders of the chosen account pass.
        /// </summary>
        public Func<OrderReportEx, bool> OrderFilter
        {
            get
            {
                return new Func<OrderReportEx, bool>(x =>
                {
                    if (x == null || Content == null || Content.Account == null)
                        return false; 
                    // The record's account id is compared against the chosen Account's AccountId.
                    return x.Account == Content.Account.AccountId
                        && x.BusinessType == galretra.BusinessType.Auction;
                });

            }
        }

        /// <summary>
        /// Matches the order filter: only Auction fills of the chosen account pass.
        /// </summary>
        public Func<TradeReportEx, bool> TradeFilter
        {
            get
            {
                return new Func<TradeReportEx, bool>(x =>
                {
                    if (x == null || Content == null || Content.Account == null)
                        return false;
                    return x.Account == Content.Account.AccountId
                        && x.BusinessType == galretra.BusinessType.Auction;
                });

            }
        }
    }
}
