// The start: runs the module under ControlSystem and plays the panel from the terminal. Each typed
// line "NAME value" sets an input; each output change is printed as "NAME = value".
using System.Text;
using Example;

Dictionary<string, string> settings = new Dictionary<string, string>
{
    [ "--host" ] = "127.0.0.1", [ "--port" ] = "5004", [ "--instance" ] = "*", [ "--artstyle" ] = "0", [ "--seekdelta" ] = "10",
};
for ( int i = 0; i + 1 < args.Length; i += 2 )
    settings[ args[ i ] ] = args[ i + 1 ];

object console = new object();
void Say( string text ) { lock ( console ) Console.WriteLine( text ); }

string Visible( string value )
{
    StringBuilder text = new StringBuilder();
    foreach ( char c in value )
        text.Append( c == '\r' ? "\\r" : c == '\n' ? "\\n" : c < ' ' || c > '~' ? $"\\x{(int)c:X2}" : c.ToString() );
    return text.ToString();
}

using ControlSystem host = new ControlSystem( settings[ "--host" ], int.Parse( settings[ "--port" ] ), settings[ "--instance" ],
    ushort.Parse( settings[ "--artstyle" ] ), ushort.Parse( settings[ "--seekdelta" ] ) );
host.OutputChanged += ( name, value ) => Say( name + " = " + Visible( value ) );
host.Start();
Say( $"Module running; media server {settings[ "--host" ]}:{settings[ "--port" ]}. Type NAME value, e.g. CONNECT 1." );
string line;
while ( ( line = Console.ReadLine() ) != null )
{
    if ( line.Trim().Length == 0 )
        continue;
    try { host.HandleLine( line ); }
    catch ( ArgumentException e ) { Say( "? " + e.Message ); }
}
