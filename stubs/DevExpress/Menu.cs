// Stand-in for the DevExpress ASP.NET controls: the popup menu and its items.
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;

namespace DevExpress.Web.ASPxMenu
{
    using DevExpress.Web.ASPxClasses;
    public class MenuClientSideEvents : ClientSideEvents
    {
        public string CloseUp { get; set; }
        public string ItemClick { get; set; }
    }

    public class MenuItem
    {
        internal readonly StateBag State = new StateBag();
        public string Name { get => (string)State["Name"]; set => State["Name"] = value; }
        public string Text { get => (string)State["Text"]; set => State["Text"] = value; }
        public bool Visible { get => (bool?)State["Visible"] ?? true; set => State["Visible"] = value; }
    }

    public class MenuItemCollection
    {
        internal readonly List<MenuItem> List = new List<MenuItem>();
        internal bool Tracking;

        public void Add(MenuItem item)
        {
            if (Tracking) Util.Track(item.State);
            List.Add(item);
        }

        public MenuItem FindByName(string name) => List.FirstOrDefault(i => i.Name == name);
        public MenuItem this[int index] => List[index];
    }

    public abstract class ASPxMenuBase : ASPxHierarchicalDataWebControl
    {
        protected ASPxMenuBase() : base(HtmlTextWriterTag.Ul) { }

        /// <summary>
        /// The CloseUp and ItemClick handlers set here are never written to the page by this stub,
        /// unlike DevExpress, which wires client-side event handlers into the script it renders.
        /// </summary>
        public MenuClientSideEvents ClientSideEvents { get; } = new MenuClientSideEvents();
        public MenuItemCollection Items { get; } = new MenuItemCollection();

        protected override void TrackViewState()
        {
            base.TrackViewState();
            Items.Tracking = true;
            foreach (MenuItem i in Items.List) Util.Track(i.State);
        }

        protected override object SaveViewState() => new Pair(base.SaveViewState(), Items.List.Select(i => Util.Save(i.State)).ToArray());

        protected override void LoadViewState(object savedState)
        {
            var p = (Pair)savedState;
            base.LoadViewState(p.First);
            var states = (object[])p.Second;
            for (int i = 0; i < states.Length && i < Items.List.Count; i++) Util.Load(Items.List[i].State, states[i]);
        }

        /// <summary>
        /// Each visible item here becomes a plain list entry with its name and encoded text,
        /// whereas the DevExpress menu renders far richer markup.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            foreach (MenuItem i in Items.List.Where(i => i.Visible))
            {
                writer.AddAttribute("data-name", i.Name);
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                writer.WriteEncodedText(i.Text ?? "");
                writer.RenderEndTag();
            }
        }
    }

    public class ASPxPopupMenu : ASPxMenuBase
    {
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
        }
    }
}
