// Stand-in for the base-station library's Win32 I/O wrappers (kernel32, setupapi, hid.dll and user32 calls that
// reach the USB bridge on Windows). The program calls none of them and no hardware is reached here, so the
// namespace holds only this empty class, which the using directive in Pedometer.cs needs.
namespace CalreVex.Win32.IO
{
    internal static class NativeMethods
    {
    }
}
