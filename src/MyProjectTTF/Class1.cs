/*
 * NUnit fixtures that drive a browser through the WebAii framework, each inheriting BaseTest for
 * its setup and teardown. In the first two fixtures, SetUp calls Initialize, launches a browser
 * and navigates to a start page before every test. TearDown calls CleanUp after each test, and
 * ShutDown runs once after the whole fixture. Tests locate elements through Find and act on them
 * through Actions. Dialog tests register a handler with DialogMonitor and start it before clicking
 * the element that opens the dialog.
 */
using System;
using System.Threading;
using ArtOfTest.WebAii;
using ArtOfTest.Common;
using NUnit.Framework;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.ObjectModel;
using ArtOfTest.WebAii.Win32;
using ArtOfTest.WebAii.Win32.Dialogs;
using ArtOfTest.WebAii.TestTemplates;
namespace MyProjectTTF
{
   public class EmptyHolder
    {
    }
   [TestFixture]
   public class Mytest1 : BaseTest
   {
       [SetUp]
       public void MyTestInitialize()
       {
           // Initialize has to run first, because the browser launch and navigation that follow go
           // through the framework it sets up; log lines are routed to the console.
           Initialize(false, new TestContextWriteLine(Console.Out.WriteLine));
           Manager.LaunchNewBrowser(BrowserType.InternetExplorer);
           ActiveBrowser.NavigateTo("http://www.google.com", true);
       }

       [TearDown]
       public void MyTestCleanUp()
       {
           // Runs after every test, while ShutDown below runs once after the last test of the
           // fixture.
           base.CleanUp();
       }
       
       [TestFixtureTearDown]
       public void FixtureCleanup()
       {
           ShutDown();
       }
       [Test]
       [Description("My simple demo")]
       public void SimpleTest()
       {
           Element searchBox = Find.ById("lst-ib");
           // Waits a fixed 10000 ms, ten seconds, between locating the box and typing into it.
           System.Threading.Thread.Sleep(10000);
           Manager.ActiveBrowser.Actions.SetText(searchBox, "telerik");
           Element signInLink = Find.ById("gb_70");
           // Find.ById returns null when no element has that id; the test then only logs "null"
           // and passes, because it makes no assertion.
           if (signInLink != null)
           {
               Console.WriteLine("not null");
               Manager.ActiveBrowser.Actions.Click(signInLink);
               // After the click the test holds for 50000 ms, fifty seconds, before returning to
               // TearDown.
               System.Threading.Thread.Sleep(50000);
           }
           else
               Console.WriteLine("null");
           
       }

   }
   [TestFixture]
   public class Mytest2 : BaseTest
   {
       [SetUp]
       public void MyTestInitialize()
       {
           Initialize(false, new TestContextWriteLine(Console.Out.WriteLine));
           Manager.LaunchNewBrowser(BrowserType.InternetExplorer);
           ActiveBrowser.NavigateTo("http://only-testing-blog.blogspot.in/", true);
       }

       [TearDown]
       public void MyTestCleanUp()
       {
           base.CleanUp();
       }

       [TestFixtureTearDown]
       public void FixtureCleanup()
       {
           ShutDown();
       }
       [Test]
       public void Entertext()
       {
           // Each test in this fixture first scrolls the link with this text into view and clicks
           // it, and only then looks up the elements it works on.
           Element newTestingLink = Find.ByContent("New Testing");
           Actions.ScrollToVisible(newTestingLink);
           Actions.Click(newTestingLink);
           Thread.Sleep(1000);
           Element newTestingElement = Manager.ActiveBrowser.Find.ByName("New Testing");
           Element firstNameBox = Find.ByName("fname");
           Manager.ActiveBrowser.Actions.SetText(firstNameBox, "testuser");


       }
       [Test]
       public void Checkandunchekbox()
       {
           Element newTestingLink = Find.ByContent("New Testing");
           Actions.ScrollToVisible(newTestingLink);
           Actions.Click(newTestingLink);
           Element bikeCheckBox = Find.ByXPath("//input[@value='Bike']");
           // The second argument sets the state: true ticks the box here, and false on the fresh
           // lookup below unticks it again.
           Actions.Check(bikeCheckBox, true);
           Element sameBikeCheckBox = Find.ByXPath("//input[@value='Bike']");
           Actions.Check(sameBikeCheckBox, false);


       }
       [Test]
       public void Radiobutton()
       {
           Element newTestingLink = Find.ByContent("New Testing");
           Actions.ScrollToVisible(newTestingLink);
           Actions.Click(newTestingLink);
          
           Element maleRadio = Find.ByXPath("//input[@value='male']");
           Actions.Click(maleRadio);
           Thread.Sleep(1000);
          


       }
       [Test]
       public void Fileupload()
       {
            Element newTestingLink = Find.ByContent("New Testing");
           Actions.ScrollToVisible(newTestingLink);
           Actions.Click(newTestingLink);
           // Leaves dialogs to the handlers registered with DialogMonitor rather than the
           // framework's default handling.
           Manager.Settings.UnexpectedDialogAction = UnexpectedDialogAction.DoNotHandle;
           

           // Handler that enters the given path and presses the Open button.
           FileUploadDialog fileUploadDialog = new FileUploadDialog(ActiveBrowser, @"D:\upload.txt", DialogButton.OPEN, "Browse_");
           
           // The handler is added and the monitor started before the click, so the dialog that the
           // click opens already has a handler waiting.
           Manager.DialogMonitor.AddDialog(fileUploadDialog);
           Manager.DialogMonitor.Start();
           Element fileInput = Find.ByXPath("//input[@type='file']");
           ActiveBrowser.Actions.Click(fileInput);

           // Blocks until the browser reports ready after the file input click.
           ActiveBrowser.WaitUntilReady();


       }
       [Test]
       public void Alert()
       {
             Element newTestingLink = Find.ByContent("New Testing");
           Actions.ScrollToVisible(newTestingLink);
           Actions.Click(newTestingLink);
           // Same order as the upload test: a handler that presses OK on a confirmation dialog is
           // registered and started before the button that raises the dialog is clicked.
           Manager.DialogMonitor.AddDialog(new ConfirmDialog(ActiveBrowser, DialogButton.OK));
           Manager.DialogMonitor.Start();
           Element confirmButton = Find.ByXPath("//button[contains(text(),'Show Me Confirmation')]");
           Actions.Click(confirmButton);

  




       }
       [Test]
       public void Dropdown()
       {
           Element newTestingLink = Find.ByContent("New Testing");
           Actions.ScrollToVisible(newTestingLink);
           Actions.Click(newTestingLink);
           // This absolute XPath goes through a container id fixed to one post, so a change to the
           // page layout breaks the lookup.
           Element carSelect = Find.ByXPath(".//*[@id='post-body-3647323225296998740']/div[1]/select");
           Actions.SelectDropDown(carSelect,"Audi");




       }
       

   }
   [TestFixture]
   public class Mytest3 : BaseTest
   {
       [SetUp]
       public void MyTestInitialize()
       {
           // Only Initialize runs here; the test launches and navigates its own browser.
           Initialize(false, new TestContextWriteLine(Console.Out.WriteLine));
       }

       [TearDown]
       public void MyTestCleanUp()
       {
           base.CleanUp();
       }

       [TestFixtureTearDown]
       public void FixtureCleanup()
       {
           ShutDown();
       }
       [Test]
       public void Mousehouer()
       {
           Manager.LaunchNewBrowser(BrowserType.InternetExplorer);
           ActiveBrowser.NavigateTo("http://the-internet.herokuapp.com/",true);
           Element hoversLink = Find.ByXPath("//a[contains(text(),'Hovers')]");
           Actions.Click(hoversLink);
           Thread.Sleep(5000);
           
           // The "Xpath=" prefix tells ByExpression to read the rest as an XPath, which selects
           // the first image in the content area.
           HtmlDiv result = Manager.Current.ActiveBrowser.Find.ByExpression<HtmlDiv>("Xpath=//div[@id='content']/div/div[1]/img");
           // Fails the test before the hover if the lookup found nothing.
           Assert.IsNotNull(result);
           
           result.MouseHover();
           

       }
   }
}
