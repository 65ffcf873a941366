/*
 * Drives a Panel harness through browse scenarios and checks what it sends to the media server and
 * which panel outputs it writes. Each test connects, issues a command or sets an input, and takes
 * an integer mark first, so that later waits and asserts only count sends and output values
 * recorded after that point. The tests cover page sizes, the locally built menus, how server
 * replies become list rows, paging and scrollbar positions, radio sources, filters and art
 * reloads. Most tests run against the harness server; one feeds server lines straight in with no
 * server at all.
 */
namespace Tests
{
    public class BrowseTests
    {
        [Fact]
        public void PageSizesFollowTheCountsUpToTen()
        {
            using Panel panel = new Panel();
            panel.Connect();
            // A count of 25 still asks for 10 rows while 6 asks for 6, so the page size is the
            // list count capped at ten.
            panel.Set( "LISTITEMSCOUNT", "25" );
            panel.WaitSent( "BrowseTitles 1 10", panel.Command( "BrowseTitles" ) );
            panel.Set( "LISTITEMSCOUNT", "6" );
            panel.WaitSent( "BrowseTitles 1 6", panel.Command( "BrowseTitles" ) );
            // The mark is taken after the thumbnail count changes, so the expected send can only
            // come from the SERVICE change; the station page then uses the thumbnail count of 4,
            // not the list count of 6.
            panel.Set( "THUMBNAILSCOUNT", "4" );
            int mark = panel.Mark;
            panel.Set( "SERVICE", "rs2" );
            panel.WaitSent( "BrowseRadioStations 1 4", mark );
        }

        [Fact]
        public void FixedMenusAreBuiltLocallyAndPicturesComeFromTheServer()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int mark = panel.Command( "Browse Music" );
            panel.WaitFor( "CAPTION", "Music", mark );
            // The seven Music entries are read row by row from values written after the mark, and
            // the next assert shows no Browse command went out, so this menu never comes from the
            // server.
            Assert.Equal( new[] { "Albums", "Artists", "Composers", "Genres", "Playlists", "Radio", "Titles" },
                Enumerable.Range( 1, 7 ).Select( i => panel.Values( $"LISTITEM$[{i}]", mark ).Last() ) );
            Assert.DoesNotContain( panel.Sent( mark ), c => c.StartsWith( "Browse" ) );

            mark = panel.Command( "Browse Pictures" );
            // Pictures, unlike Music, clears the picture filter and then pages from the server.
            panel.ExpectSent( mark, "SetPictureFilter Clear", "BrowsePictures 1 10" );
            panel.WaitFor( "LISTITEM$[1]", "Holidays", mark );
        }

        [Fact]
        public void BrowsingFillsTheListOutputs()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int mark = panel.Command( "BrowseArtists" );
            // All three filters are cleared in this order before the first artist page is asked
            // for.
            panel.ExpectSent( mark, "SetRadioFilter Clear", "SetMediaFilter Clear", "SetMusicFilter Clear", "BrowseArtists 1 10" );
            panel.WaitFor( "LISTITEM$[3]", "The Lanterns", mark );
            panel.WaitFor( "SEARCH_ENABLED_FB", "1", mark );
            Assert.Equal( "Ada Quinn", panel.Last( "LISTITEM$[1]" ) );
            Assert.Equal( "1-3 of 3", panel.Last( "LIST_POSITION" ) );
            Assert.Equal( "Artists", panel.Last( "CAPTION" ) );
            Assert.Equal( "43690", panel.Last( "SCROLLBAR_FB" ) );
            Assert.Equal( "1", panel.Last( "ALPHA_ENABLED_FB" ) );
            Assert.Equal( "65", panel.Last( "ALPHA_VAL_INIT" ) );
            // Thumbnail page feedback is pulsed, 1 and then 0.
            Assert.Equal( new[] { "1", "0" }, panel.Values( "PAGE_THUMBNAILS_FB", mark ) );
            Assert.Equal( "1", panel.Last( "TITLE_ENABLED[3]" ) );
            // Art links point at a local address and carry the guid of the third artist, ar1.
            Assert.StartsWith( "http://127.0.0.1:", panel.Last( "LISTART$[3]" ) );
            Assert.Contains( "getart?guid=ar1&", panel.Last( "LISTART$[3]" ) );
            // All three artists fit on one page, so NEXT_ENABLE is expected never to have been
            // written.
            Assert.Null( panel.Last( "NEXT_ENABLE" ) );
            // A later titles reply arriving on its own, with no command sent, still moves
            // ALPHA_VAL_INIT from 65 to 66.
            mark = panel.Mark;
            panel.Receive( "BeginTitles Total=2 Start=1 Alpha=1" );
            panel.Receive( "  Title t9 \"Back To The Start\" 00:03:00 4 Artist Album 0 \"\" \"\"" );
            panel.Receive( "  Title t10 Coda 00:03:00 4 Artist Album 0 \"\" \"\"" );
            panel.Receive( "EndTitles NoMore" );
            panel.WaitFor( "ALPHA_VAL_INIT", "66", mark );
        }

        [Fact]
        public void AnEmptyListShowsNoItemsFound()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int mark = panel.Command( "BrowseNothing" );
            // An empty reply replaces the caption and puts the scrollbar at 65535.
            panel.WaitFor( "CAPTION", "No Items Found.", mark );
            panel.WaitFor( "SCROLLBAR_FB", "65535", mark );
        }

        [Fact]
        public void APlainBrowseIsNotNarrowedByAnEarlierFilter()
        {
            using Panel panel = new Panel();
            panel.Connect();
            // Opening the path narrows the movie titles to one film; the plain command afterwards
            // must show the full list again, starting with Dinner Rush.
            int mark = panel.Open( "BrowseMovieTitles/The Long Orbit" );
            panel.WaitFor( "LISTITEM$[1]", "Launch", mark );
            mark = panel.Command( "BrowseMovieTitles" );
            panel.WaitFor( "LISTITEM$[1]", "Dinner Rush", mark );
        }

        [Theory]
        [InlineData( "BrowseTitles", "Blue Hour", "Bruno Sax  6:42", "1" )]
        [InlineData( "BrowseAlbums", "Blue Hour", "Bruno Sax", "1" )]
        [InlineData( "BrowseInstances", "Kitchen", "", "6" )]
        [InlineData( "BrowseInstancesEx", "Kitchen on HomeServer", "", "6" )]
        [InlineData( "BrowseRadioStations", "Smooth Nights", "", "6" )]
        [InlineData( "BrowseFavorites", "Smooth Nights", "", "2" )]
        [InlineData( "BrowseEpgStations", "101 News 24 World Tonight", "", "1" )]
        [InlineData( "BrowseVideos", "Home Videos", "", "6" )]
        [InlineData( "BrowseRadioSources", "RadioTime", "", "6" )]
        [InlineData( "BrowseAudiobookTitles", "Chapter One", "  21:00", "1" )]
        [InlineData( "BrowseGenres", "Folk", "", "1" )]
        public void EachRowKindFillsItsRow( string command, string item, string subtext, string buttonState )
        {
            using Panel panel = new Panel();
            panel.Connect();
            int mark = panel.Command( command );
            panel.WaitFor( "LISTITEM$[1]", item, mark );
            panel.WaitFor( "TITLE_ENABLED[1]", buttonState, mark );
            // Subtext is read as the last value written after the mark, because for several kinds
            // the expected value is an empty string.
            Assert.Equal( subtext, panel.Values( "LISTSUBTEXT$[1]", mark ).Last() );
        }

        [Fact]
        public void FieldsKeepQuotedSpacesAndEscapesAndDurationsLoseLeadingZeros()
        {
            using Panel panel = new Panel( withServer: false );
            int mark = panel.Mark;
            panel.Receive( "BeginTitles Total=3 Start=1 Alpha=0" );
            // On the wire the name is quoted with backslash escapes, and the zero duration leaves
            // only the artist and two trailing spaces.
            panel.Receive( "  Title t1 \"Say \\\"hi\\\" \\\\ now\" 00:00:00 4 \"A \\\"B\\\"\" \"\" 0 \"\" \"\"" );
            panel.Receive( "  Title t2 Plain 01:02:03 4 Artist Album 0 \"\" \"\"" );
            // An album id in braces and parentheses inside a quoted name must not disturb field
            // splitting.
            panel.Receive( "  Album {al3} \"Odd () Pair ()\" 0 \"\" \"\"" );
            panel.Receive( "EndTitles NoMore" );
            panel.WaitFor( "LISTITEM$[3]", "Odd () Pair ()", mark );
            Assert.Equal( "Say \"hi\" \\ now", panel.Last( "LISTITEM$[1]" ) );
            Assert.Equal( "A \"B\"  ", panel.Last( "LISTSUBTEXT$[1]" ) );
            Assert.Equal( "Plain", panel.Last( "LISTITEM$[2]" ) );
            // 01:02:03 loses only its leading zero, giving 1:02:03.
            Assert.Equal( "Artist  1:02:03", panel.Last( "LISTSUBTEXT$[2]" ) );
            Assert.Equal( "", panel.Last( "LISTSUBTEXT$[3]" ) );
        }

        [Fact]
        public void PagingAsksForTheRightStart()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int mark = panel.Command( "BrowseArtists" );
            panel.WaitList( "1-3 of 3", mark );
            mark = panel.Mark;
            // On a single page END still asks for start 1, because the last page also begins at
            // item 1.
            panel.Press( "END" );
            panel.WaitSent( "BrowseArtists 1 10", mark );
            panel.WaitList( "1-3 of 3", mark );
            panel.Set( "LISTITEMSCOUNT", "3" );
            mark = panel.Command( "BrowseTitles" );
            panel.WaitList( "1-3 of 8", mark );
            // With 8 items and pages of 3: NEXTPAGE from 1 asks for 4, END asks for 6 (8 - 3 + 1),
            // PREVPAGE from 6 asks for 3, HOME asks for 1.
            var steps = new[] { ( "NEXTPAGE", "BrowseTitles 4 3", "4-6 of 8" ), ( "END", "BrowseTitles 6 3", "6-8 of 8" ),
                ( "PREVPAGE", "BrowseTitles 3 3", "3-5 of 8" ), ( "HOME", "BrowseTitles 1 3", "1-3 of 8" ) };
            foreach ( var (button, command, position) in steps )
            {
                mark = panel.Mark;
                panel.Press( button );
                panel.WaitSent( command, mark );
                panel.WaitList( position, mark );
            }
            mark = panel.Mark;
            // The scrollbar runs backwards: 0 asks for start 8, which leaves one item shown, and
            // 65535 asks for start 1.
            panel.Set( "SCROLLBAR_POSITION", "0" );
            panel.WaitSent( "BrowseTitles 8 3", mark );
            panel.WaitList( "8-8 of 8", mark );
            mark = panel.Mark;
            panel.Set( "SCROLLBAR_POSITION", "65535" );
            panel.WaitSent( "BrowseTitles 1 3", mark );
            panel.WaitList( "1-3 of 8", mark );
            mark = panel.Mark;
            // 45000 moves the list to start 2; this step waits only for the position, not for a
            // send.
            panel.Set( "SCROLLBAR_POSITION", "45000" );
            panel.WaitList( "2-4 of 8", mark );
            mark = panel.Mark;
            // PREVPAGE from start 2 stops at 1 and never goes below it.
            panel.Press( "PREVPAGE" );
            panel.WaitSent( "BrowseTitles 1 3", mark );
            panel.WaitList( "1-3 of 8", mark );
        }

        [Fact]
        public void ServiceOpensTheRadioSourceAtItsGenresOrStations()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int mark = panel.Mark;
            // The long identifier clears the radio filter, pushes it as RadioSource and opens that
            // source at its genres.
            panel.Set( "SERVICE", "fbbcedb1-af64-4c3f-bfe5-000000000008" );
            panel.ExpectSent( mark, "SetRadioFilter Clear", "PushRadioFilter RadioSource=fbbcedb1-af64-4c3f-bfe5-000000000008", "BrowseRadioGenres 1 10" );
            panel.WaitFor( "LISTITEM$[1]", "Jazz", mark );
            mark = panel.Mark;
            // rs2 instead opens straight at its stations.
            panel.Set( "SERVICE", "rs2" );
            panel.ExpectSent( mark, "PushRadioFilter RadioSource=rs2", "BrowseRadioStations 1 10" );
            panel.WaitFor( "LISTITEM$[1]", "Indie Mix", mark );
        }

        [Fact]
        public void AFilterAcknowledgementNamesTheList()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int mark = panel.Open( "BrowseGenres/Jazz" );
            // Opening a genre pushes its id, g2, and lists its albums, and the caption takes the
            // genre's name.
            panel.ExpectSent( mark, "PushMusicFilter Genre=g2", "BrowseAlbums 1 10" );
            panel.WaitFor( "LISTITEM$[1]", "Blue Hour", mark );
            Assert.Equal( "Jazz", panel.Last( "CAPTION" ) );
        }

        [Fact]
        public void AnArtErrorSetsTheArtAgain()
        {
            using Panel panel = new Panel();
            panel.Connect();
            panel.Row( "Bruno Sax", panel.Command( "BrowseArtists" ) );
            int mark = panel.Mark;
            // An art error on row 2 first blanks that row's art and then writes a non-empty link
            // again, which still names the second artist, ar2.
            panel.Set( "ART_ERROR[2]", "1" );
            panel.WaitFor( "LISTART$[2]", "", mark );
            string again = panel.WaitFor( "LISTART$[2]", v => v != "", mark );
            Assert.Contains( "getart?guid=ar2&", again );
        }
    }
}
