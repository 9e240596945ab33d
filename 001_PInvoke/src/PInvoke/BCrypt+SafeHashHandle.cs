using Microsoft.Win32.SafeHandles;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PInvoke
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	public static partial class BCrypt
	{
		public partial class SafeHashHandle : SafeHandle
		{
			/// <summary>
			/// Declaring any static constructor, even empty, drops beforefieldinit, so static field
			/// initialization happens at first use.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			static SafeHashHandle()
			{
			}
		}
	}
}
