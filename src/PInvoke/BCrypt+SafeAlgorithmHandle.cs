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

			/// <summary>
			/// Initializes a new, owning instance with an invalid handle, for the interop marshaller.
			/// </summary>
			public SafeAlgorithmHandle()
				: base(IntPtr.Zero, true)
			{
			}

			/// <summary>
			/// Initializes a new instance that wraps <paramref name="preexistingHandle"/>.
			/// </summary>
			public SafeAlgorithmHandle(IntPtr preexistingHandle, bool ownsHandle = true)
				: base(IntPtr.Zero, ownsHandle)
			{
				this.SetHandle(preexistingHandle);
			}

			/// <inheritdoc />
			public override bool IsInvalid => this.handle == IntPtr.Zero;

			/// <inheritdoc />
			protected override bool ReleaseHandle() => BCryptCloseAlgorithmProvider(this.handle, 0) >= 0;
		}
	}
}
