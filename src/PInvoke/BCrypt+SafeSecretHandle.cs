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

			/// <summary>
			/// Initializes a new, owning instance with an invalid handle, for the interop marshaller.
			/// </summary>
			public SafeSecretHandle()
				: base(IntPtr.Zero, true)
			{
			}

			/// <summary>
			/// Initializes a new instance that wraps <paramref name="preexistingHandle"/>.
			/// </summary>
			public SafeSecretHandle(IntPtr preexistingHandle, bool ownsHandle = true)
				: base(IntPtr.Zero, ownsHandle)
			{
				this.SetHandle(preexistingHandle);
			}

			/// <inheritdoc />
			public override bool IsInvalid => this.handle == IntPtr.Zero;

			/// <inheritdoc />
			protected override bool ReleaseHandle() => BCryptDestroySecret(this.handle) >= 0;
		}
	}
}
