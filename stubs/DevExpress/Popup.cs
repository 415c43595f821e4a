// Stand-in for the DevExpress ASP.NET controls: the popup window, a hidden div holding its content.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.Web.ASPxPopupControl
{
    using DevExpress.Web.ASPxClasses;
    public class PopupControlClientSideEvents : ClientSideEvents
    {
        public string CloseUp { get; set; }
    }

    public class PopupControlContentControl : ContentControl { }

    public abstract class ASPxPopupControlBase : ASPxWebControl
    {
        protected ASPxPopupControlBase() : base(HtmlTextWriterTag.Div) { }

        public CloseAction CloseAction { get; set; }
        public string ContentUrl { get; set; }
        public Unit MaxHeight { get; set; }
        public PopupHorizontalAlign PopupHorizontalAlign { get; set; }
        public PopupVerticalAlign PopupVerticalAlign { get; set; }
        public bool ShowLoadingPanel { get; set; }
        public bool ShowMaximizeButton { get; set; }
        public ContentControlCollection ContentCollection => (ContentControlCollection)Controls;

        protected override ControlCollection CreateControlCollection() => new ContentControlCollection(this);

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
        }

        /// <summary>
        /// Only a hidden div with an optional iframe and the content is rendered. Unlike
        /// DevExpress, there is no header and no client script, so CloseUp, CloseAction and the
        /// alignment settings do nothing.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (!string.IsNullOrEmpty(ContentUrl))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Src, ContentUrl);
                writer.RenderBeginTag(HtmlTextWriterTag.Iframe);
                writer.RenderEndTag();
            }
            base.RenderContents(writer);
        }
    }

    public class ASPxPopupControl : ASPxPopupControlBase
    {
        public PopupControlClientSideEvents ClientSideEvents { get; } = new PopupControlClientSideEvents();
    }
}
