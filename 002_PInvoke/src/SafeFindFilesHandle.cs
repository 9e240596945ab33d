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
    }
}
