/*
 * Checks the values that ScreenIlboHandler gives through IILBO, IContext and IIlboCallOut, and how
 * FillMessageObject reaches the session. Most tests run with no HttpContext. The two
 * FillMessageObject tests build one with UseContext or UseContextWithSession, and Dispose clears
 * it after each test. xUnit creates a new instance for each test, so handler and screen start
 * fresh every time. The expected results are fixed values: empty strings, null, one instance, and
 * true.
 */
using System;
using System.Collections;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;
using Xunit;

namespace ScreenHandlers.Tests
{
    // One class, so that no two tests set HttpContext.Current at once.
    public class ScreenIlboHandlerTests : IDisposable
    {
        private readonly ScreenIlboHandler handler = new ScreenIlboHandler();
        /// <summary>
        /// A detached element with no children; the IILBO calls use it directly, and the hooks use
        /// it through the node local.
        /// </summary>
        private readonly XmlNode screen = new XmlDocument().CreateElement("screen");

        /// <summary>
        /// xUnit calls this after each test; clearing Current means the next test has no context
        /// unless it builds one.
        /// </summary>
        public void Dispose()
        {
            HttpContext.Current = null;
        }

        /// <summary>
        /// The request goes to the local root URL with an empty file name and query, and the
        /// response writes to memory. The assignment's value is the new context, so the caller gets
        /// it back, still without a session.
        /// </summary>
        private static HttpContext UseContext()
        {
            return HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
        }

        /// <summary>
        /// Builds a writable, cookie-based, in-process session with id "test" and a 20-minute
        /// timeout and attaches it to a new context. Returns the Session wrapper so a test can add
        /// items or count them.
        /// </summary>
        private static HttpSessionState UseContextWithSession()
        {
            var session = new HttpSessionStateContainer("test", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
            SessionStateUtility.AddHttpSessionStateToContext(UseContext(), session);
            return HttpContext.Current.Session;
        }

        /// <summary>
        /// Expects GetDataItem to give "" even after SetDataItem, an instance count of 1, and null
        /// for controls and variables.
        /// </summary>
        [Fact]
        public void DataItemsAndControls()
        {
            IILBO ilbo = handler;
            ilbo.SetDataItem("link", "item", 1, "value");
            Assert.Equal("", ilbo.GetDataItem("link", "item", 1));
            Assert.Equal(1, ilbo.GetDataItemInstances("link", "item"));
            Assert.Null(ilbo.GetControl("control"));
            Assert.Null(ilbo.GetVariable("variable"));
        }

        /// <summary>
        /// Passes if the three XML calls do not throw on an empty screen element and the display
        /// URL is empty.
        /// </summary>
        [Fact]
        public void ScreenAndTaskData()
        {
            IILBO ilbo = handler;
            ilbo.UpdateScreenData("tab", screen);
            ilbo.GetScreenData("tab", screen);
            ilbo.GetTaskData("tab", "task", screen);
            Assert.Equal("", ilbo.GetDisplayURL("tab"));
        }

        [Fact]
        public void Tasks()
        {
            IILBO ilbo = handler;
            string url;
            // PerformTask must report true and set the out URL to "".
            Assert.True(ilbo.PerformTask("control", "click", "details", out url));
            Assert.Equal("", url);
            // && stops at the first false, which then fails the assertion, so all three preprocess
            // steps must give true.
            Assert.True(ilbo.PreProcess1() && ilbo.PreProcess2() && ilbo.PreProcess3());
            ilbo.ResetControls();
        }

        [Fact]
        public void ContextValues()
        {
            IContext context = handler;
            context.SetContextValue("name", "value");
            // The getter is expected to give the boxed bool true rather than the string that was
            // set.
            Assert.Equal(true, context.GetContextValue("name"));
        }

        /// <summary>
        /// Calls every hook once. Void hooks pass as long as they don't throw; the others must give
        /// the fixed value checked.
        /// </summary>
        [Fact]
        public void CalloutHooks()
        {
            IIlboCallOut hooks = handler;
            var items = new Hashtable();
            var ex = new Exception("failed");
            string tab = "tab", task = "task", link = "link", item = "item", value = "value", control = "control", name = "name", service = "service", url;
            long instance = 1;
            // Declared as object because a ref argument must match the parameter type exactly, and
            // the SetContextValue hooks take ref object; for the same reason the locals below use
            // the interface types.
            object contextValue = "value";
            ISessionManager manager = new SessionManager();
            IContext context = handler;
            IMessage message = manager.GetMessageObject();
            IScreenObjectLauncher launcher = null;
            IDataBroker broker = null;
            bool serviceResult = true;
            // An XmlNode local is needed because screen is a readonly field and cannot be passed
            // by ref outside the constructor.
            XmlNode node = screen;

            Assert.True(hooks.Constructor_Start(ref items) && hooks.Constructor_After_AddViewInfo(ref items)
                && hooks.Constructor_After_InitializeControls(ref items) && hooks.Constructor_End(ref items));
            hooks.InitializeControls_Start(ref items);
            hooks.InitializeControls_End(ref items);
            // Each ErrHdlr hook gets the same exception; only that it doesn't throw is checked.
            hooks.InitializeControls_ErrHdlr(ref items, ref ex);
            hooks.ResetControls_Start(ref items);
            hooks.ResetControls_End(ref items);
            hooks.ResetControls_ErrHdlr(ref items, ref ex);
            hooks.AddViewInfo_Start(ref items);
            hooks.AddViewInfo_After_Context(ref items, ref manager, ref context);
            hooks.AddViewInfo_End(ref items, ref manager, ref context);
            hooks.AddViewInfo_ErrHdlr(ref items, ref manager, ref context, ref ex);
            hooks.SetDataItem_Start(ref link, ref item, ref instance, ref value, ref items);
            hooks.SetDataItem_End(ref link, ref item, ref instance, ref value, ref items);
            hooks.SetDataItem_ErrHdlr(ref link, ref item, ref instance, ref value, ref items, ref ex);
            hooks.SetContextValue_Start(ref name, ref contextValue, ref items);
            hooks.SetContextValue_End(ref name, ref contextValue, ref items);
            hooks.SetContextValue_ErrHdlr(ref name, ref contextValue, ref items, ref ex);
            hooks.UpdateScreenData_Start(ref tab, ref node, ref items);
            hooks.UpdateScreenData_Inside_SelectCase_TabName(ref tab, ref node, ref items);
            hooks.UpdateScreenData_End(ref tab, ref node, ref items);
            hooks.UpdateScreenData_ErrHdlr(ref tab, ref node, ref items, ref ex);
            hooks.GetScreenData_Start(ref tab, ref node, ref items);
            hooks.GetScreenData_End(ref tab, ref node, ref items);
            hooks.GetScreenData_ErrHdlr(ref tab, ref node, ref items, ref ex);
            hooks.GetTaskData_Start(ref tab, ref task, ref node);
            hooks.GetTaskData_End(ref tab, ref task, ref node);
            hooks.GetTaskData_ErrHdlr(ref tab, ref task, ref node, ref ex);

            Assert.Null(hooks.GetControl_Start(ref items, ref control));
            Assert.Null(hooks.GetControl_End(ref items, ref control));
            Assert.Null(hooks.GetControl_ErrHdlr(ref items, ref control, ref ex));
            Assert.Null(hooks.GetVariable(ref name, ref items));
            Assert.Equal("", hooks.GetDataItem_Start(ref link, ref item, ref instance, ref items));
            Assert.Equal("", hooks.GetDataItem_End(ref link, ref item, ref instance, ref items));
            Assert.Equal("", hooks.GetDataItem_ErrHdlr(ref link, ref item, ref instance, ref items, ref ex));
            // The int literal 1 widens to long, so the generic Assert.Equal compares longs.
            Assert.Equal(1, hooks.GetDataItemInstances_Start(ref link, ref item, ref items));
            Assert.Equal(1, hooks.GetDataItemInstances_End(ref link, ref item, ref items));
            Assert.Equal(1, hooks.GetDataItemInstances_ErrHdlr(ref link, ref item, ref items, ref ex));

            // The check url == "" reads the value that this same call wrote to its out argument.
            Assert.True(hooks.PerformTask_Start(control, "click", "", out url, ref items) && url == "");
            Assert.True(hooks.PerformTask_After_Context(control, "click", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker) && url == "");
            Assert.True(hooks.PerformTask_Before_ExecuteService(control, "click", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker) && url == "");
            Assert.True(hooks.PerformTask_After_ExecuteService(control, "click", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult) && url == "");
            Assert.True(hooks.PerformTask_End(control, "click", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult) && url == "");
            Assert.True(hooks.PerformTask_ErrHdlr(control, "click", "", out url, ref items, ref ex) && url == "");

            Assert.True(hooks.PreProcess1_Start(ref items) && hooks.PreProcess1_End(ref items) && hooks.PreProcess1_ErrHdlr(ref items, ref ex));
            Assert.True(hooks.PreProcess2_Start(ref items) && hooks.PreProcess2_After_ExecuteService(ref items)
                && hooks.PreProcess2_End(ref items) && hooks.PreProcess2_ErrHdlr(ref items, ref ex));
            Assert.True(hooks.PreProcess3_Start(ref items) && hooks.PreProcess3_After_ExecuteService(ref items)
                && hooks.PreProcess3_End(ref items) && hooks.PreProcess3_ErrHdlr(ref items, ref ex));

            // Unlike IContext.GetContextValue, which ContextValues expects to give true, these
            // hooks must give null.
            Assert.Null(hooks.GetContextValue_Start(ref name, ref items));
            Assert.Null(hooks.GetContextValue_End(ref name, ref items));
            Assert.Null(hooks.GetContextValue_ErrHdlr(ref name, ref items, ref ex));
            Assert.Equal("", hooks.GetDisplayURL_Start(ref tab));
            Assert.Equal("", hooks.GetDisplayURL_End(ref tab));
            Assert.Equal("", hooks.GetDisplayURL_ErrHdlr(ref tab, ref ex));
            Assert.True(hooks.ExecuteService_Start(ref service) && hooks.ExecuteService_End(ref service)
                && hooks.ExecuteService_ErrHdlr(ref service, ref ex));
        }

        /// <summary>
        /// Puts a SessionManager under "SessionManager" in a live session and expects exactly one
        /// message in that manager's Message.
        /// </summary>
        [Fact]
        public void FillMessageObjectRecordsInTheSessionManagersMessageObject()
        {
            var manager = new SessionManager();
            UseContextWithSession()["SessionManager"] = manager;

            handler.FillMessageObject("ep_ui_prf : GetControl(sControlID = \"c\")", "ILBO0004", "failed");

            var message = Assert.Single(((Message)manager.GetMessageObject()).Messages);
            // AddMessage keeps number, text, method, detail and type in that order. So the call's
            // second argument comes first, its third second and its first third, followed by an
            // empty detail and the type "5".
            Assert.Equal(new[] { "ILBO0004", "failed", "ep_ui_prf : GetControl(sControlID = \"c\")", "", "5" }, message);
        }

        /// <summary>
        /// Covers three cases in turn: no HttpContext, a context without a session, and a session
        /// without a "SessionManager" item. Each call passes only if it doesn't throw.
        /// </summary>
        [Fact]
        public void FillMessageObjectDoesNothingWithoutASessionManager()
        {
            HttpContext.Current = null;
            handler.FillMessageObject("method", "ILBO0001", "no context");

            UseContext();
            handler.FillMessageObject("method", "ILBO0001", "no session");

            var session = UseContextWithSession();
            handler.FillMessageObject("method", "ILBO0001", "no session manager");
            // A count of 0 shows that nothing was added to the session when the manager was
            // missing.
            Assert.Equal(0, session.Count);
        }
    }
}
