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

			/// <summary>
			/// Initializes a new, owning instance with an invalid handle, for the interop marshaller.
			/// </summary>
			public SafeHashHandle()
				: base(IntPtr.Zero, true)
			{
			}

			/// <summary>
			/// Initializes a new instance that wraps <paramref name="preexistingHandle"/>.
			/// </summary>
			public SafeHashHandle(IntPtr preexistingHandle, bool ownsHandle = true)
				: base(IntPtr.Zero, ownsHandle)
			{
				this.SetHandle(preexistingHandle);
			}

			/// <inheritdoc />
			public override bool IsInvalid => this.handle == IntPtr.Zero;

			/// <inheritdoc />
			protected override bool ReleaseHandle() => BCryptDestroyHash(this.handle) >= 0;
		}
	}
}
