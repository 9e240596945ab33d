namespace PInvoke
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Security;
	using System.Security.AccessControl;
	using DWORD = System.UInt32;
	using LPCWSTR = System.String;
	using LPCSTR = System.String;
	using BOOL = System.Int32;
	using LPDWORD = System.UInt32;
	using HANDLE = System.Runtime.InteropServices.SafeHandle;
	using WORD = System.UInt16;
	using BYTE = System.Byte;

	public static partial class Kernel32
	{
		/// <summary>
		/// Closes an open object handle.
		/// </summary>
		[DllImport("kernel32.dll", SetLastError = true)]
		private static extern BOOL CloseHandle(IntPtr hObject);

		/// <summary>
		/// Closes a file search handle.
		/// </summary>
		[DllImport("kernel32.dll", SetLastError = true)]
		private static extern BOOL FindClose(IntPtr hFindFile);

		/// <summary>
		/// Frees a loaded library module.
		/// </summary>
		[DllImport("kernel32.dll", SetLastError = true)]
		private static extern BOOL FreeLibrary(IntPtr hModule);
	}
}
