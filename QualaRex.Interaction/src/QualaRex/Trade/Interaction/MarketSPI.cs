/*
 * Receives market-channel events once InitMarket registers it with the api. Connection status
 * changes are logged and forwarded to SocketStatusCenter, quotations update QuotationCenter, and
 * subscription replies are ignored.
 */
using QualaRex.Framework.Core;
using QualaRex.Framework.Model;
using QualaRex.Interaction;
using QualaRex.Trade.Interaction.Helper;
using galretra;

namespace QualaRex.Trade.Interaction
{
    public class MarketSPI : MARKETSpi
    {
        public override void OnSocketConnectStatusChanged(SocketStatus status)
        {
            base.OnSocketConnectStatusChanged(status);
            APILog.Log(status);
            //推送状态信息
            SocketStatusCenter.Instance.OnSubscribe(new SocketStatusItem { SocketState = (QualaRex.Framework.Model.SocketState)status.socketState, SocketType = (QualaRex.Framework.Model.SocketType)status.socketType });
        }

        public override void OnQuotation(Quotation quotation)
        {
            QuotationCenter.Update(quotation);
        }

        public override void OnSubscriptionResponse(SubscriptionResponse subscriptionResponse)
        {
        }

        public override void OnUnSubscriptionResponse(UnSubscriptionResponse unSubscriptionResponse)
        {
        }
    }
}
