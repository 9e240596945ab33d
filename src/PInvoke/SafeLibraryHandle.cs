using System;
using System.Runtime.InteropServices;

namespace PInvoke;

/// <content>
/// Contains the SafeLibraryHandle class.
/// </content>
public static partial class Kernel32
{
    public partial class SafeLibraryHandle : SafeHandle
    {
        /// <summary>
        /// Declaring this empty static constructor keeps type initialization tied to first access
        /// rather than any earlier runtime-chosen point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static SafeLibraryHandle()
        {
        }

        /// <summary>
        /// Initializes a new, owning instance with an invalid handle, for the interop marshaller.
        /// </summary>
        public SafeLibraryHandle()
            : base(IntPtr.Zero, true)
        {
        }

        /// <summary>
        /// Initializes a new instance that wraps <paramref name="preexistingHandle"/>.
        /// </summary>
        public SafeLibraryHandle(IntPtr preexistingHandle, bool ownsHandle = true)
            : base(IntPtr.Zero, ownsHandle)
        {
            this.SetHandle(preexistingHandle);
        }

        /// <inheritdoc />
        public override bool IsInvalid => this.handle == IntPtr.Zero;

        /// <inheritdoc />
        protected override bool ReleaseHandle() => FreeLibrary(this.handle) != 0;
    }
}
