/*
 * Checks that setting DEBUG makes the module echo outgoing commands and parsed incoming lines to
 * standard output, which the test captures in a StringWriter.
 */
namespace Tests
{
    /// <summary>
    /// Parallel runs are disabled because Console.SetOut swaps one writer for the whole process.
    /// </summary>
    [CollectionDefinition( "Console", DisableParallelization = true )]
    public class ConsoleCollection { }

    [Collection( "Console" )]
    public class DebugTests
    {
        [Fact]
        public void DebugPrintsWhatIsSentAndParsed()
        {
            TextWriter console = Console.Out;
            StringWriter printed = new StringWriter();
            Console.SetOut( TextWriter.Synchronized( printed ) );
            // The finally restores the original writer even if a step throws.
            try
            {
                using Panel panel = new Panel();
                panel.Connect();
                panel.Set( "DEBUG", "1" );
                panel.Row( "Ada Quinn", panel.Command( "BrowseArtists" ) );
            }
            finally { Console.SetOut( console ); }
            string text = printed.ToString();
            Assert.Contains( "BrowseArtists 1 10", text );
            Assert.Contains( "  BeginArtists Total=3", text );
            Assert.Contains( "Filter Description: Artists", text );
        }
    }
}
