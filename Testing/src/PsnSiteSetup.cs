using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Testing
{
    /// <summary>
    ///Starts the stand-in PlayStation US site that the tests read their pages from
    ///</summary>
    [TestClass()]
    public class PsnSiteSetup
    {
        [AssemblyInitialize()]
        public static void StartPsnSite(TestContext context)
        {
            PsnSite.Program.Start("http://127.0.0.1:8642/");
        }
    }
}
