/*
 * States a base station can report through ConnectionEventArgs; Disconnected, the first, is the
 * default.
 */
namespace CalreVex.WaspClassLibrary
{
    public enum ConnectionState
    {
        Disconnected,
        Connected
    }
}
