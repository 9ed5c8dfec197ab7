// Stand-in web engine for Mono's System.Windows.Forms.WebBrowser, which has none here; Mono loads it from the
// program's folder when MONO_BROWSER_ENGINE=webkit. It renders nothing: its document keeps the HTML it is given.
using System;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser
    {
        private readonly Page page = new Page();

        public bool Initialized { get { return true; } }
        /// <summary>
        /// Null here, where a real engine hands back the page's window object.
        /// </summary>
        public IWindow Window { get { return null; } }
        public IDocument Document { get { return (IDocument)page.GetTransparentProxy(); } }
        public bool Offline { get; set; }
        public INavigation Navigation { get { return (INavigation)page.GetTransparentProxy(); } }

        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;

        public bool Load(IntPtr handle, int width, int height) { return true; }
        public void Shutdown() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public void Render(byte[] data) { }
        public void Render(string html) { page.Html = html; }
        /// <summary>
        /// Unlike Render(string) above, this overload drops its HTML, so the document's OuterHTML
        /// stays as it was, where a real engine would load the given HTML under that address and
        /// content type.
        /// </summary>
        public void Render(string html, string uri, string contentType) { }
        public void ExecuteScript(string script) { }
    }

    /// <summary>
    /// The page, one transparent proxy that is its IDocument, its DocumentElement and its INavigation: OuterHTML keeps
    /// the HTML, every other member does nothing and answers its type's default.
    /// </summary>
    internal class Page : RealProxy, IRemotingTypeInfo
    {
        public string Html = "";

        public Page() : base(typeof(IDocument))
        {
        }

        public string TypeName { get; set; }

        public bool CanCastTo(Type fromType, object o)
        {
            return true;
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            Type type = ((MethodInfo)call.MethodBase).ReturnType;
            object result = type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
            if (call.MethodName == "get_DocumentElement")
                result = GetTransparentProxy();
            else if (call.MethodName == "get_OuterHTML")
                result = Html;
            else if (call.MethodName == "set_OuterHTML")
                Html = (string)call.Args[0];
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }
    }
}
