/*
 * Holds one securities account record and carries both ends of the account query; every property
 * setter raises a change notification. QueryClientSecurityAccountRequest encodes a FlatBuffers
 * request tagged with a fresh request ID and waits on API.Send. QueryClientSecurityAccountReport
 * is the reply handler: it decodes the report, builds one instance per entry through the
 * CsrSecurityAccountInfo constructor, and saves the array through the ResolveQueryMsg.
 * Set(CsrSecurityAccountEx) copies every field from another instance, and Key exposes the security
 * account ID.
 */
using QualaRex.Framework;
using QualaRex.Framework.Core;
using galretra.flat;
using System.Collections.Generic;

namespace QualaRex.Trade.Interaction.Models {
    ///<summary>
    ///证券账户Model
    ///</summary>
    public class CsrSecurityAccountEx : NotifyPropertyChanged, IKeyDataBase<CsrSecurityAccountEx>, System.ICloneable {
        private long securityAccountID;
        private long accountID;
        private Market market;
        private string securityAccount;
        private SecurityAccountCategory category;
        private SecurityAccountStatus status;
        private string mainRights;
        private DesignationStatus designationStatus;
        private string mainPBUCode;
        private string pBUCode;

        public CsrSecurityAccountEx() { }

        /// <summary>
        /// Fills the new instance from a decoded FlatBuffers entry; MainRights and MainPBUCode stay
        /// null, because that overload of Set does not copy them.
        /// </summary>
        public CsrSecurityAccountEx(CsrSecurityAccountInfo item) {
            Set(item);
        }

        public long SecurityAccountId {
            get => securityAccountID;
            set {
                securityAccountID = value;
                OnPropertyChanged(nameof(SecurityAccountId));
            }
        }

        public long AccountId {
            get => accountID;
            set {
                accountID = value;
                OnPropertyChanged(nameof(AccountId));
            }
        }

        public Market Market {
            get => market;
            set {
                market = value;
                OnPropertyChanged(nameof(Market));
            }
        }

        public string SecurityAccount {
            get => securityAccount;
            set {
                securityAccount = value;
                OnPropertyChanged(nameof(SecurityAccount));
            }
        }

        public SecurityAccountCategory Category {
            get => category;
            set {
                category = value;
                OnPropertyChanged(nameof(Category));
            }
        }

        public SecurityAccountStatus Status {
            get => status;
            set {
                status = value;
                OnPropertyChanged(nameof(Status));
            }
        }

        public string MainRights {
            get => mainRights;
            set {
                mainRights = value;
                OnPropertyChanged(nameof(MainRights));
            }
        }

        public DesignationStatus DesignationStatus {
            get => designationStatus;
            set {
                designationStatus = value;
                OnPropertyChanged(nameof(DesignationStatus));
            }
        }

        public string MainPBUCode {
            get => mainPBUCode;
            set {
                mainPBUCode = value;
                OnPropertyChanged(nameof(MainPBUCode));
            }
        }

        public string PBUCode {
            get => pBUCode;
            set {
                pBUCode = value;
                OnPropertyChanged(nameof(PBUCode));
            }
        }

        /// <summary>
        /// Read from the backing field, so the key changes whenever SecurityAccountId is assigned,
        /// including through either Set overload.
        /// </summary>
        public long Key => securityAccountID;

        /// <summary>
        /// 查询证券账户请求
        /// </summary>
        /// <returns></returns>
        public static List<CsrSecurityAccountEx> QueryClientSecurityAccountRequest() {
            // The same ID is written into the request and passed to API.Send, and the report
            // handler copies the reply's RequestId onto the ResolveQueryMsg.
            long requestID = API.GetRequestID();
            Google.FlatBuffers.FlatBufferBuilder _builder = new Google.FlatBuffers.FlatBufferBuilder(1);
            // FlatBuffers needs this order: Start, the Add calls, End, then Finish, and only then
            // are the bytes read. The request carries only the request ID.
            galretra.flat.QueryClientSecurityAccountRequest.StartQueryClientSecurityAccountRequest(_builder);
            galretra.flat.QueryClientSecurityAccountRequest.AddRequestId(_builder, requestID);
            var queryRequest = galretra.flat.QueryClientSecurityAccountRequest.EndQueryClientSecurityAccountRequest(_builder);
            _builder.Finish(queryRequest.Value);
            // SizedByteArray returns only the written part of the buffer, not the builder's whole
            // backing array.
            var buffer = _builder.SizedByteArray();

            // Waits with a timeout of 15000, in API.Send's units, and returns the decoded
            // accounts.
            return API.Send<CsrSecurityAccountEx>(MsgType.QueryClientSecurityAccountRequest, buffer, requestID, 15000);
        }

        ///<summary>
        ///查询证券账户
        ///</summary>
        public static void QueryClientSecurityAccountReport(ResolveQueryMsg resolveMsg) {
            galretra.flat.QueryClientSecurityAccountReport message = galretra.flat.QueryClientSecurityAccountReport.GetRootAsQueryClientSecurityAccountReport(resolveMsg.Buffer);
            resolveMsg.RequestID = message.RequestId;
            resolveMsg.IsSuccess = message.IsSuccess;
            // The reply is always marked last, so one report message completes the request.
            resolveMsg.IsLast = true;

            // The array is sized to DataLength up front, so an entry with no value leaves a null
            // at its index; for example, three entries with the second absent give [account, null,
            // account].
            var securityAccounts = new CsrSecurityAccountEx[message.DataLength];
            for (int i = 0; i < message.DataLength; i++) {
                var item = message.Data(i);
                if (item.HasValue) {
                    securityAccounts[i] = new CsrSecurityAccountEx(item.Value);
                }
            }

            resolveMsg.SaveDatas(securityAccounts, default(ActionType));
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public object Clone() {
            // Shallow copy: fields are copied without going through the setters, so no change
            // notifications fire, and any reference-typed values such as the strings are shared
            // with the original.
            return MemberwiseClone();
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="item"></param>
        public void Set(CsrSecurityAccountInfo item) {
            // MainRights and MainPBUCode are not copied here and keep their current values. Each
            // assignment below raises its own notification.
            this.SecurityAccountId = item.SecurityAccountId;
            this.AccountId = item.AccountId;
            this.Market = item.Market;
            this.SecurityAccount = item.SecurityAccount;
            this.Category = item.Category;
            this.Status = item.Status;
            this.DesignationStatus = item.DesignationStatus;
            this.PBUCode = item.PBUCode;
        }

        ///<summary>
        /// 更新数据
        ///</summary>
        public void Set(CsrSecurityAccountEx item) {
            // Copies all ten properties one by one. The setters do not compare values, so every
            // property notifies even when it is unchanged.
            this.SecurityAccountId = item.SecurityAccountId;
            this.AccountId = item.AccountId;
            this.Market = item.Market;
            this.SecurityAccount = item.SecurityAccount;
            this.Category = item.Category;
            this.Status = item.Status;
            this.MainRights = item.MainRights;
            this.DesignationStatus = item.DesignationStatus;
            this.MainPBUCode = item.MainPBUCode;
            this.PBUCode = item.PBUCode;
        }

        ///<summary>
        ///数据项转字符串
        ///</summary>
        public override string ToString() {
            // Writes every property as a Name:value pair, separated by commas; a null string
            // prints as empty.
            return $"SecurityAccountId:{SecurityAccountId},AccountId:{AccountId},Market:{Market},SecurityAccount:{SecurityAccount},Category:{Category},Status:{Status},MainRights:{MainRights},DesignationStatus:{DesignationStatus},MainPBUCode:{MainPBUCode},PBUCode:{PBUCode}";
        }

        /// <summary>
        /// 判断是否新版本
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool IsNewVersion(CsrSecurityAccountEx item) {
            // Returns true for every argument, so any caller that checks it treats the incoming
            // item as newer.
            return true;
        }
    }
}
