// The control system's part and no more: creates the module and sets it going, joins its inputs
// and outputs by field name, plays the TCP/IP client the control program wires to it, and takes
// panel lines ("NAME value"). Both the example program and the tests run the module through it.
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using Crestron.Logos.SplusObjects;
using UserModule_SELTATIA;

namespace Example
{
    public sealed class ControlSystem : IDisposable
    {
        /// <summary>
        /// The one module instance driven here. Its signal fields are read by reflection in the
        /// constructor.
        /// </summary>
        private readonly UserModuleClass_SELTATIA module;
        /// <summary>
        /// Maps a signal name to its input object. Array elements get names such as
        /// "TITLE_SELECT[3]", so lookups use the 1-based element index.
        /// </summary>
        private readonly Dictionary<string, object> inputs = new Dictionary<string, object>();
        /// <summary>
        /// Keyed by the output object itself with reference equality, so OnOutput finds the name
        /// for the exact object it is handed, whatever Equals or GetHashCode that type has.
        /// </summary>
        private readonly Dictionary<object, string> outputs = new Dictionary<object, string>( ReferenceEqualityComparer.Instance );
        private readonly string serverHost;
        private readonly int serverPort;
        /// <summary>
        /// Guards client. Connect, Disconnect and Send all take this lock before reading or
        /// replacing the client.
        /// </summary>
        private readonly object link = new object();
        private TcpClient client;

        /// <summary>Raised with the output's name (NAME or NAME[n]) and its new value.</summary>
        public event Action<string, string> OutputChanged;

        public ControlSystem( string serverHost, int serverPort, string instance, ushort artStyle, ushort seekDelta )
        {
            this.serverHost = serverHost;
            this.serverPort = serverPort;
            // LogosSplusInitialize must run before the reflection loop, because it assigns the
            // signal fields. A field still null at that point matches no branch in Join and is
            // skipped.
            module = new UserModuleClass_SELTATIA( "SeltaTia", "1", CrestronStringEncoding.eEncodingASCII );
            module.LogosSplusInitialize();
            // Field names become signal names with __DOLLAR__ turned into "$", so the field
            // COMMAND__DOLLAR__ is reached as "COMMAND$".
            foreach ( FieldInfo field in typeof( UserModuleClass_SELTATIA ).GetFields( BindingFlags.Instance | BindingFlags.NonPublic ) )
                Join( field.Name.Replace( "__DOLLAR__", "$" ), field.GetValue( module ) );
            // OnOutput looks up every output in outputs, so the map must be complete before
            // subscribing. The two parameters are then written straight to Value because Set
            // rejects UShortParameter.
            module.OutputChanged += OnOutput;
            ( (UShortParameter)inputs[ "ARTSTYLE" ] ).Value = artStyle;
            ( (UShortParameter)inputs[ "SEEK_DELTA" ] ).Value = seekDelta;
            // These go through the same checks as panel lines, so a misspelled name would throw
            // ArgumentException out of the constructor.
            Set( "LISTITEMSCOUNT", "10" );
            Set( "THUMBNAILSCOUNT", "10" );
            Set( "INSTANCE$", instance );
            Set( "EVENTS_ENABLED", "1" );
        }

        /// <summary>Says initialisation is complete and runs FunctionMain on its own thread.</summary>
        public void Start()
        {
            module.InitializationComplete();
            // A background thread, so FunctionMain never keeps the process alive and Start returns
            // at once.
            new Thread( () => module.FunctionMain( null ) ) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Sorts one reflected field. Inputs and parameters go in by name, outputs by object, and
        /// an InOutArray is walked element by element. Anything else, null included, is ignored.
        /// </summary>
        private void Join( string name, object signal )
        {
            if ( signal is DigitalInput || signal is AnalogInput || signal is StringInput || signal is BufferInput || signal is UShortParameter )
                inputs[ name ] = signal;
            else if ( signal is DigitalOutput || signal is AnalogOutput || signal is StringOutput )
                outputs[ signal ] = name;
            else if ( signal != null && signal.GetType().IsGenericType && signal.GetType().GetGenericTypeDefinition() == typeof( InOutArray<> ) )
            {
                // dynamic reaches Count and the indexer whatever the element type. A 10-element
                // array yields NAME[1] to NAME[10].
                dynamic array = signal;
                for ( int i = 1; i <= array.Count; i++ )
                    Join( name + "[" + i + "]", (object)array[ i ] );
            }
        }

        /// <summary>A panel line: "NAME value", or "NAME[n] value" for an element of an input array.</summary>
        public void HandleLine( string line )
        {
            // Splits at the first space: "COMMAND$ a b" gives the name COMMAND$ and the value "a
            // b". A line with no space gives an empty value, which only string and buffer inputs
            // accept.
            int space = line.IndexOf( ' ' );
            Set( space < 0 ? line : line.Substring( 0, space ), space < 0 ? "" : line.Substring( space + 1 ) );
        }

        /// <summary>Sets an input: 1/0 for digital, a number for analog, text for strings; IP_RX$ gets a line as if received.</summary>
        public void Set( string name, string value )
        {
            // Parameters sit in inputs only so the constructor can set them; here they count as
            // unknown.
            if ( !inputs.TryGetValue( name, out object input ) || input is UShortParameter )
                throw new ArgumentException( "unknown input " + name );
            switch ( input )
            {
                // Only the exact values "0" and "1" match. "2" or "true" fall to default and
                // throw.
                case DigitalInput digital when value == "0" || value == "1":
                    digital.SetValue( ushort.Parse( value ) );
                    break;
                // Any value from 0 to 65535 matches. "-1" or "70000" fail TryParse and throw.
                case AnalogInput analog when ushort.TryParse( value, out ushort number ):
                    analog.SetValue( number );
                    break;
                case StringInput text:
                    text.SetValue( value );
                    break;
                // A buffer name is not set directly. The value plus CRLF is appended to IP_RX$ as
                // if a full line had arrived.
                case BufferInput:
                    Receive( value + "\r\n" );
                    break;
                default:
                    throw new ArgumentException( "bad value for " + name + ": " + value );
            }
        }

        /// <summary>Adds text received from the server to IP_RX$, as it came.</summary>
        public void Receive( string text ) { ( (BufferInput)inputs[ "IP_RX$" ] ).AddValue( text ); }

        /// <summary>
        /// Digital and analog values become their number as text, and string outputs use ToString.
        /// </summary>
        private void OnOutput( object output )
        {
            string name = outputs[ output ];
            string value = output is DigitalOutput digital ? digital.Value.ToString()
                : output is AnalogOutput analog ? analog.Value.ToString() : output.ToString();
            // Connect blocks until the socket closes, so it gets its own thread. A 0 closes the
            // socket at once.
            if ( name == "TO_IP_CONNECT" )
            {
                if ( value == "1" )
                    new Thread( Connect ) { IsBackground = true }.Start();
                else
                    Disconnect();
            }
            else if ( name == "IP_TX$" )
                Send( value );
            // Listeners hear every output, TO_IP_CONNECT and IP_TX$ included, after the TCP
            // action.
            OutputChanged?.Invoke( name, value );
        }

        /// <summary>
        /// Codes: 1 connecting, 2 connected, 3 connect failed, 4 reader ended, 5 closed by
        /// Disconnect.
        /// </summary>
        private void Status( ushort code ) { ( (AnalogInput)inputs[ "FROM_IP_CLIENT_STATUS" ] ).SetValue( code ); }

        private void Connect()
        {
            // Claims the slot under the lock. A second TO_IP_CONNECT 1 while a client exists
            // returns at once, so at most one connection runs.
            TcpClient tcp = new TcpClient();
            lock ( link )
            {
                if ( client != null )
                    return;
                client = tcp;
            }
            Status( 1 );
            try { tcp.Connect( serverHost, serverPort ); }
            catch ( Exception e ) when ( e is SocketException || e is ObjectDisposedException )
            {
                // Freeing the slot lets a later TO_IP_CONNECT 1 try again.
                lock ( link ) client = null;
                Status( 3 );
                return;
            }
            Status( 2 );
            byte[] data = new byte[ 4096 ];
            try
            {
                int count;
                // Reads until Read returns 0. Each chunk is decoded byte for byte as Latin-1 and
                // handed to IP_RX$ unsplit, so one line may arrive across two chunks.
                while ( ( count = tcp.GetStream().Read( data, 0, data.Length ) ) > 0 )
                    Receive( Encoding.Latin1.GetString( data, 0, count ) );
            }
            catch ( Exception e ) when ( e is IOException || e is ObjectDisposedException ) { }
            // Disconnect may already have taken this client, disposed it and reported 5. The
            // reference check stops a second report of 4 and keeps a newer client from being
            // cleared.
            lock ( link )
            {
                if ( client != tcp )
                    return;
                client = null;
            }
            tcp.Dispose();
            Status( 4 );
        }

        /// <summary>
        /// Takes the client under the lock and disposes it outside. The reader's Read then fails,
        /// which Connect catches.
        /// </summary>
        private void Disconnect()
        {
            TcpClient tcp;
            lock ( link )
            {
                tcp = client;
                client = null;
            }
            if ( tcp == null )
                return;
            tcp.Dispose();
            Status( 5 );
        }

        /// <summary>
        /// Writes under the lock so Disconnect cannot swap the client mid-write. Text is dropped
        /// silently when no connection is open.
        /// </summary>
        private void Send( string text )
        {
            lock ( link )
            {
                if ( client == null || !client.Connected )
                    return;
                // Latin-1 gives one byte per character, and characters above 255 become '?'.
                byte[] data = Encoding.Latin1.GetBytes( text );
                client.GetStream().Write( data, 0, data.Length );
            }
        }

        /// <summary>
        /// Only the connection is closed; the FunctionMain thread is a background thread.
        /// </summary>
        public void Dispose() { Disconnect(); }
    }
}
