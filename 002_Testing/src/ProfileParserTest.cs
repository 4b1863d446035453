using PlaystationNetworkAPI.Core;
using PlaystationNetworkAPI.Core.US;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Testing
{
    
    
    /// <summary>
    ///This is a test class for ProfileParserTest and is intended
    ///to contain all ProfileParserTest Unit Tests
    ///</summary>
    [TestClass()]
    public class ProfileParserTest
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
        ///A test for GetProfile
        ///</summary>
        [TestMethod()]
        public void GetProfileTest()
        {
            // The collector is built from a fixed player name, so this test reads that player's
            // current profile page rather than a stored sample, and its input can change between
            // runs.
            Collector collector = new Collector("sample-player");
            string expected = collector.PsnProfileHtml;
            ProfileParser target = new ProfileParser(expected);
            Profile actual;
            // The parsed profile is not checked against anything, so only an exception thrown
            // while parsing makes this test fail.
            actual = target.GetProfile();
            // Inconclusive ends the test as neither passed nor failed, so nothing after it runs.
            Assert.Inconclusive("Verify the correctness of this test method.");
        }
    }
}
