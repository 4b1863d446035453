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
            // Reads sample-player's stored page from the stand-in site.
            Collector collector = new Collector("sample-player");
            string htmlCode = collector.GamesHtml;
            PlayedGameParser target = new PlayedGameParser(htmlCode);
            List<PlayedGame> actual;
            actual = target.GetPlayedGames();
            Assert.AreEqual(3, actual.Count);
            Assert.AreEqual("Demon's Souls", actual[0].Title);
            Assert.AreEqual("Uncharted 2: Among Thieves", actual[1].Title);
            Assert.AreEqual("Flower", actual[2].Title);
            Assert.AreEqual("http://127.0.0.1:8642/game_icons/demons-souls.png", actual[0].ImageUrl);
            Assert.AreEqual("http://127.0.0.1:8642/trophies/sample-player/demons-souls", actual[0].TrophiesUrl);
            Assert.AreEqual(33, actual[0].Progress);
            Assert.AreEqual(16, actual[0].Trophies);
        }


        /// <summary>
        ///A player who has played no game has an empty list
        ///</summary>
        [TestMethod()]
        public void GetPlayedGamesEmptyTest()
        {
            Assert.AreEqual(0, new PlayedGameParser(new Collector("new-player").GamesHtml).GetPlayedGames().Count);
        }
    }
}
