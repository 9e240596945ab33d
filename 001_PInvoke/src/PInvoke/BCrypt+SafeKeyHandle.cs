using Microsoft.Win32.SafeHandles;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PInvoke
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	public static partial class BCrypt
	{
		public partial class SafeKeyHandle : SafeHandle
		{
			/// <summary>
			/// This empty static constructor still counts: static initializers of this type run
			/// only when it is first touched.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
    		static SafeKeyHandle()
    		{
    		}
		}
	}
}
