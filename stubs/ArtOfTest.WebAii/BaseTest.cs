// Stand-in for Telerik's BaseTest: starts the stand-in Manager and reaches its active browser.
using ArtOfTest.WebAii.Core;

namespace ArtOfTest.WebAii.TestTemplates
{
    public delegate void TestContextWriteLine(string text);

    public class BaseTest
    {
        public Manager Manager => Manager.Current;

        public Browser ActiveBrowser => Manager.ActiveBrowser;

        public Find Find => ActiveBrowser.Find;

        public Actions Actions => ActiveBrowser.Actions;

        public void Initialize(bool flag, TestContextWriteLine log)
        {
            Manager.Current ??= new Manager();
            Manager.Log = log;
        }

        public void CleanUp()
        {
            Manager.ActiveBrowser = null;
        }

        public void ShutDown()
        {
            Manager.Current = null;
        }
    }
}
