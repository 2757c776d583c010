using System;

namespace QualaRex.Framework.Core {
	/// <summary>
	/// 表示从目标进程到转储文件的信息类型枚举类。
	/// </summary>
	[Flags]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.SpacingRules", "SA1025:CodeMustNotContainMultipleWhitespaceInARow", Justification = "Reviewed. Suppression is OK here.")]
	public enum MiniDumpType: uint
	{
		/// <summary>
		/// 包括足够多的信息，以便以后使用源和符号文件来检查进程线程状态。
		/// </summary>
		MiniDumpNormal = 0x00000000,

		/// <summary>
		/// .data包括可写内存中的所有段而不考虑主模块。 此选项可用于可能影响全局变量或静态变量的调试转储记录。
		/// This option can be used for debug dump logging that might be affected by global or static variables.
		/// </summary>
		MiniDumpWithDataSegs = 0x00000001,

		/// <summary>
		/// .data包括进程地址空间中的所有可以访问的内存段。 错误信息将不会包括目标线程的当前环境。
		/// This option includes all accessible memory segments in the process address space.
		/// </summary>
		MiniDumpWithFullMemory = 0x00000002,

		/// <summary>
		/// 包含指定要包含在转储中的每个线程的句柄。 此选项有助于提高转储文件大小。
		/// This option specifies that each thread's handle is included in the dump. This option helps to increase the dump file size significantly.
		/// </summary>
		MiniDumpWithHandleData = 0x00000004,

		/// <summary>
		/// 包含指定所有已过滤的内存来节省磁盘空间，除了转储文件中已引用的内存。
		/// Specifies that all filtered memory be included to save disk space, except memory that is already referenced in the dump file.
		/// </summary>
		MiniDumpFilterMemory = 0x00000008,

		/// <summary>
		/// 搜索指向尚未被捕获的已捕获内存的内存已这项捕获操作，而且会将副本保存到转储文件中。
		/// </summary>
		MiniDumpScanMemory = 0x00000010,

		/// <summary>
		/// 如果调试器支持此方法，则将最近未使用的模块信息记录到转储文件中。
		/// </summary>
		MiniDumpWithUnloadedModules = 0x00000020,

		/// <summary>
		/// 包括不在主函数中的信息，而且定义类型的方法，如若在指针成员变量中搜索。
		/// </summary>
		MiniDumpWithIndirectlyReferencedMemory = 0x00000040,

		/// <summary>
		/// 如果过滤器支持路径记录，请在转储文件中包括完整路径，正常情况下，系统保存模块和搜索文件的完整路径（比如[system32],[Windows]，PATH环境变量）
		/// </summary>
		MiniDumpFilterModulePaths = 0x00000080,

		/// <summary>
		/// 在MINIDUMP_THREAD_INFO_LIST特征的信息中的流共享数据， 共享字段的結构包括线程觉得信息如线程句柄
		/// </summary>
		MiniDumpWithProcessThreadData = 0x00000100,

		/// <summary>
		/// 包括私有读写的内存作为转储文件的一部分
		/// </summary>
		MiniDumpWithPrivateReadWriteMemory = 0x00000200,

		/// <summary>
		/// 减少了转储文件中收集的数据量
		/// </summary>
		MiniDumpWithoutOptionalData = 0x00000400,

		/// <summary>
		/// 在转储文件中包括了每个区域的内存范围信息
		/// </summary>
		MiniDumpWithFullMemoryInfo = 0x00000800,

		/// <summary>
		/// 在转储文件中包括线程信息
		/// </summary>
		MiniDumpWithThreadInfo = 0x00001000,

		/// <summary>
		/// 包括代码段中的所有内存转储文件
		/// </summary>
		MiniDumpWithCodeSegs = 0x00002000,

		/// <summary>
		/// These bits must match the native MINIDUMP_TYPE values, because the flag set is passed
		/// through as a uint. Combine flags with bitwise OR. The final 0x001fffff covers every bit
		/// from 0x1 through 0x100000, so it is a mask for checking and not a type to request.
		/// </summary>
		MiniDumpWithoutAuxiliaryState = 0x00004000,

		MiniDumpWithFullAuxiliaryState = 0x00008000,

		MiniDumpWithPrivateWriteCopyMemory = 0x00010000,

		MiniDumpIgnoreInaccessibleMemory = 0x00020000,

		MiniDumpWithTokenInformation = 0x00040000,

		/// <summary>
		/// 添加报头作为线程环境信息的一部分或者线程信息块中的存储信息
		/// </summary>
		MiniDumpWithModuleHeaders = 0x00080000,

		/// <summary>
		/// 打开文件库验证，在0x0内格式文件
		/// </summary>
		MiniDumpFilterTriage = 0x00100000,

		/// <summary>
		/// 仅仅适用验证
		/// </summary>
		MiniDumpValidTypeFlags = 0x001fffff,
	};
}
