/*
 * Acts on the user's choice of one entry in a browse list, using the parallel per-entry arrays
 * (GSTYPE, GSITEM, GSGUID, GSLISTACTIONS, GSSERVER, GSINSTANCE, TITLE_ENABLED) indexed by the
 * chosen position. The entry's type string picks the reaction: send a raw command through
 * DOCOMMAND, connect to an instance, set a filter and open a new list through SETFILTER and
 * BROWSELIST, or start playback through PLAYITEM. Shared state carries context between selections.
 * GSPARENTTYPE remembers the last container chosen so that a later title plays within it.
 * GSFILTERSDESC, slot 0 of GSGUID, BROWSE_ART_FORMAT and the current page are also updated here
 * for the other handlers to read.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_SELTATIA
{
    public partial class UserModuleClass_SELTATIA : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Takes the position of the chosen entry in the current list and reads every per-entry
        /// array at that same index, so all of them must describe the same list. Nothing is
        /// returned; all effects are field updates and calls to the command, filter, browse and
        /// play helpers. If no branch matches, the only lasting change is the new value of
        /// GSLISTTYPE.
        /// </summary>
        void SELECT_TITLE( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort LISTINDEX ) 
            { 
            // Holds list names built by prefixing the selected item's text, and has a declared
            // capacity of 48 characters.
            CrestronString SLISTNAME;
            SLISTNAME  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 48, this );
            
            // Scratch buffer with a capacity of 256 characters, reused by every branch to build a
            // command line, a filter string or a play argument just before handing it to a helper.
            CrestronString SSTRTEMP;
            SSTRTEMP  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 2169; 
            // The type is copied before the enabled test, so even a disabled entry leaves its type
            // in GSLISTTYPE. Every test below reads this field rather than the array.
            GSLISTTYPE  .UpdateValue ( GSTYPE [ LISTINDEX ]  ) ; 
            __context__.SourceCodeLine = 2171; 
            // Entries whose enabled flag is zero do nothing more, so a list can show rows that
            // ignore a press.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TITLE_ENABLED[LISTINDEX].Value != 0 ) ))  ) 
                {
                __context__.SourceCodeLine = 2173; 
                // An entry with a non-empty action string skips the type dispatch entirely and
                // sends that action followed by a space and the entry's identifier. For example,
                // an action A on an entry with identifier G sends the command "A G".
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSLISTACTIONS[LISTINDEX] != "" ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 2175; 
                    SSTRTEMP  .UpdateValue ( GSLISTACTIONS [ LISTINDEX ] + " " + GSGUID [ LISTINDEX ]  ) ; 
                    __context__.SourceCodeLine = 2177; 
                    DOCOMMAND (  __context__ , SSTRTEMP) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 2182; 
                    // SWITCHVALUE is the constant 1, and each test compares it with BoolToInt of
                    // one condition. The chain therefore behaves as a switch in which the first
                    // true condition wins and the rest are skipped. The two prefix tests near the
                    // end rely on this order, because exact type names listed above them must be
                    // matched first.
                    int SWITCHVALUE = 1;
                    
                    // Instance entries name a server instance to connect to. The status text is
                    // set before the command is sent, and ONCONNECT runs only after SetInstance
                    // has been issued.
                    if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( GSLISTTYPE == "Instance" ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 2186; 
                        // Branches that are not containers clear the parent context, so a later
                        // Title selection plays on its own rather than inside an earlier album or
                        // playlist.
                        GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2187; 
                        IP_STATUS  .UpdateValue ( "Connecting to " + GSITEM [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2188; 
                        // Character 34 is the ASCII double quote, so the item name is wrapped in
                        // quotes. For an item named Living Room the command becomes SetInstance
                        // "Living Room".
                        SSTRTEMP  .UpdateValue ( "SetInstance " + Functions.Chr (  (int) ( 34 ) ) + GSITEM [ LISTINDEX ] + Functions.Chr (  (int) ( 34 ) )  ) ; 
                        __context__.SourceCodeLine = 2189; 
                        DOCOMMAND (  __context__ , SSTRTEMP) ; 
                        __context__.SourceCodeLine = 2190; 
                        ONCONNECT (  __context__  ) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( GSLISTTYPE == "InstanceInfoEx" ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 2196; 
                        GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2197; 
                        IP_STATUS  .UpdateValue ( "Connected to " + GSITEM [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2198; 
                        // The instance is switched and ONCONNECT is run only when the entry's
                        // server is the loopback address, and the switch uses GSINSTANCE rather
                        // than the display name in GSITEM. For any other server only the status
                        // text changes.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSSERVER [ LISTINDEX ] == "127.0.0.1" ) ))  ) 
                            {
                            __context__.SourceCodeLine = 2199; 
                            SSTRTEMP  .UpdateValue ( "SetInstance " + GSINSTANCE [ LISTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 2200; 
                            DOCOMMAND (  __context__ , SSTRTEMP) ; 
                            __context__.SourceCodeLine = 2201; 
                            ONCONNECT (  __context__  ) ; 
                            } 
                        
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( GSLISTTYPE == "MusicFilter" ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 2210; 
                        GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2211; 
                        GSFILTERSDESC  .UpdateValue ( GSITEM [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2213; 
                        // Playlists opens a list named after the item and sizes the page with
                        // GIMAXLISTITEMS. The other music categories use the thumbnail count
                        // instead.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSITEM [ LISTINDEX ] == "Playlists" ) ))  ) 
                            {
                            __context__.SourceCodeLine = 2215; 
                            SETFILTER (  __context__ , (ushort)( 1 ), "", (ushort)( 0 )) ; 
                            __context__.SourceCodeLine = 2216; 
                            BROWSELIST (  __context__ , GSITEM [ LISTINDEX ], (ushort)( 1 ), GIMAXLISTITEMS, (ushort)( 1 )) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 2218; 
                            // Radio also switches the media mode to 6 before setting filter
                            // category 6, and opens the fixed RadioSources list instead of a list
                            // named after the item. The debug print fires only when DEBUG is
                            // exactly 1.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSITEM [ LISTINDEX ] == "Radio" ) ))  ) 
                                {
                                __context__.SourceCodeLine = 2220; 
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DEBUG .Value == 1 ) ) ) ) 
                                    {
                                    __context__.SourceCodeLine = 2220; 
                                    Print( "Radio Selected") ; 
                                    } 
                                
                                __context__.SourceCodeLine = 2221; 
                                SETMEDIAMODE (  __context__ , (ushort)( 6 )) ; 
                                __context__.SourceCodeLine = 2222; 
                                SETFILTER (  __context__ , (ushort)( 6 ), "", (ushort)( 0 )) ; 
                                __context__.SourceCodeLine = 2223; 
                                BROWSELIST (  __context__ , "RadioSources" , (ushort)( 1 ), GIMAXTHUMBNAILS, (ushort)( 1 )) ; 
                                } 
                            
                            else 
                                {
                                // Any other music category resets music filter category 1 with an
                                // empty value and opens the list whose name is the item text
                                // itself, sized for thumbnails.
                                __context__.SourceCodeLine = 2227; 
                                SETFILTER (  __context__ , (ushort)( 1 ), "", (ushort)( 0 )) ; 
                                __context__.SourceCodeLine = 2228; 
                                BROWSELIST (  __context__ , GSITEM [ LISTINDEX ], (ushort)( 1 ), GIMAXTHUMBNAILS, (ushort)( 1 )) ; 
                                }
                            
                            }
                        
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( GSLISTTYPE == "MovieFilter" ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 2236; 
                        GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2237; 
                        SETFILTER (  __context__ , (ushort)( 2 ), "", (ushort)( 0 )) ; 
                        __context__.SourceCodeLine = 2238; 
                        GSFILTERSDESC  .UpdateValue ( GSITEM [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2239; 
                        // Titles is the only movie category that opens the fixed MovieTitles list
                        // with the thumbnail page size.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSITEM [ LISTINDEX ] == "Titles" ) ))  ) 
                            {
                            __context__.SourceCodeLine = 2241; 
                            BROWSELIST (  __context__ , "MovieTitles" , (ushort)( 1 ), GIMAXTHUMBNAILS, (ushort)( 1 )) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 2245; 
                            // Every other category opens "Movie" plus the item text. An item Years
                            // opens the list MovieYears with the list-item page size.
                            SLISTNAME  .UpdateValue ( "Movie" + GSITEM [ LISTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 2246; 
                            BROWSELIST (  __context__ , SLISTNAME, (ushort)( 1 ), GIMAXLISTITEMS, (ushort)( 1 )) ; 
                            }
                        
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( GSLISTTYPE == "DVRFilter" ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 2252; 
                        GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2253; 
                        SETFILTER (  __context__ , (ushort)( 3 ), "", (ushort)( 0 )) ; 
                        __context__.SourceCodeLine = 2254; 
                        GSFILTERSDESC  .UpdateValue ( GSITEM [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2255; 
                        // Built before the comparisons below, so both of them test the composed
                        // name. An item Titles yields DVRTitles.
                        SLISTNAME  .UpdateValue ( "DVR" + GSITEM [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2256; 
                        // A composed name of DVRRecorded is replaced with DVRRecordDates. The next
                        // test then fails and that list opens with the list-item page size.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SLISTNAME == "DVRRecorded" ) ))  ) 
                            {
                            __context__.SourceCodeLine = 2256; 
                            SLISTNAME  .UpdateValue ( "DVRRecordDates"  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 2257; 
                        // Only DVRTitles opens with the thumbnail page size, and every other
                        // composed name goes through the else branch.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SLISTNAME == "DVRTitles" ) ))  ) 
                            {
                            __context__.SourceCodeLine = 2260; 
                            BROWSELIST (  __context__ , "DVRTitles" , (ushort)( 1 ), GIMAXTHUMBNAILS, (ushort)( 1 )) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 2265; 
                            BROWSELIST (  __context__ , SLISTNAME, (ushort)( 1 ), GIMAXLISTITEMS, (ushort)( 1 )) ; 
                            }
                        
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( GSLISTTYPE == "PictureFolder" ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 2271; 
                        GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2272; 
                        GSFILTERSDESC  .UpdateValue ( "Pictures"  ) ; 
                        __context__.SourceCodeLine = 2273; 
                        SSTRTEMP  .UpdateValue ( "PictureFolder=" + GSGUID [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2274; 
                        SETFILTER (  __context__ , (ushort)( 5 ), SSTRTEMP, (ushort)( 0 )) ; 
                        __context__.SourceCodeLine = 2275; 
                        BROWSELIST (  __context__ , "Pictures" , (ushort)( 1 ), GIMAXTHUMBNAILS, (ushort)( 1 )) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( GSLISTTYPE == "PictureFile" ) ) ) ) 
                        {
                        // A single picture starts a slide show from that picture's identifier
                        // rather than opening another list.
                        __context__.SourceCodeLine = 2280; 
                        GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2281; 
                        PLAYITEM (  __context__ , "SlideShow" , GSGUID [ LISTINDEX ], (ushort)( 0 )) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( GSLISTTYPE == "VideoFolder" ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 2286; 
                        GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2287; 
                        GSFILTERSDESC  .UpdateValue ( "Videos"  ) ; 
                        __context__.SourceCodeLine = 2288; 
                        SSTRTEMP  .UpdateValue ( "VideoFolder=" + GSGUID [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2289; 
                        SETFILTER (  __context__ , (ushort)( 4 ), SSTRTEMP, (ushort)( 0 )) ; 
                        __context__.SourceCodeLine = 2290; 
                        BROWSELIST (  __context__ , "Videos" , (ushort)( 1 ), GIMAXTHUMBNAILS, (ushort)( 1 )) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( GSLISTTYPE == "VideoFile" ) ) ) ) 
                        {
                        // A single video plays directly by identifier.
                        __context__.SourceCodeLine = 2295; 
                        GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2296; 
                        PLAYITEM (  __context__ , "Video" , GSGUID [ LISTINDEX ], (ushort)( 0 )) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( GSLISTTYPE == "Genre" ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 2302; 
                        GSPARENTTYPE  .UpdateValue ( "Genre " + GSGUID [ LISTINDEX ] + " false"  ) ; 
                        __context__.SourceCodeLine = 2303; 
                        GSFILTERSDESC  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2304; 
                        SSTRTEMP  .UpdateValue ( "Genre=" + GSGUID [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2305; 
                        SETFILTER (  __context__ , (ushort)( 1 ), SSTRTEMP, (ushort)( 0 )) ; 
                        __context__.SourceCodeLine = 2306; 
                        BROWSELIST (  __context__ , "Albums" , (ushort)( 1 ), GIMAXTHUMBNAILS, (ushort)( 1 )) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( GSLISTTYPE == "Artist" ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 2311; 
                        GSPARENTTYPE  .UpdateValue ( "Artist " + GSGUID [ LISTINDEX ] + " false"  ) ; 
                        __context__.SourceCodeLine = 2312; 
                        GSFILTERSDESC  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2313; 
                        SSTRTEMP  .UpdateValue ( "Artist=" + GSGUID [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2314; 
                        SETFILTER (  __context__ , (ushort)( 1 ), SSTRTEMP, (ushort)( 0 )) ; 
                        __context__.SourceCodeLine = 2315; 
                        BROWSELIST (  __context__ , "Albums" , (ushort)( 1 ), GIMAXTHUMBNAILS, (ushort)( 1 )) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( GSLISTTYPE == "Album" ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 2320; 
                        GSPARENTTYPE  .UpdateValue ( "Album " + GSGUID [ LISTINDEX ] + " false"  ) ; 
                        __context__.SourceCodeLine = 2321; 
                        GSFILTERSDESC  .UpdateValue ( GSITEM [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2322; 
                        // CLEARINFO runs before the identifier is copied into slot 0 of GSGUID, so
                        // slot 0 holds this album's identifier when the later calls run. The later
                        // calls still read the identifier from LISTINDEX.
                        CLEARINFO (  __context__  ) ; 
                        __context__.SourceCodeLine = 2323; 
                        GSGUID [ (int)( 0 ) ]  .UpdateValue ( GSGUID [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2324; 
                        SSTRTEMP  .UpdateValue ( "Album=" + GSGUID [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2325; 
                        SETFILTER (  __context__ , (ushort)( 1 ), SSTRTEMP, (ushort)( 0 )) ; 
                        __context__.SourceCodeLine = 2326; 
                        // The art format has to be set before REFRESH_BROWSING_ART runs. The movie
                        // title branch uses format 3 here instead of 1.
                        BROWSE_ART_FORMAT  .Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 2327; 
                        REFRESH_BROWSING_ART (  __context__ , GSGUID [ LISTINDEX ]) ; 
                        __context__.SourceCodeLine = 2328; 
                        // The page flip happens before the list loads. This BROWSELIST passes 0 as
                        // its last argument, where the top-level browses pass 1.
                        PAGEFLIP (  __context__ , (ushort)( 2 )) ; 
                        __context__.SourceCodeLine = 2329; 
                        BROWSELIST (  __context__ , "Titles" , (ushort)( 1 ), GIMAXLISTITEMS, (ushort)( 0 )) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( GSLISTTYPE == "Composer" ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 2334; 
                        GSPARENTTYPE  .UpdateValue ( "Composer " + GSGUID [ LISTINDEX ] + " false"  ) ; 
                        __context__.SourceCodeLine = 2335; 
                        GSFILTERSDESC  .UpdateValue ( GSITEM [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2336; 
                        CLEARINFO (  __context__  ) ; 
                        __context__.SourceCodeLine = 2337; 
                        GSGUID [ (int)( 0 ) ]  .UpdateValue ( GSGUID [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2338; 
                        SSTRTEMP  .UpdateValue ( "Composer=" + GSGUID [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2339; 
                        SETFILTER (  __context__ , (ushort)( 1 ), SSTRTEMP, (ushort)( 0 )) ; 
                        __context__.SourceCodeLine = 2340; 
                        BROWSE_ART_FORMAT  .Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 2341; 
                        REFRESH_BROWSING_ART (  __context__ , GSGUID [ LISTINDEX ]) ; 
                        __context__.SourceCodeLine = 2342; 
                        PAGEFLIP (  __context__ , (ushort)( 2 )) ; 
                        __context__.SourceCodeLine = 2343; 
                        BROWSELIST (  __context__ , "Albums" , (ushort)( 1 ), GIMAXLISTITEMS, (ushort)( 0 )) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( GSLISTTYPE == "Playlist" ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 2348; 
                        GSPARENTTYPE  .UpdateValue ( "Playlist " + GSGUID [ LISTINDEX ] + " false"  ) ; 
                        __context__.SourceCodeLine = 2349; 
                        GSFILTERSDESC  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2350; 
                        SSTRTEMP  .UpdateValue ( "Playlist=" + GSGUID [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2351; 
                        SETFILTER (  __context__ , (ushort)( 1 ), SSTRTEMP, (ushort)( 0 )) ; 
                        __context__.SourceCodeLine = 2352; 
                        PAGEFLIP (  __context__ , (ushort)( 3 )) ; 
                        __context__.SourceCodeLine = 2353; 
                        BROWSELIST (  __context__ , "Titles" , (ushort)( 1 ), GIMAXLISTITEMS, (ushort)( 1 )) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( GSLISTTYPE == "Title" ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 2359; 
                        // When GIBUTTONSTATE is 2, the selection jumps to that item in the
                        // now-playing queue instead of starting playback.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GIBUTTONSTATE == 2 ) ))  ) 
                            {
                            __context__.SourceCodeLine = 2361; 
                            SSTRTEMP  .UpdateValue ( "JumpToNowPlayingItem " + GSGUID [ LISTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 2362; 
                            DOCOMMAND (  __context__ , SSTRTEMP) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 2366; 
                            // The title plays on its own when there is no parent context or when
                            // the row's text is exactly "Shuffle all". In that case the argument
                            // is the identifier followed by " false", so identifier T gives "T
                            // false".
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSPARENTTYPE == "" ) ))  || Functions.TestForTrue  ( ( Functions.BoolToInt ( GSITEM [ LISTINDEX ] == "Shuffle all" ) ))  )) )) 
                                {
                                __context__.SourceCodeLine = 2368; 
                                SSTRTEMP  .UpdateValue ( GSGUID [ LISTINDEX ] + " false"  ) ; 
                                __context__.SourceCodeLine = 2369; 
                                PLAYITEM (  __context__ , "Title" , SSTRTEMP, (ushort)( 0 )) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 2373; 
                                // Otherwise the stored parent string is passed as the play type
                                // and the title identifier as the item. After choosing album A and
                                // then title T, the call is PLAYITEM("Album A false", T, 0).
                                PLAYITEM (  __context__ , GSPARENTTYPE, GSGUID [ LISTINDEX ], (ushort)( 0 )) ; 
                                }
                            
                            }
                        
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( GSLISTTYPE == "Audiobook" ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 2380; 
                        GSPARENTTYPE  .UpdateValue ( "Audiobook " + GSGUID [ LISTINDEX ] + " false"  ) ; 
                        __context__.SourceCodeLine = 2381; 
                        GSFILTERSDESC  .UpdateValue ( GSITEM [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2382; 
                        CLEARINFO (  __context__  ) ; 
                        __context__.SourceCodeLine = 2383; 
                        GSGUID [ (int)( 0 ) ]  .UpdateValue ( GSGUID [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2384; 
                        SSTRTEMP  .UpdateValue ( "Audiobook=" + GSGUID [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2385; 
                        SETFILTER (  __context__ , (ushort)( 1 ), SSTRTEMP, (ushort)( 0 )) ; 
                        __context__.SourceCodeLine = 2386; 
                        BROWSE_ART_FORMAT  .Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 2387; 
                        REFRESH_BROWSING_ART (  __context__ , GSGUID [ LISTINDEX ]) ; 
                        __context__.SourceCodeLine = 2388; 
                        PAGEFLIP (  __context__ , (ushort)( 2 )) ; 
                        __context__.SourceCodeLine = 2389; 
                        BROWSELIST (  __context__ , "AudiobookTitles" , (ushort)( 1 ), GIMAXLISTITEMS, (ushort)( 0 )) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( GSLISTTYPE == "AudiobookTitle" ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 2394; 
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSPARENTTYPE == "" ) ))  || Functions.TestForTrue  ( ( Functions.BoolToInt ( GSITEM [ LISTINDEX ] == "Shuffle all" ) ))  )) )) 
                            {
                            __context__.SourceCodeLine = 2396; 
                            SSTRTEMP  .UpdateValue ( GSGUID [ LISTINDEX ] + " false"  ) ; 
                            __context__.SourceCodeLine = 2397; 
                            PLAYITEM (  __context__ , "AudiobookTitle" , SSTRTEMP, (ushort)( 0 )) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 2401; 
                            PLAYITEM (  __context__ , GSPARENTTYPE, GSGUID [ LISTINDEX ], (ushort)( 0 )) ; 
                            }
                        
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( GSLISTTYPE == "Podcast" ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 2409; 
                        GSPARENTTYPE  .UpdateValue ( "Podcast " + GSGUID [ LISTINDEX ] + " false"  ) ; 
                        __context__.SourceCodeLine = 2410; 
                        GSFILTERSDESC  .UpdateValue ( GSITEM [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2411; 
                        CLEARINFO (  __context__  ) ; 
                        __context__.SourceCodeLine = 2412; 
                        GSGUID [ (int)( 0 ) ]  .UpdateValue ( GSGUID [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2413; 
                        SSTRTEMP  .UpdateValue ( "Podcast=" + GSGUID [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2414; 
                        SETFILTER (  __context__ , (ushort)( 1 ), SSTRTEMP, (ushort)( 0 )) ; 
                        __context__.SourceCodeLine = 2415; 
                        BROWSE_ART_FORMAT  .Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 2416; 
                        REFRESH_BROWSING_ART (  __context__ , GSGUID [ LISTINDEX ]) ; 
                        __context__.SourceCodeLine = 2417; 
                        PAGEFLIP (  __context__ , (ushort)( 2 )) ; 
                        __context__.SourceCodeLine = 2418; 
                        BROWSELIST (  __context__ , "PodcastTitles" , (ushort)( 1 ), GIMAXLISTITEMS, (ushort)( 0 )) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( GSLISTTYPE == "PodcastTitle" ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 2423; 
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSPARENTTYPE == "" ) ))  || Functions.TestForTrue  ( ( Functions.BoolToInt ( GSITEM [ LISTINDEX ] == "Shuffle all" ) ))  )) )) 
                            {
                            __context__.SourceCodeLine = 2425; 
                            SSTRTEMP  .UpdateValue ( GSGUID [ LISTINDEX ] + " false"  ) ; 
                            __context__.SourceCodeLine = 2426; 
                            PLAYITEM (  __context__ , "PodcastTitle" , SSTRTEMP, (ushort)( 0 )) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 2430; 
                            PLAYITEM (  __context__ , GSPARENTTYPE, GSGUID [ LISTINDEX ], (ushort)( 0 )) ; 
                            }
                        
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( GSLISTTYPE == "Favorite" ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 2439; 
                        GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2440; 
                        SSTRTEMP  .UpdateValue ( "PlayFavorite " + GSGUID [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2441; 
                        DOCOMMAND (  __context__ , SSTRTEMP) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( GSLISTTYPE == "RadioSource" ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 2448; 
                        GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2449; 
                        SSTRTEMP  .UpdateValue ( "RadioSource=" + GSGUID [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2450; 
                        SETFILTER (  __context__ , (ushort)( 6 ), SSTRTEMP, (ushort)( 0 )) ; 
                        __context__.SourceCodeLine = 2452; 
                        // The comparison is an exact string match against one hard-coded
                        // identifier, so any difference in the stored text sends the selection to
                        // the stations branch.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSGUID [ LISTINDEX ] == "fbbcedb1-af64-4c3f-bfe5-000000000008" ) ))  ) 
                            {
                            __context__.SourceCodeLine = 2454; 
                            BROWSELIST (  __context__ , "RadioGenres" , (ushort)( 1 ), GIMAXTHUMBNAILS, (ushort)( 1 )) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 2458; 
                            BROWSELIST (  __context__ , "RadioStations" , (ushort)( 1 ), GIMAXTHUMBNAILS, (ushort)( 1 )) ; 
                            }
                        
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( GSLISTTYPE == "RadioGenre" ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 2464; 
                        GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2465; 
                        SSTRTEMP  .UpdateValue ( "RadioGenre=" + GSGUID [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2466; 
                        SETFILTER (  __context__ , (ushort)( 6 ), SSTRTEMP, (ushort)( 1 )) ; 
                        __context__.SourceCodeLine = 2467; 
                        BROWSELIST (  __context__ , "RadioStations" , (ushort)( 1 ), GIMAXTHUMBNAILS, (ushort)( 1 )) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( GSLISTTYPE == "RadioStation" ) ) ) ) 
                        {
                        // A station plays directly by identifier.
                        __context__.SourceCodeLine = 2472; 
                        GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2473; 
                        PLAYITEM (  __context__ , "RadioStation" , GSGUID [ LISTINDEX ], (ushort)( 0 )) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( Functions.Left ( GSLISTTYPE , (int)( 5 ) ) == "Movie" ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 2479; 
                        GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2480; 
                        // CLEARINFO and the slot-0 copy run for every type in this group,
                        // including MovieChapter, which only plays.
                        CLEARINFO (  __context__  ) ; 
                        __context__.SourceCodeLine = 2481; 
                        GSGUID [ (int)( 0 ) ]  .UpdateValue ( GSGUID [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2482; 
                        // The filter value is built from the type name itself. Type MovieTitle
                        // with identifier G gives "MovieTitle=G".
                        SSTRTEMP  .UpdateValue ( GSLISTTYPE + "=" + GSGUID [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2483; 
                        // A movie title opens its chapter view. It narrows movie filter category
                        // 2, refreshes art in format 3, and marks page 2 as current.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSLISTTYPE == "MovieTitle" ) ))  ) 
                            {
                            __context__.SourceCodeLine = 2485; 
                            SETFILTER (  __context__ , (ushort)( 2 ), SSTRTEMP, (ushort)( 0 )) ; 
                            __context__.SourceCodeLine = 2486; 
                            BROWSE_ART_FORMAT  .Value = (ushort) ( 3 ) ; 
                            __context__.SourceCodeLine = 2487; 
                            REFRESH_BROWSING_ART (  __context__ , GSGUID [ LISTINDEX ]) ; 
                            __context__.SourceCodeLine = 2488; 
                            // The page number is assigned directly instead of going through
                            // PAGEFLIP as the music detail branches do.
                            GICURRENTPAGE = (ushort) ( 2 ) ; 
                            __context__.SourceCodeLine = 2492; 
                            BROWSELIST (  __context__ , "MovieChapters" , (ushort)( 1 ), GIMAXLISTITEMS, (ushort)( 0 )) ; 
                            __context__.SourceCodeLine = 2493; 
                            // The scratch buffer is reused only after SETFILTER has consumed the
                            // filter text. The properties request follows the chapter list
                            // request.
                            SSTRTEMP  .UpdateValue ( "GetMovieProperties " + GSGUID [ LISTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 2494; 
                            DOCOMMAND (  __context__ , SSTRTEMP) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 2496; 
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSLISTTYPE == "MovieChapter" ) ))  ) 
                                {
                                __context__.SourceCodeLine = 2498; 
                                // A chapter plays directly. The filter string built above goes
                                // unused in this case.
                                PLAYITEM (  __context__ , "MovieChapter" , GSGUID [ LISTINDEX ], (ushort)( 0 )) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 2502; 
                                // Any other Movie-prefixed type sets the description to Movies,
                                // applies its type=identifier filter, and reopens MovieTitles with
                                // the thumbnail page size.
                                GSFILTERSDESC  .UpdateValue ( "Movies"  ) ; 
                                __context__.SourceCodeLine = 2503; 
                                SETFILTER (  __context__ , (ushort)( 2 ), SSTRTEMP, (ushort)( 0 )) ; 
                                __context__.SourceCodeLine = 2504; 
                                BROWSELIST (  __context__ , "MovieTitles" , (ushort)( 1 ), GIMAXTHUMBNAILS, (ushort)( 1 )) ; 
                                }
                            
                            }
                        
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( Functions.Left ( GSLISTTYPE , (int)( 3 ) ) == "Dvr" ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 2511; 
                        GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2512; 
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSLISTTYPE == "DvrTitle" ) ))  ) 
                            {
                            __context__.SourceCodeLine = 2514; 
                            // A recorded program plays directly by identifier.
                            PLAYITEM (  __context__ , "DvrTitle" , GSGUID [ LISTINDEX ], (ushort)( 0 )) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 2518; 
                            // Any other Dvr type narrows filter category 3 with
                            // "<type>=<identifier>" and reopens DVRTitles with the thumbnail page
                            // size.
                            GSFILTERSDESC  .UpdateValue ( "Recorded TV"  ) ; 
                            __context__.SourceCodeLine = 2519; 
                            SSTRTEMP  .UpdateValue ( GSLISTTYPE + "=" + GSGUID [ LISTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 2520; 
                            SETFILTER (  __context__ , (ushort)( 3 ), SSTRTEMP, (ushort)( 0 )) ; 
                            __context__.SourceCodeLine = 2521; 
                            BROWSELIST (  __context__ , "DVRTitles" , (ushort)( 1 ), GIMAXTHUMBNAILS, (ushort)( 1 )) ; 
                            }
                        
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( GSLISTTYPE == "EpgGenre" ) ) ) ) 
                        {
                        // A program guide genre switches the media mode to 7 before applying
                        // filter category 7. Its filter key is "Genre=", the same text the music
                        // Genre branch uses, but with a different category number. EpgStations
                        // then opens.
                        __context__.SourceCodeLine = 2528; 
                        GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2529; 
                        SETMEDIAMODE (  __context__ , (ushort)( 7 )) ; 
                        __context__.SourceCodeLine = 2530; 
                        SSTRTEMP  .UpdateValue ( "Genre=" + GSGUID [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2531; 
                        SETFILTER (  __context__ , (ushort)( 7 ), SSTRTEMP, (ushort)( 0 )) ; 
                        __context__.SourceCodeLine = 2532; 
                        BROWSELIST (  __context__ , "EpgStations" , (ushort)( 1 ), GIMAXLISTITEMS, (ushort)( 1 )) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( GSLISTTYPE == "EpgStation" ) ) ) ) 
                        {
                        // The media mode is set to 7 before playback. The play type passed is
                        // EPGStation, which is spelled differently from the list type tested here.
                        __context__.SourceCodeLine = 2537; 
                        GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2538; 
                        SETMEDIAMODE (  __context__ , (ushort)( 7 )) ; 
                        __context__.SourceCodeLine = 2539; 
                        PLAYITEM (  __context__ , "EPGStation" , GSGUID [ LISTINDEX ], (ushort)( 0 )) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( SWITCHVALUE == Functions.BoolToInt ( GSLISTTYPE == "PickListItem" ) ) ) ) 
                        {
                        // A pick-list entry is acknowledged by sending AckPickItem with its
                        // identifier. No list or filter changes.
                        __context__.SourceCodeLine = 2544; 
                        GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2545; 
                        SSTRTEMP  .UpdateValue ( "AckPickItem " + GSGUID [ LISTINDEX ]  ) ; 
                        __context__.SourceCodeLine = 2547; 
                        DOCOMMAND (  __context__ , SSTRTEMP) ; 
                        } 
                    
                    }
                
                } 
            
            }
        
    }
}
