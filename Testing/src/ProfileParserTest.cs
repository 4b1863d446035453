using System.Net;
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
            // Reads sample-player's stored page from the stand-in site.
            Collector collector = new Collector("sample-player");
            string htmlCode = collector.PsnProfileHtml;
            ProfileParser target = new ProfileParser(htmlCode);
            Profile actual;
            actual = target.GetProfile();
            Assert.AreEqual("sample-player", actual.PsnId);
            Assert.AreEqual("http://127.0.0.1:8642/user_icons/sample-player.png", actual.AvatarUrl);
            Assert.AreEqual(12, actual.Level);
            Assert.AreEqual(45, actual.Progress);
            Assert.AreEqual(2, actual.Platinum);
            Assert.AreEqual(17, actual.Gold);
            Assert.AreEqual(58, actual.Silver);
            Assert.AreEqual(203, actual.Bronze);
        }


        /// <summary>
        ///A profile without an avatar image has no AvatarUrl
        ///</summary>
        [TestMethod()]
        public void GetProfileWithoutAvatarTest()
        {
            Profile actual = new ProfileParser(new Collector("new-player").PsnProfileHtml).GetProfile();
            Assert.IsNull(actual.AvatarUrl);
        }


        /// <summary>
        ///A relative avatar path is kept as the page gives it
        ///</summary>
        [TestMethod()]
        public void GetProfileWithRelativeAvatarTest()
        {
            Profile actual = new ProfileParser("<img src=\"/user_icons/a.png\" alt=\"avatar\" />").GetProfile();
            Assert.AreEqual("/user_icons/a.png", actual.AvatarUrl);
        }


        /// <summary>
        ///A player the site doesn't hold makes the fetch throw
        ///</summary>
        [TestMethod()]
        public void UnknownPlayerTest()
        {
            Collector collector = new Collector("no-such-player");
            Assert.ThrowsExactly<WebException>(() => collector.PsnProfileHtml);
        }
    }
}
