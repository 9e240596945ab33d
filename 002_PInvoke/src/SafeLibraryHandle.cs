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
    }
}
