/*
 * Wraps one strategy template record with the calls that query, initialise, save, delete and
 * validate templates against the server and the local data cache. Query empties the cached
 * templates and then requests the list, and Check compares the current values with that cache.
 * Action and Delete turn the object into a TraStrategyTemplateActionRequest and pass it to
 * API.StrategyTemplateAction. InitTemplate instead builds a FlatBuffers BatchInitRequest by hand
 * and sends it with RouteSend, without waiting for a reply. CheckStrategyName fills blank display
 * names from the cached StrategyInfoEx list.
 */
using QualaRex.Framework;
using QualaRex.Framework.Collections.KValue;
using QualaRex.Framework.Core;
using QualaRex.Framework.Log;
using QualaRex.Interaction.Core;
using Google.FlatBuffers;
using galretra;
using galretra.flat;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace QualaRex.Trade.Interaction.Models
{
    public class CsrStrategyTemplateEx : CsrStrategyTemplateItem, IKeyDataBase<CsrStrategyTemplateEx>, ICloneable, IInteraction<CsrStrategyTemplateEx>
    {
        public CsrStrategyTemplateEx()
        {

        }

        public CsrStrategyTemplateEx(StrategyTemplate item)
        {
            Set(item);
        }
        /// <summary>
        /// The identity used by the keyed data store is the template ID StrategyConfigID.
        /// </summary>
        public long Key => StrategyConfigID;
        string strategyName;

        /// <summary>
        /// 策略名称
        /// </summary>
        public string StrategyName
        {
            get => strategyName;
            // Raises a change notification on every assignment, even when the new value equals the
            // old one.
            set
            {
                strategyName = value;
                OnPropertyChanged(nameof(StrategyName));
            }
        }

        /// <summary>
        /// 检查策略名称
        /// </summary>
        /// <param name="array"></param>
        public static void CheckStrategyName(CsrStrategyTemplateEx[] array)
        {
            try
            {
                var lists = Context.DataContext.Get<StrategyInfoEx>();
                // With no cached strategy info there is nothing to match against, so every name is
                // left as it is.
                if (lists.IsNullOrEmpty())
                {
                    return;
                }
                foreach (var item in array)
                {
                    // Only blank names are filled, and a name that is already set is never
                    // overwritten. A code with no cached match leaves the name empty.
                    if (string.IsNullOrEmpty(item.StrategyName))
                    {
                        var strategy = lists.FirstOrDefault(x => x.StrategyCode == item.StrategyCode);
                        if (strategy != null)
                        {
                            item.StrategyName = strategy.StrategyName;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, including a null array, is logged and swallowed, so the caller gets
                // no signal that some names were left unfilled.
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// 查询策略模板
        /// </summary>
        /// <param name="api"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<CsrStrategyTemplateEx> Query(IFunc api)
        {
            // The cached templates are emptied before the request goes out, so if the request
            // fails the cache stays empty rather than keeping the old list.
            Context.DataContext.Clear<CsrStrategyTemplateEx>();
            QueryTraStrategyTemplateRequest request = new QueryTraStrategyTemplateRequest();
            request.userId = Context.ClientID;
            request.requestId = API.GetRequestID();
            return api.RequestListAPI<CsrStrategyTemplateEx>(request.requestId, request, 6000);
        }

        /// <summary>
        /// 初始化策略
        /// </summary>
        /// <param name="api"></param>
        /// <param name="configIds"></param>
        public static void InitTemplate(IFunc api, List<long> configIds)
        {
            long requestId = API.GetRequestID();
            // The capacity of 1 only sets the starting buffer; the builder grows as data is added.
            FlatBufferBuilder fbb = new FlatBufferBuilder(1);
            // The strings and the config ID vector must be created before StartBatchInitRequest,
            // because FlatBuffers does not allow other objects to be built while a table is open.
            // Moving them after the Start call breaks the build.
            var password = fbb.CreateString(Context.P);
            var siteInfo = fbb.CreateString(Context.TerminalInfoIIP);
            var configIdsOffset = BatchInitRequest.CreateConfigIdsVector(fbb, configIds.ToArray());
            BatchInitRequest.StartBatchInitRequest(fbb);
            BatchInitRequest.AddRequestId(fbb, requestId);
            BatchInitRequest.AddUserId(fbb, Context.ClientID);
            BatchInitRequest.AddPassword(fbb, password);
            BatchInitRequest.AddSiteInfo(fbb, siteInfo);
            BatchInitRequest.AddConfigIds(fbb, configIdsOffset);
            var initRequest = BatchInitRequest.EndBatchInitRequest(fbb);
            // Finish marks the table as the buffer root. SizedByteArray then returns only the used
            // bytes, not the whole backing buffer.
            fbb.Finish(initRequest.Value);
            {
                var buffer = fbb.SizedByteArray();
                // The method returns right after sending and gives the caller no result or status.
                api.RouteSend(MsgType.BatchInitRequest, buffer);
            }
        }

        public object Clone()
        {
            // Copies by serializing to JSON and reading it back, so the copy's Accounts and stock
            // collections are new instances. By contrast, Set(CsrStrategyTemplateItem) shares
            // them. Only what Json.NET serializes is carried over.
            return JsonConvert.DeserializeObject<CsrStrategyTemplateEx>(JsonConvert.SerializeObject(this));
        }
        public void Set(CsrStrategyTemplateEx item)
        {
            // Delegates to the base copy, which shares the collection instances with item.
            base.Set(item);
        }

        public CsrStrategyTemplateEx Delete()
        {
            // Only strategyConfigID is set on the template sent for deletion; every other field
            // keeps its default.
            TraStrategyTemplateActionRequest request = new TraStrategyTemplateActionRequest
            {
                operation = DBOperation.DELETE,
                requestId = API.GetRequestID(),
                userId = Context.ClientID,
                data = new StrategyTemplateVector()
                {
                    new StrategyTemplate
                    {
                        strategyConfigID=StrategyConfigID
                    }
                },
            };
            return API.StrategyTemplateAction(request);
        }

        /// <summary>
        /// 策略模版保存，包含新增和修改
        /// </summary>
        /// <param name="addOperation"></param>
        /// <returns></returns>
        public CsrStrategyTemplateEx Action(ActionOption addOperation)
        {
            TraStrategyTemplateActionRequest request = new TraStrategyTemplateActionRequest();
            // ActionOption.Add maps to INSERT_OR_UPDATE and any other option maps to INSERTUPDATE.
            // The rest of the request is built the same way for both.
            if (addOperation == ActionOption.Add)
            {
                request.operation = DBOperation.INSERT_OR_UPDATE;
            }
            else
            {
                request.operation = DBOperation.INSERTUPDATE;
            }
            StrategyTemplate item = new StrategyTemplate();

            // The user ID comes from the logged-in Context.ClientID, not from this object's
            // UserID.
            item.userID = Context.ClientID;
            item.strategyCode = StrategyCode;
            item.strategyConfigID = StrategyConfigID;
            item.strategyFormula = StrategyFormula;
            item.strategyParam = StrategyParam;
            item.autoStartTime = AutoStartTime;
            item.autoStopTime = AutoStopTime;
            item.configCode = ConfigCode;
            item.configDesc = ConfigDesc;
            // Each vector is rebuilt from the bound collections. Because the getters create empty
            // collections on demand, an empty list produces an empty vector rather than a null
            // one.
            item.accounts = new LongVector();
            foreach (var account in Accounts)
            {
                item.accounts.Add((int)account);
            }
            item.whiteList = new StrategyStockVector();
            foreach (var white in WhiteList)
            {
                item.whiteList.Add(white.Converter());
            }
            item.blackList = new StrategyStockVector();
            foreach (var black in BlackList)
            {
                item.blackList.Add(black.Converter());
            }
            item.positionList = new StockPositionVector();
            foreach (var position in PositionList)
            {
                // Positions go through ConverterStockPosition, a different conversion from the one
                // the black and white lists use.
                item.positionList.Add(position.ConverterStockPosition());
            }
            request.requestId = API.GetRequestID();
            request.userId = Context.ClientID;
            request.data = new StrategyTemplateVector()
            {
                item
            };
            return API.StrategyTemplateAction(request);
        }

        /// <summary>
        /// 验证
        /// </summary>
        /// <param name="actionOption"></param>
        /// <returns></returns>
        public string Check(ActionOption actionOption)
        {
            // Returns an empty string when every check passes. Otherwise it returns the message
            // for the first failed check, in this order: strategy code, template name, accounts,
            // duplicate name.
            string result = string.Empty;
            if (string.IsNullOrWhiteSpace(StrategyCode))
            {
                result = "请输入策略代码";
            }
            else if (string.IsNullOrWhiteSpace(ConfigCode))
            {
                result = "请输入模板名称";
            }
            else if (Accounts.IsNullOrEmpty())
            {
                result = "请选择资金账号";
            }
            else if (Context.DataContext.Get<CsrStrategyTemplateEx>(x => x.StrategyConfigID != StrategyConfigID).Any(x => x.ConfigCode == ConfigCode))
            {
                // Reached when another cached template, one with a different StrategyConfigID, has
                // the same ConfigCode. Leaving out its own ID lets an edited template keep its
                // name. For example, editing ID 5 named A passes unless ID 7 is also named A.
                result = "模板名称不能重复";
            }
            return result;
        }
    }
}
