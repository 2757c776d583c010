/*
 * Account type codes stored as sbyte, with 0 meaning UnknownAccountType, then common, option and
 * credit.
 */
namespace galretra.flat {
/// <summary>
/// 账号类型【KCB协议名称：ACCOUNT_TYPE】|【KMax账号类型[账号类型AccountType类型]】|【所属模块：账户管理模块】
/// </summary>
public enum AccountType : sbyte {
    UnknownAccountType = 0,
    CommonAccount = 1,
    OptionAccount = 2,
    CreditAccount	 = 3,
};
}
