/*
 * Checks that starting the module, even without a server, sets the context button labels and
 * leaves the second one blank.
 */
namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void StartingTheModuleSetsTheContextLabels()
        {
            using Panel panel = new Panel( withServer: false );
            panel.WaitFor( "CONTEXT_BUTTON_4$", "Controls" );
            Assert.Equal( "Now Playing", panel.Last( "CONTEXT_BUTTON_1$" ) );
            Assert.Equal( "", panel.Last( "CONTEXT_BUTTON_2$" ) );
            Assert.Equal( "Favorites", panel.Last( "CONTEXT_BUTTON_3$" ) );
        }
    }
}
