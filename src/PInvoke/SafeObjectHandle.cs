using System;
using System.Runtime.InteropServices;

namespace PInvoke;

/// <content>
/// Contains the SafeObjectHandle class.
/// </content>
public static partial class Kernel32
{
    public partial class SafeObjectHandle : SafeHandle
    {
        /// <summary>
        /// NoInlining keeps this empty static constructor a separate method, and its presence
        /// removes beforefieldinit from the type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static SafeObjectHandle()
        {
        }

        /// <summary>
        /// Initializes a new, owning instance with an invalid handle, for the interop marshaller.
        /// </summary>
        public SafeObjectHandle()
            : base(new IntPtr(-1), true)
        {
        }

        /// <summary>
        /// Initializes a new instance that wraps <paramref name="preexistingHandle"/>.
        /// </summary>
        public SafeObjectHandle(IntPtr preexistingHandle, bool ownsHandle = true)
            : base(new IntPtr(-1), ownsHandle)
        {
            this.SetHandle(preexistingHandle);
        }

        /// <inheritdoc />
        public override bool IsInvalid => this.handle == IntPtr.Zero || this.handle == new IntPtr(-1);

        /// <inheritdoc />
        protected override bool ReleaseHandle() => CloseHandle(this.handle) != 0;
    }
}
