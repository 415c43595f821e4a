// Stand-in for the DevExpress ASP.NET controls: the callback control (client PerformCallback text in, e.Result out).
using System.Web.UI;

namespace DevExpress.Web.ASPxCallback
{
    using DevExpress.Web.ASPxClasses;
    public delegate void CallbackEventHandler(object source, CallbackEventArgs e);

    public class CallbackEventArgs : CallbackEventArgsBase
    {
        public CallbackEventArgs(string parameter) : base(parameter) { }
        public string Result { get; set; }
    }

    public class CallbackClientSideEvents : CallbackClientSideEventsBase
    {
        public string CallbackComplete { get; set; }
    }

    public class ASPxCallback : ASPxWebControl, ICallbackEventHandler
    {
        string result;

        public ASPxCallback() : base(HtmlTextWriterTag.Div) { }

        public CallbackClientSideEvents ClientSideEvents { get; } = new CallbackClientSideEvents();
        public event CallbackEventHandler Callback;

        void ICallbackEventHandler.RaiseCallbackEvent(string eventArgument)
        {
            IsCallback = true;
            var e = new CallbackEventArgs(eventArgument);
            Callback?.Invoke(this, e);
            result = e.Result;
        }

        string ICallbackEventHandler.GetCallbackResult() => CallbackReply(result ?? "");

        protected override void Render(HtmlTextWriter writer) { }
    }
}
