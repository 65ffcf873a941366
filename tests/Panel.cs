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
            WaitFor( "CONTEXT_BUTTON_4$", "Controls" );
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

        /// <summary>Connects to the server and waits until the answer to GetStatus has been read.</summary>
        public void Connect()
        {
            int mark = Mark;
            Set( "CONNECT", "1" );
            WaitSent( "navigate nowplaying", mark );
            WaitFor( "MESSAGETEXT$", "", mark );
        }

        /// <summary>Sends text on COMMAND$ and returns the mark taken before it.</summary>
        public int Command( string text )
        {
            int mark = Mark;
            Set( "COMMAND$", text );
            return mark;
        }

        /// <summary>The row (1 to 10) that shows item from the given mark on, once its button is enabled.</summary>
        public int Row( string item, int from )
        {
            int at = Index( e => e.Name.StartsWith( "LISTITEM$[" ) && e.Value == item, from, "row " + item );
            string slot;
            lock ( log )
                slot = log[ at ].Name.Substring( "LISTITEM$".Length );
            Index( e => e.Name == "TITLE_ENABLED" + slot && e.Value != "0", at, "enabled row " + item );
            return int.Parse( slot.Trim( '[', ']' ) );
        }

        /// <summary>Presses the row's button (TITLE_SELECT, TITLE_PLAYNOW or TITLE_ADDTOPLAYLIST) once the row shows item; returns the mark before the press.</summary>
        public int Touch( string item, int from, string button = "TITLE_SELECT" )
        {
            int row = Row( item, from );
            int mark = Mark;
            Press( button + "[" + row + "]" );
            return mark;
        }

        /// <summary>Opens a path such as "BrowseArtists/The Lanterns/Night Lights": a COMMAND$ text, then rows to select in turn. Returns the mark before the last step.</summary>
        public int Open( string path )
        {
            string[] steps = path.Split( '/' );
            int mark = Command( steps[ 0 ] );
            foreach ( string item in steps.Skip( 1 ) )
                mark = Touch( item, mark );
            return mark;
        }

        /// <summary>Waits until a list showing the given position has been read to its end.</summary>
        public void WaitList( string position, int from )
        {
            int at = Index( e => e.Name == "LIST_POSITION" && e.Value == position, from, "list at " + position );
            Index( e => e.Name == "CONTEXT_BUTTON_4$", at, "end of the list at " + position );
        }

        /// <summary>
        /// Waits until every event raised before has run to its end: a volume change goes out, and
        /// then a command sent after it. Flush's own two commands are left out of Sent.
        /// </summary>
        public void Flush()
        {
            int mark = Mark;
            Set( "DIRECT_VOLUME", "5" );
            WaitSent( "SetVolume 5", mark );
            WaitSent( "Status", Command( "Status" ) );
        }

        /// <summary>Waits until the keyboard page has been pulsed and the module is ready for its text.</summary>
        public void WaitKeyboard( int from ) { WaitValues( "PAGE_KB_FB", from, "1", "0" ); }

        /// <summary>Waits until the commands have gone to the server, in this order, from the given mark on.</summary>
        public void ExpectSent( int from, params string[] commands ) { WaitValues( "IP_TX$", from, commands.Select( c => c + "\r\n" ).ToArray() ); }

        /// <summary>Waits until the output has taken these values, in this order, from the given mark on.</summary>
        public void WaitValues( string name, int from, params string[] values )
        {
            foreach ( string value in values )
                from = Index( e => e.Name == name && e.Value == value, from, name + " " + value ) + 1;
        }

        public string WaitFor( string name, string value, int from = 0, int limit = Limit ) { return WaitFor( name, v => v == value, from, value, limit ); }

        public string WaitFor( string name, Func<string, bool> match, int from = 0, string wanted = "a match", int limit = Limit )
        {
            int at = Index( e => e.Name == name && match( e.Value ), from, name + " " + wanted, limit );
            lock ( log )
                return log[ at ].Value;
        }

        private int Index( Func<(string Name, string Value), bool> match, int from, string wanted, int limit = Limit )
        {
            DateTime end = DateTime.UtcNow.AddMilliseconds( limit );
            lock ( log )
            {
                for ( int i = from; ; i++ )
                {
                    while ( i >= log.Count )
                    {
                        int left = (int)( end - DateTime.UtcNow ).TotalMilliseconds;
                        if ( left <= 0 )
                            throw new Xunit.Sdk.XunitException( $"no {wanted} in time; since then: {string.Join( " | ", log.Skip( from ).Take( 60 ).Select( e => e.Name + "=" + e.Value ) )}" );
                        Monitor.Wait( log, left );
                    }
                    if ( match( log[ i ] ) )
                        return i;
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
        public List<string> Sent( int from = 0 ) { return Values( "IP_TX$", from ).Select( v => v.TrimEnd( '\r', '\n' ) ).Where( c => c != "SetVolume 5" && c != "Status" ).ToList(); }

        public void WaitSent( string command, int from = 0 ) { ExpectSent( from, command ); }

        /// <summary>The latest value of an output, or null when it never changed.</summary>
        public string Last( string name ) { lock ( log ) return log.LastOrDefault( e => e.Name == name ).Value; }

        public void Dispose()
        {
            Host.Dispose();
            server?.Stop();
        }
    }
}
