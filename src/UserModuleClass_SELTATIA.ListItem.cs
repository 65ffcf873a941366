/*
 * Parses one list entry that arrives as a delimited string, and stores it in the module's per-slot
 * arrays and panel outputs. PROCESSLISTITEM advances the shared slot counter GILISTINDEX and
 * strips two leading characters from the input. It then reads fields one after another with
 * GETFIELD: type, GUID and item text come first, and the entry's type decides how many more fields
 * are read and what they mean. On the way it sets the shared GIBUTTONSTATE, which is copied to
 * TITLE_ENABLED for the slot at the end, and builds a subtext line. The item text, the subtext
 * and, when GIBROWSINGART is 1, an art URL from GETARTURL go to the slot's outputs; when the
 * second entry arrives, the first entry's initial character goes to ALPHA_VAL_INIT.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_SELTATIA
{
    public partial class UserModuleClass_SELTATIA : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Fills slot GILISTINDEX (after incrementing it) from IN$. Every field is taken by calling
        /// GETFIELD on IN$ in a fixed order, so each call is treated as returning the next field.
        /// Adding, removing or reordering a GETFIELD call in any branch shifts every later field
        /// into the wrong variable or array. Types that no branch matches read no fields past the
        /// item text and leave GIBUTTONSTATE as it was.
        /// </summary>
        private void PROCESSLISTITEM (  SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString IN__DOLLAR__ ) 
            { 
            CrestronString STEMP = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 512, this );
            CrestronString SLISTSUBTEXT = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
            CrestronString SART = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            CrestronString SDURATION = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 24, this );
            CrestronString SYEAR = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 64, this );
            CrestronString SARTISTALBUM = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
            CrestronString SARTISTNAME = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
            // Holds at most 5 characters; for InstanceInfoEx entries this field is converted with
            // Atoi into the slot's control port number.
            CrestronString SYEARORDEVICE = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 5, this );
            CrestronString SRATING = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
            // Capacity 3 is enough for the PickListItem codes compared later: "6", "2", "-1" and
            // "0".
            CrestronString STYPEX = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 3, this );
            CrestronString SPICKFIELD = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 3, this );
            CrestronString SEXTRA = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            CrestronString SURL = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            // Starts at 0 and is set only when a ")" is found, so the Album test below fails for
            // names without a closing bracket.
            ushort INDEX = 0;
            
            ushort BRACKPOS = 0;
            
            // Keeps the slot number as it was before this call; it is used at the end to find the
            // first entry of the list.
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 883;
            // The old value must be saved before the increment, because the check near the end
            // tests the previous slot, not the new one.
            I = (ushort) (GILISTINDEX) ; 
            __context__.SourceCodeLine = 885;
            // The counter is advanced before anything is stored, so entries are written at the new
            // index. If the counter starts at 0, the first entry lands in slot 1.
            GILISTINDEX = (ushort) ( (GILISTINDEX + 1) ) ; 
            __context__.SourceCodeLine = 886;
            // Removes the first two characters of the input in place, before any field is read.
            // Example: an 8-character input keeps its rightmost 6.
            IN__DOLLAR__  .UpdateValue ( Functions.Right ( IN__DOLLAR__ , (Functions.Length( IN__DOLLAR__ ) - 2) )  ) ; 
            __context__.SourceCodeLine = 888;
            // The first field is the entry type; every branch below is chosen by comparing against
            // this value.
            GSTYPE [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
            __context__.SourceCodeLine = 889;
            GSGUID [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
            __context__.SourceCodeLine = 890;
            // A GUID wrapped in braces has its first and last characters removed. Mid starts at 2
            // and takes length minus 2, so "{abc}" (length 5) becomes "abc".
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Left( GSGUID[ GILISTINDEX ], 1 ) == "{" ))  ) ) 
                { 
                __context__.SourceCodeLine = 890;
                GSGUID [ GILISTINDEX]  .UpdateValue ( Functions.Mid ( GSGUID[ GILISTINDEX ] ,  (int) ( 2 ) ,  (int) ( (Functions.Length( GSGUID[ GILISTINDEX ] ) - 2) ) )  ) ; 
                }
            
            __context__.SourceCodeLine = 891;
            // The third field is the display text; several branches below replace or reshape it
            // before it reaches LISTITEM$.
            GSITEM [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
            __context__.SourceCodeLine = 895;
            // With both GUID and item text empty, the entry is treated as an instance: the text
            // read as type becomes the display text and the type is set to "Instance".
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( GSGUID[ GILISTINDEX ] == "" ) ) && Functions.TestForTrue ( Functions.BoolToInt( GSITEM[ GILISTINDEX ] == "" ) )))  ) ) 
                { 
                __context__.SourceCodeLine = 897;
                GSITEM [ GILISTINDEX]  .UpdateValue ( GSTYPE [ GILISTINDEX ]  ) ; 
                __context__.SourceCodeLine = 898;
                GSTYPE [ GILISTINDEX]  .UpdateValue ( "Instance"  ) ; 
                __context__.SourceCodeLine = 899;
                GIBUTTONSTATE = (ushort) ( 6 ) ; 
                }
            
            else 
                { 
                __context__.SourceCodeLine = 903;
                // Track-like entries carry four extra fields in the order duration, rating, artist
                // name, album, then type code, actions and list actions.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( GSTYPE[ GILISTINDEX ] == "Title" ) ) || Functions.TestForTrue ( Functions.BoolToInt( GSTYPE[ GILISTINDEX ] == "AudiobookTitle" ) ) || Functions.TestForTrue ( Functions.BoolToInt( GSTYPE[ GILISTINDEX ] == "PodcastTitle" ) )))  ) ) 
                    { 
                    __context__.SourceCodeLine = 906;
                    // SDURATION holds at most 24 characters and is expected in "hh:mm:ss" form by
                    // the trimming below.
                    SDURATION  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                    __context__.SourceCodeLine = 907;
                    SRATING  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                    __context__.SourceCodeLine = 908;
                    SARTISTNAME  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                    __context__.SourceCodeLine = 909;
                    SARTISTALBUM  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                    __context__.SourceCodeLine = 911;
                    // An all-zero duration is replaced by an empty string, so such entries show
                    // only the artist name in the subtext.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( SDURATION != "00:00:00" ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 913;
                        // A zero hour part is dropped. Mid takes 5 characters from position 4, so
                        // "00:03:25" becomes "03:25".
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Left( SDURATION, 3 ) == "00:" ))  ) ) 
                            {
                            __context__.SourceCodeLine = 913;
                            SDURATION  .UpdateValue ( Functions.Mid ( SDURATION ,  (int) ( 4 ) ,  (int) ( 5 ) )  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 914;
                        // Drops one leading zero. "03:25" becomes "3:25", and "01:02:03" becomes
                        // "1:02:03". Mid takes the rest of the string from position 2.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Left( SDURATION, 1 ) == "0" ))  ) ) 
                            {
                            __context__.SourceCodeLine = 914;
                            SDURATION  .UpdateValue ( Functions.Mid ( SDURATION ,  (int) ( 2 ) ,  (int) ( (Functions.Length( SDURATION ) - 1) ) )  ) ; 
                            }
                        
                        }
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 918;
                        SDURATION  .UpdateValue ( ""  ) ; 
                        }
                    
                    __context__.SourceCodeLine = 921;
                    // Two spaces separate artist and duration. Example: artist "Artist" with
                    // duration "00:03:25" gives "Artist  3:25".
                    SLISTSUBTEXT  .UpdateValue ( SARTISTNAME + "  " + SDURATION  ) ; 
                    __context__.SourceCodeLine = 923;
                    // GIBUTTONSTATE is not assigned in this branch, so TITLE_ENABLED receives
                    // whatever value the previous entry left in it.
                    STYPEX  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                    __context__.SourceCodeLine = 925;
                    GSACTIONS [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                    __context__.SourceCodeLine = 926;
                    GSLISTACTIONS [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 930;
                    // Album names of the form "Name (Artist)" are split: the bracketed text
                    // becomes the subtext and the item keeps only the part before the bracket.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSTYPE[ GILISTINDEX ] == "Album" ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 932;
                        // ReverseFind returns the 1-based position of the last ")", or 0 if there
                        // is none.
                        BRACKPOS = (ushort) ( Functions.ReverseFind( ")" ,GSITEM[ GILISTINDEX ]) ) ; 
                        __context__.SourceCodeLine = 933;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( BRACKPOS != 0 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 933;
                            // The search for "(" starts just before the ")", so it finds the
                            // opening bracket that pairs with the last closing one, looking
                            // backwards.
                            INDEX = (ushort) ( Functions.ReverseFind( "(" , GSITEM[ GILISTINDEX ] , (BRACKPOS - 1) ) ) ; 
                            }
                        
                        __context__.SourceCodeLine = 934;
                        // BRACKPOS > INDEX + 1 requires at least one character between the
                        // brackets. "Blue ()" is left unchanged.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( INDEX != 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt( BRACKPOS > (INDEX + 1) ) )))  ) ) 
                            { 
                            __context__.SourceCodeLine = 936;
                            // Worked example for "Blue (Artist)": "(" is at 6 and ")" at 13, so
                            // Mid from 7 with length 13 - 6 - 1 = 6 gives "Artist". The next line
                            // keeps Left 6 - 2 = 4, which is "Blue".
                            SLISTSUBTEXT  .UpdateValue ( Functions.Mid ( GSITEM[ GILISTINDEX ] ,  (int) ( (INDEX + 1) ) ,  (int) ( ((BRACKPOS - INDEX) - 1) ) )  ) ; 
                            __context__.SourceCodeLine = 937;
                            // INDEX - 2 drops the character just before "(". This is usually the
                            // separating space.
                            GSITEM [ GILISTINDEX]  .UpdateValue ( Functions.Left ( GSITEM[ GILISTINDEX ] ,  (int) ( (INDEX - 2) ) )  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 940;
                        // These three fields come after the bracket handling and are read whether
                        // or not a bracket pair was found.
                        STYPEX  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                        __context__.SourceCodeLine = 941;
                        GSACTIONS [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                        __context__.SourceCodeLine = 942;
                        GSLISTACTIONS [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 947;
                        // Instance details carry a port field, a second field stored in SYEAR, and
                        // a server field. The item text is expected to contain an "@".
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSTYPE[ GILISTINDEX ] == "InstanceInfoEx" ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 949;
                            SYEARORDEVICE  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                            __context__.SourceCodeLine = 950;
                            SYEAR  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                            __context__.SourceCodeLine = 951;
                            SLISTSUBTEXT  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 952;
                            // The server string is stored per slot. With DEBUG at 1, it and the
                            // raw item text are printed before the item is rewritten.
                            GSSERVER [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                            __context__.SourceCodeLine = 953;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DEBUG  .Value == 1 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 953;
                                Print( "Server:{0}\r\n" , GSSERVER[ GILISTINDEX ]) ;
                                }
                            
                            __context__.SourceCodeLine = 954;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DEBUG  .Value == 1 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 954;
                                Print( "Item:{0}\r\n" , GSITEM[ GILISTINDEX ]) ;
                                }
                            
                            __context__.SourceCodeLine = 955;
                            // Atoi turns the 5-character field into the slot's control port.
                            // Example: "5004" gives 5004.
                            GICTLPORT [ GILISTINDEX]  = (ushort) ( Functions.Atoi( SYEARORDEVICE ) ) ; 
                            __context__.SourceCodeLine = 956;
                            // Keeps everything before the last "@". For "Name@Host", "@" is at 5,
                            // so Left 4 gives "Name". This must run before the next line replaces
                            // the item text.
                            GSINSTANCE [ GILISTINDEX]  .UpdateValue ( Functions.Left ( GSITEM[ GILISTINDEX ] ,  (int) ( (Functions.ReverseFind( "@" , GSITEM[ GILISTINDEX ] ) - 1) ) )  ) ; 
                            __context__.SourceCodeLine = 957;
                            // The display text is replaced by whatever PARSESERVERNAME returns for
                            // the full "instance@server" string.
                            GSITEM [ GILISTINDEX]  .UpdateValue ( PARSESERVERNAME (  __context__ , GSITEM[ GILISTINDEX ])  ) ; 
                            __context__.SourceCodeLine = 958;
                            GIBUTTONSTATE = (ushort) ( 6 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 962;
                            // Radio stations read URL, type code, an extra field and list actions,
                            // in that order.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSTYPE[ GILISTINDEX ] == "RadioStation" ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 965;
                                SURL  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                                __context__.SourceCodeLine = 966;
                                STYPEX  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                                __context__.SourceCodeLine = 967;
                                SEXTRA  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                                __context__.SourceCodeLine = 968;
                                GSLISTACTIONS [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                                __context__.SourceCodeLine = 970;
                                GIBUTTONSTATE = (ushort) ( 6 ) ; 
                                __context__.SourceCodeLine = 988;
                                // A non-empty extra field becomes the slot's actions. Otherwise
                                // GSACTIONS for this slot is not written in this call and keeps
                                // any earlier value.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( SEXTRA != "" ))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 988;
                                    GSACTIONS [ GILISTINDEX]  .UpdateValue ( SEXTRA ) ; 
                                    }
                                
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 992;
                                // Favorites read URL, type code, actions and list actions, and set
                                // button state 2, which no other type except PickListItem with
                                // code "2" uses.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSTYPE[ GILISTINDEX ] == "Favorite" ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 994;
                                    SURL  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                                    __context__.SourceCodeLine = 995;
                                    STYPEX  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                                    __context__.SourceCodeLine = 996;
                                    GSACTIONS [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                                    __context__.SourceCodeLine = 997;
                                    GSLISTACTIONS [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                                    __context__.SourceCodeLine = 998;
                                    GIBUTTONSTATE = (ushort) ( 2 ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 1002;
                                    // EPG stations build the display text from three parts: a
                                    // field placed in front of the item text, a field stored in
                                    // SYEAR, and a field appended at the end.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSTYPE[ GILISTINDEX ] == "EpgStation" ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 1004;
                                        SLISTSUBTEXT  .UpdateValue ( ""  ) ; 
                                        __context__.SourceCodeLine = 1005;
                                        // GETFIELD runs before the concatenation, so a leading
                                        // field "5" on item "Chan" gives "5 Chan". The trailing
                                        // field read two lines later then makes it, for example,
                                        // "5 Chan News".
                                        GSITEM [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__) + " " + GSITEM[ GILISTINDEX ]  ) ; 
                                        __context__.SourceCodeLine = 1006;
                                        SYEAR  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                                        __context__.SourceCodeLine = 1007;
                                        GSITEM [ GILISTINDEX]  .UpdateValue ( GSITEM[ GILISTINDEX ] + " " + GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 1011;
                                        // Picture and video files and folders replace the display
                                        // text with the next field. The subtext stays empty.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt( GSTYPE[ GILISTINDEX ] == "PictureFile" ) ) || Functions.TestForTrue ( Functions.BoolToInt( GSTYPE[ GILISTINDEX ] == "VideoFile" ) ) || Functions.TestForTrue ( Functions.BoolToInt( GSTYPE[ GILISTINDEX ] == "PictureFolder" ) ) || Functions.TestForTrue ( Functions.BoolToInt( GSTYPE[ GILISTINDEX ] == "VideoFolder" ) )))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 1013;
                                            SLISTSUBTEXT  .UpdateValue ( ""  ) ; 
                                            __context__.SourceCodeLine = 1014;
                                            GSITEM [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                                            __context__.SourceCodeLine = 1016;
                                            // Only video folders get state 6; picture files,
                                            // picture folders and video files get state 4.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSTYPE[ GILISTINDEX ] == "VideoFolder" ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 1018;
                                                GIBUTTONSTATE = (ushort) ( 6 ) ; 
                                                }
                                            
                                            else 
                                                { 
                                                __context__.SourceCodeLine = 1022;
                                                GIBUTTONSTATE = (ushort) ( 4 ) ; 
                                                }
                                            
                                            __context__.SourceCodeLine = 1025;
                                            STYPEX  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                                            __context__.SourceCodeLine = 1026;
                                            // In this branch list actions are read before actions,
                                            // the reverse of the other branches, so the field
                                            // order differs for these four types.
                                            GSLISTACTIONS [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                                            __context__.SourceCodeLine = 1027;
                                            GSACTIONS [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 1032;
                                            // This is a substring test, not an exact match: any
                                            // type containing "Filter" or "RadioSource" anywhere
                                            // is caught here. It runs only after all the exact
                                            // matches above have failed.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt( Functions.Find( "Filter" , GSTYPE[ GILISTINDEX ] ) > 0 ) ) || Functions.TestForTrue ( Functions.BoolToInt( Functions.Find( "RadioSource" , GSTYPE[ GILISTINDEX ] ) > 0 ) )))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 1034;
                                                GIBUTTONSTATE = (ushort) ( 6 ) ; 
                                                __context__.SourceCodeLine = 1035;
                                                STYPEX  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                                                __context__.SourceCodeLine = 1036;
                                                GSACTIONS [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                                                __context__.SourceCodeLine = 1037;
                                                GSLISTACTIONS [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                                                }
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 1041;
                                                // Pick-list items read a pick field, a type code,
                                                // actions and list actions. The type code then
                                                // selects the button state.
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSTYPE[ GILISTINDEX ] == "PickListItem" ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 1044;
                                                    SPICKFIELD  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                                                    __context__.SourceCodeLine = 1045;
                                                    STYPEX  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                                                    __context__.SourceCodeLine = 1046;
                                                    GSACTIONS [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                                                    __context__.SourceCodeLine = 1047;
                                                    GSLISTACTIONS [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__)  ) ; 
                                                    __context__.SourceCodeLine = 1049;
                                                    // Code mapping: "6" gives 5, "2" gives 2, "-1" or
                                                    // "0" gives 6, and any other code gives 0.
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( STYPEX == "6" ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 1051;
                                                        GIBUTTONSTATE = (ushort) ( 5 ) ; 
                                                        }
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 1053;
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( STYPEX == "2" ))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 1055;
                                                            GIBUTTONSTATE = (ushort) ( 2 ) ; 
                                                            }
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 1057;
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt( STYPEX == "-1" ) ) || Functions.TestForTrue ( Functions.BoolToInt( STYPEX == "0" ))))  ) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 1059;
                                                                GIBUTTONSTATE = (ushort) ( 6 ) ; 
                                                                }
                                                            
                                                            else 
                                                                { 
                                                                __context__.SourceCodeLine = 1063;
                                                                GIBUTTONSTATE = (ushort) ( 0 ) ; 
                                                                }
                                                            
                                                            }
                                                        
                                                        }
                                                    
                                                    }
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 1068;
                                                    // Radio genres read no fields beyond the first three
                                                    // and only set state 6.
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSTYPE[ GILISTINDEX ] == "RadioGenre" ))  ) ) 
                                                        {
                                                        __context__.SourceCodeLine = 1070;
                                                        GIBUTTONSTATE = (ushort) ( 6 ) ; 
                                                        }
                                                    
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            __context__.SourceCodeLine = 1075;
            // Written after all branches, so the panel always receives the final reshaped item
            // text for this slot.
            LISTITEM__DOLLAR__ [ GILISTINDEX]  .UpdateValue ( GSITEM [ GILISTINDEX ]  ) ; 
            __context__.SourceCodeLine = 1077;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( I == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 1080;
                STEMP  .UpdateValue ( GSITEM [ (int)( I ) ]  ) ; 
                __context__.SourceCodeLine = 1081;
                // GETFIRSTCHAR's result for that first entry's text is published on ALPHA_VAL_INIT
                // once per list, when the second entry arrives.
                ALPHA_VAL_INIT  .Value = (ushort) (GETFIRSTCHAR( __context__ , STEMP )) ; 
                }
            
            __context__.SourceCodeLine = 1085;
            // SLISTSUBTEXT is local to this call, so a subtext from one entry never carries over
            // to the next.
            LISTSUBTEXT__DOLLAR__ [ GILISTINDEX]  .UpdateValue ( SLISTSUBTEXT  ) ; 
            __context__.SourceCodeLine = 1086;
            // Art is looked up only when browsing art is on (GIBROWSINGART is 1). The lookup uses
            // the GUID after any braces were removed.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GIBROWSINGART == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 1088;
                SART  .UpdateValue ( GETARTURL (  __context__ , GSGUID[ GILISTINDEX ])  ) ; 
                __context__.SourceCodeLine = 1089;
                LISTART__DOLLAR__ [ GILISTINDEX]  .UpdateValue ( SART  ) ; 
                }
            
            __context__.SourceCodeLine = 1093;
            // GIBUTTONSTATE is shared module state. Branches that do not assign it pass on the
            // value set by an earlier entry.
            TITLE_ENABLED [ GILISTINDEX] . Value = (ushort) ( GIBUTTONSTATE ) ; 
            
            
            }
        
        
    }
}
