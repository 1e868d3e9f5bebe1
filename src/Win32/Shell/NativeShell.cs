using System;
using System.Runtime.InteropServices;

namespace Zalnetra.Win32.Shell
{
	/// <summary>
	/// The shell32.dll calls ShellFileOperation makes.
	/// </summary>
	public class NativeShell
	{
		/// <summary>
		/// SHFILEOPSTRUCTW with natural alignment (the 64-bit layout). pFrom and pTo point at
		/// double-null-terminated UTF-16 path lists.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		public struct FileOperationStruct
		{
			public IntPtr hwnd;
			public uint wFunc;
			public IntPtr pFrom;
			public IntPtr pTo;
			public ushort fFlags;
			public int fAnyOperationsAborted;
			public IntPtr hNameMappings;
			public string lpszProgressTitle;
		}

		[DllImport("shell32.dll", CharSet = CharSet.Unicode)]
		public static extern int SHFileOperation(ref FileOperationStruct lpFileOp);

		[DllImport("shell32.dll")]
		public static extern void SHChangeNotify(uint wEventId, uint uFlags, IntPtr dwItem1, IntPtr dwItem2);
	}
}
