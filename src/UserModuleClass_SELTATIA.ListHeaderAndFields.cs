/*
 * Parses list headers and fields for a browse list. PROCESSNEWLIST reads a list header, takes the
 * browse category and an optional quoted caption from it, and uses the category to choose the
 * panel page, page size, artwork mode and search flag. It then publishes the position text,
 * scrollbar and caption feedback. GETFIELD removes one space-delimited or quoted field from the
 * front of a string, so repeated calls on the same string return its fields in order; GETKBINPUTUI
 * uses this to read a keyboard prompt's fields and show the keyboard page. GETFIRSTCHAR strips a
 * leading "The " or "A " from a title and returns the next character's code. All four share
 * module-level state such as GSBROWSE, GSFILTERSDESC and the list counters with the rest of the
 * class.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_SELTATIA
{
    public partial class UserModuleClass_SELTATIA : SplusObject
    {
        /// <summary>
        /// Resets the list and rebuilds the list state from a new header in IN__DOLLAR__. Order
        /// matters here: GSBROWSE and the caption are parsed first, because the category chain, the
        /// empty-caption fallback and the final caption text all read them. GILISTSTARTPOS and
        /// GILISTCOUNT must be set before the position text and scrollbar are computed.
        /// </summary>
        private void PROCESSNEWLIST(SplusExecutionContext __context__, CrestronString IN__DOLLAR__) 
            { 
            // Holds only the part of the header from character 6 onward, up to 128 characters, and
            // is used solely to find the browse category.
            CrestronString TEMP;
            TEMP  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            
            ushort LISTPAGECOUNT = 0;
            ushort CAPTIONSTART = 0;
            ushort CAPTIONEND = 0;
            ushort ISRADIO = 0;
            
            
            __context__.SourceCodeLine = 614;
            // Clears the previous list before any new state is written, so old items are not shown
            // under the new header.
            CLEARLIST ( __context__ ) ; 
            __context__.SourceCodeLine = 616;
            // Mid is 1-based, so this skips the first five characters of the header.
            TEMP  .UpdateValue ( Functions.Mid ( IN__DOLLAR__ , (int)( 6 ) , (int)( 128 ) )  ) ; 
            __context__.SourceCodeLine = 617;
            // Keeps the text that ends two characters before "Total". For example, if "Total"
            // starts at position 9 of TEMP, Find returns 9 and the first 7 characters are kept, so
            // the character just before "Total" is dropped too.
            GSBROWSE  .UpdateValue ( Functions.Left ( TEMP , (int)( (Functions.Find( "Total" , TEMP ) - 2) ) )  ) ; 
            __context__.SourceCodeLine = 620;
            // Find returns the 1-based position of "Caption=" in the full header, or 0 when there
            // is none. The if below tests this value.
            CAPTIONSTART = (ushort) ( Functions.Find( "Caption=" , IN__DOLLAR__ ) ) ; 
            __context__.SourceCodeLine = 621;
            // Searches for the closing quote from CAPTIONSTART + 9, which skips the 8 characters
            // of Caption= and the opening quote. When no caption exists, this value is computed
            // but never read.
            CAPTIONEND = (ushort) ( Functions.Find( "\u0022" , IN__DOLLAR__ , (CAPTIONSTART + 9) ) ) ; 
            __context__.SourceCodeLine = 623;
            if ( Functions.TestForTrue  ( ( CAPTIONSTART)  ) ) 
                {
                __context__.SourceCodeLine = 625;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DEBUG  .Value == 1 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 625;
                    Print( "Caption found") ; 
                    }
                
                __context__.SourceCodeLine = 626;
                // Moves the start past Caption=" to the first character of the caption text. For
                // example, with Caption= at 40, the text starts at 49; if the closing quote is at
                // 61, the Mid below takes 61 - 49 = 12 characters (positions 49 to 60).
                CAPTIONSTART = (ushort) ( (CAPTIONSTART + 9) ) ; 
                __context__.SourceCodeLine = 627;
                GSFILTERSDESC  .UpdateValue ( Functions.Mid ( IN__DOLLAR__ , (int)( CAPTIONSTART ) , (int)( (CAPTIONEND - CAPTIONSTART) ) )  ) ; 
                __context__.SourceCodeLine = 628;
                // ISRADIO is only read later, by the PickList test, which gives a PickList artwork
                // layout only for this exact caption.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSFILTERSDESC  == "Pandora Internet Radio") )  ) ) 
                    {
                    __context__.SourceCodeLine = 629;
                    ISRADIO = (ushort) ( 1 ) ; 
                    }
                
                }
            
            __context__.SourceCodeLine = 633;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DEBUG  .Value == 1 ))  ) ) 
                {
                __context__.SourceCodeLine = 633;
                Print( "In: {0}\u000D\u000A" , GSFILTERSDESC ) ; 
                }
            
            __context__.SourceCodeLine = 634;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DEBUG  .Value == 1 ))  ) ) 
                {
                __context__.SourceCodeLine = 634;
                Print( "Filter Description: {0}\u000D\u000A" , GSFILTERSDESC ) ; 
                }
            
            __context__.SourceCodeLine = 638;
            // The list count, start position and alpha feedback come from helper methods that
            // parse the same header. The count is needed below for clamping, for the position text
            // and as the scrollbar divisor.
            GILISTCOUNT = (ushort) ( GETLISTITEMSCOUNT( __context__ , IN__DOLLAR__ ) ) ; 
            __context__.SourceCodeLine = 639;
            // Marks a list fetch as in progress and restarts the item index at 0 for the new list.
            GBFETCHINGLIST = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 640;
            GILISTINDEX = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 643;
            GILISTSTARTPOS = (ushort) ( GETLISTSTART( __context__ , IN__DOLLAR__ ) ) ; 
            __context__.SourceCodeLine = 647;
            ALPHA_ENABLED_FB  .Value = (ushort) ( GETALPHAENABLE( __context__ , IN__DOLLAR__ ) ) ; 
            __context__.SourceCodeLine = 651;
            // This else-if chain maps the category to a layout. Artwork categories use PAGEFLIP(1)
            // and page by GIMAXTHUMBNAILS with GIBROWSINGART set. Text lists use PAGEFLIP(3) and
            // GIMAXLISTITEMS with GIBROWSINGART cleared. GISEARCH differs per category.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSBROWSE  == "Albums") )  ) ) 
                {
                __context__.SourceCodeLine = 654;
                PAGEFLIP (  __context__ , (ushort)( 1 )) ; 
                __context__.SourceCodeLine = 654;
                GIPAGINGVALUE = (ushort) ( GIMAXTHUMBNAILS ) ; 
                __context__.SourceCodeLine = 654;
                GIBROWSINGART = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 654;
                GISEARCH = (ushort) ( 1 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 655;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSBROWSE  == "Artists") )  ) ) 
                    {
                    __context__.SourceCodeLine = 655;
                    PAGEFLIP (  __context__ , (ushort)( 1 )) ; 
                    __context__.SourceCodeLine = 655;
                    GIPAGINGVALUE = (ushort) ( GIMAXTHUMBNAILS ) ; 
                    __context__.SourceCodeLine = 655;
                    GIBROWSINGART = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 655;
                    GISEARCH = (ushort) ( 1 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 656;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSBROWSE  == "Genres") )  ) ) 
                        {
                        __context__.SourceCodeLine = 656;
                        PAGEFLIP (  __context__ , (ushort)( 1 )) ; 
                        __context__.SourceCodeLine = 656;
                        GIPAGINGVALUE = (ushort) ( GIMAXTHUMBNAILS ) ; 
                        __context__.SourceCodeLine = 656;
                        GIBROWSINGART = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 656;
                        GISEARCH = (ushort) ( 1 ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 657;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSBROWSE  == "MovieTitles") )  ) ) 
                            {
                            __context__.SourceCodeLine = 657;
                            PAGEFLIP (  __context__ , (ushort)( 1 )) ; 
                            __context__.SourceCodeLine = 657;
                            GIPAGINGVALUE = (ushort) ( GIMAXTHUMBNAILS ) ; 
                            __context__.SourceCodeLine = 657;
                            GIBROWSINGART = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 657;
                            GISEARCH = (ushort) ( 1 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 658;
                            // Pictures, Videos, Favorites and radio PickLists keep the thumbnail
                            // layout but set GISEARCH to 0.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSBROWSE  == "Pictures") )  ) ) 
                                {
                                __context__.SourceCodeLine = 658;
                                PAGEFLIP (  __context__ , (ushort)( 1 )) ; 
                                __context__.SourceCodeLine = 658;
                                GIPAGINGVALUE = (ushort) ( GIMAXTHUMBNAILS ) ; 
                                __context__.SourceCodeLine = 658;
                                GIBROWSINGART = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 658;
                                GISEARCH = (ushort) ( 0 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 659;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSBROWSE  == "Videos") )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 659;
                                    PAGEFLIP (  __context__ , (ushort)( 1 )) ; 
                                    __context__.SourceCodeLine = 659;
                                    GIPAGINGVALUE = (ushort) ( GIMAXTHUMBNAILS ) ; 
                                    __context__.SourceCodeLine = 659;
                                    GIBROWSINGART = (ushort) ( 1 ) ; 
                                    __context__.SourceCodeLine = 659;
                                    GISEARCH = (ushort) ( 0 ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 660;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSBROWSE  == "DvrTitles") )  ) ) 
                                        {
                                        __context__.SourceCodeLine = 660;
                                        PAGEFLIP (  __context__ , (ushort)( 1 )) ; 
                                        __context__.SourceCodeLine = 660;
                                        GIPAGINGVALUE = (ushort) ( GIMAXTHUMBNAILS ) ; 
                                        __context__.SourceCodeLine = 660;
                                        GIBROWSINGART = (ushort) ( 1 ) ; 
                                        __context__.SourceCodeLine = 660;
                                        GISEARCH = (ushort) ( 1 ) ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 661;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSBROWSE  == "RadioStations") )  ) ) 
                                            {
                                            __context__.SourceCodeLine = 661;
                                            PAGEFLIP (  __context__ , (ushort)( 1 )) ; 
                                            __context__.SourceCodeLine = 661;
                                            GIPAGINGVALUE = (ushort) ( GIMAXTHUMBNAILS ) ; 
                                            __context__.SourceCodeLine = 661;
                                            GIBROWSINGART = (ushort) ( 1 ) ; 
                                            __context__.SourceCodeLine = 661;
                                            GISEARCH = (ushort) ( 1 ) ; 
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 662;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSBROWSE  == "Favorites") )  ) ) 
                                                {
                                                __context__.SourceCodeLine = 662;
                                                PAGEFLIP (  __context__ , (ushort)( 1 )) ; 
                                                __context__.SourceCodeLine = 662;
                                                GIPAGINGVALUE = (ushort) ( GIMAXTHUMBNAILS ) ; 
                                                __context__.SourceCodeLine = 662;
                                                GIBROWSINGART = (ushort) ( 1 ) ; 
                                                __context__.SourceCodeLine = 662;
                                                GISEARCH = (ushort) ( 0 ) ; 
                                                }
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 663;
                                                // A PickList gets the thumbnail layout only when
                                                // ISRADIO was set from the caption. Any other
                                                // PickList falls through to the default text layout
                                                // at the end of the chain.
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( GSBROWSE  == "PickList") ) && Functions.TestForTrue ( Functions.BoolToInt( ISRADIO == 1 ) )) )) ) 
                                                    {
                                                    __context__.SourceCodeLine = 663;
                                                    PAGEFLIP (  __context__ , (ushort)( 1 )) ; 
                                                    __context__.SourceCodeLine = 663;
                                                    GIPAGINGVALUE = (ushort) ( GIMAXTHUMBNAILS ) ; 
                                                    __context__.SourceCodeLine = 663;
                                                    GIBROWSINGART = (ushort) ( 1 ) ; 
                                                    __context__.SourceCodeLine = 663;
                                                    GISEARCH = (ushort) ( 0 ) ; 
                                                    }
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 664;
                                                    // Titles, MoviePeople and the default branch share
                                                    // PAGEFLIP(3) and list paging. Only Titles and
                                                    // MoviePeople set GISEARCH to 1.
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSBROWSE  == "Titles") )  ) ) 
                                                        {
                                                        __context__.SourceCodeLine = 664;
                                                        PAGEFLIP (  __context__ , (ushort)( 3 )) ; 
                                                        __context__.SourceCodeLine = 664;
                                                        GIPAGINGVALUE = (ushort) ( GIMAXLISTITEMS ) ; 
                                                        __context__.SourceCodeLine = 664;
                                                        GIBROWSINGART = (ushort) ( 0 ) ; 
                                                        __context__.SourceCodeLine = 664;
                                                        GISEARCH = (ushort) ( 1 ) ; 
                                                        }
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 667;
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSBROWSE  == "MovieChapters") )  ) ) 
                                                            {
                                                            __context__.SourceCodeLine = 667;
                                                            // Chapters use their own page (PAGEFLIP 5) and clear
                                                            // SEARCH_ENABLED_FB directly, unlike every other
                                                            // branch.
                                                            PAGEFLIP (  __context__ , (ushort)( 5 )) ; 
                                                            __context__.SourceCodeLine = 668;
                                                            GIPAGINGVALUE = (ushort) ( GIMAXLISTITEMS ) ; 
                                                            __context__.SourceCodeLine = 669;
                                                            GIBROWSINGART = (ushort) ( 0 ) ; 
                                                            __context__.SourceCodeLine = 670;
                                                            SEARCH_ENABLED_FB  .Value = (ushort) ( 0 ) ; 
                                                            __context__.SourceCodeLine = 671;
                                                            // With at least one chapter, the chapters subpage is
                                                            // pulsed and enabled. With none, the synopsis page
                                                            // is pulsed and chapters are disabled. Each pulse
                                                            // lasts 10 hundredths of a second.
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GILISTCOUNT > 0 ))  ) ) 
                                                                {
                                                                __context__.SourceCodeLine = 673;
                                                                Functions.Pulse ( 10, PAGE_CHAPTERS_FB ) ; 
                                                                __context__.SourceCodeLine = 674;
                                                                CHAPTERS_ENABLED_FB  .Value = (ushort) ( 1 ) ; 
                                                                }
                                                            
                                                            else 
                                                                {
                                                                __context__.SourceCodeLine = 678;
                                                                Functions.Pulse ( 10, PAGE_SYNOPSIS_FB ) ; 
                                                                __context__.SourceCodeLine = 679;
                                                                CHAPTERS_ENABLED_FB  .Value = (ushort) ( 0 ) ; 
                                                                }
                                                            
                                                            __context__.SourceCodeLine = 682;
                                                            GISEARCH = (ushort) ( 0 ) ; 
                                                            }
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 684;
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSBROWSE  == "MoviePeople") )  ) ) 
                                                                {
                                                                __context__.SourceCodeLine = 684;
                                                                PAGEFLIP (  __context__ , (ushort)( 3 )) ; 
                                                                __context__.SourceCodeLine = 684;
                                                                GIPAGINGVALUE = (ushort) ( GIMAXLISTITEMS ) ; 
                                                                __context__.SourceCodeLine = 684;
                                                                GIBROWSINGART = (ushort) ( 0 ) ; 
                                                                __context__.SourceCodeLine = 684;
                                                                GISEARCH = (ushort) ( 1 ) ; 
                                                                }
                                                            
                                                            else 
                                                                {
                                                                // Any category not matched above, including a
                                                                // PickList without the radio caption, gets the plain
                                                                // text-list layout with search off.
                                                                __context__.SourceCodeLine = 686;
                                                                PAGEFLIP (  __context__ , (ushort)( 3 )) ; 
                                                                __context__.SourceCodeLine = 686;
                                                                GIPAGINGVALUE = (ushort) ( GIMAXLISTITEMS ) ; 
                                                                __context__.SourceCodeLine = 686;
                                                                GIBROWSINGART = (ushort) ( 0 ) ; 
                                                                __context__.SourceCodeLine = 686;
                                                                GISEARCH = (ushort) ( 0 ) ; 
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
                    
                    }
                
                }
            
            __context__.SourceCodeLine = 690;
            // With no caption in the header, the category name becomes the description. Because of
            // this, the caption update near the end is skipped only when GSBROWSE is empty as
            // well.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSFILTERSDESC  == "" ))  ) ) 
                {
                __context__.SourceCodeLine = 690;
                GSFILTERSDESC  .UpdateValue ( GSBROWSE  ) ; 
                }
            
            __context__.SourceCodeLine = 694;
            // Last item shown on this page, clamped to the list size. For example, start 11 with
            // paging 10 gives 20; with 15 items it is clamped to 15, and the text below reads
            // "11-15 of 15".
            LISTPAGECOUNT = (ushort) ( (GILISTSTARTPOS + GIPAGINGVALUE) - 1 ) ; 
            __context__.SourceCodeLine = 695;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTPAGECOUNT > GILISTCOUNT) )  ) ) 
                {
                __context__.SourceCodeLine = 695;
                LISTPAGECOUNT = (ushort) ( GILISTCOUNT ) ; 
                }
            
            __context__.SourceCodeLine = 698;
            LIST_POSITION  .UpdateValue ( Functions.ItoA (  (int) ( GILISTSTARTPOS ) ) + "-" + Functions.ItoA (  (int) ( LISTPAGECOUNT ) ) + " of " + Functions.ItoA (  (int) ( GILISTCOUNT ) )  ) ; 
            __context__.SourceCodeLine = 699;
            // An empty list takes this branch, which also keeps the zero count out of the
            // scrollbar division below.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GILISTCOUNT == 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 701;
                // Overwrites the caption and clears the position text that was just written. 65535
                // puts the scrollbar at its full-scale value.
                CAPTION  .UpdateValue ( "No Items Found."  ) ; 
                __context__.SourceCodeLine = 702;
                LIST_POSITION  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 703;
                SCROLLBAR_FB  .Value = (ushort) ( 65535 ) ; 
                __context__.SourceCodeLine = 704;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSBROWSE  == "MovieChapters") )  ) ) 
                    {
                    __context__.SourceCodeLine = 706;
                    // PAGEFLIP(5) is repeated here so that an empty chapter list still lands on
                    // the chapter page. The branch above already pulsed the synopsis page for this
                    // case.
                    PAGEFLIP (  __context__ , (ushort)( 5 )) ; 
                    }
                
                __context__.SourceCodeLine = 717;
                // An empty now-playing list clears the transport.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSBROWSE  == "NowPlaying") )  ) ) 
                    {
                    __context__.SourceCodeLine = 717;
                    CLEARTRANSPORT ( __context__ ) ; 
                    }
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 711;
                // Integer division happens before the multiply. For example, with 15 items and
                // start 11: 65535 / 15 = 4369, times 11 is 48059, so the scrollbar is 65535 -
                // 48059 = 17476. A one-item list at start 1 gives 0.
                SCROLLBAR_FB  .Value = (ushort) ( (65535 - 65535 / GILISTCOUNT * GILISTSTARTPOS) ) ; 
                __context__.SourceCodeLine = 714;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSBROWSE  == "NowPlaying") )  ) ) 
                    {
                    __context__.SourceCodeLine = 715;
                    // Now Playing replaces any parsed caption with a fixed title and sets button
                    // state 2.
                    GSFILTERSDESC  .UpdateValue ( "Now Playing List"  ) ; 
                    __context__.SourceCodeLine = 716;
                    GIBUTTONSTATE = (ushort) ( 2 ) ; 
                    __context__.SourceCodeLine = 717;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GILISTCOUNT == 0 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 717;
                        CLEARTRANSPORT ( __context__ ) ; 
                        }
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 720;
                    // Categories are matched by prefix from here on, so any name starting with
                    // these letters qualifies. The Instance case changes only the description and
                    // leaves GIBUTTONSTATE at its previous value.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Left( GSBROWSE ,  (int) ( 8 ) ) == "Instance"))  ) ) 
                        {
                        __context__.SourceCodeLine = 722;
                        GSFILTERSDESC  .UpdateValue ( "Available Media Sources"  ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 725;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Left( GSBROWSE ,  (int) ( 9 ) ) == "DvrTitles"))  ) ) 
                            {
                            __context__.SourceCodeLine = 727;
                            GIBUTTONSTATE = (ushort) ( 4 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 730;
                            // Every category starting with "Movie", such as MovieTitles,
                            // MovieChapters or MoviePeople, gets button state 3 and the caption
                            // "Movies", replacing any parsed caption.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Left( GSBROWSE ,  (int) ( 5 ) ) == "Movie"))  ) ) 
                                {
                                __context__.SourceCodeLine = 732;
                                GIBUTTONSTATE = (ushort) ( 3 ) ; 
                                __context__.SourceCodeLine = 733;
                                GSFILTERSDESC  .UpdateValue ( "Movies"  ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 738;
                                // All other non-empty lists get button state 1 and keep their
                                // parsed caption or category name.
                                GIBUTTONSTATE = (ushort) ( 1 ) ; 
                                }
                            
                            }
                        
                        }
                    
                    }
                
                __context__.SourceCodeLine = 741;
                // Publishes the description as the panel caption for non-empty lists. Empty lists
                // keep "No Items Found." instead.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSFILTERSDESC  != "" ))  ) ) 
                    {
                    __context__.SourceCodeLine = 741;
                    CAPTION  .UpdateValue ( GSFILTERSDESC  ) ; 
                    }
                
                __context__.SourceCodeLine = 742;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DEBUG  .Value == 1 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 742;
                    Print( "Filter Description: {0}\u000D\u000A" , GSFILTERSDESC ) ; 
                    }
                
                }
            
             
            
        }
        
    /// <summary>
    /// Returns the next field from IN__DOLLAR__ and removes it from that string, so each later call
    /// on the same string starts at the following field. A field ends at an unquoted space, at an
    /// unescaped closing quote, at end of input or at 2048 characters. The loop uses CH = 65535 as
    /// its stop signal, and its default branch treats that value read from GetC as end of input.
    /// </summary>
    private CrestronString GETFIELD(SplusExecutionContext __context__, CrestronString IN__DOLLAR__) 
        { 
        ushort CH = 0;
        // STATE is 0 outside quotes and 1 after an opening quote. QUOTETOGGLE is 1 when a
        // backslash inside quotes has escaped the next character.
        ushort STATE = 0;
        ushort QUOTETOGGLE = 0;
        CrestronString RETVAL;
        RETVAL  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2048, this );
        
        
        __context__.SourceCodeLine = 752;
        STATE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 753;
        QUOTETOGGLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 755;
        // Drops leading spaces so that the space left after the previous field does not end this
        // one at once.
        while ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Left( IN__DOLLAR__ ,  (int) ( 1 ) ) == " " ))  ) ) 
            {
            __context__.SourceCodeLine = 755;
            CH = (ushort) ( Functions.GetC( IN__DOLLAR__ ) ) ; 
            __context__.SourceCodeLine = 755;
            } 
        
        __context__.SourceCodeLine = 757;
        // Worked example: the input "Hi \"Bob\"" x (quoted, with escaped inner quotes) returns Hi
        // "Bob" and leaves " x" in IN__DOLLAR__. The opening quote sets STATE 1, each \" adds a
        // literal quote, and the final bare quote ends the field.
        do 
            { 
            __context__.SourceCodeLine = 759;
            CH = (ushort) ( Functions.GetC( IN__DOLLAR__ ) ) ; 
            __context__.SourceCodeLine = 761;
            int __SPLS_TMPVAR__SWTCH_1__ = ((int)CH);
            
                { 
                
                        
                    { 
                    // Space (32) ends an unquoted field, but inside quotes it is kept as part of
                    // the text.
                    if ( __SPLS_TMPVAR__SWTCH_1__ == 32) 
                        {
                        __context__.SourceCodeLine = 765;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( STATE == 0 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 766;
                            CH = (ushort) ( 65535 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 768;
                            RETVAL  .UpdateValue ( RETVAL + " "  ) ; 
                            }
                        
                        } 
                    
                    else 
                        {
                        // Quote (34). Outside quotes it starts quoted mode and is not stored, so
                        // ab"c d" reads as abc d. Inside quotes it is stored if escaped, and
                        // otherwise ends the field.
                        if ( __SPLS_TMPVAR__SWTCH_1__ == 34) 
                            {
                            __context__.SourceCodeLine = 773;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( STATE == 1 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 774;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( QUOTETOGGLE == 1 ))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 775;
                                    RETVAL  .UpdateValue ( RETVAL + "\u0022"  ) ; 
                                    __context__.SourceCodeLine = 776;
                                    QUOTETOGGLE = (ushort) ( 0 ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 779;
                                    CH = (ushort) ( 65535 ) ; 
                                    }
                                
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 783;
                                STATE = (ushort) ( 1 ) ; 
                                }
                            
                            } 
                        
                        else 
                            {
                            // Backslash (92). An escaped backslash is stored as one backslash. An
                            // unescaped one inside quotes arms the escape. Outside quotes, an
                            // unescaped backslash is dropped.
                            if ( __SPLS_TMPVAR__SWTCH_1__ == 92) 
                                {
                                __context__.SourceCodeLine = 788;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( QUOTETOGGLE == 1 ))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 789;
                                    RETVAL  .UpdateValue ( RETVAL + "\u005C"  ) ; 
                                    __context__.SourceCodeLine = 790;
                                    QUOTETOGGLE = (ushort) ( 0 ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 792;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( STATE == 1 ))  ) ) 
                                        {
                                        __context__.SourceCodeLine = 793;
                                        QUOTETOGGLE = (ushort) ( 1 ) ; 
                                        }
                                    
                                    }
                                
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 798;
                                // Ordinary characters are appended and clear any pending escape,
                                // so a backslash before them is simply dropped. Reaching end of
                                // input or 2048 characters ends the field; the character read at
                                // that point is not stored.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt(Functions.TestForTrue ( Functions.BoolToInt( CH != 65535 ) ) && Functions.TestForTrue ( Functions.BoolToInt( Functions.Length( RETVAL ) < 2048 ) )) )) ) 
                                    {
                                    __context__.SourceCodeLine = 800;
                                    RETVAL  .UpdateValue ( RETVAL + Functions.Chr (  (int) ( CH ) )  ) ; 
                                    __context__.SourceCodeLine = 801;
                                    QUOTETOGGLE = (ushort) ( 0 ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 805;
                                    CH = (ushort) ( 65535 ) ; 
                                    }
                                
                                }
                            
                            }
                        
                        } 
                    
                    } 
                    
                }
                
            
            } while (!(Functions.TestForTrue  ( ( Functions.BoolToInt( CH == 65535 ))  ) )); 
            __context__.SourceCodeLine = 812;
            // The 65535 stop value is never appended, so the returned text holds only field
            // characters. It is empty if the input had no field left.
            return ( RETVAL ) ; 
            
        }
        
    /// <summary>
    /// Reads a keyboard prompt's fields from PARMS in this fixed order: action, label, caption,
    /// default, data type, then the acknowledgement action. It fills the message text, caption and
    /// value outputs, then opens the keyboard page. Each GETFIELD call removes one field from
    /// PARMS, so the calls must stay in this order.
    /// </summary>
    private void GETKBINPUTUI(SplusExecutionContext __context__, CrestronString PARMS) 
        { 
        CrestronString ACTION;
        ACTION  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 64, this );
        
        CrestronString LABEL;
        LABEL  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
        
        // This local CAPTION hides the module's CAPTION output inside this method, so the caption
        // field goes only to MESSAGETEXT__DOLLAR__.
        CrestronString CAPTION;
        CAPTION  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        
        CrestronString DATATYPE;
        DATATYPE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 8, this );
        
        CrestronString DEFAULT;
        DEFAULT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        
        
        __context__.SourceCodeLine = 824;
        // ACTION and DATATYPE are not used further in this method, but they still have to be read
        // so that later fields are taken from the right positions.
        ACTION  .UpdateValue ( GETFIELD (  __context__ , PARMS)  ) ; 
        __context__.SourceCodeLine = 825;
        LABEL  .UpdateValue ( GETFIELD (  __context__ , PARMS)  ) ; 
        __context__.SourceCodeLine = 826;
        CAPTION  .UpdateValue ( GETFIELD (  __context__ , PARMS)  ) ; 
        __context__.SourceCodeLine = 827;
        // The default value comes before the data type in PARMS, even though the buffers are
        // declared in the opposite order.
        DEFAULT  .UpdateValue ( GETFIELD (  __context__ , PARMS)  ) ; 
        __context__.SourceCodeLine = 828;
        DATATYPE  .UpdateValue ( GETFIELD (  __context__ , PARMS)  ) ; 
        __context__.SourceCodeLine = 833;
        // The sixth field is stored in slot 1 of GSMSGACTIONS for use when the keyboard entry is
        // acknowledged.
        GSMSGACTIONS [ 1 ]  .UpdateValue ( GETFIELD (  __context__ , PARMS)  ) ; 
        __context__.SourceCodeLine = 834;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DEBUG  .Value != 0 ))  ) ) 
            {
            __context__.SourceCodeLine = 834;
            Print( "Ack Action: {0}\u000D" , GSMSGACTIONS[ 1 ] ) ; 
            }
        
        __context__.SourceCodeLine = 837;
        // The fields are routed by role: the prompt's caption becomes the message text, the label
        // becomes the message caption, and the default prefills the value.
        MESSAGETEXT__DOLLAR__  .UpdateValue ( CAPTION  ) ; 
        __context__.SourceCodeLine = 838;
        MESSAGECAPTION__DOLLAR__  .UpdateValue ( LABEL  ) ; 
        __context__.SourceCodeLine = 839;
        MESSAGEVALUE__DOLLAR__  .UpdateValue ( DEFAULT  ) ; 
        __context__.SourceCodeLine = 843;
        // Pulses the keyboard page feedback for 10 hundredths of a second, then sets GIKBUI to
        // show that the keyboard prompt is active.
        Functions.Pulse ( 10, PAGE_KB_FB ) ; 
        __context__.SourceCodeLine = 846;
        GIKBUI = (ushort) ( 1 ) ; 
        
        }
        
    /// <summary>
    /// Returns the character code of a title's first significant letter. A leading "The " or "A "
    /// is removed from IN__DOLLAR__ first, and then the next character is removed and returned. For
    /// example, "The Beatles" gives 66 (B). "Abba" gives 65 (A), because "A " with a space is not
    /// at position 1.
    /// </summary>
    private ushort GETFIRSTCHAR(SplusExecutionContext __context__, CrestronString IN__DOLLAR__) 
        { 
        CrestronString TEMPFIRST;
        TEMPFIRST  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
        
        ushort RETVAL = 0;
        
        
        __context__.SourceCodeLine = 857;
        // The article is dropped only at the start of the string.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "The " , IN__DOLLAR__ ) == 1 ))  ) ) 
            {
            __context__.SourceCodeLine = 858;
            // Remove returns the text up to and including "The " and deletes it from IN__DOLLAR__.
            // TEMPFIRST only receives the removed article; the useful effect is on IN__DOLLAR__.
            TEMPFIRST  .UpdateValue ( Functions.Remove ( "The " , IN__DOLLAR__ , (int)( 1 ) )  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 859;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "A " , IN__DOLLAR__ ) == 1 ))  ) ) 
                {
                __context__.SourceCodeLine = 860;
                // Only reached when "A " is at position 1, so this Remove, with no start position,
                // deletes exactly that leading article.
                TEMPFIRST  .UpdateValue ( Functions.Remove ( "A " , IN__DOLLAR__ )  ) ; 
                }
            
            }
        
        __context__.SourceCodeLine = 862;
        // GetC removes and returns the first character left in IN__DOLLAR__. The caller's string
        // therefore loses the article and this character as well.
        RETVAL = (ushort) ( Functions.GetC( IN__DOLLAR__ ) ) ; 
        __context__.SourceCodeLine = 864;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DEBUG  .Value == 1 ))  ) ) 
            {
            __context__.SourceCodeLine = 864;
            Print( "Character is {0}\u000D" , Functions.ItoA (  (int) ( RETVAL ) )  ) ; 
            }
        
        __context__.SourceCodeLine = 866;
        return (ushort)( RETVAL) ; 
        
        }
    }

}
