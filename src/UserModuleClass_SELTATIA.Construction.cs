/*
 * Holds the construction parts of the module class. Its constructor passes the instance name,
 * reference ID and encoding straight to the base, and its initialize hook does nothing. The helper
 * types wrap platform event and mutex calls so that each bool result becomes an integer.
 */
namespace UserModule_SELTATIA
{
    public partial class UserModuleClass_SELTATIA : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// This structure declares no fields of its own, so it adds no data beyond what the base
        /// supplies.
        /// </summary>
        [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase
        {
            public SplusNVRAM(Crestron.Logos.SplusObjects.SplusObject __caller__) : base(__caller__) {}
        }
        
        
        public override void LogosSimplSharpInitialize()
        {
        }
        
        public UserModuleClass_SELTATIA (string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType) : base(InstanceName, ReferenceID, nEncodingType) { }
        
        
        /// <summary>
        /// Returns an integer flag instead of a bool: IsNull(null) gives 1, and any object gives 0.
        /// </summary>
        public int IsNull( object obj )
        {
            if ( obj == null ) return 1;
            return 0;
        }
        
        
        /// <summary>
        /// Because this field is static, every instance of the module class shares one critical
        /// section. Nothing shown here enters it.
        /// </summary>
        private static Crestron.SimplSharp.CCriticalSection g_criticalSection = new Crestron.SimplSharp.CCriticalSection();
        /// <summary>
        /// Each method calls the base member and turns true into 1 and false into 0. For example,
        /// Wait(100) returns 0 whenever the base Wait reports false.
        /// </summary>
        public class __CEvent__ : Crestron.SimplSharp.CEvent
        {
            public __CEvent__() : base() {}
            public void Close() { base.Close(); }
            public int Reset() { return base.Reset() ? 1 : 0; }
            public int Set() { return base.Set() ? 1 : 0; }
            public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        
            
        /// <summary>
        /// WaitForMutex maps its bool result to 1 or 0 the same way, while ReleaseMutex and Close
        /// simply call the base.
        /// </summary>
        public class __CMutex__ : Crestron.SimplSharp.CMutex
        {
            public __CMutex__() : base() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
        
    }
}
