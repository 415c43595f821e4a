// Stand-in for the DevExpress ASP.NET controls: the combo box, its items, list columns and callback-mode item requests.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Utils;

namespace DevExpress.Web.ASPxEditors
{
    using DevExpress.Web.ASPxClasses;
    public delegate void ListEditItemRequestedByValueEventHandler(object source, ListEditItemRequestedByValueEventArgs e);
    public delegate void ListEditItemsRequestedByFilterConditionEventHandler(object source, ListEditItemsRequestedByFilterConditionEventArgs e);

    /// <summary>
    /// These arguments carry no properties here, unlike DevExpress, where they expose the requested
    /// Value; a handler in this stub cannot learn which value was asked for.
    /// </summary>
    public class ListEditItemRequestedByValueEventArgs : EventArgs { }

    public class ListEditItemsRequestedByFilterConditionEventArgs : EventArgs
    {
        public ListEditItemsRequestedByFilterConditionEventArgs(string filter, int beginIndex, int endIndex)
        {
            Filter = filter; BeginIndex = beginIndex; EndIndex = endIndex;
        }
        public string Filter { get; }
        public int BeginIndex { get; }
        public int EndIndex { get; }
    }

    /// <summary>
    /// The item's value is an internal field here; DevExpress exposes ListEditItem.Value as a
    /// public property and gives the item more members.
    /// </summary>
    public class ListEditItem
    {
        internal object Value;
        internal readonly List<KeyValuePair<string, string>> ColumnTexts = new List<KeyValuePair<string, string>>();
        public string Text { get; set; }
    }

    /// <summary>
    /// Only Clear is offered here; the DevExpress collection also has Add and other members for
    /// building items in code.
    /// </summary>
    public class ListEditItemCollection
    {
        internal readonly List<ListEditItem> List = new List<ListEditItem>();
        public void Clear() => List.Clear();
    }

    /// <summary>
    /// Only Add and an index getter exist here, unlike the fuller DevExpress collection.
    /// </summary>
    public class ListBoxColumnCollection
    {
        internal readonly List<ListBoxColumn> List = new List<ListBoxColumn>();
        public void Add(ListBoxColumn column) => List.Add(column);
        public ListBoxColumn this[int index] => List[index];
    }

    public class ComboBoxProperties : AutoCompleteBoxPropertiesBase
    {
        internal object DataSource;
        /// <summary>
        /// With no initializer this starts at 0, while DevExpress starts CallbackPageSize at 100,
        /// as ASPxComboBox does here; CreateEditor copies the 0 into the editor.
        /// </summary>
        public int CallbackPageSize { get; set; }
        public ComboBoxClientSideEvents ClientSideEvents { get; } = new ComboBoxClientSideEvents();
        public ListBoxColumnCollection Columns { get; } = new ListBoxColumnCollection();
        public string DataSourceID { get; set; }
        public DropDownStyle DropDownStyle { get; set; }
        public Unit DropDownWidth { get; set; }
        public bool EnableCallbackMode { get; set; }
        public DefaultBoolean EnableSynchronization { get; set; }
        public int FilterMinLength { get; set; }
        public IncrementalFilteringMode IncrementalFilteringMode { get; set; }
        public string TextField { get; set; }
        public string ValueField { get; set; }
        public event ListEditItemRequestedByValueEventHandler ItemRequestedByValue;
        public event ListEditItemsRequestedByFilterConditionEventHandler ItemsRequestedByFilterCondition;

        internal ASPxComboBox CreateEditor()
        {
            var combo = new ASPxComboBox
            {
                ValueField = ValueField, TextField = TextField, DataSourceID = DataSourceID, DataSource = DataSource,
                EnableCallbackMode = EnableCallbackMode, CallbackPageSize = CallbackPageSize, DropDownStyle = DropDownStyle,
                IncrementalFilteringMode = IncrementalFilteringMode, FilterMinLength = FilterMinLength
            };
            combo.Columns.List.AddRange(Columns.List);
            combo.ControlStyle.CopyFrom(Style);
            if (ItemRequestedByValue != null) combo.ItemRequestedByValue += ItemRequestedByValue;
            if (ItemsRequestedByFilterCondition != null) combo.ItemsRequestedByFilterCondition += ItemsRequestedByFilterCondition;
            return combo;
        }
    }

    public class ASPxComboBox : ASPxDropDownEditBase, ICallbackEventHandler
    {
        object dataSource;
        string callbackReply;

        public int CallbackPageSize { get; set; } = 100;
        public ComboBoxClientSideEvents ClientSideEvents { get; } = new ComboBoxClientSideEvents();
        public ListBoxColumnCollection Columns { get; } = new ListBoxColumnCollection();
        public object DataSource { get => dataSource; set => dataSource = value; }
        public string DataSourceID { get; set; }
        public DropDownStyle DropDownStyle { get; set; }
        public Unit DropDownWidth { get; set; }
        public bool EnableCallbackMode { get; set; }
        public DefaultBoolean EnableSynchronization { get; set; }
        public int FilterMinLength { get; set; }
        public IncrementalFilteringMode IncrementalFilteringMode { get; set; }
        public ListEditItemCollection Items { get; } = new ListEditItemCollection();
        public string TextField { get; set; }
        public string TextFormatString { get; set; }
        public string ValueField { get; set; }
        public Type ValueType { get; set; }
        public event CallbackEventHandlerBase Callback;
        public event ListEditItemRequestedByValueEventHandler ItemRequestedByValue;
        public event ListEditItemsRequestedByFilterConditionEventHandler ItemsRequestedByFilterCondition;

        ListEditItem FindByValue(object value)
        {
            string v = Util.Text(value);
            return value == null ? null : Items.List.FirstOrDefault(i => Util.Text(i.Value) == v);
        }

        public ListEditItem SelectedItem
        {
            get => FindByValue(ViewState["Value"]);
            set { ViewState["Value"] = value?.Value; ViewState["Text"] = value?.Text ?? ""; }
        }

        public int SelectedIndex
        {
            get => SelectedItem is ListEditItem i ? Items.List.IndexOf(i) : -1;
            set => SelectedItem = value >= 0 && value < Items.List.Count ? Items.List[value] : null;
        }

        public override object Value
        {
            get => ViewState["Value"];
            set
            {
                object v = value is DBNull ? null : value;
                ViewState["Value"] = v;
                ViewState["Text"] = FindByValue(v)?.Text ?? Util.Text(v);
            }
        }

        public override string Text
        {
            get => SelectedItem?.Text ?? (string)ViewState["Text"] ?? "";
            set
            {
                ViewState["Text"] = value ?? "";
                ListEditItem item = Items.List.FirstOrDefault(i => i.Text == value);
                if (item != null) ViewState["Value"] = item.Value;
                else if (DropDownStyle == DropDownStyle.DropDown) ViewState["Value"] = string.IsNullOrEmpty(value) ? null : value;
            }
        }

        protected override bool LoadPostValue(string posted, NameValueCollection all)
        {
            string old = Util.Text(Value);
            ListEditItem item = FindByValue(posted);
            ViewState["Value"] = item != null ? item.Value : posted.Length == 0 ? null : ConvertValue(posted);
            ViewState["Text"] = item?.Text ?? all[UniqueID + "$Text"] ?? posted;
            return old != posted;
        }

        object ConvertValue(object raw)
        {
            if (raw == null || raw is DBNull) return null;
            return ValueType == null || ValueType.IsInstanceOfType(raw) ? raw : Convert.ChangeType(raw, ValueType, CultureInfo.CurrentCulture);
        }

        public void DataBindItems()
        {
            Items.Clear();
            foreach (object row in Util.Select(this, dataSource, DataSourceID))
            {
                var item = new ListEditItem { Value = ConvertValue(Util.Eval(row, ValueField)) };
                var values = new List<object>();
                foreach (ListBoxColumn c in Columns.List)
                {
                    object v = Util.Eval(row, c.FieldName);
                    values.Add(v);
                    item.ColumnTexts.Add(new KeyValuePair<string, string>(c.FieldName, Util.Text(v)));
                }
                if (values.Count > 0 && !string.IsNullOrEmpty(TextFormatString))
                    item.Text = string.Format(CultureInfo.CurrentCulture, TextFormatString, values.Select(v => v is DBNull ? null : v).ToArray());
                else
                    item.Text = Util.Format(TextFormatString, string.IsNullOrEmpty(TextField) ? item.Value : Util.Eval(row, TextField));
                Items.List.Add(item);
            }
        }

        protected override void OnDataBinding(EventArgs e)
        {
            base.OnDataBinding(e);
            if (dataSource != null || !string.IsNullOrEmpty(DataSourceID)) DataBindItems();
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Items.List.Count == 0 && !string.IsNullOrEmpty(DataSourceID)) DataBindItems();
        }

        protected override object SaveViewState()
        {
            object[] items = Items.List.Select(i => (object)new[] { Util.Text(i.Value), i.Text }.Concat(i.ColumnTexts.SelectMany(c => new[] { c.Key, c.Value })).ToArray()).ToArray();
            object b = base.SaveViewState();
            return b == null && items.Length == 0 ? null : new Pair(b, items);
        }

        protected override void LoadViewState(object savedState)
        {
            if (!(savedState is Pair p)) { base.LoadViewState(savedState); return; }
            base.LoadViewState(p.First);
            Items.Clear();
            foreach (string[] a in (object[])p.Second)
            {
                var item = new ListEditItem { Value = ConvertValue(a[0]), Text = a[1] };
                for (int i = 2; i + 1 < a.Length; i += 2) item.ColumnTexts.Add(new KeyValuePair<string, string>(a[i], a[i + 1]));
                Items.List.Add(item);
            }
        }

        void ICallbackEventHandler.RaiseCallbackEvent(string eventArgument)
        {
            IsCallback = true;
            string[] parts = (eventArgument ?? "").Split(new[] { '|' }, 4);
            IEnumerable<ListEditItem> reply = null;
            if (parts[0] == "FILTER" && parts.Length == 4)
            {
                int begin = int.Parse(parts[1], CultureInfo.InvariantCulture), end = int.Parse(parts[2], CultureInfo.InvariantCulture);
                if (ItemsRequestedByFilterCondition != null)
                    ItemsRequestedByFilterCondition(this, new ListEditItemsRequestedByFilterConditionEventArgs(parts[3], begin, end));
                else
                {
                    if (dataSource != null || !string.IsNullOrEmpty(DataSourceID)) DataBindItems();
                    reply = Items.List.Where(i => Matches(i.Text, parts[3])).Skip(begin).Take(end - begin + 1);
                }
            }
            else if (parts[0] == "VALUE" && parts.Length >= 2)
            {
                string value = eventArgument.Substring(6);
                // The handler receives empty arguments, so the reply is only those items already
                // present whose value text equals the requested value.
                if (ItemRequestedByValue != null) ItemRequestedByValue(this, new ListEditItemRequestedByValueEventArgs());
                else if (dataSource != null || !string.IsNullOrEmpty(DataSourceID)) DataBindItems();
                reply = Items.List.Where(i => Util.Text(i.Value) == value);
            }
            else Callback?.Invoke(this, new CallbackEventArgsBase(eventArgument));
            var sb = new StringBuilder();
            foreach (ListEditItem i in reply ?? Items.List)
            {
                sb.Append(Util.Flat(Util.Text(i.Value))).Append('\t').Append(Util.Flat(i.Text));
                foreach (var c in i.ColumnTexts) sb.Append('\t').Append(Util.Flat(c.Key)).Append('=').Append(Util.Flat(c.Value));
                sb.Append('\n');
            }
            callbackReply = CallbackReply(sb.ToString());
        }

        bool Matches(string text, string filter)
        {
            if (string.IsNullOrEmpty(filter) || IncrementalFilteringMode == IncrementalFilteringMode.None) return true;
            return IncrementalFilteringMode == IncrementalFilteringMode.Contains
                ? (text ?? "").IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) >= 0
                : (text ?? "").StartsWith(filter, StringComparison.CurrentCultureIgnoreCase);
        }

        string ICallbackEventHandler.GetCallbackResult() => callbackReply;

        internal override void AddClientProps(IDictionary<string, object> props)
        {
            base.AddClientProps(props);
            props["items"] = Items.List.Select(i => new object[] { Util.Text(i.Value), i.Text, i.ColumnTexts.ToDictionary(c => c.Key, c => c.Value) });
            props["columns"] = Columns.List.Select(c => c.FieldName);
            props["format"] = TextFormatString;
            props["callbackMode"] = EnableCallbackMode;
            props["pageSize"] = CallbackPageSize;
            props["filter"] = IncrementalFilteringMode.ToString();
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (Items.List.Count == 0 && !string.IsNullOrEmpty(DataSourceID)) DataBindItems();
            if (Items.List.Count == 0) { RenderInput(writer, "text", Util.Text(Value) is var v && v.Length > 0 ? v : (string)ViewState["Text"] ?? ""); return; }
            AddAttributesToRender(writer);
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            AddEditAttributes(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Select);
            ListEditItem selected = SelectedItem;
            if (selected == null)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Value, Util.Text(Value));
                writer.AddAttribute(HtmlTextWriterAttribute.Selected, "selected");
                writer.RenderBeginTag(HtmlTextWriterTag.Option);
                writer.WriteEncodedText(Text);
                writer.RenderEndTag();
            }
            foreach (ListEditItem i in Items.List)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Value, Util.Text(i.Value));
                if (i == selected) writer.AddAttribute(HtmlTextWriterAttribute.Selected, "selected");
                writer.RenderBeginTag(HtmlTextWriterTag.Option);
                writer.WriteEncodedText(i.Text);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }
    }
}
