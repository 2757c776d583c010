namespace QualaRex.WPF.Core
{
    /// <summary>
    /// A fund account as the query screens (QueryViewBase) see it. The trading side's account
    /// type implements it; this assembly cannot reference that type.
    /// </summary>
    public interface IAccount
    {
        long AccountId { get; }
    }
}
