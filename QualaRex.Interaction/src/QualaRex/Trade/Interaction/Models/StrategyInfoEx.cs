/*
 * A strategy catalog entry keyed by a hash of its StrategyCode. It is built from a StrategyReport,
 * whose parameter list is copied into new StrategyParamsItem objects. Query fetches the full list
 * for the current client. CheckStrategyName takes a batch of entries and writes their names into
 * cached templates and execution records that still have a blank name.
 */
using System;
using System.Linq;
using QualaRex.Framework;
using galretra;
using QualaRex.Framework.Log;
using QualaRex.Model.Models;
using QualaRex.Trade.Models;

namespace QualaRex.Trade.Interaction.Models
{
    public class StrategyInfoEx : StrategyInfoItem, IKeyDataBase<StrategyInfoEx>
    {
        public StrategyInfoEx()
        {


        }

        public StrategyInfoEx(StrategyReport report)
        {
            Set(report);
        }

        public long Key
        {
            // The key is the string's int hash widened to long. StrategyCode must not be null, two
            // different codes can share a key, and string hashes on .NET Core differ between
            // processes.
            get { return StrategyCode.GetHashCode(); }
        }

        public static void CheckStrategyName(StrategyInfoEx[] strategyInfoExes)
        {
            try
            {
                if (strategyInfoExes.IsNullOrEmpty())
                {
                    return;
                }
                // ToDictionary throws on a duplicate or null StrategyCode. The catch below logs
                // it, and then no template or execution record is renamed.
                var dict = strategyInfoExes.ToDictionary(x => x.StrategyCode, x => x.StrategyName);
                // Only records whose name is null or whitespace are fetched. Named ones are never
                // overwritten.
                var templates = Context.DataContext.Get<CsrStrategyTemplateEx>(x => string.IsNullOrWhiteSpace(x.StrategyName));
                foreach (var next in templates)
                {
                    if (dict.ContainsKey(next.StrategyCode))
                    {
                        next.StrategyName = dict[next.StrategyCode];
                    }
                }
                var configurations = Context.DataContext.Get<StrategyExecEx>(x => string.IsNullOrWhiteSpace(x.StrategyName));
                foreach (var next in configurations)
                {
                    if (dict.ContainsKey(next.StrategyCode))
                    {
                        next.StrategyName = dict[next.StrategyCode];
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        public static System.Collections.Generic.List<StrategyInfoEx> Query(IFunc api)
        {
            QueryStrategyListRequest request = new QueryStrategyListRequest();
            request.requestId = API.GetRequestID();
            request.userId = Context.ClientID;
            return api.RequestListAPI<StrategyInfoEx>(request.requestId, request, 6000);
        }

        public void Set(StrategyInfoEx message)
        {
            StrategyCode = message.StrategyCode;
            StrategyName = message.StrategyName;
            ServiceStatus = message.ServiceStatus;
            StrategyDesc = message.StrategyDesc;
            // The copy shares the source's ParamList instance.
            ParamList = message.ParamList;
        }

        public void Set(StrategyReport message)
        {
            this.StrategyCode = message.strategyCode;
            this.StrategyName = message.strategyName;
            this.ServiceStatus = message.serviceStatus;
            this.StrategyDesc = message.strategyDesc;
            // Cleared and refilled in place. Any entry sharing this list through the copy overload
            // sees the new parameters too.
            this.ParamList.Clear();
            foreach (var paramItem in message.paramList)
            {
                StrategyParamsItem item = new StrategyParamsItem();
                item.ParamCode = paramItem.paramCode;
                item.ParamName = paramItem.paramName;
                item.ParamDesc = paramItem.paramDesc;
                item.ParamType = paramItem.paramType;
                item.ParamUnit = paramItem.paramUnit;
                this.ParamList.Add(item);
            }
        }


    }
}
