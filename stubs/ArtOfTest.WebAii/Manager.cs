// Stand-in for Telerik's Manager and Settings: holds the log, the active browser and the dialog monitor.
using ArtOfTest.Common;
using ArtOfTest.WebAii.TestTemplates;
using ArtOfTest.WebAii.Win32;

namespace ArtOfTest.WebAii.Core
{
    public enum BrowserType
    {
        InternetExplorer
    }

    public class Manager
    {
        internal TestContextWriteLine Log;

        public static Manager Current { get; internal set; }

        public Browser ActiveBrowser { get; internal set; }

        public Settings Settings { get; } = new Settings();

        public DialogMonitor DialogMonitor { get; } = new DialogMonitor();

        /// <summary>
        /// The type is ignored here, unlike Telerik, which launches that browser.
        /// </summary>
        public void LaunchNewBrowser(BrowserType type)
        {
            ActiveBrowser = new Browser(this);
        }
    }
}

namespace ArtOfTest.WebAii
{
    public class Settings
    {
        public UnexpectedDialogAction UnexpectedDialogAction { get; set; }
    }
}

namespace ArtOfTest.Common
{
    public enum UnexpectedDialogAction
    {
        DoNotHandle
    }
}
