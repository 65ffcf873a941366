/*
 * Checks the commands sent when a row is opened, which depend on the row's list type, and how
 * pick-list items set their buttons and answer the server.
 */
namespace Tests
{
    public class SelectTests
    {
        /// <summary>
        /// Each case lists the row captions to open in turn and the exact commands expected.
        /// Opening an artist first clears the music filter, but a genre does not. Rows that hold
        /// items play them, while the others push a filter and browse the next level. RadioTime
        /// leads to radio genres under a fixed source id, while LastFM goes straight to stations.
        /// </summary>
        [Theory]
        [InlineData( "BrowseArtists/The Lanterns", "SetMusicFilter Clear", "PushMusicFilter Artist=ar1", "BrowseAlbums 1 10" )]
        [InlineData( "BrowseGenres/Rock", "PushMusicFilter Genre=g1", "BrowseAlbums 1 10" )]
        [InlineData( "BrowseAlbums/Night Lights", "PushMusicFilter Album=al1", "BrowseTitles 1 10" )]
        [InlineData( "BrowseComposers/Leo Marsh", "PushMusicFilter Composer=c1", "BrowseAlbums 1 10" )]
        [InlineData( "BrowsePlaylists/Evening Mix", "PushMusicFilter Playlist=pl1", "BrowseTitles 1 10" )]
        [InlineData( "BrowseAudiobooks/The Quiet Garden", "PushMusicFilter Audiobook=ab1", "BrowseAudiobookTitles 1 10" )]
        [InlineData( "BrowsePodcasts/Maker Weekly", "PushMusicFilter Podcast=pc1", "BrowsePodcastTitles 1 10" )]
        [InlineData( "BrowseAlbums/Night Lights/Streetlamp", "PlayAlbum al1 false t1" )]
        [InlineData( "BrowseTitles/Blue Hour", "PlayTitle t5 false" )]
        [InlineData( "BrowseAudiobooks/The Quiet Garden/Chapter Two", "PlayAudiobook ab1 false abt2" )]
        [InlineData( "BrowsePodcasts/Maker Weekly/Episode 1: Tools", "PlayPodcast pc1 false pct1" )]
        [InlineData( "Browse Music/Radio", "SetRadioFilter Clear", "BrowseRadioSources 1 10" )]
        [InlineData( "Browse Music/Playlists", "SetMusicFilter Clear", "BrowsePlaylists 1 10" )]
        [InlineData( "Browse Music/Artists", "SetMusicFilter Clear", "BrowseArtists 1 10" )]
        [InlineData( "Browse Movies/Titles", "SetMovieFilter Clear", "BrowseMovieTitles 1 10" )]
        [InlineData( "Browse Movies/People", "SetMovieFilter Clear", "BrowseMoviePeople 1 10" )]
        [InlineData( "Browse RecordedTV/Recorded", "SetDvrFilter Clear", "BrowseDVRRecordDates 1 10" )]
        [InlineData( "Browse RecordedTV/Titles", "SetDvrFilter Clear", "BrowseDVRTitles 1 10" )]
        [InlineData( "Browse Pictures/Holidays", "PushPictureFilter PictureFolder=pf1", "BrowsePictures 1 10" )]
        [InlineData( "Browse Pictures/Holidays/Beach", "PlaySlideShow pic1" )]
        [InlineData( "Browse Videos/Home Videos", "PushVideoFilter VideoFolder=vf1", "BrowseVideos 1 10" )]
        [InlineData( "Browse Videos/Home Videos/Birthday Party", "PlayVideo vid1" )]
        [InlineData( "BrowseRadioSources/RadioTime", "PushRadioFilter RadioSource=fbbcedb1-af64-4c3f-bfe5-000000000008", "BrowseRadioGenres 1 10" )]
        [InlineData( "BrowseRadioSources/LastFM", "PushRadioFilter RadioSource=rs2", "BrowseRadioStations 1 10" )]
        [InlineData( "BrowseRadioSources/RadioTime/Jazz", "PushRadioFilter RadioGenre=rg1", "BrowseRadioStations 1 10" )]
        [InlineData( "BrowseRadioStations/Indie Mix", "PlayRadioStation st3" )]
        [InlineData( "BrowseMovieTitles/Dinner Rush", "PushMovieFilter MovieTitle=m2", "BrowseMovieChapters 1 10", "GetMovieProperties m2" )]
        [InlineData( "BrowseMovieTitles/Dinner Rush/Last Course", "PlayMovieChapter mc4" )]
        [InlineData( "BrowseMovieGenres/Comedy", "PushMovieFilter MovieGenre=mg2", "BrowseMovieTitles 1 10" )]
        [InlineData( "BrowseDVRTitles/Ocean Life", "PlayDvrTitle d1" )]
        [InlineData( "BrowseDVRGenres/Documentary", "PushDvrFilter DvrGenre=dg1", "BrowseDVRTitles 1 10" )]
        [InlineData( "BrowseEpgGenres/News", "SetFilter Clear", "PushFilter Genre=eg1", "BrowseEpgStations 1 10" )]
        [InlineData( "BrowseEpgGenres/News/101 News 24 World Tonight", "PlayEPGStation es1" )]
        [InlineData( "BrowseInstances/Lounge", "SetInstance \"Lounge\"", "SubscribeEvents True", "GetStatus" )]
        [InlineData( "BrowseInstancesEx/Lounge on HomeServer", "SetInstance Lounge", "SubscribeEvents True", "GetStatus" )]
        [InlineData( "BrowseFavorites/Smooth Nights", "PlayFavorite fav1" )]
        [InlineData( "BrowseTopMenu/Artists", "BrowseList Artists" )]
        public void SelectingARowActsByItsType( string path, params string[] sent )
        {
            using Panel panel = new Panel();
            panel.Connect();
            // Open returns a mark, so ExpectSent checks only what opening the path sent. A movie
            // title with chapters also asks for its properties. BrowseInstances sends the name
            // quoted, while BrowseInstancesEx sends Lounge unquoted from the row Lounge on
            // HomeServer.
            panel.ExpectSent( panel.Open( path ), sent );
        }

        [Fact]
        public void APickListItemIsAcknowledgedAndItsTypeSetsTheButton()
        {
            using Panel panel = new Panel();
            panel.Connect();
            int mark = panel.Mark;
            panel.Receive( "BeginPickList Total=4 Start=1 Alpha=0 Caption=\"Pick one\"" );
            panel.Receive( "  PickListItem p1 \"Six\" 0 6 \"\" \"\"" );
            panel.Receive( "  PickListItem p2 \"Two\" 0 2 \"\" \"\"" );
            panel.Receive( "  PickListItem p3 \"None\" 0 -1 \"\" \"\"" );
            panel.Receive( "  PickListItem p4 \"Other\" 0 9 \"\" \"\"" );
            panel.Receive( "EndPickList NoMore" );
            panel.WaitFor( "LISTITEM$[4]", "Other", mark );
            panel.WaitFor( "CAPTION", "Pick one", mark );
            // The fourth number on each item is expected to set its button: 6 gives 5, 2 gives 2
            // and -1 gives 6, while 9 leaves the button at 0.
            Assert.Equal( new[] { "5", "2", "6" }, new[] { 1, 2, 3 }.Select( i => panel.Values( $"TITLE_ENABLED[{i}]", mark ).Last() ) );
            // The ?? lets the check pass whether the fourth button was set to 0 or never set at
            // all.
            Assert.Equal( "0", panel.Last( "TITLE_ENABLED[4]" ) ?? "0" );
            // Touching a row sends AckPickItem with that item's id.
            panel.ExpectSent( panel.Touch( "Two", mark ), "AckPickItem p2" );
        }
    }
}
