// Example: wraps file descriptors in the library's handle classes and shows that Dispose releases them.
using System;
using System.Runtime.InteropServices;
using PInvoke;

foreach (string path in args)
{
    // If open fails it returns -1, which SafeObjectHandle treats as invalid, so Show prints
    // "nothing to release".
    int fd = open(path, 0 /* O_RDONLY */);
    Show(path, fd, new Kernel32.SafeObjectHandle(new IntPtr(fd)));
}

// A copy of stdout, so closing it leaves stdout usable.
int copy = dup(1);
Show("BCrypt.SafeKeyHandle on dup(1)", copy, new BCrypt.SafeKeyHandle(new IntPtr(copy)));

static void Show(string name, int fd, SafeHandle handle)
{
    Console.WriteLine($"{name}: descriptor {fd}, IsInvalid {handle.IsInvalid}");
    // Read before Dispose; an invalid handle has nothing to close, so the fcntl check is skipped.
    bool released = !handle.IsInvalid;
    handle.Dispose();
    // fcntl returns -1 for a descriptor that is no longer open.
    Console.WriteLine(released ? $"  disposed: descriptor {(fcntl(fd, 1 /* F_GETFD */) == -1 ? "closed" : "still open")}" : "  nothing to release");
}

[DllImport("libc")]
static extern int open(string path, int flags);

[DllImport("libc")]
static extern int dup(int fd);

[DllImport("libc")]
static extern int fcntl(int fd, int cmd);
