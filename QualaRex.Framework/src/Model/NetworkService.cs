namespace QualaRex.Framework.Model {
	/// <summary>
	/// 0 is the unknown vendor, so an unset value reads as unknown.
	/// </summary>
	public enum NetworkService {
		/// <summary>
		/// 未知的网络介质提供商
		/// </summary>
		UnknownNetworkServiceVendor = 0,
		/// <summary>
		/// 本地
		/// </summary>
		Local = 1,
		/// <summary>
		/// 联通
		/// </summary>
		Unicom = 2,
		/// <summary>
		/// 电信
		/// </summary>
		Telecom = 3
	}
}
