/*
 * Applies real-time asset pushes to data already held in Context.DataContext rather than producing
 * new records. The handler decodes the push, updates the cached balance for the pushed account,
 * then updates the profit and loss and market value of each cached position that matches a pushed
 * entry. It sets no status fields on the ResolveQueryMsg.
 */
using QualaRex.Framework;
using QualaRex.Framework.Core;
using galretra.flat;
using System.Linq;

namespace QualaRex.Trade.Interaction.Models {
    ///<summary>
    ///实时资金推送Model
    ///</summary>
    public class RealTimeAssetPushEx {
        ///<summary>
        ///实时资金推送
        ///</summary>
        internal static void RealTimeAssetPush(ResolveQueryMsg resolveMsg) {
            var response = galretra.flat.RealTimeAssetPush.GetRootAsRealTimeAssetPush(resolveMsg.Buffer);

            // If no balance is cached for the account, the balance figures in the push are not
            // applied.
            var balance = Context.DataContext.FirstOrDefault<BalanceEx>(response.Account);
            if (balance != null) {
                balance.TotalAsset = response.TotalAsset;
                balance.MarketValue = response.MarketValue;
                balance.CashAsset = response.CashAsset;
            }

            var positions = Context.DataContext.Get<PositionEx>(x => x.Account == response.Account);
            if (positions.HasValue()) {
                for (int r = 0; r < response.PositionsLength; r++) {
                    var item = response.Positions(r);
                    if (item.HasValue) {
                        // Positions match on symbol and market, with the pushed market cast to
                        // galretra.Market. Pushed entries with no cached match are ignored, and no
                        // positions are added.
                        var position = positions.FirstOrDefault(x => x.Symbol == item.Value.Symbol && x.Market == (galretra.Market)item.Value.Market);
                        if (position != null) {
                            position.ProfitAndLoss = item.Value.ProfitAndLoss;
                            position.MarketValue = item.Value.MarketValue;
                        }
                    }
                }
            }
        }
    }
}
