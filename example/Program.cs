/*
 * Runs one request's worth of screen handling outside a web server. It builds an HTTP context with
 * an in-process session and stores a SessionManager in it under "SessionManager". It then drives
 * one ScreenIlboHandler through its IIlboCallOut, IILBO and IContext views, in the order of
 * construction, data access, screen XML and a task. The context-item table and the by-ref context,
 * manager, message, launcher and broker are handed to every hook that takes them, so a hook may
 * replace them for the later hooks. Each result is printed, and the session's messages are listed
 * at the end.
 */
using System;
using System.Collections;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;
using ScreenHandlers;

namespace ScreenHandlerExample
{
    /// <summary>
    /// Does the screen runtime's part for one request: puts a session manager into the HTTP session,
    /// creates the screen's handler and calls it through its interfaces, printing what each call gives.
    /// Arguments: link id, data item, value, control id, event name, tab.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // A position that is missing falls back to its default, so a run with no arguments
            // uses link1, item1, value1, control1, click and tab1.
            string sLinkID = Argument(args, 0, "link1"), sDataItemName = Argument(args, 1, "item1"), sValue = Argument(args, 2, "value1");
            string sControlID = Argument(args, 3, "control1"), sEventName = Argument(args, 4, "click"), sTabName = Argument(args, 5, "tab1");

            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            // Attaches a writable, cookie-based, in-process session with a 20-minute timeout;
            // without it HttpContext.Current.Session is null and the manager could not be stored
            // on the next lines.
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("example", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            ISessionManager ISManager = new SessionManager();
            // The tests show FillMessageObject finds the manager under this key; this same
            // manager's message object is read back at the end.
            HttpContext.Current.Session["SessionManager"] = ISManager;

            ScreenIlboHandler handler = new ScreenIlboHandler();
            IILBO ilbo = handler;
            IContext ISMContext = handler;
            IIlboCallOut callout = handler;
            // This one table goes by ref to every hook, so a hook that swaps in another table
            // passes it on to the hooks after it.
            Hashtable htContextItems = new Hashtable();

            Show("Constructor_Start", callout.Constructor_Start(ref htContextItems));
            callout.InitializeControls_Start(ref htContextItems);
            callout.InitializeControls_End(ref htContextItems);
            Done("InitializeControls_Start, InitializeControls_End");
            Show("Constructor_After_InitializeControls", callout.Constructor_After_InitializeControls(ref htContextItems));
            Show("Constructor_End", callout.Constructor_End(ref htContextItems));

            ilbo.SetDataItem(sLinkID, sDataItemName, 1, sValue);
            Done("SetDataItem(" + sLinkID + ", " + sDataItemName + ", 1, " + sValue + ")");
            Show("GetDataItem(" + sLinkID + ", " + sDataItemName + ", 1)", ilbo.GetDataItem(sLinkID, sDataItemName, 1));
            Show("GetDataItemInstances(" + sLinkID + ", " + sDataItemName + ")", ilbo.GetDataItemInstances(sLinkID, sDataItemName));
            Show("GetControl(" + sControlID + ")", ilbo.GetControl(sControlID));

            // Builds <screen tab=".."><item name=".."/></screen>; with the defaults that is
            // tab="tab1" and name="item1".
            XmlElement nodeScreenInfo = new XmlDocument().CreateElement("screen");
            nodeScreenInfo.SetAttribute("tab", sTabName);
            XmlElement item = (XmlElement)nodeScreenInfo.AppendChild(nodeScreenInfo.OwnerDocument.CreateElement("item"));
            item.SetAttribute("name", sDataItemName);
            // The same node goes to both calls, and its OuterXml is printed after each one, so any
            // change the handler makes to it shows in the output.
            ilbo.UpdateScreenData(sTabName, nodeScreenInfo);
            Done("UpdateScreenData(" + sTabName + ", " + nodeScreenInfo.OuterXml + ")");
            ilbo.GetScreenData(sTabName, nodeScreenInfo);
            Done("GetScreenData(" + sTabName + ", " + nodeScreenInfo.OuterXml + ")");

            string sTargetURL, sServiceName = sEventName;
            IMessage IMsg = ISManager.GetMessageObject();
            IScreenObjectLauncher IHandler = null;
            IDataBroker IDBroker = null;
            // sTargetURL is an out argument, so each call must assign it; arguments are evaluated
            // left to right, so the URL handed to Show is the one this call just wrote.
            Show("PerformTask_Start", callout.PerformTask_Start(sControlID, sEventName, "", out sTargetURL, ref htContextItems), sTargetURL);
            Show("PerformTask_After_Context", callout.PerformTask_After_Context(sControlID, sEventName, "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sTargetURL);
            Show("PerformTask_Before_ExecuteService", callout.PerformTask_Before_ExecuteService(sControlID, sEventName, "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sTargetURL);
            // The label is built before the hook runs, so it shows the service name as it went in.
            Show("ExecuteService_Start(" + sServiceName + ")", callout.ExecuteService_Start(ref sServiceName));
            // The hook runs before Show, so the label on the next line shows the name as it stands
            // after ExecuteService_End; the result then goes by ref into the two later PerformTask
            // hooks.
            bool bServiceResult = callout.ExecuteService_End(ref sServiceName);
            Show("ExecuteService_End(" + sServiceName + ")", bServiceResult);
            Show("PerformTask_After_ExecuteService", callout.PerformTask_After_ExecuteService(sControlID, sEventName, "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sTargetURL);
            Show("PerformTask(" + sControlID + ", " + sEventName + ")", ilbo.PerformTask(sControlID, sEventName, "", out sTargetURL), sTargetURL);
            Show("PerformTask_End", callout.PerformTask_End(sControlID, sEventName, "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sTargetURL);

            ISMContext.SetContextValue(sControlID, sValue);
            Done("SetContextValue(" + sControlID + ", " + sValue + ")");
            Show("GetContextValue(" + sControlID + ")", ISMContext.GetContextValue(sControlID));
            Show("GetDisplayURL(" + sTabName + ")", ilbo.GetDisplayURL(sTabName));

            handler.FillMessageObject("example : PerformTask(sControlID = \"" + sControlID + "\")", "ILBO0009", "The event " + sEventName + " failed.");
            Console.WriteLine("Messages in the session's message object:");
            // The cast holds because the manager created above is a SessionManager, whose single
            // Message keeps the messages in the order they were added.
            foreach (string[] message in ((Message)ISManager.GetMessageObject()).Messages)
            {
                Console.WriteLine("  (" + string.Join(", ", Array.ConvertAll(message, Quote)) + ")");
            }
        }

        /// <summary>
        /// Takes the argument only when there are more than index arguments; with two arguments,
        /// index 2 gives the default.
        /// </summary>
        private static string Argument(string[] args, int index, string sDefault)
        {
            return args.Length > index ? args[index] : sDefault;
        }

        private static void Done(string sCall)
        {
            Console.WriteLine(sCall + " -> done");
        }

        private static string Quote(string sText)
        {
            return "\"" + sText + "\"";
        }

        /// <summary>
        /// A string is quoted so that "" can be told apart from null; anything else prints through
        /// ToString, e.g. True for a bool. The URL part appears only when a URL is passed, so an
        /// empty URL still prints.
        /// </summary>
        private static void Show(string sCall, object result, string sTargetURL = null)
        {
            string sResult = result == null ? "null" : result is string ? Quote((string)result) : result.ToString();
            Console.WriteLine(sCall + " -> " + sResult + (sTargetURL == null ? "" : ", target URL " + Quote(sTargetURL)));
        }
    }
}
