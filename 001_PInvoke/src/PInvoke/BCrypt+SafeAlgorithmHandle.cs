using Microsoft.Win32.SafeHandles;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PInvoke
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	public static partial class BCrypt
	{
		public partial class SafeAlgorithmHandle : SafeHandle
		{
			/// <summary>
			/// An explicit static constructor stops the type being marked beforefieldinit, so
			/// static initializers run on first access.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			static SafeAlgorithmHandle()
			{
			}
		}
	}
}
