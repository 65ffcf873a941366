/*
 * Drives now-playing feedback with StateChanged and ReportState lines and with button signals,
 * then checks the values shown and the commands sent. Tests without a server feed states through
 * the local Receive helper, while the others open rows or press buttons. Marks limit each wait to
 * values produced after that point. Several tests wait on the output of the last line fed before
 * reading earlier outputs with Last, which relies on lines being handled in the order they arrive.
 */
namespace Tests
{
    public class NowPlayingTests
    {
        /// <summary>
        /// Adds the StateChanged header for the Kitchen zone, so callers pass only Name=Value
        /// pairs.
        /// </summary>
        private static void Receive( Panel panel, params string[] states )
        {
            foreach ( string state in states )
                panel.Receive( "StateChanged Kitchen " + state );
        }

        [Fact]
        public void PlayingShowsTheNowPlayingState()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int mark = panel.Open( "BrowseTitles/Blue Hour" );
            panel.ExpectSent( mark, "PlayTitle t5 false" );
            panel.WaitFor( "TRACKTIME_FB", "0:01", mark );
            panel.WaitFor( "CURRENT_TRACK_PROGRESS", "163", mark );
            Assert.Equal( "Blue Hour", panel.Last( "METADATA1$" ) );
            Assert.Equal( "Bruno Sax", panel.Last( "METADATA2$" ) );
            Assert.Equal( "Title", panel.Last( "METALABEL1$" ) );
            Assert.Equal( "6:42", panel.Last( "TRACKLEN_FB" ) );
            Assert.Equal( "1", panel.Last( "PLAYING_TRACK_NUMBER" ) );
            Assert.Equal( "1", panel.Last( "CURRENT_PLAY_STATE" ) );
            Assert.Equal( "1", panel.Last( "CURRENT_MEDIA_TYPE" ) );
            Assert.Equal( "5", panel.Last( "STARS_FB" ) );
            Assert.Equal( "1", panel.Last( "ACTIONS_ENABLED_FB" ) );
            Assert.Contains( "getart?guid=t5&", panel.Last( "NOWPLAYING_ART$" ) );
        }

        [Fact]
        public void AStateLineSplitsAtTheFirstEqualsAfterTheSecondSpace()
        {
            using Panel panel = new Panel( withServer: false );
            int mark = panel.Mark;
            // MetaData1=a b=c checks the split: the name ends at the first '=' after the second
            // space, so the value keeps its own '='.
            Receive( panel, "MetaData1=a b=c", "BaseWebUrl=http://media:80/", "NowPlayingGuid={ab12}", "MediaArtChanged=True",
                "TrackDuration=3725", "TrackTime=1862", "TrackNumber=0", "Back=True" );
            panel.Receive( "ReportState Kitchen MetaLabel2=Artist" );
            panel.WaitFor( "METALABEL2$", "Artist", mark );
            Assert.Equal( "a b=c", panel.Last( "METADATA1$" ) );
            // The art URL is expected without the braces around the GUID and without the :80 port.
            Assert.StartsWith( "http://media/getart?guid=ab12&h=0&w=0&c=1&fmt=png", panel.Last( "NOWPLAYING_ART$" ) );
            // 3725 s is 1 h 2 min 5 s, shown as 1:02:05, while 1862 s is 31 min 2 s, shown as
            // 31:02.
            Assert.Equal( "1:02:05", panel.Last( "TRACKLEN_FB" ) );
            Assert.Equal( "31:02", panel.Last( "TRACKTIME_FB" ) );
            Assert.Equal( "1862", panel.Last( "TRACKTIME_SECONDS_FB" ) );
            // 31654 is 1862 × 17, and 17 is 65535 ÷ 3725 with the remainder dropped. The 163
            // expected for one second of a 402-second track fits the same arithmetic.
            Assert.Equal( "31654", panel.Last( "CURRENT_TRACK_PROGRESS" ) );
            // TrackNumber=0 is expected to blank the number rather than show 0.
            Assert.Equal( "", panel.Last( "PLAYING_TRACK_NUMBER" ) );
            Assert.Equal( "1", panel.Last( "BACK_ENABLE" ) );
        }

        [Fact]
        public void PlayStateAndMediaTypeHaveTheirCodes()
        {
            using Panel panel = new Panel( withServer: false );
            // Each tuple pairs a state with the feedback it drives and the expected code, and
            // LiveTv and Game both give 8.
            var states = new[] { ( "MediaControl=Pause", "CURRENT_PLAY_STATE", "2" ), ( "MediaControl=FF2", "CURRENT_PLAY_STATE", "3" ),
                ( "MediaControl=Rewind3", "CURRENT_PLAY_STATE", "4" ), ( "MediaControl=Stop", "CURRENT_PLAY_STATE", "0" ),
                ( "NowPlayingType=Movie", "CURRENT_MEDIA_TYPE", "2" ), ( "NowPlayingType=Dvr", "CURRENT_MEDIA_TYPE", "3" ),
                ( "NowPlayingType=Video", "CURRENT_MEDIA_TYPE", "4" ), ( "NowPlayingType=Pictures", "CURRENT_MEDIA_TYPE", "5" ),
                ( "NowPlayingType=LiveTv", "CURRENT_MEDIA_TYPE", "8" ), ( "NowPlayingType=Music", "CURRENT_MEDIA_TYPE", "1" ),
                ( "NowPlayingType=Game", "CURRENT_MEDIA_TYPE", "8" ), ( "Mute=True", "MUTE_FB", "1" ), ( "Recording=T", "RECORD_FB", "1" ),
                ( "Volume=42", "VOLUME_FB", "42" ), ( "ContextMenu=1", "ACTIONS_ENABLED_FB", "1" ) };
            foreach ( var (state, output, value) in states )
            {
                // A fresh mark per state keeps a value from an earlier tuple, such as the first 8,
                // from satisfying the wait.
                int mark = panel.Mark;
                Receive( panel, state );
                panel.WaitFor( output, value, mark );
            }
        }

        [Fact]
        public void SourcesAndRatingsSetLogoThumbsStarsAndScrobbling()
        {
            using Panel panel = new Panel( withServer: false );
            int mark = panel.Mark;
            Receive( panel, "NowPlayingSrce=LastFM", "ThumbsUp=1", "ThumbsDown=-1", "Stars=4", "Scrobbling=0" );
            // Scrobbling is fed last, so its wait comes first; Scrobbling=0 shows as 1, and -1
            // further down shows as 0.
            panel.WaitFor( "SCROBBLE_FB", "1", mark );
            Assert.Equal( "1", panel.Last( "SERVICE_LOGO_FB" ) );
            // ThumbsUp=1 shows as 5, ThumbsDown=-1 as 0, and Stars=4 as 5.
            Assert.Equal( "5", panel.Last( "THUMBSUP_ENABLED_FB" ) );
            Assert.Equal( "0", panel.Last( "THUMBSDOWN_ENABLED_FB" ) );
            Assert.Equal( "5", panel.Last( "STARS_FB" ) );
            mark = panel.Mark;
            Receive( panel, "NowPlayingSrce=Rhapsody", "Stars=-1", "Scrobbling=-1" );
            panel.WaitFor( "SCROBBLE_FB", "0", mark );
            Assert.Equal( "4", panel.Last( "SERVICE_LOGO_FB" ) );
            // No ThumbsUp line was fed, so the move to 8 comes from the Rhapsody source alone;
            // Stars=-1 shows as 0.
            Assert.Equal( "8", panel.Last( "THUMBSUP_ENABLED_FB" ) );
            Assert.Equal( "0", panel.Last( "STARS_FB" ) );
            mark = panel.Mark;
            Receive( panel, "NowPlayingSrce=Library" );
            panel.WaitFor( "SERVICE_LOGO_FB", "0", mark );
        }

        [Fact]
        public void RepeatAndShuffleShowOnlyWhileAvailable()
        {
            using Panel panel = new Panel( withServer: false );
            int mark = panel.Mark;
            Receive( panel, "RepeatAvailable=False", "ShuffleAvailable=False" );
            // Unavailable repeat and shuffle show as 2.
            panel.WaitFor( "SHUFFLE_FB", "2", mark );
            Assert.Equal( "2", panel.Last( "REPEAT_FB" ) );
            mark = panel.Mark;
            Receive( panel, "Repeat=True", "Shuffle=True" );
            // Once this marker shows on CAPTION, the two state lines before it have been handled,
            // so the empty Values checks prove those lines produced no feedback.
            panel.Receive( "TestEncoding held" );
            panel.WaitFor( "CAPTION", "TestEncoding held", mark );
            Assert.Empty( panel.Values( "REPEAT_FB", mark ) );
            Assert.Empty( panel.Values( "SHUFFLE_FB", mark ) );
            // Restoring availability is expected to publish the Repeat and Shuffle values received
            // in the meantime, both 1.
            Receive( panel, "RepeatAvailable=True", "ShuffleAvailable=True" );
            panel.WaitFor( "SHUFFLE_FB", "1", mark );
            Assert.Equal( "1", panel.Last( "REPEAT_FB" ) );
        }

        [Fact]
        public void HoldingSeekSendsSeeksWithinTheTrack()
        {
            using Panel panel = new Panel();
            panel.Connect();
            panel.ExpectSent( panel.Open( "BrowseTitles/Blue Hour" ), "PlayTitle t5 false" );
            panel.WaitFor( "TRACKTIME_FB", "0:01" );
            int mark = panel.Mark;
            panel.Set( "SEEK_FORWARD", "1" );
            // IP_TX$ values end in CRLF, as the comparison below shows. The slice drops the Seek
            // prefix, and int.Parse ignores the trailing whitespace.
            int first = int.Parse( panel.WaitFor( "IP_TX$", v => v.StartsWith( "Seek " ), mark )[ 5.. ] );
            int second = int.Parse( panel.WaitFor( "IP_TX$", v => v.StartsWith( "Seek " ) && v != $"Seek {first}\r\n", mark )[ 5.. ] );
            panel.Set( "SEEK_FORWARD", "0" );
            // Each held step is expected to move about ten seconds: the first, starting from a
            // clock near one second, lands at 11 or 12, and the next lands 10 to 12 later.
            Assert.InRange( first, 11, 12 );
            Assert.InRange( second, first + 10, first + 12 );
        }

        [Fact]
        public void SeekStopsAtTheTrackEndsAndOnlyWhileAvailable()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int mark = panel.Mark;
            // Five seconds before the end, a forward step must stop at the 180-second duration,
            // and later a backward step from 5 must stop at 0.
            Receive( panel, "SeekAvailable=True", "TrackDuration=180", "TrackTime=175" );
            panel.WaitFor( "TRACKTIME_SECONDS_FB", "175", mark );
            panel.Set( "SEEK_FORWARD", "1" );
            panel.WaitSent( "Seek 180", mark );
            panel.Set( "SEEK_FORWARD", "0" );
            Receive( panel, "TrackTime=5" );
            panel.WaitFor( "TRACKTIME_SECONDS_FB", "5", mark );
            panel.Set( "SEEK_BACK", "1" );
            panel.WaitSent( "Seek 0", mark );
            panel.Set( "SEEK_BACK", "0" );
            Receive( panel, "SeekAvailable=False" );
            mark = panel.Mark;
            panel.Set( "SEEK_FORWARD", "1" );
            panel.Flush();
            panel.Set( "SEEK_FORWARD", "0" );
            Assert.DoesNotContain( panel.Sent( mark ), c => c.StartsWith( "Seek" ) );
        }

        [Fact]
        public void ThumbsAreSentForARatedStation()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int mark = panel.Open( "BrowseRadioStations/Indie Mix" );
            panel.ExpectSent( mark, "PlayRadioStation st3" );
            panel.WaitFor( "THUMBSUP_ENABLED_FB", "4", mark );
            mark = panel.Mark;
            panel.Press( "THUMBSUP" );
            panel.ExpectSent( mark, "ThumbsUp" );
            panel.WaitFor( "THUMBSUP_ENABLED_FB", "5", mark );
            panel.Press( "THUMBSDOWN" );
            // The mark is kept from before the ThumbsUp press, so both commands are searched from
            // there.
            panel.ExpectSent( mark, "ThumbsDown" );
            panel.WaitFor( "THUMBSDOWN_ENABLED_FB", "5", mark );
        }

        [Fact]
        public void EachThumbIsSentOnlyWhileItsOwnRatingIsEnabled()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int mark = panel.Mark;
            Receive( panel, "ThumbsUp=-1", "ThumbsDown=0" );
            panel.WaitFor( "THUMBSDOWN_ENABLED_FB", "1", mark );
            panel.Press( "THUMBSUP" );
            panel.Press( "THUMBSDOWN" );
            panel.Flush();
            // ThumbsUp=-1 disabled the up thumb, so only the down press sends anything.
            Assert.Equal( new[] { "ThumbsDown" }, panel.Sent( mark ) );
        }

        [Fact]
        public void MoviePropertiesFillTheMediaInfo()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int mark = panel.Open( "BrowseMovieTitles/The Long Orbit" );
            panel.ExpectSent( mark, "GetMovieProperties m1" );
            // The wait ends at a piece that ends in a period and is under 102 characters long,
            // which the test takes as the last synopsis piece.
            panel.WaitFor( "MEDIAINFO7$", v => v.EndsWith( "." ) && v.Length < 102, mark );
            Assert.Equal( "Ada Stone;Ben Carter", panel.Last( "MEDIAINFO6$" ) );
            Assert.Equal( "The Long Orbit", panel.Last( "MEDIAINFO1$" ) );
            Assert.Equal( "Science Fiction", panel.Last( "MEDIAINFO2$" ) );
            Assert.Equal( "PG-13", panel.Last( "MEDIAINFO3$" ) );
            Assert.Equal( "128 Minutes", panel.Last( "MEDIAINFO4$" ) );
            Assert.Equal( "1998", panel.Last( "MEDIAINFO5$" ) );
            List<string> values = panel.Values( "MEDIAINFO7$", mark );
            // An empty value marks where the latest fill began, so only the values after the last
            // empty one form the current synopsis.
            List<string> pieces = values.Skip( values.LastIndexOf( "" ) + 1 ).ToList();
            // Each piece carries the same two-character prefix, which is cut off before the pieces
            // are joined.
            Assert.All( pieces, p => Assert.StartsWith( "\u00FE\u0002", p ) );
            string synopsis = string.Concat( pieces.Select( p => p[ 2.. ] ) );
            Assert.Equal( 6, pieces.Count );
            Assert.True( synopsis.Length <= 600 && synopsis.EndsWith( "." ), synopsis );
            Assert.StartsWith( "A cargo pilot", synopsis );
            Assert.Equal( new[] { "1", "0" }, panel.Values( "PAGE_CHAPTERS_FB", mark ) );
            Assert.Equal( "1", panel.Last( "CHAPTERS_ENABLED_FB" ) );
        }

        [Fact]
        public void SixHundredTrackTimesWithoutACommandFlipToNowPlaying()
        {
            using Panel panel = new Panel();
            panel.Connect();
            panel.Set( "PAGE_FB", "3" );
            // time is shared by every Times call, so the values keep rising across batches.
            int time = 0;
            void Times( int count )
            {
                for ( int sent = 0; sent < count; sent += 100 )
                {
                    // Lines go out at most 100 per read, so a count of 599 ends with a batch of
                    // Math.Min(100, 599 - 500) = 99.
                    string lines = string.Concat( Enumerable.Range( 0, Math.Min( 100, count - sent ) ).Select( _ => $"StateChanged Kitchen TrackTime={++time}\r\n" ) );
                    int at = panel.Mark;
                    panel.Host.Receive( lines );
                    // Waiting for the last value of the batch keeps the next batch from arriving
                    // before this one is handled.
                    panel.WaitFor( "TRACKTIME_SECONDS_FB", time.ToString(), at );
                }
            }
            int mark = panel.Mark;
            Times( 300 );
            // The Play command is expected to restart the count, so 599 more track times must not
            // switch pages, but the 600th must.
            panel.WaitSent( "Play", panel.Command( "Play" ) );
            Times( 599 );
            Assert.DoesNotContain( "1", panel.Values( "PAGE_NOWPLAYING_FB", mark ) );
            Times( 1 );
            panel.WaitFor( "PAGE_NOWPLAYING_FB", "1", mark );
        }
    }
}
