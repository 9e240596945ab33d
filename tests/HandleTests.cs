/*
 * Checks that the library's SafeHandle subclasses close what they own, using descriptors opened on
 * /dev/null as the wrapped values and fcntl to see whether each descriptor is still open after
 * Dispose. It also checks which raw values each class treats as invalid, that P/Invoke return
 * marshalling yields an owning handle, and that the ThisAssembly constants match the assembly's
 * own metadata.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using PInvoke;
using Xunit;

// One class, so the tests don't run in parallel: descriptor numbers are reused.
public class HandleTests
{
    [DllImport("libc")]
    private static extern int open(string path, int flags);

    /// <summary>
    /// The marshaller wraps dup's returned descriptor in a SafeObjectHandle that owns it.
    /// </summary>
    [DllImport("libc", EntryPoint = "dup")]
    private static extern Kernel32.SafeObjectHandle DupAsHandle(int fd);

    [DllImport("libc")]
    private static extern int fcntl(int fd, int cmd);

    /// <summary>
    /// F_GETFD returns -1 when the descriptor is not open.
    /// </summary>
    private static bool IsOpen(int fd) => fcntl(fd, 1 /* F_GETFD */) != -1;

    private static int OpenDescriptor() => open("/dev/null", 0);

    [Theory]
    [InlineData(typeof(Kernel32.SafeObjectHandle))]
    [InlineData(typeof(Kernel32.SafeFindFilesHandle))]
    [InlineData(typeof(Kernel32.SafeLibraryHandle))]
    [InlineData(typeof(BCrypt.SafeAlgorithmHandle))]
    [InlineData(typeof(BCrypt.SafeHashHandle))]
    [InlineData(typeof(BCrypt.SafeKeyHandle))]
    [InlineData(typeof(BCrypt.SafeSecretHandle))]
    public void DisposeReleasesTheHandle(Type handleType)
    {
        int fd = OpenDescriptor();
        // Reflection calls the (IntPtr, bool) constructor of each type; true makes the handle own
        // the descriptor.
        var handle = (SafeHandle)Activator.CreateInstance(handleType, new IntPtr(fd), true)!;
        Assert.True(IsOpen(fd));
        handle.Dispose();
        Assert.False(IsOpen(fd));
    }

    [Fact]
    public void HandleNotOwnedStaysOpen()
    {
        int fd = OpenDescriptor();
        // With ownsHandle false, Dispose must not close the descriptor.
        new BCrypt.SafeKeyHandle(new IntPtr(fd), ownsHandle: false).Dispose();
        Assert.True(IsOpen(fd));
        // An owning handle closes the descriptor so it doesn't leak, since later tests reuse
        // descriptor numbers.
        new BCrypt.SafeKeyHandle(new IntPtr(fd)).Dispose();
    }

    [Fact]
    public void MarshallerMakesAHandleThatDisposeCloses()
    {
        int fd = OpenDescriptor();
        Kernel32.SafeObjectHandle handle = DupAsHandle(fd);
        // The handle's raw value is the new descriptor number.
        int copy = (int)handle.DangerousGetHandle();
        Assert.True(copy != fd && IsOpen(copy) && !handle.IsInvalid);
        handle.Dispose();
        Assert.False(IsOpen(copy));
        // The original descriptor is still open because only the copy was owned, so it is closed
        // here.
        new BCrypt.SafeKeyHandle(new IntPtr(fd)).Dispose();
    }

    [Fact]
    public void IsInvalidFollowsEachKindOfHandle()
    {
        // Classes differ on invalid values: SafeObjectHandle rejects both zero and -1,
        // SafeFindFilesHandle only -1, SafeLibraryHandle and SafeHashHandle only zero.
        IntPtr none = IntPtr.Zero, minusOne = new IntPtr(-1);
        Assert.True(new Kernel32.SafeObjectHandle(none, false).IsInvalid);
        Assert.True(new Kernel32.SafeObjectHandle(minusOne, false).IsInvalid);
        Assert.True(new Kernel32.SafeFindFilesHandle(minusOne, false).IsInvalid);
        Assert.False(new Kernel32.SafeFindFilesHandle(none, false).IsInvalid);
        Assert.True(new Kernel32.SafeLibraryHandle(none, false).IsInvalid);
        Assert.False(new Kernel32.SafeLibraryHandle(minusOne, false).IsInvalid);
        Assert.True(new BCrypt.SafeHashHandle(none, false).IsInvalid);
        Assert.False(new BCrypt.SafeHashHandle(minusOne, false).IsInvalid);
    }

    [Fact]
    public void AssemblyCarriesItsStamp()
    {
        Assembly assembly = typeof(Kernel32).Assembly;
        // GetRawConstantValue reads the value of the non-public const field.
        string Stamp(string name) => (string)assembly.GetType("ThisAssembly")!.GetField(name, BindingFlags.NonPublic | BindingFlags.Static)!.GetRawConstantValue()!;
        Assert.Equal(Stamp("AssemblyName"), assembly.GetName().Name);
        Assert.Equal(Stamp("AssemblyVersion"), assembly.GetName().Version!.ToString());
        Assert.Equal(Stamp("AssemblyFileVersion"), assembly.GetCustomAttribute<AssemblyFileVersionAttribute>()!.Version);
        Assert.Equal(Stamp("AssemblyInformationalVersion"), assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()!.InformationalVersion);
    }
}
