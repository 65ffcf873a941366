/*
 * Drives a text protocol with a media server for browsing lists, filters and back navigation.
 * PARSETOKEN sorts each incoming line by its prefix and passes it to the list, movie-property,
 * filter-description or state handlers. Outgoing Set/Push filter commands and Browse commands are
 * built from the context names in GSFILTERCONTEXT and sent through DOCOMMAND. GSFILTERS holds the
 * filter tokens in force and is shared by SETFILTER, APPLYFILTERS and the history. HISTORY is a
 * six-slot stack, newest at index 0, that BROWSELIST fills through ADDTOHISTORY and that
 * RECALLHISTORY replays, unless GISERVERHANDLESBACK hands back navigation to the server.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_SELTATIA
{
    public partial class UserModuleClass_SELTATIA : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Callback for a Crestron Wait: once the wait fires, it clears any open dialogs through
        /// CLEARDIALOGS.
        /// </summary>
        public void 
        __SPLS_TMPVAR__WAITLABEL_0___CallbackFn( object stateInfo )
        {
        
            try
            {
                Crestron.Logos.SplusObjects.Wait __LocalWait__ = (Crestron.Logos.SplusObjects.Wait)stateInfo;
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                
                // The Wait is taken off the module's pending list before the work runs. An
                // exception goes to ObjectCatchHandler, and ObjectFinallyHandler runs on every
                // path.
                __LocalWait__.RemoveFromList();
                
                
                
                __context__.SourceCodeLine = 1657;
                CLEARDIALOGS (  __context__  ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Copies the text that follows an "Ok" marker in a server reply into GSFILTERSDESC. PARSETOKEN
    /// calls it for lines that start with "Push" and contain "Filter".
    /// </summary>
    private void SETFILTERDESCRIPTION (  SplusExecutionContext __context__, CrestronString DATUM ) 
        { 
        ushort IPOS = 0;
        
        
        __context__.SourceCodeLine = 1668;
        // Find is 1-based and returns 0 when "Ok" is absent. In that case the copy starts at
        // position 4 of the line.
        IPOS = (ushort) (Functions.Find( "Ok" , DATUM )) ; 
        __context__.SourceCodeLine = 1669;
        // The copy starts 4 characters past the "O" of "Ok". For example, with "Ok" at 10 in a
        // 30-character line, it starts at 14 and takes 30 - 14 = 16 characters.
        GSFILTERSDESC  .UpdateValue ( Functions.Mid ( DATUM ,  (int) ( (IPOS + 4) ) ,  (int) ( (Functions.Length( DATUM ) - (IPOS + 4)) ) )  ) ; 
        
        }
        
    /// <summary>
    /// Dispatcher for one line received from the server. It trims the line, optionally echoes it,
    /// then routes it by prefix or keyword to the matching handler. A line that matches no branch
    /// is dropped with no effect.
    /// </summary>
    private void PARSETOKEN (  SplusExecutionContext __context__, CrestronString IN__DOLLAR__ )
        { 
        
        
        __context__.SourceCodeLine = 1678;
        // Everything from the first CR LF onward is cut off, so the prefix tests below see only
        // the first line. Input with no CR LF is left as it is.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "\u000D\u000A" , IN__DOLLAR__ ) > 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 1678;
            IN__DOLLAR__  .UpdateValue ( Functions.Left ( IN__DOLLAR__ ,  (int) ( (Functions.Find( "\u000D\u000A" , IN__DOLLAR__ ) - 1) ) )  ) ; 
            } 
        
        __context__.SourceCodeLine = 1680;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DEBUG  .Value == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 1680;
            Print ( "  {0}\u000D\u000A", IN__DOLLAR__ ) ; 
            } 
        
        __context__.SourceCodeLine = 1682;
        // The if/else chain compares each test against 1, so only the first test that holds runs.
        // Order therefore matters: for example, a "Begin" line never reaches the StateChanged test
        // even if it contains that word.
        int __SPLS_TMPVAR__SWTCH_1__ = 1;
        
        if(__SPLS_TMPVAR__SWTCH_1__ == Functions.BoolToInt(Functions.Left ( IN__DOLLAR__ , (int )( 12 ) ) == "TestEncoding")) 
            
            { 
            __context__.SourceCodeLine = 1685;
            CAPTION  .UpdateValue ( IN__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 1686;
            // After the caption is shown there is a pause via Functions.Delay(100) before
            // PARSETOKEN returns.
            Functions.Delay (  (int) ( 100 ) ) ; 
            } 
            
        else if(__SPLS_TMPVAR__SWTCH_1__ == Functions.BoolToInt(Functions.Left ( IN__DOLLAR__ , (int )( 2 ) ) == "  ")) 
            { 
            __context__.SourceCodeLine = 1691;
            // A line that begins with two spaces is treated as a list entry. It is processed only
            // while GBFETCHINGLIST is 1; at any other time it is ignored.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GBFETCHINGLIST == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 1691;
                PROCESSLISTITEM (  __context__ , (CrestronString)( IN__DOLLAR__ )) ; 
                }
            
            } 
            
        else if(__SPLS_TMPVAR__SWTCH_1__ == Functions.BoolToInt(Functions.Left ( IN__DOLLAR__ , (int )( 5 ) ) == "Begin")) 
            { 
            __context__.SourceCodeLine = 1696;
            PROCESSNEWLIST (  __context__ , (CrestronString)( IN__DOLLAR__ )) ; 
            } 
            
        else if(__SPLS_TMPVAR__SWTCH_1__ == Functions.BoolToInt(Functions.Left ( IN__DOLLAR__ , (int )( 3 ) ) == "End")) 
            { 
            __context__.SourceCodeLine = 1701;
            // GIMOREITEMS becomes 1 when " More" appears anywhere in the End line, otherwise 0. It
            // is set before PROCESSLISTEND runs, so that handler sees the new value.
            GIMOREITEMS = (ushort) ( Functions.BoolToInt( Functions.Find( " More" , IN__DOLLAR__ ) > 0 ) ) ; 
            __context__.SourceCodeLine = 1702;
            PROCESSLISTEND (  __context__  ) ; 
            } 
            
        else if(__SPLS_TMPVAR__SWTCH_1__ == Functions.BoolToInt(Functions.Left ( IN__DOLLAR__ , (int )( 13 ) ) == "MovieProperty")) 
            { 
            __context__.SourceCodeLine = 1707;
            PROCESSMOVIEPROPERTY (  __context__ , (CrestronString)( IN__DOLLAR__ )) ; 
            } 
            
        else if(__SPLS_TMPVAR__SWTCH_1__ == Functions.BoolToInt( (Functions.Left( IN__DOLLAR__ , (int)( 4 ) ) == "Push") && (Functions.Find( "Filter" , IN__DOLLAR__ ) > 0)) ) 
            { 
            __context__.SourceCodeLine = 1712;
            // This branch needs both the "Push" prefix and "Filter" anywhere in the line. A "Push"
            // line without "Filter" falls through to the state test.
            SETFILTERDESCRIPTION (  __context__ , IN__DOLLAR__) ; 
            } 
            
        else if(__SPLS_TMPVAR__SWTCH_1__ == Functions.BoolToInt( Functions.Find( "StateChanged " , IN__DOLLAR__ ) > 0 || Functions.Find( "ReportState " , IN__DOLLAR__ ) > 0) ) 
            { 
            __context__.SourceCodeLine = 1717;
            // Unlike the branches above, this one matches the keywords anywhere in the line,
            // including the trailing space. "ReportState" without a space after it does not match.
            PARSESTATECHANGE (  __context__ , (CrestronString)( IN__DOLLAR__ )) ; 
            }
            
        
        
        }
        
    /// <summary>
    /// Fills slots 1 to 6 of GSFILTERCONTEXT with the context names that SETFILTER and APPLYFILTERS
    /// put into "Set&lt;name&gt;Filter" and "Push&lt;name&gt;Filter" commands. Those commands
    /// depend on this having run first. Slot numbers line up with the media modes used by
    /// SETMEDIAMODE.
    /// </summary>
    private void SETFILTERCONTEXT (  SplusExecutionContext __context__ ) 
        { 
        
        __context__.SourceCodeLine = 1723;
        GSFILTERCONTEXT [ 1]  .UpdateValue ( "Music"  ) ; 
        __context__.SourceCodeLine = 1724;
        GSFILTERCONTEXT [ 2]  .UpdateValue ( "Movie"  ) ; 
        __context__.SourceCodeLine = 1725;
        GSFILTERCONTEXT [ 3]  .UpdateValue ( "Dvr"  ) ; 
        __context__.SourceCodeLine = 1726;
        GSFILTERCONTEXT [ 4]  .UpdateValue ( "Video"  ) ; 
        __context__.SourceCodeLine = 1727;
        GSFILTERCONTEXT [ 5]  .UpdateValue ( "Picture"  ) ; 
        __context__.SourceCodeLine = 1728;
        GSFILTERCONTEXT [ 6]  .UpdateValue ( "Radio"  ) ; 
        
        }
        
    /// <summary>
    /// Sends filter commands for one context and keeps GSFILTERS in step. APPEND = 0 starts a fresh
    /// filter set. A non-empty FILTER is pushed and recorded. With APPEND = 1 and an empty FILTER,
    /// nothing is sent or changed.
    /// </summary>
    private void SETFILTER (  SplusExecutionContext __context__, ushort CONTEXT , CrestronString FILTER , ushort APPEND ) 
        { 
        CrestronString TMP;
        TMP  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        __context__.SourceCodeLine = 1735;
        // Replace mode: the server filter is cleared, and both the local filter list and the
        // description are emptied, so nothing carries over from earlier pushes.
        if ( Functions.TestForTrue  ( ( Functions.Not( APPEND ))  ) ) 
            { 
            __context__.SourceCodeLine = 1736;
            TMP  .UpdateValue ( "Set" + GSFILTERCONTEXT [ CONTEXT ] + "Filter Clear"  ) ; 
            __context__.SourceCodeLine = 1737;
            DOCOMMAND (  __context__ , (CrestronString)( TMP )) ; 
            __context__.SourceCodeLine = 1738;
            GSFILTERS  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 1739;
            GSFILTERSDESC  .UpdateValue ( ""  ) ; 
            } 
        
        __context__.SourceCodeLine = 1742;
        // For example, CONTEXT 1 and FILTER "X" send "PushMusicFilter X", and "X " is added to
        // GSFILTERS.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( FILTER != "" ))  ) ) 
            { 
            __context__.SourceCodeLine = 1743;
            TMP  .UpdateValue ( "Push" + GSFILTERCONTEXT [ CONTEXT ] + "Filter " + FILTER  ) ; 
            __context__.SourceCodeLine = 1744;
            DOCOMMAND (  __context__ , (CrestronString)( TMP )) ; 
            __context__.SourceCodeLine = 1745;
            // Each token is added with a trailing space, so GSFILTERS is a space-separated list.
            // ADDTOHISTORY stores it, and APPLYFILTERS later splits it again with GETFIELD.
            GSFILTERS  .UpdateValue ( GSFILTERS + FILTER + " "  ) ; 
            __context__.SourceCodeLine = 1746;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DEBUG  .Value == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 1746;
                Print ( "Filters are: {0}\u000D\u000A", GSFILTERS ) ; 
                } 
            
            } 
        
        }
        
    /// <summary>
    /// Switches to a media context. It clears that context's filters on the server, records the
    /// mode in GIBROWSINGMEDIA, and sets the caption and filter description to a readable label.
    /// </summary>
    private void SETMEDIAMODE (  SplusExecutionContext __context__, ushort IMODE ) 
        { 
        
        __context__.SourceCodeLine = 1753;
        // An empty filter with APPEND = 0 only sends the Clear command and empties GSFILTERS and
        // GSFILTERSDESC.
        SETFILTER (  __context__ , (ushort)( IMODE ), (CrestronString)( ""), (ushort)( 0 )) ; 
        __context__.SourceCodeLine = 1754;
        GIBROWSINGMEDIA = (ushort) ( IMODE ) ; 
        __context__.SourceCodeLine = 1755;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DEBUG  .Value == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 1755;
            Print ( "Browse Context={0}", GSFILTERCONTEXT[ GIBROWSINGMEDIA ] ) ; 
            } 
        
        __context__.SourceCodeLine = 1758;
        // Modes 1 to 7 each get a label. Any other mode leaves CAPTION unchanged, and
        // GSFILTERSDESC stays empty because SETFILTER emptied it.
        int __SPLS_TMPVAR__SWTCH_2__ = ((int)IMODE);
        
        if(__SPLS_TMPVAR__SWTCH_2__ == 1) 
            
            { 
            __context__.SourceCodeLine = 1760;
            CAPTION  .UpdateValue ( "Music"  ) ; 
            __context__.SourceCodeLine = 1760;
            GSFILTERSDESC  .UpdateValue ( "Music"  ) ; 
            } 
            
        else if(__SPLS_TMPVAR__SWTCH_2__ == 2) 
            { 
            __context__.SourceCodeLine = 1761;
            CAPTION  .UpdateValue ( "Movies"  ) ; 
            __context__.SourceCodeLine = 1761;
            GSFILTERSDESC  .UpdateValue ( "Movies"  ) ; 
            } 
            
        else if(__SPLS_TMPVAR__SWTCH_2__ == 3) 
            { 
            __context__.SourceCodeLine = 1762;
            CAPTION  .UpdateValue ( "Recorded TV"  ) ; 
            __context__.SourceCodeLine = 1762;
            GSFILTERSDESC  .UpdateValue ( "Recorded TV"  ) ; 
            } 
            
        else if(__SPLS_TMPVAR__SWTCH_2__ == 5) 
            { 
            __context__.SourceCodeLine = 1763;
            CAPTION  .UpdateValue ( "Pictures"  ) ; 
            __context__.SourceCodeLine = 1763;
            GSFILTERSDESC  .UpdateValue ( "Pictures"  ) ; 
            } 
            
        else if(__SPLS_TMPVAR__SWTCH_2__ == 4) 
            { 
            __context__.SourceCodeLine = 1764;
            CAPTION  .UpdateValue ( "Videos"  ) ; 
            __context__.SourceCodeLine = 1764;
            GSFILTERSDESC  .UpdateValue ( "Videos"  ) ; 
            } 
            
        else if(__SPLS_TMPVAR__SWTCH_2__ == 7) 
            { 
            __context__.SourceCodeLine = 1765;
            CAPTION  .UpdateValue ( "Live TV"  ) ; 
            __context__.SourceCodeLine = 1765;
            GSFILTERSDESC  .UpdateValue ( "Live TV"  ) ; 
            } 
            
        else if(__SPLS_TMPVAR__SWTCH_2__ == 6) 
            { 
            __context__.SourceCodeLine = 1766;
            CAPTION  .UpdateValue ( "Radio"  ) ; 
            __context__.SourceCodeLine = 1766;
            GSFILTERSDESC  .UpdateValue ( "Radio"  ) ; 
            }
            
        
        
        }
        
    /// <summary>
    /// Restores a saved filter list for the current context, GIBROWSINGMEDIA. RECALLHISTORY calls
    /// it after setting GIBROWSINGMEDIA, so that the commands name the restored context.
    /// </summary>
    private void APPLYFILTERS (  SplusExecutionContext __context__, CrestronString REFFILTERS__DOLLAR__ )
        { 
        CrestronString TMP;
        CrestronString TOK;
        CrestronString REFFILTERS;
        TMP  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        TOK  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        REFFILTERS  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
        
        
        __context__.SourceCodeLine = 1778;
        // The server's filter for the current context is cleared before re-pushing. Tokens are
        // sent with DOCOMMAND directly, and GSFILTERS takes the re-applied filters, so the next
        // history entry keeps them.
        TMP  .UpdateValue ( "Set" + GSFILTERCONTEXT [ GIBROWSINGMEDIA ] + "Filter Clear"  ) ; 
        __context__.SourceCodeLine = 1779;
        DOCOMMAND (  __context__ , (CrestronString)( TMP )) ; 
        __context__.SourceCodeLine = 1781;
        GSFILTERS  .UpdateValue ( REFFILTERS__DOLLAR__  ) ; 
        __context__.SourceCodeLine = 1782;
        // GETFIELD is given the local copy REFFILTERS, not the parameter or GSFILTERS. It is
        // called repeatedly on that copy, one token per pass.
        REFFILTERS  .UpdateValue ( REFFILTERS__DOLLAR__  ) ; 
        
        __context__.SourceCodeLine = 1784;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DEBUG  .Value == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 1784;
            Print ( "Applying Filters : {0}\u000D\u000A", REFFILTERS ) ; 
            } 
        
        __context__.SourceCodeLine = 1786;
        // The do/while runs at least once and stops on the first empty token. No Push is sent for
        // that empty token.
        do 
            { 
            __context__.SourceCodeLine = 1789;
            TOK  .UpdateValue ( GETFIELD (  __context__ , ( REFFILTERS ) )  ) ; 
            __context__.SourceCodeLine = 1790;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TOK != "" ))  ) ) 
                { 
                __context__.SourceCodeLine = 1792;
                TMP  .UpdateValue ( "Push" + GSFILTERCONTEXT [ GIBROWSINGMEDIA ] + "Filter " + TOK  ) ; 
                __context__.SourceCodeLine = 1793;
                DOCOMMAND (  __context__ , (CrestronString)( TMP )) ; 
                } 
            
            } 
        while ( !Functions.TestForTrue  ( ( Functions.BoolToInt ( TOK == "" ))  ) ) ; 
        
        }
        
    /// <summary>
    /// Records a command with its filters in HISTORY, newest at index 0. When the new command's
    /// first word matches the top entry's, the top entry is overwritten instead of a new one being
    /// added. The method does nothing when the server handles back navigation.
    /// </summary>
    private void ADDTOHISTORY (  SplusExecutionContext __context__, CrestronString CMD__DOLLAR__ , CrestronString FILTERS__DOLLAR__ ) 
        { 
        ushort I = 0;
        CrestronString S;
        S  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
        CrestronString S2;
        S2  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
        
        
        __context__.SourceCodeLine = 1805;
        // When the server keeps its own history (GISERVERHANDLESBACK = 1), local history and
        // BACK_ENABLE are not touched.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GISERVERHANDLESBACK == 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 1807;
            S  .UpdateValue ( CMD__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 1808;
            S2  .UpdateValue ( HISTORY[ 0 ] . COMMAND  ) ; 
            
            __context__.SourceCodeLine = 1810;
            // Keeps the text up to and including the first space. For example, "BrowseMusic 1 10"
            // becomes "BrowseMusic ". A command with no space becomes empty, because Find returns
            // 0.
            S  .UpdateValue ( Functions.Left ( S ,  (int) ( Functions.Find( " " , S ) ) )  ) ; 
            __context__.SourceCodeLine = 1811;
            S2  .UpdateValue ( Functions.Left ( S2 ,  (int) ( Functions.Find( " " , S2 ) ) )  ) ; 
            
            __context__.SourceCodeLine = 1813;
            // Same first word, for example paging through the same list. Only COMMAND and FILTERS
            // of entry 0 are replaced, while its CONTEXT, PAGE and DESCRIPTION stay. Two commands
            // with no space both trim to empty and also land here.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( S == S2 ))  ) ) 
                { 
                __context__.SourceCodeLine = 1815;
                HISTORY[ 0 ] . COMMAND  .UpdateValue ( CMD__DOLLAR__  ) ; 
                __context__.SourceCodeLine = 1816;
                HISTORY[ 0 ] . FILTERS  .UpdateValue ( FILTERS__DOLLAR__  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1821;
                // Counts down from 5 to 1, so each slot is copied before it is overwritten. Entry
                // 5 is discarded, and entries 0 to 4 move to 1 to 5.
                for( I  = (ushort) ( 5 ) ; (int)I  >= (int)( 1 ) ; I  -= (ushort)( 1 ) ) 
                    { 
                    __context__.SourceCodeLine = 1823;
                    HISTORY[ I ] . COMMAND  .UpdateValue ( HISTORY[ (I - 1) ] . COMMAND  ) ; 
                    __context__.SourceCodeLine = 1824;
                    HISTORY[ I ] . FILTERS  .UpdateValue ( HISTORY[ (I - 1) ] . FILTERS  ) ; 
                    __context__.SourceCodeLine = 1825;
                    HISTORY[ I ] . CONTEXT = (ushort) ( HISTORY[ (I - 1) ] . CONTEXT ) ; 
                    __context__.SourceCodeLine = 1826;
                    HISTORY[ I ] . PAGE = (ushort) ( HISTORY[ (I - 1) ] . PAGE ) ; 
                    __context__.SourceCodeLine = 1827;
                    HISTORY[ I ] . DESCRIPTION  .UpdateValue ( HISTORY[ (I - 1) ] . DESCRIPTION  ) ; 
                    __context__.SourceCodeLine = 1821;
                    } 
                
                __context__.SourceCodeLine = 1830;
                HISTORY[ 0 ] . COMMAND  .UpdateValue ( CMD__DOLLAR__  ) ; 
                __context__.SourceCodeLine = 1831;
                HISTORY[ 0 ] . FILTERS  .UpdateValue ( FILTERS__DOLLAR__  ) ; 
                __context__.SourceCodeLine = 1832;
                HISTORY[ 0 ] . CONTEXT = (ushort) ( GIBROWSINGMEDIA ) ; 
                __context__.SourceCodeLine = 1833;
                HISTORY[ 0 ] . PAGE = (ushort) ( GICURRENTPAGE ) ; 
                __context__.SourceCodeLine = 1834;
                HISTORY[ 0 ] . DESCRIPTION  .UpdateValue ( GSFILTERSDESC  ) ; 
                } 
            
            __context__.SourceCodeLine = 1837;
            // Back is enabled only when a second entry exists. The first command recorded into an
            // empty history leaves HISTORY[1] empty, so Back stays off until a second command with
            // a different first word is recorded.
            BACK_ENABLE . Value = GIBACKAVAILABLE = (ushort) ( Functions.BoolToInt( HISTORY[ 1 ] . COMMAND != "" ) ) ; 
            __context__.SourceCodeLine = 1839;
            SHOWHISTORY (  __context__  ) ; 
            } 
        
        
        }
        
    /// <summary>
    /// Steps back one view. With GISERVERHANDLESBACK = 1 it sends a Back command. Otherwise it
    /// replays a saved entry (context, filters, description, page, command) and pops the current
    /// entry from the stack.
    /// </summary>
    private void RECALLHISTORY (  SplusExecutionContext __context__ ) 
        { 
        ushort HOFFSET = 0;
        ushort IPOS1 = 0;
        ushort IPOS2 = 0;
        
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 1849;
        // The page test picks the Back argument: page 4 sends "Back 0" and any other page sends
        // "Back 1". The list is cleared first in both cases.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GISERVERHANDLESBACK == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 1851;
            Trace( "server handles back") ; 
            
            __context__.SourceCodeLine = 1853;
            CLEARLIST (  __context__  ) ; 
            
            __context__.SourceCodeLine = 1854;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GICURRENTPAGE == 4 ))  ) ) 
                { 
                __context__.SourceCodeLine = 1855;
                Trace( "sending back 0") ; 
                __context__.SourceCodeLine = 1856;
                DOCOMMAND (  __context__ , (CrestronString)( "Back 0" )) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1860;
                Trace( "sending back 1") ; 
                __context__.SourceCodeLine = 1861;
                DOCOMMAND (  __context__ , (CrestronString)( "Back 1" )) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 1867;
            // On pages 0 and 4 the top entry itself is replayed (HOFFSET 0) and nothing is popped.
            // On other pages entry 1, the view before the current one, is replayed.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue( Functions.BoolToInt( GICURRENTPAGE == 0 )) || Functions.TestForTrue( Functions.BoolToInt( GICURRENTPAGE == 4 )))) )  ) ) 
                {
                __context__.SourceCodeLine = 1867;
                HOFFSET = (ushort) ( 0 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1867;
                HOFFSET = (ushort) ( 1 ) ; 
                }
            
            __context__.SourceCodeLine = 1869;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HISTORY[ HOFFSET ] . COMMAND != "" ))  ) ) 
                { 
                __context__.SourceCodeLine = 1872;
                CLEARLIST (  __context__  ) ; 
                __context__.SourceCodeLine = 1875;
                // Restores the list start from the number between the first two spaces. For
                // example, in "BrowseMusic 21 10" the spaces are at 12 and 15, so Mid(13, 2) gives
                // "21" and GILISTSTARTPOS becomes 21. If either space is missing, the old start is
                // kept.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "Browse" , HISTORY [ HOFFSET ] . COMMAND ) > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1877;
                    IPOS1 = (ushort) ( Functions.Find( " " , HISTORY[ HOFFSET ] . COMMAND ) ) ; 
                    __context__.SourceCodeLine = 1878;
                    IPOS2 = (ushort) ( Functions.Find( " " , HISTORY[ HOFFSET ] . COMMAND , (int)( (IPOS1 + 1) ) ) ) ; 
                    __context__.SourceCodeLine = 1879;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue( Functions.BoolToInt( IPOS1 > 0 )) && Functions.TestForTrue( Functions.BoolToInt( IPOS2 > 0 )))) )  ) 
                        { 
                        __context__.SourceCodeLine = 1881;
                        GILISTSTARTPOS = (ushort) ( Functions.Atoi( Functions.Mid( HISTORY[ HOFFSET ] . COMMAND ,  (int) ( (IPOS1 + 1) ) ,  (int) ( ((IPOS2 - IPOS1) - 1) ) ) ) ) ; 
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 1885;
                // The context must be set before APPLYFILTERS, because that call builds its
                // commands from GIBROWSINGMEDIA. The filters are sent before the saved command is
                // resent, so the server gets them first.
                GIBROWSINGMEDIA = (ushort) ( HISTORY[ HOFFSET ] . CONTEXT ) ; 
                __context__.SourceCodeLine = 1886;
                APPLYFILTERS (  __context__ , (CrestronString)( HISTORY[ HOFFSET ] . FILTERS )) ; 
                __context__.SourceCodeLine = 1887;
                GSFILTERSDESC  .UpdateValue ( HISTORY[ HOFFSET ] . DESCRIPTION  ) ; 
                __context__.SourceCodeLine = 1888;
                PAGEFLIP (  __context__ , (ushort)( HISTORY[ HOFFSET ] . PAGE )) ; 
                __context__.SourceCodeLine = 1889;
                DOCOMMAND (  __context__ , (CrestronString)( HISTORY[ HOFFSET ] . COMMAND )) ; 
                
                } 
            
            __context__.SourceCodeLine = 1892;
            // Pops the current entry: entries 1 to 5 move up to 0 to 4 and slot 5 is emptied. This
            // runs whenever HOFFSET is 1, even if HISTORY[1] was empty and nothing was replayed.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( HOFFSET == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 1894;
                for( I  = (ushort) ( 0 ) ; (int)I  <= (int)( 4 ) ; I  += (ushort)( 1 ) ) 
                    { 
                    __context__.SourceCodeLine = 1896;
                    HISTORY[ I ] . COMMAND  .UpdateValue ( HISTORY[ (I + 1) ] . COMMAND  ) ; 
                    __context__.SourceCodeLine = 1897;
                    HISTORY[ I ] . FILTERS  .UpdateValue ( HISTORY[ (I + 1) ] . FILTERS  ) ; 
                    __context__.SourceCodeLine = 1898;
                    HISTORY[ I ] . DESCRIPTION  .UpdateValue ( HISTORY[ (I + 1) ] . DESCRIPTION  ) ; 
                    __context__.SourceCodeLine = 1899;
                    HISTORY[ I ] . CONTEXT = (ushort) ( HISTORY[ (I + 1) ] . CONTEXT ) ; 
                    __context__.SourceCodeLine = 1900;
                    HISTORY[ I ] . PAGE = (ushort) ( HISTORY[ (I + 1) ] . PAGE ) ; 
                    __context__.SourceCodeLine = 1894;
                    } 
                
                __context__.SourceCodeLine = 1903;
                HISTORY[ 5 ] . COMMAND  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1904;
                HISTORY[ 5 ] . FILTERS  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1905;
                HISTORY[ 5 ] . DESCRIPTION  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1906;
                HISTORY[ 5 ] . CONTEXT = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1907;
                HISTORY[ 5 ] . PAGE = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 1910;
            BACK_ENABLE . Value = GIBACKAVAILABLE = (ushort) ( Functions.BoolToInt( HISTORY[ 1 ] . COMMAND != "" ) ) ; 
            __context__.SourceCodeLine = 1911;
            SHOWHISTORY (  __context__  ) ; 
            } 
        
        
        }
        
    /// <summary>
    /// Requests one page of a list with "Browse&lt;SLIST&gt; &lt;START&gt; &lt;COUNT&gt;". It
    /// updates the paging state and scroll buttons, then records the request with the current
    /// filters through ADDTOHISTORY.
    /// </summary>
    private void BROWSELIST (  SplusExecutionContext __context__, CrestronString SLIST , ushort START , ushort COUNT , ushort HISTORY ) 
        { 
        CrestronString S1;
        S1  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 64, this );
        
        
        
        __context__.SourceCodeLine = 1919;
        GIPAGINGVALUE = (ushort) ( COUNT ) ; 
        __context__.SourceCodeLine = 1920;
        // START is unsigned, so this only catches 0. A request for position 0 becomes position 1.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( START < 1 ))  ) ) 
            {
            __context__.SourceCodeLine = 1920;
            START = (ushort) ( 1 ) ; 
            }
        
        __context__.SourceCodeLine = 1921;
        GILISTSTARTPOS = (ushort) ( START ) ; 
        
        
        
        __context__.SourceCodeLine = 1924;
        LIST_POSITION  .UpdateValue ( ""  ) ; 
        
        
        __context__.SourceCodeLine = 1928;
        // For example, SLIST "Music", START 0 and COUNT 10 send "BrowseMusic 1 10". That is the
        // format RECALLHISTORY parses back into GILISTSTARTPOS.
        S1  .UpdateValue ( "Browse" + SLIST + " " + Functions.ItoA (  (int) ( START ) ) + " " + Functions.ItoA (  (int) ( COUNT ) )  ) ; 
        __context__.SourceCodeLine = 1929;
        DOCOMMAND (  __context__ , (CrestronString)( S1 )) ; 
        
        __context__.SourceCodeLine = 1931;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DEBUG  .Value == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 1931;
            Print ( "Start = {0:d}\u000D", START) ; 
            } 
        
        __context__.SourceCodeLine = 1933;
        PREV_ENABLE . Value = (ushort) ( Functions.BoolToInt( START > 1 ) ) ; 
        __context__.SourceCodeLine = 1934;
        // Uses the existing value of NEXT_ENABLE, which this method does not change. Scrolling
        // shows if either direction is available.
        SCROLL_ENABLE . Value = (ushort) ( Functions.BoolToInt( Functions.TestForTrue( NEXT_ENABLE .Value ) || Functions.TestForTrue( PREV_ENABLE .Value )) ) ; 
        __context__.SourceCodeLine = 1935;
        // Recorded after the command is sent. Paging the same list overwrites the top entry rather
        // than adding one, because the first word "BrowseMusic " is unchanged.
        ADDTOHISTORY (  __context__ , (CrestronString)( S1 ), (CrestronString)( GSFILTERS )) ; 
        
        }
        
    }
}
