using Microsoft.Win32.SafeHandles;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PInvoke
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	public static partial class BCrypt
	{
		public partial class SafeSecretHandle : SafeHandle
		{
			/// <summary>
			/// An explicit static constructor, though empty, fixes static initialization to run at
			/// the first access of this type.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			static SafeSecretHandle()
			{
			}
		}
	}
}
