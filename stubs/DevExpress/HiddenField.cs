// Stand-in for the DevExpress ASP.NET controls: the hidden field, all entries in one posted input.
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web.UI;

namespace DevExpress.Web.ASPxHiddenField
{
    using DevExpress.Web.ASPxClasses;
    public class ASPxHiddenField : ASPxWebControl, IPostBackDataHandler
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public ASPxHiddenField() : base(HtmlTextWriterTag.Input) { }

        public void Add(string key, object value) => values[key] = value;
        public void Set(string key, object value) => values[key] = value;
        public object Get(string key) => values.TryGetValue(key, out object v) ? v : null;
        public bool Contains(string key) => values.ContainsKey(key);
        public object this[string key] { get => Get(key); set => Set(key, value); }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            if (posted == null) return false;
            values.Clear();
            foreach (var p in Util.DecodeProps(posted)) values[p.Key] = p.Value;
            return false;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent() { }

        protected override object SaveViewState() => new Pair(base.SaveViewState(), Util.EncodeProps(values));

        protected override void LoadViewState(object savedState)
        {
            var p = (Pair)savedState;
            base.LoadViewState(p.First);
            foreach (var kv in Util.DecodeProps((string)p.Second)) values[kv.Key] = kv.Value;
        }

        /// <summary>
        /// This stub renders only a bare hidden input holding the encoded entries and emits no
        /// script, whereas the DevExpress hidden field also creates a client-side object for
        /// reading and setting values.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, Util.EncodeProps(values));
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
        }
    }
}
