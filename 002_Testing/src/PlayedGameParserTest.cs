using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using PlaystationNetworkAPI.Core;
using PlaystationNetworkAPI.Core.US;

namespace Testing
{
    /// <summary>
    ///This is a test class for PlayedGameParserTest and is intended
    ///to contain all PlayedGameParserTest Unit Tests
    ///</summary>
    [TestClass()]
    public class PlayedGameParserTest
    {
        private TestContext testContextInstance;

        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext
        {
            get
            {
                return testContextInstance;
            }
            set
            {
                testContextInstance = value;
            }
        }


        /// <summary>
        ///A test for GetPlayedGames
        ///</summary>
        [TestMethod()]
        public void GetPlayedGamesTest()
        {
            // Uses the same fixed player name as the profile test, so the played-games page it
            // reads can change between runs.
            Collector collector = new Collector("sample-player");
            string expected = collector.GamesHtml;
            PlayedGameParser target = new PlayedGameParser(expected);
            List<PlayedGame> actual;
            // The returned list is not checked, so only an exception thrown while parsing makes
            // this test fail.
            actual = target.GetPlayedGames();
            // Inconclusive ends the test as neither passed nor failed, so nothing after it runs.
            Assert.Inconclusive("Verify the correctness of this test method.");
        }
    }
}
