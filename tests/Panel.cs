// Test helper: runs the module through the example's ControlSystem, as the program joins it, with
// the stand-in media server on loopback where a test needs one, and records every output change so
// that tests wait for values with a time limit.
using Example;

namespace Tests
{
    public sealed class Panel : IDisposable
    {
        private const int Limit = 10000;
        private readonly List<(string Name, string Value)> log = new List<(string, string)>();
        private readonly MediaServer.Server server;
        public readonly ControlSystem Host;

        public Panel( bool withServer = true, string instance = "Kitchen" )
        {
            int port = 9;
            if ( withServer )
            {
                server = new MediaServer.Server();
                port = server.Start( 0 );
            }
            Host = new ControlSystem( "127.0.0.1", port, instance, 0, 10 );
            Host.OutputChanged += ( name, value ) => { lock ( log ) { log.Add( ( name, value ) ); Monitor.PulseAll( log ); } };
            Host.Start();
        }

        /// <summary>The number of output changes so far: pass it as "from" to look only at later ones.</summary>
        public int Mark { get { lock ( log ) return log.Count; } }

        public void Set( string name, string value ) { Host.Set( name, value ); }

        public void Press( string name )
        {
            Host.Set( name, "1" );
            Host.Set( name, "0" );
        }

        /// <summary>Adds a line to IP_RX$ as the server would send it.</summary>
        public void Receive( string line ) { Host.Set( "IP_RX$", line ); }

        public string WaitFor( string name, string value, int from = 0 ) { return WaitFor( name, v => v == value, from, value ); }

        public string WaitFor( string name, Func<string, bool> match, int from = 0, string wanted = "a match" )
        {
            DateTime end = DateTime.UtcNow.AddMilliseconds( Limit );
            lock ( log )
            {
                for ( int i = from; ; i++ )
                {
                    while ( i >= log.Count )
                    {
                        int left = (int)( end - DateTime.UtcNow ).TotalMilliseconds;
                        if ( left <= 0 )
                            throw new Xunit.Sdk.XunitException( $"{name}: no {wanted} in time; last values: {string.Join( " | ", Values( name, from ) )}" );
                        Monitor.Wait( log, left );
                    }
                    if ( log[ i ].Name == name && match( log[ i ].Value ) )
                        return log[ i ].Value;
                }
            }
        }

        /// <summary>Every value the output took from the given mark on.</summary>
        public List<string> Values( string name, int from = 0 )
        {
            lock ( log )
                return log.Skip( from ).Where( e => e.Name == name ).Select( e => e.Value ).ToList();
        }

        /// <summary>The commands sent to the server on IP_TX$ from the given mark on.</summary>
        public List<string> Sent( int from = 0 ) { return Values( "IP_TX$", from ).Select( v => v.TrimEnd( '\r', '\n' ) ).ToList(); }

        public void WaitSent( string command, int from = 0 ) { WaitFor( "IP_TX$", command + "\r\n", from ); }

        /// <summary>The latest value of an output, or null when it never changed.</summary>
        public string Last( string name ) { lock ( log ) return log.LastOrDefault( e => e.Name == name ).Value; }

        public void Dispose()
        {
            Host.Dispose();
            server?.Stop();
        }
    }
}
