using Microsoft.Win32.SafeHandles;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PInvoke
{
	using System;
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

			/// <summary>
			/// Initializes a new, owning instance with an invalid handle, for the interop marshaller.
			/// </summary>
			public SafeKeyHandle()
				: base(IntPtr.Zero, true)
			{
			}

			/// <summary>
			/// Initializes a new instance that wraps <paramref name="preexistingHandle"/>.
			/// </summary>
			public SafeKeyHandle(IntPtr preexistingHandle, bool ownsHandle = true)
				: base(IntPtr.Zero, ownsHandle)
			{
				this.SetHandle(preexistingHandle);
			}

			/// <inheritdoc />
			public override bool IsInvalid => this.handle == IntPtr.Zero;

			/// <inheritdoc />
			protected override bool ReleaseHandle() => BCryptDestroyKey(this.handle) >= 0;
		}
	}
}
