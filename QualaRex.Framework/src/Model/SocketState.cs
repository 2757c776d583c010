namespace QualaRex.Framework.Model {
	/// <summary>
	/// 自定义连接服务的状态
	/// </summary>
	public enum SocketState {
		/// <summary>
		/// 未知状态
		/// </summary>
		UnkonwnSocketState = 0,
		/// <summary>
		/// 连接正在建立的状态
		/// </summary>
		ConnectingSocketState = 1,
		/// <summary>
		/// 已连接状态
		/// </summary>
		ConnectedSocketState = 2,
		/// <summary>
		/// 已断开连接的状态
		/// </summary>
		DisConnectedSocketState = 3,
		/// <summary>
		/// 已释放的状态
		/// </summary>
		DisposedSocketState = 4
	}
}
