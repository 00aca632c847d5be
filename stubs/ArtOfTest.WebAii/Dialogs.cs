// Stand-in for Telerik's dialog monitor and handlers: from Start() on, each dialog of the
// stand-in browser goes to the handler of its kind, which presses its button and closes it.
using System.Collections.Generic;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Win32.Dialogs;

namespace ArtOfTest.WebAii.Win32
{
    public class DialogMonitor
    {
        readonly List<Dialog> dialogs = new List<Dialog>();
        bool started;

        public void AddDialog(Dialog dialog) => dialogs.Add(dialog);

        public void Start() => started = true;

        internal void Handle()
        {
            if (started)
                dialogs.ForEach(dialog => dialog.Handle());
        }
    }
}

namespace ArtOfTest.WebAii.Win32.Dialogs
{
    public enum DialogButton
    {
        OK,
        OPEN
    }

    public abstract class Dialog
    {
        internal Browser Browser;
        internal DialogButton Button;

        internal abstract void Handle();

        protected void Close(string dialog)
        {
            Browser.DialogOpener = null;
            Browser.Log(dialog + " closed with " + Button);
        }
    }

    public class ConfirmDialog : Dialog
    {
        public ConfirmDialog(Browser browser, DialogButton button)
        {
            Browser = browser;
            Button = button;
        }

        internal override void Handle()
        {
            var message = Browser.Message.Match(Browser.DialogOpener?.Node.GetAttributeValue("onclick", "") ?? "");
            if (message.Success)
                Close("confirm '" + message.Groups[1] + "'");
        }
    }

    public class FileUploadDialog : Dialog
    {
        readonly string path;

        /// <summary>
        /// The title is ignored here, while Telerik uses it to find the dialog window.
        /// </summary>
        public FileUploadDialog(Browser browser, string path, DialogButton button, string title)
        {
            Browser = browser;
            this.path = path;
            Button = button;
        }

        internal override void Handle()
        {
            var input = Browser.DialogOpener?.Node;
            if (input?.GetAttributeValue("type", "") != "file")
                return;
            input.SetAttributeValue("value", path);
            Close("File dialog " + input.OuterHtml);
        }
    }
}
