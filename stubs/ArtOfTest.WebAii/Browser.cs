// Stand-in for Internet Explorer and Telerik's Find, Actions and elements: a headless browser over sites/HOST/PATH.
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ArtOfTest.WebAii.ObjectModel;
using HtmlAgilityPack;

namespace ArtOfTest.WebAii.Core
{
    public class Browser
    {
        internal static readonly Regex Message = new(@"confirm\('(.*?)'");
        internal readonly Manager Manager;
        internal HtmlDocument Page;
        internal Uri Url;
        internal Element DialogOpener;
        internal Element Mouse;

        internal Browser(Manager manager)
        {
            Manager = manager;
            Find = new Find(this);
        }

        public Find Find { get; }

        public Actions Actions { get; } = new Actions();

        public void NavigateTo(string url, bool wait)
        {
            Url = new Uri(url);
            var path = Path.Combine(Path.GetDirectoryName(typeof(Browser).Assembly.Location), "sites", Url.Host + Url.AbsolutePath);
            Page = new HtmlDocument();
            Page.Load(Directory.Exists(path) ? Path.Combine(path, "index.html") : path);
            Log("NavigateTo: " + Url);
        }

        public void WaitUntilReady()
        {
            if (DialogOpener != null)
                throw new InvalidOperationException("A dialog blocks the browser.");
        }

        internal void Log(string line) => Manager.Log(line);

        internal void OpenDialog(Element opener)
        {
            DialogOpener = opener;
            Manager.DialogMonitor.Handle();
            WaitUntilReady();
        }
    }

    public class Find
    {
        readonly Browser browser;

        internal Find(Browser browser) => this.browser = browser;

        public Element ById(string id) => ByXPath($"//*[@id='{id}']");

        public Element ByName(string name) => ByXPath($"//*[@name='{name}']");

        public Element ByContent(string text) => ByXPath($"//*[text()='{text}']");

        public Element ByXPath(string xpath) => ByExpression<Element>("XPath=" + xpath);

        /// <summary>
        /// Only XPath is read here: the text after the first '=' is always taken as XPath, whatever
        /// comes before it, while Telerik also accepts other find expressions such as id=.
        /// </summary>
        public T ByExpression<T>(string expression) where T : Element, new()
        {
            var node = browser.Page.DocumentNode.SelectSingleNode(expression.Substring(expression.IndexOf('=') + 1));
            return node == null ? null : new T { Node = node, Browser = browser };
        }
    }

    public class Actions
    {
        /// <summary>
        /// Does nothing in this stub, while Telerik scrolls the element into view.
        /// </summary>
        public void ScrollToVisible(Element element)
        {
        }

        public void SetText(Element element, string text)
        {
            element.Node.SetAttributeValue("value", text);
            element.Log("SetText");
        }

        public void Check(Element element, bool check)
        {
            if (check)
                element.Node.SetAttributeValue("checked", "checked");
            else
                element.Node.Attributes.Remove("checked");
            element.Log("Check");
        }

        public void SelectDropDown(Element element, string text)
        {
            var options = element.Node.Elements("option").ToList();
            options.ForEach(option => option.Attributes.Remove("selected"));
            options.First(option => option.InnerText == text).SetAttributeValue("selected", "selected");
            element.Log("SelectDropDown");
        }

        public void Click(Element element)
        {
            var node = element.Node;
            var type = node.GetAttributeValue("type", "");
            if (type == "radio")
                node.SetAttributeValue("checked", "checked");
            element.Log("Click");
            if (type == "file" || Browser.Message.IsMatch(node.GetAttributeValue("onclick", "")))
                element.Browser.OpenDialog(element);
            else if (node.Name == "a")
                element.Browser.NavigateTo(new Uri(element.Browser.Url, node.GetAttributeValue("href", "")).ToString(), true);
        }
    }
}

namespace ArtOfTest.WebAii.ObjectModel
{
    public class Element
    {
        internal HtmlNode Node;
        internal Core.Browser Browser;

        internal void Log(string action) => Browser.Log(action + ": " + Node.OuterHtml);
    }
}

namespace ArtOfTest.WebAii.Controls.HtmlControls
{
    public class HtmlDiv : ObjectModel.Element
    {
        public void MouseHover()
        {
            Browser.Mouse = this;
            Log("MouseHover");
        }
    }
}
