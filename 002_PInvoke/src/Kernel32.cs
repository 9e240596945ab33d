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
		public partial class SafeObjectHandle : SafeHandle
		{
			/// <summary>
			/// An explicit static constructor, even empty, drops beforefieldinit, so static
			/// initialization runs exactly at first use of this partial class rather than at an
			/// earlier runtime-chosen point.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			static SafeObjectHandle()
			{
			}
		}

		public partial class SafeFindFilesHandle : SafeHandle
		{
			/// <summary>
			/// Same as above: the empty explicit static constructor fixes when this handle type's
			/// static fields are initialized.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			static SafeFindFilesHandle()
			{
			}
		}
	}
}
