/*
 * Account status codes stored as sbyte: Active 0, Frozen 1, Close 2.
 */
namespace galretra.flat {
/// <summary>
/// 客户账号状态【KCB协议名称：ACCOUNT_STATUS】|【KMax账号状态[账号状态AccountStatus类型]】|【所属模块：账户管理模块】
/// </summary>
public enum AccountStatus : sbyte {
    Active = 0,
    Frozen = 1,
    Close = 2,
};
}
