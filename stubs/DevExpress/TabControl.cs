// Stand-in for the DevExpress ASP.NET controls: the page control and its tab pages.
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;

namespace DevExpress.Web.ASPxTabControl
{
    using DevExpress.Web.ASPxClasses;
    public class TabPage
    {
        internal readonly StateBag State = new StateBag();
        internal readonly TabPageHost Host = new TabPageHost();
        public string Name { get => (string)State["Name"]; set => State["Name"] = value; }
        public string Text { get => (string)State["Text"]; set => State["Text"] = value; }
        public bool ClientVisible { get => (bool?)State["ClientVisible"] ?? true; set => State["ClientVisible"] = value; }
        public ContentControlCollection ContentCollection => (ContentControlCollection)Host.Controls;
    }

    internal class TabPageHost : Control
    {
        protected override ControlCollection CreateControlCollection() => new ContentControlCollection(this);
    }

    public class TabPageCollection
    {
        readonly ASPxTabControlBase owner;
        internal readonly List<TabPage> List = new List<TabPage>();
        internal TabPageCollection(ASPxTabControlBase owner) { this.owner = owner; }

        public void Add(TabPage page)
        {
            List.Add(page);
            owner.Controls.Add(page.Host);
        }

        public TabPage FindByName(string name) => List.FirstOrDefault(p => p.Name == name);
    }

    public abstract class ASPxTabControlBase : ASPxWebControl
    {
        protected ASPxTabControlBase() : base(HtmlTextWriterTag.Div) { TabPages = new TabPageCollection(this); }

        public TabPageCollection TabPages { get; }

        protected override void TrackViewState()
        {
            base.TrackViewState();
            foreach (TabPage p in TabPages.List) Util.Track(p.State);
        }

        protected override object SaveViewState() => new Pair(base.SaveViewState(), TabPages.List.Select(p => Util.Save(p.State)).ToArray());

        protected override void LoadViewState(object savedState)
        {
            var p = (Pair)savedState;
            base.LoadViewState(p.First);
            var states = (object[])p.Second;
            for (int i = 0; i < states.Length && i < TabPages.List.Count; i++) Util.Load(TabPages.List[i].State, states[i]);
        }

        /// <summary>
        /// Every page is rendered at once, as a plain li label plus a div of content, and pages
        /// that are not ClientVisible are hidden with display none. Unlike the DevExpress page
        /// control, there is no client script and no active-tab handling, so clicking a label
        /// switches nothing.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            foreach (TabPage p in TabPages.List)
            {
                writer.AddAttribute("data-name", p.Name);
                if (!p.ClientVisible) writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                writer.WriteEncodedText(p.Text ?? "");
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            foreach (TabPage p in TabPages.List)
            {
                writer.AddAttribute("data-name", p.Name);
                if (!p.ClientVisible) writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                p.Host.RenderControl(writer);
                writer.RenderEndTag();
            }
        }
    }

    public class ASPxPageControl : ASPxTabControlBase { }
}
