// Stand-in for the control system's SIMPL+ function library (Crestron.Logos.SplusLibrary), with
// only the functions the module calls. String positions are 1-based, as in SIMPL+.
using System;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        public static bool TestForTrue( int value ) { return value != 0; }
        public static bool TestForTrue( bool value ) { return value; }
        public static int BoolToInt( bool value ) { return value ? 1 : 0; }
        public static int Not( int value ) { return value == 0 ? 1 : 0; }
        public static int Abs( int value ) { return Math.Abs( value ); }
        public static int Max( int a, int b ) { return Math.Max( a, b ); }
        public static int ToDecimal( int value ) { return value; }
        public static ushort ToInteger( int value ) { return unchecked( (ushort)value ); }
        public static int GetTicks() { return Environment.TickCount; }

        public static string ItoA( int value ) { return value.ToString(); }
        public static string Chr( int code ) { return ( (char)code ).ToString(); }

        /// <summary>The number in the first run of digits, or 0 when there is none.</summary>
        public static int Atoi( CrestronString source )
        {
            string s = source.ToString();
            int i = 0, value = 0;
            while ( i < s.Length && !char.IsDigit( s[ i ] ) )
                i++;
            while ( i < s.Length && char.IsDigit( s[ i ] ) )
                value = unchecked( value * 10 + ( s[ i++ ] - '0' ) );
            return value;
        }

        public static int Length( CrestronString source ) { return source.ToString().Length; }

        public static string Left( CrestronString source, int count )
        {
            string s = source.ToString();
            return count <= 0 ? "" : s.Substring( 0, Math.Min( count, s.Length ) );
        }

        public static string Right( CrestronString source, int count )
        {
            string s = source.ToString();
            return count <= 0 ? "" : s.Substring( s.Length - Math.Min( count, s.Length ) );
        }

        public static string Mid( CrestronString source, int start, int count )
        {
            string s = source.ToString();
            if ( start < 1 ) start = 1;
            if ( count <= 0 || start > s.Length )
                return "";
            return s.Substring( start - 1, Math.Min( count, s.Length - start + 1 ) );
        }

        /// <summary>The 1-based position of match at or after start, 0 when absent.</summary>
        public static int Find( CrestronString match, CrestronString source, int start = 1 )
        {
            string s = source.ToString();
            if ( start < 1 ) start = 1;
            if ( start > s.Length )
                return 0;
            return s.IndexOf( match.ToString(), start - 1, StringComparison.Ordinal ) + 1;
        }

        /// <summary>The 1-based position of the last match that starts at or before start, 0 when absent.</summary>
        public static int ReverseFind( CrestronString match, CrestronString source, int start = int.MaxValue )
        {
            string s = source.ToString(), m = match.ToString();
            int last = Math.Min( start, s.Length - m.Length + 1 ) - 1;
            if ( last < 0 )
                return 0;
            return s.LastIndexOf( m, last + m.Length - 1, StringComparison.Ordinal ) + 1;
        }

        /// <summary>Takes the text up to and including match out of source and returns it; "" when absent.</summary>
        public static string Remove( CrestronString match, CrestronString source, int start = 1 )
        {
            int pos = Find( match, source, start );
            if ( pos == 0 )
                return "";
            return Remove( pos - 1 + match.ToString().Length, source );
        }

        /// <summary>Takes the first count characters out of source and returns them.</summary>
        public static string Remove( int count, CrestronString source )
        {
            string s = source.ToString();
            count = Math.Min( count, s.Length );
            source.Set( s.Substring( count ) );
            return s.Substring( 0, count );
        }

        /// <summary>Takes the first character off source; 65535 when source is empty.</summary>
        public static int GetC( CrestronString source )
        {
            string s = source.ToString();
            if ( s.Length == 0 )
                return 65535;
            source.Set( s.Substring( 1 ) );
            return s[ 0 ];
        }

        /// <summary>Takes one line through delimiter out of the buffer; a partial line stays there.</summary>
        public static string Gather( string delimiter, CrestronString buffer ) { return Remove( delimiter, buffer ); }

        public static void ClearBuffer( CrestronString buffer ) { buffer.Set( "" ); }

        public static int GetLastModifiedArrayIndex( SignalEventArgs args ) { return args.ArrayIndex; }

        /// <summary>Waits the given hundredths of a second while other events of the module run.</summary>
        public static void Delay( int hundredths ) { SplusObject.Yield( hundredths * 10 ); }
        public static void ProcessLogic() { SplusObject.Yield( 0 ); }

        public static void Pulse( int hundredths, DigitalOutput output )
        {
            output.Value = 1;
            Delay( hundredths );
            output.Value = 0;
        }
    }
}
