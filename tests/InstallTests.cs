/*
 * Drives the install end to end and checks how Playback's state holds up, with each test starting
 * from a fresh drive-c folder that UITEST_DRIVE_C points ApplicationUnderTest.Launch at.
 * TestInitialize wipes and recreates the share. TestCleanup ends playback only if a test left it
 * set up, because Playback.Cleanup throws otherwise. The install test calls CodedUITest1's
 * attributed methods by reflection, in MSTest's order, then reads the install.log that the setup
 * wizard writes.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.VisualStudio.TestTools.UITesting;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace TestProject1.Tests
{
    /// <summary>
    /// Runs the install as MSTest runs CodedUITest1, against a drive c: of these tests' own.
    /// </summary>
    [TestClass]
    public class InstallTests
    {
        private const string SetupFile = "npp.5.9.6.Installer.exe";

        private static readonly string DriveC = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "drive-c");

        private static readonly string Share = Path.Combine(DriveC, "share");

        [TestInitialize]
        public void EmptyShare()
        {
            if (Directory.Exists(DriveC))
            {
                Directory.Delete(DriveC, true);
            }
            Directory.CreateDirectory(Share);
            Environment.SetEnvironmentVariable("UITEST_DRIVE_C", DriveC);
        }

        [TestCleanup]
        public void EndPlayback()
        {
            if (Playback.IsInitialized)
            {
                Playback.Cleanup();
            }
        }

        [TestMethod]
        public void InstallSetsBothCheckBoxesFromTheParameters()
        {
            // The setup program is copied from the test output into the share so that Launch can
            // find it.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SetupFile), Path.Combine(Share, SetupFile));
            CodedUITest1 test = new CodedUITest1();
            Run<TestInitializeAttribute>(test);
            Run<TestMethodAttribute>(test);
            Run<TestCleanupAttribute>(test);
            // The wizard writes into an Installed folder beside its loaded assembly, which is the
            // share copy, so the log lands under Share.
            string[] log = File.ReadAllLines(Path.Combine(Share, "Installed", "install.log"));
            CollectionAssert.Contains(log, "desktopShortcut=True");
            CollectionAssert.Contains(log, "runAfterSetup=False");
        }

        [TestMethod]
        public void InstallFailsNamingTheSetupFileWhenTheShareLacksIt()
        {
            InstallManager.Init();
            // EmptyShare has just recreated the share empty, so the file check in Launch fails and
            // its message names the setup file.
            FileNotFoundException error = Assert.ThrowsException<FileNotFoundException>(() => new UIMap().DoInstall());
            StringAssert.Contains(error.Message, SetupFile);
        }

        [TestMethod]
        public void InitTwiceKeepsPlaybackInitialized()
        {
            InstallManager.Init();
            InstallManager.Init();
            Assert.IsTrue(Playback.IsInitialized);
        }

        [TestMethod]
        public void CleanupTwiceLeavesPlaybackUninitialized()
        {
            Playback.Initialize();
            InstallManager.Cleanup();
            InstallManager.Cleanup();
            Assert.IsFalse(Playback.IsInitialized);
        }

        /// <summary>
        /// Runs the test's method that carries the attribute, as MSTest would.
        /// </summary>
        private static void Run<TAttribute>(object test) where TAttribute : Attribute
        {
            // Single throws unless exactly one public method of the test carries the attribute.
            MethodInfo method = test.GetType().GetMethods().Single(m => m.IsDefined(typeof(TAttribute)));
            method.Invoke(test, null);
        }
    }
}
