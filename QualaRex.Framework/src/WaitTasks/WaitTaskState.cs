namespace QualaRex.Framework.WaitTasks {
	/// <summary>
	/// 等待任务规定的任务状态
	/// </summary>
	public enum WaitTaskState {
		/// <summary>
		/// Running is 0, so a default value counts as running.
		/// </summary>
		Running,
		Complate
	}
}
