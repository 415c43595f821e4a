// Stand-in for the DevExpress ASP.NET controls: shared base classes, styles, client-event holders and helpers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.Utils
{
    /// <summary>
    /// Only True and False exist here; DevExpress's DefaultBoolean also has Default.
    /// </summary>
    public enum DefaultBoolean { True, False }
}

namespace DevExpress.Web.ASPxClasses
{
    /// <summary>
    /// Only two CloseAction values are defined here; DevExpress also has MouseOut and None.
    /// </summary>
    public enum CloseAction { CloseButton, OuterMouseClick }
    /// <summary>
    /// Only Control is defined here; DevExpress's ColumnResizeMode also has Disabled and
    /// NextColumn.
    /// </summary>
    public enum ColumnResizeMode { Control }
    /// <summary>
    /// Only WindowCenter is defined here and in the vertical enum below; the DevExpress popup
    /// alignment enums have several more values.
    /// </summary>
    public enum PopupHorizontalAlign { WindowCenter }
    public enum PopupVerticalAlign { WindowCenter }
    /// <summary>
    /// Only Visible exists here; DevExpress's ScrollBarMode also has Hidden and Auto.
    /// </summary>
    public enum ScrollBarMode { Visible }

    public delegate void CallbackEventHandlerBase(object source, CallbackEventArgsBase e);

    public class CallbackEventArgsBase : EventArgs
    {
        public CallbackEventArgsBase(string parameter) { Parameter = parameter; }
        public string Parameter { get; }
    }

    public class ClientSideEvents
    {
        public string Init { get; set; }
    }

    public class CallbackClientSideEventsBase : ClientSideEvents
    {
        public string BeginCallback { get; set; }
        public string EndCallback { get; set; }
    }

    public class ImagePropertiesBase
    {
        public string Url { get; set; }
    }

    public class ImageProperties : ImagePropertiesBase { }
    public class CheckedButtonImageProperties : ImageProperties { }

    public class AppearanceStyleBase : Style
    {
        public string Cursor { get => (string)ViewState["Cursor"]; set => ViewState["Cursor"] = value; }
        public HorizontalAlign HorizontalAlign { get => (HorizontalAlign?)ViewState["HAlign"] ?? HorizontalAlign.NotSet; set => ViewState["HAlign"] = value; }
        public VerticalAlign VerticalAlign { get => (VerticalAlign?)ViewState["VAlign"] ?? VerticalAlign.NotSet; set => ViewState["VAlign"] = value; }

        protected override void FillStyleAttributes(CssStyleCollection attributes, IUrlResolutionService urlResolver)
        {
            base.FillStyleAttributes(attributes, urlResolver);
            if (!string.IsNullOrEmpty(Cursor)) attributes["cursor"] = Cursor;
            if (HorizontalAlign != HorizontalAlign.NotSet) attributes["text-align"] = HorizontalAlign.ToString().ToLowerInvariant();
            if (VerticalAlign != VerticalAlign.NotSet) attributes["vertical-align"] = VerticalAlign.ToString().ToLowerInvariant();
        }
    }

    public class DisabledStyle : AppearanceStyleBase { }

    public class ContentControl : Control { }

    public class ContentControlCollection : ControlCollection
    {
        public ContentControlCollection(Control owner) : base(owner) { }
    }

    public abstract class ASPxWebControl : WebControl
    {
        Dictionary<string, object> jsProperties;
        DisabledStyle disabledStyle;

        protected ASPxWebControl(HtmlTextWriterTag tag) : base(tag) { }

        public bool ClientEnabled { get => (bool?)ViewState["ClientEnabled"] ?? true; set => ViewState["ClientEnabled"] = value; }
        public bool ClientVisible { get => (bool?)ViewState["ClientVisible"] ?? true; set => ViewState["ClientVisible"] = value; }
        public string ClientInstanceName { get => (string)ViewState["ClientInstanceName"]; set => ViewState["ClientInstanceName"] = value; }
        public string Cursor { get => (string)ViewState["Cursor"]; set => ViewState["Cursor"] = value; }
        public string Theme { get; set; }
        public DisabledStyle DisabledStyle => disabledStyle ??= new DisabledStyle();
        public Dictionary<string, object> JSProperties => jsProperties ??= new Dictionary<string, object>();
        public bool IsCallback { get; internal set; }

        public void ApplyStyleSheetThemeInternal() { }

        // Events of the grid column's properties, for an editor the grid creates in its edit row.
        internal object PropertyEvents;

        // What the control's client object needs beyond its ids, events and JSProperties.
        internal virtual void AddClientProps(IDictionary<string, object> props) { }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            ClientSide.Register(Page);
        }

        public override void RenderControl(HtmlTextWriter writer)
        {
            base.RenderControl(writer);
            if (Visible && Page != null) writer.Write(ClientSide.CreateScript(this));
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (!ClientVisible) writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            if (!string.IsNullOrEmpty(Cursor)) writer.AddStyleAttribute(HtmlTextWriterStyle.Cursor, Cursor);
            if (!ClientEnabled && disabledStyle != null) disabledStyle.AddAttributesToRender(writer, this);
        }

        internal string CallbackReply(string payload) => Util.EncodeProps(jsProperties) + "\n" + payload;

        internal string RenderToString(Action<HtmlTextWriter> render)
        {
            var sw = new System.IO.StringWriter(CultureInfo.InvariantCulture);
            var w = new HtmlTextWriter(sw);
            render(w);
            w.Flush();
            return sw.ToString();
        }
    }

    public abstract class ASPxDataWebControlBase : ASPxWebControl
    {
        object dataSource;

        protected ASPxDataWebControlBase(HtmlTextWriterTag tag) : base(tag) { }

        public string DataSourceID { get => (string)ViewState["DataSourceID"] ?? ""; set => ViewState["DataSourceID"] = value; }
        public object DataSource { get => dataSource; set => dataSource = value; }

        internal IEnumerable SelectData() => Util.Select(this, dataSource, DataSourceID);
    }

    public abstract class ASPxDataWebControl : ASPxDataWebControlBase
    {
        protected ASPxDataWebControl(HtmlTextWriterTag tag) : base(tag) { }
    }

    public abstract class ASPxHierarchicalDataWebControl : ASPxDataWebControlBase
    {
        protected ASPxHierarchicalDataWebControl(HtmlTextWriterTag tag) : base(tag) { }
    }

    internal static class Util
    {
        public static object Save(StateBag bag) => ((IStateManager)bag).SaveViewState();
        public static void Track(StateBag bag) => ((IStateManager)bag).TrackViewState();
        public static void Load(StateBag bag, object state) { if (state != null) ((IStateManager)bag).LoadViewState(state); }

        public static string Text(object value) => value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);

        public static string Format(string format, object value)
        {
            if (value == null || value is DBNull) return "";
            if (string.IsNullOrEmpty(format)) return Text(value);
            return format.Contains("{") ? string.Format(CultureInfo.CurrentCulture, format, value)
                : value is IFormattable f ? f.ToString(format, CultureInfo.CurrentCulture) : Text(value);
        }

        public static string Flat(string s) => (s ?? "").Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ');

        public static string EncodeProps(IEnumerable<KeyValuePair<string, object>> props)
        {
            if (props == null) return "";
            var sb = new StringBuilder();
            foreach (var p in props)
            {
                if (sb.Length > 0) sb.Append('&');
                sb.Append(Uri.EscapeDataString(p.Key));
                if (p.Value != null) sb.Append('=').Append(Uri.EscapeDataString(Convert.ToString(p.Value, CultureInfo.InvariantCulture)));
            }
            return sb.ToString();
        }

        public static IEnumerable<KeyValuePair<string, string>> DecodeProps(string s)
        {
            if (string.IsNullOrEmpty(s)) yield break;
            foreach (string part in s.Split('&'))
            {
                if (part.Length == 0) continue;
                int i = part.IndexOf('=');
                yield return i < 0 ? new KeyValuePair<string, string>(Uri.UnescapeDataString(part), null)
                    : new KeyValuePair<string, string>(Uri.UnescapeDataString(part.Substring(0, i)), Uri.UnescapeDataString(part.Substring(i + 1).Replace('+', ' ')));
            }
        }

        public static object Eval(object item, string field)
        {
            if (item == null || string.IsNullOrEmpty(field)) return null;
            if (item is System.Data.DataRowView rv) return rv.Row.Table.Columns.Contains(field) ? rv[field] : null;
            if (item is System.Data.DataRow r) return r.Table.Columns.Contains(field) ? r[field] : null;
            return DataBinder.GetPropertyValue(item, field);
        }

        public static Control FindNear(Control from, string id)
        {
            for (Control c = from; c != null; c = c.NamingContainer)
            {
                Control found = c.FindControl(id);
                if (found != null) return found;
                if (c.NamingContainer == null && c.Page != null) return c.Page.FindControl(id);
            }
            return null;
        }

        public static IEnumerable Select(Control owner, object dataSource, string dataSourceID)
        {
            if (dataSource == null && !string.IsNullOrEmpty(dataSourceID))
            {
                dataSource = FindNear(owner, dataSourceID) as IDataSource;
                if (dataSource == null) throw new HttpException("Data source '" + dataSourceID + "' not found for '" + owner.ID + "'.");
            }
            switch (dataSource)
            {
                case null: return new object[0];
                case System.Data.DataSet set: return set.Tables.Count > 0 ? set.Tables[0].DefaultView : (IEnumerable)new object[0];
                case System.Data.DataTable table: return table.DefaultView;
                case IDataSource src:
                    IEnumerable res = null;
                    src.GetView("").Select(DataSourceSelectArguments.Empty, data => res = data);
                    return res ?? new object[0];
                case System.ComponentModel.IListSource ls: return ls.GetList();
                case IEnumerable e: return e;
                default: throw new HttpException("Unsupported data source " + dataSource.GetType());
            }
        }
    }
}
