// Stand-in for the control system's SIMPL# classes (Crestron.SimplSharp) and the runtime's event
// delegate (Amib.Threading.Internal), with only the members the module calls.
using System.Threading;
using Crestron.Logos.SplusObjects;

namespace Crestron.SimplSharp
{
    /// <summary>
    /// This stub has an empty body, so it gives no way to lock. The SIMPL# CCriticalSection offers
    /// Enter, TryEnter and Leave to guard a section of code.
    /// </summary>
    public class CCriticalSection { }

    public class CEvent
    {
        private readonly AutoResetEvent signal = new AutoResetEvent( false );
        public void Close() { signal.Dispose(); }
        public bool Reset() { return signal.Reset(); }
        public bool Set() { return signal.Set(); }
        public bool Wait( int timeOutInMs ) { return signal.WaitOne( timeOutInMs ); }
    }

    public class CMutex
    {
        private readonly SemaphoreSlim owner = new SemaphoreSlim( 1, 1 );
        public void Close() { owner.Dispose(); }
        public void ReleaseMutex() { owner.Release(); }
        public bool WaitForMutex() { owner.Wait(); return true; }
    }

    public static class InitialParametersClass
    {
        public static bool ResolveHostName { get; set; }
    }

    public class SocketInfo
    {
        public SocketInfo( int count, SplusObject owner ) { }
        public bool ResolveHostName { get { return true; } }
    }
}

namespace Amib.Threading.Internal
{
    public delegate object SmartThreadSPLUSGLobalEventHandler( object eventInfo );
}
