using System;
using System.Runtime.InteropServices;

namespace QualaRex.Framework.Core {
	/// <summary>
	/// 包括一些关于应用程序线程中异常的信息；
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	// ReSharper disable once InconsistentNaming
	public struct DumpExceptionInfo {
		/// <summary>
		/// 线程ID；
		/// </summary>
		public Int32 ThreadId;
		/// <summary>
		/// EXCEPTION_POINTERS数组；
		/// </summary>
		public IntPtr ExceptionPointers;
		/// <summary>
		/// 当前异常是在一个客户进程而不是主进程中发生则为true，否则为false；
		/// </summary>
		[MarshalAs(UnmanagedType.Bool)]
		public bool ClientPointers;
	}
}
