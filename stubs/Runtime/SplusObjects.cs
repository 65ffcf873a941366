// Stand-in for the control system's SIMPL+ runtime (Crestron.Logos.SplusObjects): the module
// object, its strings, inputs, outputs, waits and structures, with only the members the module
// calls. A host creates the module, sets inputs and is told of each output change.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Amib.Threading.Internal;

namespace Crestron.Logos.SplusObjects
{
    /// <summary>
    /// Runs a module's inputs, waits and FunctionMain one turn at a time: each input change draws a
    /// numbered ticket from a shared counter on the thread that sets it, and its own thread waits
    /// until the serving count reaches that ticket. A handler entering again on the thread that
    /// holds the turn only deepens a count, and the turn passes on when the outermost Exit brings
    /// it to zero. Yield gives the turn up and comes back on a new ticket, or for a zero pause on
    /// one drawn before letting go. Output setters report changes at once through OutputChanged.
    /// </summary>
    public enum CrestronStringEncoding { eEncodingASCII = 1 }

    /// <summary>A string of 1-based characters that holds at most its declared size.</summary>
    public class CrestronString
    {
        private readonly int capacity;
        private string text = "";

        public CrestronString( CrestronStringEncoding encoding, int size, SplusObject owner ) { capacity = size; }
        public CrestronString( int size, SplusObject owner ) { capacity = size; }
        private CrestronString( string value ) { capacity = int.MaxValue; text = value ?? ""; }

        /// <summary>Sets the text without telling anyone, cut to the declared size.</summary>
        internal void Set( string value )
        {
            value = value ?? "";
            text = value.Length > capacity ? value.Substring( 0, capacity ) : value;
        }

        public virtual void UpdateValue( string value ) { Set( value ); }
        public void UpdateValue( CrestronString value ) { UpdateValue( value.ToString() ); }
        public override string ToString() { return text; }

        public static implicit operator CrestronString( string value ) { return new CrestronString( value ); }
        public static CrestronString operator +( CrestronString a, CrestronString b ) { return new CrestronString( a.text + b.text ); }
        public static bool operator ==( CrestronString a, CrestronString b ) { return a?.text == b?.text; }
        public static bool operator !=( CrestronString a, CrestronString b ) { return a?.text != b?.text; }
        public static bool operator ==( CrestronString a, string b ) { return a?.text == b; }
        public static bool operator !=( CrestronString a, string b ) { return a?.text != b; }
        public override bool Equals( object obj ) { return obj is CrestronString other && other.text == text; }
        public override int GetHashCode() { return text.GetHashCode(); }
    }

    public class SplusExecutionContext
    {
        public int SourceCodeLine { get; set; }
    }

    public class SignalEventArgs : EventArgs
    {
        internal SignalEventArgs( int arrayIndex ) { ArrayIndex = arrayIndex; }
        internal int ArrayIndex { get; }
    }

    public class InputChangeHandlerWrapper
    {
        internal readonly SmartThreadSPLUSGLobalEventHandler Handler;
        public InputChangeHandlerWrapper( SmartThreadSPLUSGLobalEventHandler handler, bool unused ) { Handler = handler; }
    }

    /// <summary>
    /// An input of the module. Each change is an event on a thread of its own: in the order the
    /// host set them, the event takes on the new value and then runs the handlers it raises.
    /// </summary>
    public abstract class InputBase
    {
        private readonly SplusObject owner;
        private readonly int arrayIndex;

        protected InputBase( uint join, uint baseJoin, SplusObject owner, bool inArray )
        {
            this.owner = owner;
            arrayIndex = inArray ? (int)( join - baseJoin + 1 ) : 0;
        }

        protected void Raise( Action apply, params List<InputChangeHandlerWrapper>[] handlers )
        {
            owner.Dispatch( apply, handlers.SelectMany( list => list ), new SignalEventArgs( arrayIndex ) );
        }
    }

    public class DigitalInput : InputBase
    {
        public readonly List<InputChangeHandlerWrapper> OnDigitalPush = new List<InputChangeHandlerWrapper>();
        public readonly List<InputChangeHandlerWrapper> OnDigitalChange = new List<InputChangeHandlerWrapper>();
        private ushort level;

        public DigitalInput( uint join, SplusObject owner ) : base( join, join, owner, false ) { }
        public DigitalInput( uint join, uint baseJoin, SplusObject owner ) : base( join, baseJoin, owner, true ) { }

        public ushort Value { get; private set; }

        /// <summary>Set by the host: Push runs on the rising edge, Change on every change.</summary>
        public void SetValue( ushort value )
        {
            ushort next = (ushort)( value != 0 ? 1 : 0 );
            if ( next == level )
                return;
            level = next;
            if ( next == 1 )
                Raise( () => Value = next, OnDigitalPush, OnDigitalChange );
            else
                Raise( () => Value = next, OnDigitalChange );
        }
    }

    public class AnalogInput : InputBase
    {
        public readonly List<InputChangeHandlerWrapper> OnAnalogChange = new List<InputChangeHandlerWrapper>();

        public AnalogInput( uint join, SplusObject owner ) : base( join, join, owner, false ) { }
        public AnalogInput( uint join, uint baseJoin, SplusObject owner ) : base( join, baseJoin, owner, true ) { }

        public ushort UshortValue { get; private set; }

        public void SetValue( ushort value ) { Raise( () => UshortValue = value, OnAnalogChange ); }
    }

    public class StringInput : CrestronString
    {
        public readonly List<InputChangeHandlerWrapper> OnSerialChange = new List<InputChangeHandlerWrapper>();
        private readonly SplusObject owner;

        public StringInput( uint join, int size, SplusObject owner ) : base( size, owner ) { this.owner = owner; }

        public void SetValue( string value )
        {
            owner.Dispatch( () => Set( value ), OnSerialChange, new SignalEventArgs( 0 ) );
        }
    }

    /// <summary>A string input that gathers what arrives instead of replacing it.</summary>
    public class BufferInput : CrestronString
    {
        public readonly List<InputChangeHandlerWrapper> OnSerialChange = new List<InputChangeHandlerWrapper>();
        private readonly SplusObject owner;

        public BufferInput( uint join, int size, SplusObject owner ) : base( size, owner ) { this.owner = owner; }

        public void AddValue( string value )
        {
            owner.Dispatch( () => Set( ToString() + value ), OnSerialChange, new SignalEventArgs( 0 ) );
        }
    }

    public class DigitalOutput
    {
        private readonly SplusObject owner;
        private ushort value;
        public DigitalOutput( uint join, SplusObject owner ) { this.owner = owner; }

        public ushort Value
        {
            get { return value; }
            set { ushort level = (ushort)( value != 0 ? 1 : 0 ); if ( level != this.value ) { this.value = level; owner.NotifyOutput( this ); } }
        }
    }

    public class AnalogOutput
    {
        private readonly SplusObject owner;
        private ushort value;
        public AnalogOutput( uint join, SplusObject owner ) { this.owner = owner; }

        public ushort Value
        {
            get { return value; }
            set { if ( value != this.value ) { this.value = value; owner.NotifyOutput( this ); } }
        }
    }

    /// <summary>A string output; every update is passed on, even when the text is the same.</summary>
    public class StringOutput : CrestronString
    {
        private readonly SplusObject owner;
        public StringOutput( uint join, SplusObject owner ) : base( int.MaxValue, owner ) { this.owner = owner; }

        public override void UpdateValue( string value )
        {
            Set( value );
            owner.NotifyOutput( this );
        }
    }

    /// <summary>An array of inputs or outputs, addressed from 1.</summary>
    public class InOutArray<T>
    {
        private readonly T[] items;
        public InOutArray( int count, SplusObject owner ) { items = new T[ count + 1 ]; }
        public T this[ long index ] { get { return items[ index ]; } set { items[ index ] = value; } }
        public int Count { get { return items.Length - 1; } }
    }

    public class UShortParameter
    {
        public UShortParameter( uint join, SplusObject owner ) { }
        public ushort Value { get; set; }
    }

    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute( int index, bool isStructure, bool isVolatile ) { }
    }

    public class SplusStructureBase
    {
        public SplusStructureBase( SplusObject caller ) { Owner = caller; }
        public SplusStructureBase( SplusObject caller, bool isStructureVolatile ) { Owner = caller; }
        public SplusObject Owner { get; }
        public void PopulateCustomAttributeList( bool isNvram ) { }
    }

    public class SimplPlusException : Exception
    {
        public SimplPlusException( Exception inner, SplusObject owner ) : base( inner.Message, inner )
        {
            owner.ObjectCatchHandler( inner );
        }
    }

    /// <summary>A pending CreateWait; its callback gets this object as its state.</summary>
    public class Wait
    {
        private readonly SplusObject owner;
        internal readonly string Name;
        internal Timer Timer;
        internal bool Cancelled;

        internal Wait( SplusObject owner, string name ) { this.owner = owner; Name = name; }

        public void RemoveFromList() { owner.RemoveWait( this ); }
    }

    /// <summary>
    /// The module base. Events, waits and FunctionMain run on threads of their own, one at a time
    /// per module in the order they were raised; Delay, ProcessLogic and Pulse let another run.
    /// </summary>
    public abstract class SplusObject
    {
        public delegate void WaitFunction( object stateInfo );

        protected Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        protected Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        protected Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        protected Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        protected Dictionary<uint, CrestronString> m_StringInputList = new Dictionary<uint, CrestronString>();
        protected Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        protected Dictionary<uint, UShortParameter> m_ParameterList = new Dictionary<uint, UShortParameter>();
        protected SplusStructureBase NVRAM;

        [ThreadStatic] private static SplusObject running;
        private readonly object gate = new object();
        private readonly ManualResetEventSlim initialized = new ManualResetEventSlim();
        private readonly Dictionary<string, Wait> waits = new Dictionary<string, Wait>();
        private long nextTicket, serving;
        private Thread holder;
        private int depth;

        protected SplusObject( string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType ) { }

        public abstract void LogosSimplSharpInitialize();
        public abstract void LogosSplusInitialize();
        public abstract object FunctionMain( object obj );

        /// <summary>Raised with the output object when an output changes; a string output raises it at every update.</summary>
        public event Action<object> OutputChanged;

        /// <summary>The host says initialisation is complete; WaitForInitializationComplete returns.</summary>
        public void InitializationComplete() { initialized.Set(); }

        internal void NotifyOutput( object output ) { OutputChanged?.Invoke( output ); }

        internal void Dispatch( Action apply, IEnumerable<InputChangeHandlerWrapper> wrappers, SignalEventArgs args )
        {
            List<SmartThreadSPLUSGLobalEventHandler> handlers = wrappers.Select( wrapper => wrapper.Handler ).ToList();
            long ticket = TakeTicket();
            new Thread( () =>
            {
                Enter( ticket );
                try
                {
                    apply();
                    foreach ( SmartThreadSPLUSGLobalEventHandler handler in handlers )
                        handler( args );
                }
                finally { Exit(); }
            } ) { IsBackground = true }.Start();
        }

        private long TakeTicket() { lock ( gate ) return nextTicket++; }

        private void Enter( long ticket )
        {
            lock ( gate )
            {
                while ( serving != ticket )
                    Monitor.Wait( gate );
                holder = Thread.CurrentThread;
                depth = 1;
            }
            running = this;
        }

        private void Enter()
        {
            if ( holder == Thread.CurrentThread ) { depth++; return; }
            Enter( TakeTicket() );
        }

        private void Exit()
        {
            lock ( gate )
            {
                if ( holder != Thread.CurrentThread || --depth > 0 )
                    return;
                holder = null;
                serving++;
                Monitor.PulseAll( gate );
            }
            running = null;
        }

        /// <summary>
        /// Lets the module's other events go ahead while this one sleeps. Without a sleep it goes on
        /// after the events raised so far; after a sleep, after those raised while it slept too.
        /// </summary>
        internal static void Yield( int milliseconds )
        {
            SplusObject module = running;
            if ( module == null || module.holder != Thread.CurrentThread )
            {
                Thread.Sleep( milliseconds );
                return;
            }
            module.Release( milliseconds == 0 ? module.TakeTicket() : null, () => Thread.Sleep( milliseconds ) );
        }

        /// <summary>Lets the module's other events run during pause, then goes on at ticket, or when none is given, after those raised by then.</summary>
        private void Release( long? ticket, Action pause )
        {
            int held = depth;
            depth = 1;
            Exit();
            pause();
            Enter( ticket ?? TakeTicket() );
            depth = held;
        }

        protected SplusExecutionContext SplusThreadStartCode( SignalEventArgs args ) { Enter(); return new SplusExecutionContext(); }
        protected SplusExecutionContext SplusThreadStartCode( Wait wait ) { Enter(); return new SplusExecutionContext(); }
        protected SplusExecutionContext SplusFunctionMainStartCode() { Enter(); return new SplusExecutionContext(); }
        protected void ObjectFinallyHandler() { Exit(); }
        protected void ObjectFinallyHandler( SignalEventArgs args ) { Exit(); }

        public void ObjectCatchHandler( Exception e ) { Console.WriteLine( "Module exception: " + e ); }

        protected void WaitForInitializationComplete()
        {
            if ( initialized.IsSet )
                return;
            if ( holder != Thread.CurrentThread ) { initialized.Wait(); return; }
            Release( null, initialized.Wait );
        }

        protected void Print( string format, params object[] args ) { Console.WriteLine( string.Format( format, args ).TrimEnd( '\r', '\n' ) ); }
        protected void Trace( string format, params object[] args ) { Print( format, args ); }
        protected void MakeString( CrestronString target, string format, params object[] args ) { target.UpdateValue( string.Format( format, args ) ); }
        protected int Mod( int value, int divisor ) { return value % divisor; }

        /// <summary>Runs callback once after the given hundredths of a second, unless cancelled first.</summary>
        protected void CreateWait( string name, int hundredths, WaitFunction callback )
        {
            lock ( waits )
            {
                if ( waits.ContainsKey( name ) )
                    return;
                Wait wait = new Wait( this, name );
                waits[ name ] = wait;
                wait.Timer = new Timer( _ =>
                {
                    Enter();
                    try { if ( !wait.Cancelled ) callback( wait ); }
                    finally { Exit(); }
                }, null, hundredths * 10, Timeout.Infinite );
            }
        }

        protected void CancelWait( string name )
        {
            lock ( waits )
            {
                if ( !waits.TryGetValue( name, out Wait wait ) )
                    return;
                wait.Cancelled = true;
                wait.Timer.Dispose();
                waits.Remove( name );
            }
        }

        internal void RemoveWait( Wait wait )
        {
            lock ( waits )
            {
                if ( waits.TryGetValue( wait.Name, out Wait current ) && current == wait )
                    waits.Remove( wait.Name );
            }
        }
    }
}
