/*
 * Turns browse, play, queue and paging actions into text commands for a media server, sends them
 * through DOCOMMAND, and refreshes the shown list after calls that change the server's content.
 * Filter menus for music, movies and recorded TV are built locally by feeding fixed response lines
 * into PARSETOKEN in the server's own format, while pictures and videos go straight to BROWSELIST.
 * Paging, removal and refresh share list state: GSBROWSE names what is being browsed,
 * GILISTSTARTPOS is the absolute position of the first shown row, and GIMAXLISTITEMS or
 * GIPAGINGVALUE set the window size. ONCONNECT sends the session handshake in a fixed order and
 * ends by asking for status.
 */
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_SELTATIA
{
    public partial class UserModuleClass_SELTATIA : SplusObject
    {
    /// <summary>
    /// Shows the top-level choices for one media type, either as a locally built filter menu or as
    /// a direct browse.
    /// </summary>
    private void BROWSEFILTERS (  SplusExecutionContext __context__, CrestronString MEDIA__DOLLAR__ ) 
        { 
         
        // LIST_POSITION and GISEARCH are reset before any branch, so they are cleared even when
        // MEDIA$ matches none of the five names and nothing else happens.
        __context__.SourceCodeLine = 1941;
        LIST_POSITION  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 1943;
        GISEARCH = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 1945;
        // Each branch compares 1 with the 0 or 1 result of its test, so this works like a switch
        // on the media name and the first matching branch is the one that runs.
        int __SPLS_TMPVAR__SWTCH_1__ = 1;
        if(__SPLS_TMPVAR__SWTCH_1__ == Functions.BoolToInt (MEDIA__DOLLAR__ == "Music"))
            { 
            __context__.SourceCodeLine = 1948;
            // These lines are passed to PARSETOKEN as if the server had sent them, so the Music
            // menu is filled through the same parsing path as real server data. The Begin line
            // opens the list and the End line with NoMore closes it.
            PARSETOKEN (  __context__ , "BeginMusicFilters Total=6") ; 
            __context__.SourceCodeLine = 1949;
            PARSETOKEN (  __context__ , "  MusicFilter 0 Albums") ; 
            __context__.SourceCodeLine = 1950;
            PARSETOKEN (  __context__ , "  MusicFilter 0 Artists") ; 
            __context__.SourceCodeLine = 1951;
            PARSETOKEN (  __context__ , "  MusicFilter 0 Composers") ; 
            __context__.SourceCodeLine = 1952;
            PARSETOKEN (  __context__ , "  MusicFilter 0 Genres") ; 
            __context__.SourceCodeLine = 1953;
            PARSETOKEN (  __context__ , "  MusicFilter 0 Playlists") ; 
            __context__.SourceCodeLine = 1954;
            PARSETOKEN (  __context__ , "  MusicFilter 0 Radio") ; 
            __context__.SourceCodeLine = 1955;
            PARSETOKEN (  __context__ , "  MusicFilter 0 Titles") ; 
            __context__.SourceCodeLine = 1956;
            PARSETOKEN (  __context__ , "EndMusicFilters NoMore") ; 
            __context__.SourceCodeLine = 1957;
            // The mode is set after the menu lines are parsed. The modes used here are Music 1,
            // Movies 2, RecordedTV 3, Videos 4 and Pictures 5.
            SETMEDIAMODE (  __context__ , (ushort)( 1 )) ; 
            return;
            }
        
        else if(__SPLS_TMPVAR__SWTCH_1__ == Functions.BoolToInt (MEDIA__DOLLAR__ == "Movies"))
            { 
            __context__.SourceCodeLine = 1961;
            PARSETOKEN (  __context__ , "BeginMovieFilters Total=5") ; 
            __context__.SourceCodeLine = 1962;
            PARSETOKEN (  __context__ , "  MovieFilter 0 Titles") ; 
            __context__.SourceCodeLine = 1963;
            PARSETOKEN (  __context__ , "  MovieFilter 0 Genres") ; 
            __context__.SourceCodeLine = 1964;
            PARSETOKEN (  __context__ , "  MovieFilter 0 People") ; 
            __context__.SourceCodeLine = 1965;
            PARSETOKEN (  __context__ , "  MovieFilter 0 Ratings") ; 
            __context__.SourceCodeLine = 1966;
            PARSETOKEN (  __context__ , "  MovieFilter 0 Years") ; 
            __context__.SourceCodeLine = 1967;
            PARSETOKEN (  __context__ , "EndMovieFilters NoMore") ; 
            __context__.SourceCodeLine = 1968;
            SETMEDIAMODE (  __context__ , (ushort)( 2 )) ; 
            return;
            }
        
        else if(__SPLS_TMPVAR__SWTCH_1__ == Functions.BoolToInt (MEDIA__DOLLAR__ == "RecordedTV"))
            { 
            __context__.SourceCodeLine = 1972;
            PARSETOKEN (  __context__ , "BeginDVRFilters Total=5") ; 
            __context__.SourceCodeLine = 1973;
            PARSETOKEN (  __context__ , "  DVRFilter 0 Titles") ; 
            __context__.SourceCodeLine = 1974;
            PARSETOKEN (  __context__ , "  DVRFilter 0 Genres") ; 
            __context__.SourceCodeLine = 1975;
            PARSETOKEN (  __context__ , "  DVRFilter 0 Ratings") ; 
            __context__.SourceCodeLine = 1976;
            PARSETOKEN (  __context__ , "  DVRFilter 0 Recorded Date") ; 
            __context__.SourceCodeLine = 1977;
            PARSETOKEN (  __context__ , "  DVRFilter 0 Stations") ; 
            __context__.SourceCodeLine = 1978;
            PARSETOKEN (  __context__ , "EndDVRFilters NoMore") ; 
            __context__.SourceCodeLine = 1979;
            SETMEDIAMODE (  __context__ , (ushort)( 3 )) ; 
            return;
            }
        
        else if(__SPLS_TMPVAR__SWTCH_1__ == Functions.BoolToInt (MEDIA__DOLLAR__ == "Pictures"))
            { 
            // Pictures and Videos have no filter layer. The mode is set first, then the first page
            // is requested from position 1 with GIMAXLISTITEMS rows.
            __context__.SourceCodeLine = 1984;
            SETMEDIAMODE (  __context__ , (ushort)( 5 )) ; 
            __context__.SourceCodeLine = 1985;
            BROWSELIST (  __context__ , "Pictures", (ushort)( 1 ), (ushort)( GIMAXLISTITEMS ), (ushort)( 1 )) ; 
            return;
            }
        
        else if(__SPLS_TMPVAR__SWTCH_1__ == Functions.BoolToInt (MEDIA__DOLLAR__ == "Videos"))
            { 
            __context__.SourceCodeLine = 1990;
            SETMEDIAMODE (  __context__ , (ushort)( 4 )) ; 
            __context__.SourceCodeLine = 1991;
            BROWSELIST (  __context__ , "Videos", (ushort)( 1 ), (ushort)( GIMAXLISTITEMS ), (ushort)( 1 )) ; 
            }
        
        
        }
        
    /// <summary>
    /// Builds a "Play&lt;type&gt; &lt;item&gt;" command and sends it. When JUMPTO is 1 and the
    /// conditions below hold, the command is marked as a jump and GBJUMP is set.
    /// </summary>
    private void PLAYITEM (  SplusExecutionContext __context__, CrestronString TYPE , CrestronString ITEM , ushort JUMPTO ) 
        { 
        CrestronString CDATA;
        CDATA  = new CrestronString( 512, this );
        
        ushort I__CURRENTTRACK = 0;
        
        __context__.SourceCodeLine = 2001;
        // This snapshot of GITOTALTRACKS is only used below as the test that the queue is not
        // empty.
        I__CURRENTTRACK = (ushort) ( GITOTALTRACKS ) ; 
        __context__.SourceCodeLine = 2004;
        int __SPLS_TMPVAR__SWTCH_2__ = 1;
        // Maps browse item types to play verbs. For example, "PictureFolder" or "PictureFile"
        // becomes "PlaySlideShow <item>", and "VideoFile" becomes "PlayVideo <item>". Any other
        // type is used unchanged after "Play".
        if(__SPLS_TMPVAR__SWTCH_2__ == Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( TYPE == "PictureFolder") ) || Functions.TestForTrue ( Functions.BoolToInt( TYPE == "PictureFile") ) ))
            { 
            __context__.SourceCodeLine = 2006;
            TYPE  .UpdateValue ( "SlideShow"  ) ; 
            }
        
        else if(__SPLS_TMPVAR__SWTCH_2__ == Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( TYPE == "VideoFolder") ) || Functions.TestForTrue ( Functions.BoolToInt( TYPE == "VideoFile") ) ))
            { 
            __context__.SourceCodeLine = 2007;
            TYPE  .UpdateValue ( "Video"  ) ; 
            }
        
        __context__.SourceCodeLine = 2011;
        CDATA  .UpdateValue ( "Play" + TYPE + " " + ITEM  ) ; 
        __context__.SourceCodeLine = 2013;
        // " True" is appended only when JUMPTO is 1, the track total is above 0, GIBROWSINGMEDIA
        // is 1 and CURRENT_MEDIA_TYPE is 1. If any one of these fails, a plain play command is
        // sent.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt( JUMPTO == 1 ) ) && Functions.TestForTrue ( Functions.BoolToInt( (I__CURRENTTRACK > 0) ) )) ) && Functions.TestForTrue ( Functions.BoolToInt( GIBROWSINGMEDIA == 1 ) )) ) && Functions.TestForTrue ( Functions.BoolToInt( CURRENT_MEDIA_TYPE  .Value == 1 ) ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 2015;
            CDATA  .UpdateValue ( CDATA + " True"  ) ; 
            __context__.SourceCodeLine = 2017;
            // GBJUMP records that this play went out as a jump, so other code can tell it apart
            // from a plain play.
            GBJUMP = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 2019;
            // When CURRENT_PLAY_STATE is 1, "Mute True" is sent here, before the play command is
            // sent at the end of the method.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENT_PLAY_STATE  .Value == 1 ))  ) ) 
                {
                __context__.SourceCodeLine = 2019;
                DOCOMMAND (  __context__ , "Mute True") ; 
                }
            
            }
        
        else 
            {
            __context__.SourceCodeLine = 2024;
            // Clearing GBJUMP here keeps a jump flag from an earlier call from carrying over to
            // this plain play.
            GBJUMP = (ushort) ( 0 ) ; 
            }
        
        __context__.SourceCodeLine = 2027;
        DOCOMMAND (  __context__ , CDATA) ; 
        
        }
        
    /// <summary>
    /// Removes a queue entry by its identifier, then browses GSBROWSE again with the same start and
    /// window so the visible page shows the change. The refresh passes 0 as its last argument,
    /// while the paging calls pass 1.
    /// </summary>
    private void REMOVEITEM (  SplusExecutionContext __context__, CrestronString SGUID ) 
        { 
        CrestronString CMD;
        CMD  = new CrestronString( 256, this );
        
        __context__.SourceCodeLine = 2033;
        CMD  .UpdateValue ( "RemoveNowPlayingItem " + SGUID  ) ; 
        __context__.SourceCodeLine = 2034;
        DOCOMMAND (  __context__ , CMD) ; 
        __context__.SourceCodeLine = 2035;
        BROWSELIST (  __context__ , GSBROWSE, (ushort)( GILISTSTARTPOS ), (ushort)( GIMAXLISTITEMS ), (ushort)( 0 )) ; 
        
        }
        
    private void REMOVEITEMBYINDEX (  SplusExecutionContext __context__, ushort INDEX ) 
        { 
        CrestronString CMD;
        CMD  = new CrestronString( 128, this );
        
        ushort I__DATAINDEX = 0;
        
        __context__.SourceCodeLine = 2042;
        // Turns a 1-based row on the current page into an absolute position. For example, a start
        // position of 21 and row 3 give 21 + 3 - 1 = 23. The sum is done in uint before it is cast
        // back to ushort.
        I__DATAINDEX = (ushort) ( ((uint)(GILISTSTARTPOS) + (uint)(INDEX)) - 1 ) ; 
        __context__.SourceCodeLine = 2043;
        CMD  .UpdateValue ( "RemoveNowPlayingItem " + Functions.ItoA (  (int) ( I__DATAINDEX ) )  ) ; 
        __context__.SourceCodeLine = 2044;
        DOCOMMAND (  __context__ , CMD) ; 
        __context__.SourceCodeLine = 2045;
        BROWSELIST (  __context__ , GSBROWSE, (ushort)( GILISTSTARTPOS ), (ushort)( GIMAXLISTITEMS ), (ushort)( 0 )) ; 
        
        }
        
    /// <summary>
    /// Sends "DeleteFavorite" with the identifier, then refreshes the current page the same way
    /// REMOVEITEM does.
    /// </summary>
    private void REMOVEFAVORITE (  SplusExecutionContext __context__, CrestronString SGUID ) 
        { 
        CrestronString CMD;
        CMD  = new CrestronString( 256, this );
        
        
        __context__.SourceCodeLine = 2051;
        CMD  .UpdateValue ( "DeleteFavorite " + SGUID  ) ; 
        __context__.SourceCodeLine = 2052;
        DOCOMMAND (  __context__ , CMD) ; 
        __context__.SourceCodeLine = 2053;
        BROWSELIST (  __context__ , GSBROWSE, (ushort)( GILISTSTARTPOS ), (ushort)( GIMAXLISTITEMS ), (ushort)( 0 )) ; 
        
        }
        
    /// <summary>
    /// Jumps playback to a queue entry by identifier. No list refresh follows, because the list
    /// contents stay the same.
    /// </summary>
    private void JUMPTOITEM (  SplusExecutionContext __context__, CrestronString SGUID ) 
        { 
        CrestronString CMD;
        CMD  = new CrestronString( 256, this );
        
        
        __context__.SourceCodeLine = 2060;
        CMD  .UpdateValue ( "JumpToNowPlayingItem " + SGUID  ) ; 
        __context__.SourceCodeLine = 2061;
        DOCOMMAND (  __context__ , CMD) ; 
        
        }
        
    private void JUMPTOITEMBYINDEX (  SplusExecutionContext __context__, ushort INDEX ) 
        { 
        CrestronString CMD;
        CMD  = new CrestronString( 128, this );
        
        ushort I__DATAINDEX = 0;
        
        __context__.SourceCodeLine = 2068;
        // Uses the same row-to-position mapping as REMOVEITEMBYINDEX. For example, a start of 1
        // and row 5 send position 5.
        I__DATAINDEX = (ushort) ( ((uint)(GILISTSTARTPOS) + (uint)(INDEX)) - 1 ) ; 
        __context__.SourceCodeLine = 2069;
        CMD  .UpdateValue ( "JumpToNowPlayingItem " + Functions.ItoA (  (int) ( I__DATAINDEX ) )  ) ; 
        __context__.SourceCodeLine = 2070;
        DOCOMMAND (  __context__ , CMD) ; 
        
        }
        
    /// <summary>
    /// Every status text goes to the IP_STATUS output through this method.
    /// </summary>
    private void DOSTATUSLINE (  SplusExecutionContext __context__, CrestronString STATUS__DOLLAR__ ) 
        { 
        __context__.SourceCodeLine = 2076;
        IP_STATUS  .UpdateValue ( STATUS__DOLLAR__  ) ; 
        
        }
        
    /// <summary>
    /// Runs when the server connection comes up: it marks the link as running, clears the shown
    /// state, then sends the session setup commands in order.
    /// </summary>
    private void ONCONNECT (  SplusExecutionContext __context__ ) 
        { 
        CrestronString CMD;
        CMD  = new CrestronString( 256, this );
        
        
        __context__.SourceCodeLine = 2084;
        GBIP_ISRUNNING = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 2085;
        DOSTATUSLINE (  __context__ , "Media Server Connected") ; 
        __context__.SourceCodeLine = 2086;
        // CLEARALL runs before any command is sent, so data from the previous session is gone
        // before new replies arrive.
        CLEARALL (  __context__  ) ; 
        __context__.SourceCodeLine = 2090;
        // The instance is chosen only on the first connect. A value of "*" means no SetInstance is
        // sent, and the name is sent in double quotes.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GBDEFAULTINSTANCESET == 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 2092;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( INSTANCE__DOLLAR__ != "*" ))  ) ) 
                { 
                __context__.SourceCodeLine = 2094;
                CMD  .UpdateValue ( "SetInstance " + Functions.Chr ( 34 ) + INSTANCE__DOLLAR__ + Functions.Chr ( 34 )  ) ; 
                __context__.SourceCodeLine = 2095;
                DOCOMMAND (  __context__ , CMD) ; 
                } 
            
            __context__.SourceCodeLine = 2097;
            // The flag is set even when no SetInstance was sent for "*", so later reconnects skip
            // this whole block.
            GBDEFAULTINSTANCESET = (ushort) ( 1 ) ; 
            } 
        
        __context__.SourceCodeLine = 2100;
        // Event subscription is asked for only while the EVENTS_ENABLED input is high at connect
        // time.
        if ( Functions.TestForTrue  ( ( EVENTS_ENABLED  .Value)  ) ) 
            {
            __context__.SourceCodeLine = 2100;
            DOCOMMAND (  __context__ , "SubscribeEvents True") ; 
            }
        
        __context__.SourceCodeLine = 2102;
        DOCOMMAND (  __context__ , "SetClientType Crestron") ; 
        __context__.SourceCodeLine = 2103;
        DOCOMMAND (  __context__ , "SetClientVersion 3.2.6") ; 
        __context__.SourceCodeLine = 2104;
        DOCOMMAND (  __context__ , "SetEncoding 20105") ; 
        __context__.SourceCodeLine = 2105;
        DOCOMMAND (  __context__ , "StartMCE") ; 
        __context__.SourceCodeLine = 2106;
        // Tells the server the same page size, GIMAXLISTITEMS, that the browse calls here use as
        // their row limit.
        CMD  .UpdateValue ( "SetPicklistCount " + Functions.ItoA (  (int) ( GIMAXLISTITEMS ) )  ) ; 
        __context__.SourceCodeLine = 2107;
        DOCOMMAND (  __context__ , CMD) ; 
        __context__.SourceCodeLine = 2108;
        DOCOMMAND (  __context__ , "SetOption supports_playnow=true") ; 
        __context__.SourceCodeLine = 2109;
        // GetStatus is the last handshake command, so the status request follows the client setup
        // sent above it.
        DOCOMMAND (  __context__ , "GetStatus") ; 
        
        }
        
    /// <summary>
    /// Browses a media category starting from a given letter or string. For example, media
    /// "Artists", alpha "B" and a maximum of 10 give: Browse Artists "B" 10.
    /// </summary>
    private void BROWSEALPHA (  SplusExecutionContext __context__, CrestronString MEDIA__DOLLAR__ , CrestronString ALPHA__DOLLAR__ ) 
        { 
        ushort I = 0;
        CrestronString CDATA;
        CDATA  = new CrestronString( 256, this );
        
        
        __context__.SourceCodeLine = 2118;
        CDATA  .UpdateValue ( "Browse" + MEDIA__DOLLAR__ + " " + Functions.Chr ( 34 ) + ALPHA__DOLLAR__ + Functions.Chr ( 34 ) + " " + Functions.ItoA (  (int) ( GIMAXLISTITEMS ) )  ) ; 
        __context__.SourceCodeLine = 2121;
        DOCOMMAND (  __context__ , CDATA) ; 
        __context__.SourceCodeLine = 2123;
        // The command is stored in the history together with GSFILTERS, so a later step back can
        // replay it.
        ADDTOHISTORY (  __context__ , CDATA, GSFILTERS) ; 
        __context__.SourceCodeLine = 2126;
        PREV_ENABLE . Value = (ushort) ( Functions.BoolToInt( I > 1 ) ) ; 
        __context__.SourceCodeLine = 2127;
        SCROLL_ENABLE . Value = (ushort) ( Functions.BoolToInt( ( Functions.TestForTrue ( NEXT_ENABLE.Value ) || Functions.TestForTrue ( PREV_ENABLE.Value )) ) ) ; 
        
        }
        
    /// <summary>
    /// Moves the list window one page. DIRECTION 0 means next and works only while NEXT_ENABLE is
    /// set. DIRECTION 1 means previous and works only while PREV_ENABLE is set. Any other value
    /// does nothing.
    /// </summary>
    private void PAGEADV (  SplusExecutionContext __context__, ushort DIRECTION ) 
        { 
        ushort I__DATAINDEX = 0;
        
        ushort I__LIMIT = 0;
        
        __context__.SourceCodeLine = 2137;
        int __SPLS_TMPVAR__SWTCH_3__ = ((int)DIRECTION);
        if(Functions.TestForTrue ( Functions.BoolToInt( __SPLS_TMPVAR__SWTCH_3__ == 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt( !(NEXT_ENABLE.Value == 0))) )
            { 
            __context__.SourceCodeLine = 2142;
            // The next page starts GIPAGINGVALUE rows further on, capped at GILISTCOUNT. For
            // example, with a page size of 10 and 25 items, a start of 1 moves to 11, and a start
            // of 21 would give 31, so 25 is used.
            I__DATAINDEX = (ushort) ( (GILISTSTARTPOS + GIPAGINGVALUE) ) ; 
            __context__.SourceCodeLine = 2143;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I__DATAINDEX > GILISTCOUNT ))  ) ) 
                {
                __context__.SourceCodeLine = 2143;
                I__DATAINDEX = (ushort) ( GILISTCOUNT ) ; 
                }
            
            __context__.SourceCodeLine = 2144;
            I__LIMIT = (ushort) ( GIPAGINGVALUE ) ; 
            __context__.SourceCodeLine = 2145;
            BROWSELIST (  __context__ , GSBROWSE, (ushort)( I__DATAINDEX ), (ushort)( I__LIMIT ), (ushort)( 1 )) ; 
            }
        
        else if(Functions.TestForTrue ( Functions.BoolToInt( __SPLS_TMPVAR__SWTCH_3__ == 1 ) ) && Functions.TestForTrue ( Functions.BoolToInt( !(PREV_ENABLE.Value == 0))) )
            { 
            __context__.SourceCodeLine = 2152;
            // The previous page starts GIPAGINGVALUE rows back, with position 1 as the lowest
            // start. For example, with a page size of 10, a start of 15 moves to 5, and a start of
            // 11 moves to 1.
            I__DATAINDEX = (ushort) ( Functions.Max( GILISTSTARTPOS - GIPAGINGVALUE, 0 ) ) ; 
            __context__.SourceCodeLine = 2153;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I__DATAINDEX < 1 ))  ) ) 
                {
                __context__.SourceCodeLine = 2153;
                I__DATAINDEX = (ushort) ( 1 ) ; 
                }
            
            __context__.SourceCodeLine = 2154;
            // Both directions request GIPAGINGVALUE rows and pass 1 as the last argument to
            // BROWSELIST, the same value BROWSEFILTERS uses for a fresh browse.
            I__LIMIT = (ushort) ( GIPAGINGVALUE ) ; 
            __context__.SourceCodeLine = 2155;
            BROWSELIST (  __context__ , GSBROWSE, (ushort)( I__DATAINDEX ), (ushort)( I__LIMIT ), (ushort)( 1 )) ; 
            }
        
        
        }
        
}

}
