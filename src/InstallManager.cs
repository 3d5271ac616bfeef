/*
 * Starts Coded UI playback only if it is not already running, and stops it while discarding any
 * exception the cleanup throws.
 */
using Microsoft.VisualStudio.TestTools.UITesting;

namespace TestProject1
{
    public class InstallManager
    {
        public static void Init()
        {
            // The check lets Init run before every test without initializing playback twice.
            if (!Playback.IsInitialized)
            {
                Playback.Initialize();
            }
        }

        public static void Cleanup()
        {
            try
            {
                Playback.Cleanup();
            }
            catch
            {

            }
        }

    }
}
