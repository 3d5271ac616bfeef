using Microsoft.VisualStudio.TestTools.UITesting;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Microsoft.VisualStudio.TestTools.UITest.Extension;
using Keyboard = Microsoft.VisualStudio.TestTools.UITesting.Keyboard;

namespace TestProject1
{
    /// <summary>
    /// Runs under MSTest with Coded UI playback, so the installer is driven through real window and
    /// button searches.
    /// </summary>
    [CodedUITest]
    public class CodedUITest1
    {
        public CodedUITest1()
        {
        }
        
        [TestMethod]
        public void CodedUITestMethod1()
        {
            // DoInstall launches the installer itself, so the share must hold the expected setup
            // file before this runs.
            this.UIMap.DoInstall();
        }

        /// <summary>
        /// Sets playback up before each test.
        /// </summary>
        [TestInitialize]
        public void MyTestInitialize()
        {
            InstallManager.Init();
        }

        /// <summary>
        /// Tears playback down after each test.
        /// </summary>
        [TestCleanup]
        public void MyTestCleanup()
        {
            InstallManager.Cleanup();
        }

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

        private UIMap map;
        public UIMap UIMap
        {
            get {
                // Created on first use and then reused, so every call in one test shares a single
                // map.
                if ((this.map == null)) {
                    this.map = new UIMap();
                }
                return this.map;
            }
        }
    }
}
