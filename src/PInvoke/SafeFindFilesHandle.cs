using System;
using System.Runtime.InteropServices;

namespace PInvoke;

/// <content>
/// Contains the SafeFindFilesHandle class.
/// </content>
public static partial class Kernel32
{
    public partial class SafeFindFilesHandle : SafeHandle
    {
        /// <summary>
        /// An explicit static constructor, even empty, stops the type being marked beforefieldinit,
        /// so its static initialization runs exactly at first use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static SafeFindFilesHandle()
        {
        }

        /// <summary>
        /// Initializes a new, owning instance with an invalid handle, for the interop marshaller.
        /// </summary>
        public SafeFindFilesHandle()
            : base(new IntPtr(-1), true)
        {
        }

        /// <summary>
        /// Initializes a new instance that wraps <paramref name="preexistingHandle"/>.
        /// </summary>
        public SafeFindFilesHandle(IntPtr preexistingHandle, bool ownsHandle = true)
            : base(new IntPtr(-1), ownsHandle)
        {
            this.SetHandle(preexistingHandle);
        }

        /// <inheritdoc />
        public override bool IsInvalid => this.handle == new IntPtr(-1);

        /// <inheritdoc />
        protected override bool ReleaseHandle() => FindClose(this.handle) != 0;
    }
}
