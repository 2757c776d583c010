using System;
using System.Runtime.InteropServices;

// ReSharper disable InconsistentNaming

namespace QualaRex.Framework {
	// ReSharper disable once InconsistentNaming
	public struct LASTINPUTINFO {
		/// <summary>
		/// 该对象的大小必须为8个字节
		/// </summary>
		[MarshalAs(UnmanagedType.U4)]
		public Int32 cbSize;
		/// <summary>
		/// Filled by the call with the system tick count, in milliseconds, of the last input event.
		/// That count wraps around about every 49.7 days.
		/// </summary>
		[MarshalAs(UnmanagedType.U4)]
		public UInt32 dwTime;
	}
}
