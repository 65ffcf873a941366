/*
 * Defines a history record made of three ASCII strings of fixed capacity and two unsigned 16-bit
 * numbers, built on the platform's structure base class. The string fields have no storage until
 * the constructor creates them, so each one stays null until construction finishes. The two
 * numbers start at 0.
 */
namespace UserModule_SELTATIA
{
    [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
    public class STRUCT_HISTORY : Crestron.Logos.SplusObjects.SplusStructureBase
    {
        /// <summary>
        /// Each field's attribute carries an index from 0 through 4 in declaration order, and the
        /// class attribute uses -1.
        /// </summary>
        [Crestron.Logos.SplusObjects.SplusStructAttribute(0, false, false)]
        public Crestron.Logos.SplusObjects.CrestronString  COMMAND;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(1, false, false)]
        public Crestron.Logos.SplusObjects.CrestronString  FILTERS;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(2, false, false)]
        public Crestron.Logos.SplusObjects.CrestronString  DESCRIPTION;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(3, false, false)]
        public ushort  CONTEXT = 0;
        [Crestron.Logos.SplusObjects.SplusStructAttribute(4, false, false)]
        public ushort  PAGE = 0;
        
        
        public STRUCT_HISTORY ( Crestron.Logos.SplusObjects.SplusObject __caller__, bool bIsStructureVolatile ) : base( __caller__, bIsStructureVolatile ) 
        {
            // Capacities are 256 characters for COMMAND and DESCRIPTION and 1024 for FILTERS. Each
            // string is tied to the base class's Owner, so a new record holds three empty strings.
            COMMAND  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int) 256, Owner );
            FILTERS  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int) 1024, Owner );
            DESCRIPTION  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int) 256, Owner );
        }
        
    }
    
}
