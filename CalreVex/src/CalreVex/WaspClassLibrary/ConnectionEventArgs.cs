using System;

namespace CalreVex.WaspClassLibrary
{
    /// <summary>
    /// A base station connected or disconnected; Configuration is its live configuration.
    /// </summary>
    public class ConnectionEventArgs : EventArgs
    {
        public ConnectionEventArgs(ConnectionState connection, WaspConfiguration configuration)
        {
            this.Connection = connection;
            this.Configuration = configuration;
        }

        public ConnectionState Connection { get; }
        public WaspConfiguration Configuration { get; }
    }
}
