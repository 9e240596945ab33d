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
    }
}
