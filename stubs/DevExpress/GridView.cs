// Stand-in for the DevExpress ASP.NET controls: the grid view (data binding, templates, inline editing through callbacks).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Utils;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;

namespace DevExpress.Web.Data
{
    using DevExpress.Web.ASPxClasses;
    public delegate void ASPxDataDeletingEventHandler(object sender, ASPxDataDeletingEventArgs e);
    public delegate void ASPxDataInsertingEventHandler(object sender, ASPxDataInsertingEventArgs e);
    public delegate void ASPxDataUpdatingEventHandler(object sender, ASPxDataUpdatingEventArgs e);
    public delegate void ASPxDataValidationEventHandler(object sender, ASPxDataValidationEventArgs e);
    public delegate void ASPxStartRowEditingEventHandler(object sender, ASPxStartRowEditingEventArgs e);

    /// <summary>
    /// Holds only the new values and the per-column errors, unlike the DevExpress class, which also
    /// exposes Keys, OldValues, IsNewRow and a RowError text.
    /// </summary>
    public class ASPxDataValidationEventArgs : EventArgs
    {
        public ASPxDataValidationEventArgs(OrderedDictionary newValues) { NewValues = newValues; }
        public OrderedDictionary NewValues { get; }
        public Dictionary<GridViewColumn, string> Errors { get; } = new Dictionary<GridViewColumn, string>();
    }

    public class ASPxDataInsertingEventArgs : CancelEventArgs
    {
        public ASPxDataInsertingEventArgs(OrderedDictionary newValues) { NewValues = newValues; }
        public OrderedDictionary NewValues { get; }
    }

    public class ASPxDataUpdatingEventArgs : CancelEventArgs
    {
        public ASPxDataUpdatingEventArgs(OrderedDictionary keys, OrderedDictionary oldValues, OrderedDictionary newValues)
        {
            Keys = keys; OldValues = oldValues; NewValues = newValues;
        }
        public OrderedDictionary Keys { get; }
        public OrderedDictionary OldValues { get; }
        public OrderedDictionary NewValues { get; }
    }

    public class ASPxDataDeletingEventArgs : CancelEventArgs
    {
        public ASPxDataDeletingEventArgs(OrderedDictionary keys, OrderedDictionary values) { Keys = keys; Values = values; }
        public OrderedDictionary Keys { get; }
        public OrderedDictionary Values { get; }
    }

    /// <summary>
    /// Carries no row key in this stub; the DevExpress class exposes the key of the row being
    /// edited through EditingKeyValue.
    /// </summary>
    public class ASPxStartRowEditingEventArgs : CancelEventArgs { }
}

namespace DevExpress.Web.ASPxGridView
{
    using DevExpress.Web.ASPxClasses;
    using DevExpress.Web.Data;

    public enum AutoFilterCondition { Contains }
    public enum GridViewEditingMode { Inline }
    public enum GridViewRowType { Data }

    public delegate void ASPxGridViewColumnDisplayTextEventHandler(object sender, ASPxGridViewColumnDisplayTextEventArgs e);
    public delegate void ASPxGridViewCustomCallbackEventHandler(object sender, ASPxGridViewCustomCallbackEventArgs e);
    public delegate void ASPxGridViewCustomErrorTextEventHandler(object sender, ASPxGridViewCustomErrorTextEventArgs e);
    public delegate void ASPxGridViewEditorEventHandler(object sender, ASPxGridViewEditorEventArgs e);
    public delegate void ASPxGridViewTableDataCellEventHandler(object sender, ASPxGridViewTableDataCellEventArgs e);
    public delegate void ASPxGridViewTableRowEventHandler(object sender, ASPxGridViewTableRowEventArgs e);

    public class ASPxGridViewColumnDisplayTextEventArgs : EventArgs
    {
        internal ASPxGridViewColumnDisplayTextEventArgs(GridViewDataColumn column, object value, string text) { Column = column; Value = value; DisplayText = text; }
        public GridViewDataColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    /// <summary>
    /// Empty in this stub, so the text after CUSTOMCALLBACK never reaches the handler; the
    /// DevExpress class passes it to the handler in Parameters.
    /// </summary>
    public class ASPxGridViewCustomCallbackEventArgs : EventArgs { }
    public class ASPxGridViewHeaderFilterEventArgs : EventArgs { }

    public class ASPxGridViewCustomErrorTextEventArgs : EventArgs
    {
        internal ASPxGridViewCustomErrorTextEventArgs(string text) { ErrorText = text; }
        public string ErrorText { get; set; }
    }

    public class ASPxGridViewEditorEventArgs : EventArgs
    {
        internal ASPxGridViewEditorEventArgs(GridViewDataColumn column, ASPxEditBase editor) { Column = column; Editor = editor; }
        public GridViewDataColumn Column { get; }
        public ASPxEditBase Editor { get; }
    }

    public class ASPxGridViewTableDataCellEventArgs : EventArgs
    {
        readonly object item;
        internal ASPxGridViewTableDataCellEventArgs(GridViewDataColumn column, int visibleIndex, object item, object keyValue, TableCell cell)
        {
            DataColumn = column; VisibleIndex = visibleIndex; this.item = item; KeyValue = keyValue; Cell = cell;
            CellValue = Util.Eval(item, column.FieldName);
        }
        public GridViewDataColumn DataColumn { get; }
        public int VisibleIndex { get; }
        public object KeyValue { get; }
        public object CellValue { get; }
        public TableCell Cell { get; }
        public object GetValue(string fieldName) => Util.Eval(item, fieldName);
    }

    public class ASPxGridViewTableRowEventArgs : EventArgs
    {
        /// <summary>
        /// Only the row type is carried here, and the grid always passes Data; the DevExpress class
        /// also exposes VisibleIndex, KeyValue and the row itself.
        /// </summary>
        internal ASPxGridViewTableRowEventArgs(GridViewRowType rowType) { RowType = rowType; }
        public GridViewRowType RowType { get; }
    }

    public class ASPxGridViewBehaviorSettings
    {
        public bool AllowSelectByRowClick { get; set; }
        public ColumnResizeMode ColumnResizeMode { get; set; }
        /// <summary>
        /// Stored only: DeleteRow deletes without any confirmation, whereas the DevExpress grid
        /// asks the user first when this is true.
        /// </summary>
        public bool ConfirmDelete { get; set; }
    }

    public class ASPxGridViewEditingSettings
    {
        public GridViewEditingMode Mode { get; set; }
    }

    public class ASPxGridViewSettings
    {
        public ScrollBarMode HorizontalScrollBarMode { get; set; }
    }

    public class ASPxGridViewTextSettings
    {
        public string ConfirmDelete { get; set; }
    }

    public class GridColumnEditFormSettings
    {
        public DefaultBoolean Visible { get; set; }
    }

    public class GridViewDataColumnSettings
    {
        public DefaultBoolean AllowDragDrop { get; set; }
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }

    public class GridViewCommandColumnStyle : AppearanceStyleBase
    {
        public Unit Spacing { get; set; }
        public DefaultBoolean Wrap { get; set; }
    }

    public class GridViewStyles
    {
        public GridViewCommandColumnStyle CommandColumn { get; } = new GridViewCommandColumnStyle();
    }

    public class GridViewHeaderStyle : AppearanceStyleBase { }

    public class GridViewClientSideEvents : CallbackClientSideEventsBase
    {
        public string ContextMenu { get; set; }
        public string RowDblClick { get; set; }
    }

    public class GridViewCommandColumnButton
    {
        public ImageProperties Image { get; } = new ImageProperties();
        public string Text { get; set; }
        public bool Visible { get; set; }
    }

    public class GridViewColumnCollection
    {
        internal readonly List<GridViewColumn> List = new List<GridViewColumn>();

        public void Add(GridViewColumn column) => List.Add(column);

        public GridViewColumn this[string name] =>
            List.FirstOrDefault(c => c.Name == name)
            ?? List.FirstOrDefault(c => c is GridViewDataColumn d && d.FieldName == name)
            ?? List.FirstOrDefault(c => c.Caption == name);
    }

    public abstract class GridViewColumn : WebColumnBase
    {
        EditPropertiesBase properties;
        public GridViewHeaderStyle HeaderStyle { get; } = new GridViewHeaderStyle();
        public bool ShowInCustomizationForm { get; set; }
        public EditPropertiesBase PropertiesEdit { get => properties ??= CreateProperties(); set => properties = value; }
        internal virtual EditPropertiesBase CreateProperties() => null;
        internal bool Shown => Visible && (State["VisibleIndex"] == null || VisibleIndex >= 0);
        internal int Order(int index) => State["VisibleIndex"] == null ? index : VisibleIndex;
    }

    public class GridViewCommandColumn : GridViewColumn
    {
        public ButtonType ButtonType { get; set; }
        public GridViewCommandColumnButton CancelButton { get; } = new GridViewCommandColumnButton { Text = "Cancel", Visible = true };
        public GridViewCommandColumnButton DeleteButton { get; } = new GridViewCommandColumnButton { Text = "Delete" };
        public GridViewCommandColumnButton EditButton { get; } = new GridViewCommandColumnButton { Text = "Edit" };
        public GridViewCommandColumnButton UpdateButton { get; } = new GridViewCommandColumnButton { Text = "Update", Visible = true };
    }

    public class GridViewDataColumn : GridViewColumn
    {
        public string FieldName { get => (string)State["FieldName"]; set => State["FieldName"] = value; }
        public bool ReadOnly { get => (bool?)State["ReadOnly"] ?? false; set => State["ReadOnly"] = value; }
        public ITemplate DataItemTemplate { get; set; }
        public ITemplate EditItemTemplate { get; set; }
        public GridColumnEditFormSettings EditFormSettings { get; } = new GridColumnEditFormSettings();
        public GridViewDataColumnSettings Settings { get; } = new GridViewDataColumnSettings();

        internal virtual string DisplayText(object value) => HttpUtility.HtmlEncode(Util.Text(value));
        internal virtual ASPxEditBase CreateEditor() => new ASPxTextBox();
    }

    public class GridViewEditDataColumn : GridViewDataColumn { }

    public class GridViewDataTextColumn : GridViewEditDataColumn
    {
        public TextBoxProperties PropertiesTextEdit => (TextBoxProperties)PropertiesEdit;
        internal override EditPropertiesBase CreateProperties() => new TextBoxProperties();
        internal override ASPxEditBase CreateEditor() => new ASPxTextBox { MaxLength = PropertiesTextEdit.MaxLength };
    }

    public class GridViewDataMemoColumn : GridViewEditDataColumn
    {
        public MemoProperties PropertiesMemoEdit => (MemoProperties)PropertiesEdit;
        internal override EditPropertiesBase CreateProperties() => new MemoProperties();
        internal override ASPxEditBase CreateEditor() => new ASPxMemo { Height = PropertiesMemoEdit.Height };
    }

    public class GridViewDataDateColumn : GridViewEditDataColumn
    {
        public DateEditProperties PropertiesDateEdit => (DateEditProperties)PropertiesEdit;
        internal override EditPropertiesBase CreateProperties() => new DateEditProperties();
        internal override string DisplayText(object value) => HttpUtility.HtmlEncode(Util.Format(PropertiesDateEdit.DisplayFormatString, value));

        internal override ASPxEditBase CreateEditor() => new ASPxDateEdit { EditFormatString = PropertiesDateEdit.EditFormatString ?? PropertiesDateEdit.DisplayFormatString };
    }

    public class GridViewDataCheckColumn : GridViewEditDataColumn
    {
        public CheckBoxProperties PropertiesCheckEdit => (CheckBoxProperties)PropertiesEdit;
        internal override EditPropertiesBase CreateProperties() => new CheckBoxProperties();

        bool IsChecked(object value) => value is bool b ? b
            : PropertiesCheckEdit.ValueCheckedString != null ? Util.Text(value) == PropertiesCheckEdit.ValueCheckedString
            : Util.Text(value) == "1" || string.Equals(Util.Text(value), "true", StringComparison.OrdinalIgnoreCase);

        internal override string DisplayText(object value) => IsChecked(value) ? "<input type=\"checkbox\" checked=\"checked\" disabled=\"disabled\" />" : "<input type=\"checkbox\" disabled=\"disabled\" />";

        internal override ASPxEditBase CreateEditor() => new ASPxCheckBox { ValueChecked = PropertiesCheckEdit.ValueCheckedString, ValueUnchecked = PropertiesCheckEdit.ValueUncheckedString };
    }

    public class GridViewDataComboBoxColumn : GridViewEditDataColumn
    {
        public ComboBoxProperties PropertiesComboBox => (ComboBoxProperties)PropertiesEdit;
        internal override EditPropertiesBase CreateProperties() => new ComboBoxProperties();
        internal override ASPxEditBase CreateEditor() => PropertiesComboBox.CreateEditor();
    }

    public class GridViewDataItemTemplateContainer : Control, INamingContainer, IDataItemContainer
    {
        readonly object dataItem;
        internal GridViewDataItemTemplateContainer(object dataItem, int visibleIndex) { this.dataItem = dataItem; VisibleIndex = visibleIndex; }
        public int VisibleIndex { get; }
        object IDataItemContainer.DataItem => dataItem;
        int IDataItemContainer.DataItemIndex => VisibleIndex;
        int IDataItemContainer.DisplayIndex => VisibleIndex;
    }

    public class GridViewEditItemTemplateContainer : Control, INamingContainer, IDataItemContainer
    {
        internal GridViewEditItemTemplateContainer(ASPxGridView grid, object dataItem, int visibleIndex) { Grid = grid; DataItem = dataItem; VisibleIndex = visibleIndex; }
        public ASPxGridView Grid { get; }
        public object DataItem { get; }
        public int VisibleIndex { get; }
        public string ValidationGroup => Grid.ClientID + "_edit";
        int IDataItemContainer.DataItemIndex => VisibleIndex;
        int IDataItemContainer.DisplayIndex => VisibleIndex;
    }

    public class ASPxGridView : ASPxDataWebControl, ICallbackEventHandler, INamingContainer
    {
        List<object> rows;
        bool built, newRow;
        int editIndex = -1;
        string errorText;
        readonly Dictionary<GridViewColumn, Control> editCells = new Dictionary<GridViewColumn, Control>();
        readonly Dictionary<string, Control> itemCells = new Dictionary<string, Control>();

        public ASPxGridView() : base(HtmlTextWriterTag.Div) { }

        /// <summary>
        /// Nothing here reads this, and it defaults to false, so only declared columns appear; the
        /// DevExpress grid defaults it to true and builds columns from the data when none are
        /// declared.
        /// </summary>
        public bool AutoGenerateColumns { get; set; }
        public GridViewClientSideEvents ClientSideEvents { get; } = new GridViewClientSideEvents();
        public GridViewColumnCollection Columns { get; } = new GridViewColumnCollection();
        /// <summary>
        /// Stored only and false by default here, and the callback handler below runs whatever its
        /// value; the DevExpress grid defaults it to true.
        /// </summary>
        public bool EnableCallBacks { get; set; }
        public string KeyFieldName { get; set; }
        public ASPxGridViewSettings Settings { get; } = new ASPxGridViewSettings();
        public ASPxGridViewBehaviorSettings SettingsBehavior { get; } = new ASPxGridViewBehaviorSettings();
        public ASPxGridViewEditingSettings SettingsEditing { get; } = new ASPxGridViewEditingSettings();
        public ASPxGridViewTextSettings SettingsText { get; } = new ASPxGridViewTextSettings();
        public GridViewStyles Styles { get; } = new GridViewStyles();

        public bool IsEditing => newRow || editIndex >= 0;
        public bool IsNewRowEditing => newRow;
        public int EditingRowVisibleIndex => newRow ? -1 : editIndex;

        public event EventHandler BeforeGetCallbackResult;
        public event ASPxGridViewEditorEventHandler CellEditorInitialize;
        public event ASPxGridViewCustomCallbackEventHandler CustomCallback;
        public event ASPxGridViewColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event ASPxGridViewCustomErrorTextEventHandler CustomErrorText;
        public event ASPxGridViewTableDataCellEventHandler HtmlDataCellPrepared;
        public event ASPxGridViewTableRowEventHandler HtmlRowPrepared;
        public event ASPxStartRowEditingEventHandler StartRowEditing;
        public event ASPxDataValidationEventHandler RowValidating;
        public event ASPxDataInsertingEventHandler RowInserting;
        public event ASPxDataUpdatingEventHandler RowUpdating;
        public event ASPxDataDeletingEventHandler RowDeleting;

        public void AddNewRow() => SetEditState(true, -1);

        void SetEditState(bool isNew, int index)
        {
            newRow = isNew; editIndex = index; built = false; errorText = null;
        }

        public Control FindEditRowCellTemplateControl(GridViewDataColumn column, string id)
        {
            EnsureBuilt();
            return column != null && editCells.TryGetValue(column, out Control c) && c is GridViewEditItemTemplateContainer ? c.FindControl(id) : null;
        }

        public object GetRowValues(int visibleIndex, params string[] fieldNames)
        {
            EnsureRows();
            if (visibleIndex < 0 || visibleIndex >= rows.Count) return null;
            object item = rows[visibleIndex];
            return fieldNames.Length == 1 ? Util.Eval(item, fieldNames[0]) : fieldNames.Select(f => Util.Eval(item, f)).ToArray();
        }

        public override void DataBind()
        {
            rows = null;
            built = false;
            OnDataBinding(EventArgs.Empty);
            EnsureBuilt();
        }

        void EnsureRows()
        {
            if (rows == null) rows = SelectData().Cast<object>().ToList();
        }

        string[] KeyFields => (KeyFieldName ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

        OrderedDictionary Keys(object item)
        {
            var keys = new OrderedDictionary();
            foreach (string f in KeyFields) keys[f] = Util.Eval(item, f);
            return keys;
        }

        object KeyValue(object item)
        {
            string[] f = KeyFields;
            return f.Length == 1 ? Util.Eval(item, f[0]) : string.Join("|", f.Select(k => Util.Text(Util.Eval(item, k))));
        }

        OrderedDictionary Values(object item)
        {
            var values = new OrderedDictionary();
            foreach (GridViewDataColumn c in Columns.List.OfType<GridViewDataColumn>())
                if (!string.IsNullOrEmpty(c.FieldName)) values[c.FieldName] = Util.Eval(item, c.FieldName);
            return values;
        }

        IEnumerable<KeyValuePair<int, GridViewColumn>> ShownColumns =>
            Columns.List.Select((c, i) => new KeyValuePair<int, GridViewColumn>(i, c)).Where(p => p.Value.Shown).OrderBy(p => p.Value.Order(p.Key));

        void EnsureBuilt()
        {
            if (built) return;
            built = true;
            Controls.Clear();
            editCells.Clear();
            itemCells.Clear();
            EnsureRows();
            if (editIndex >= rows.Count) editIndex = -1;
            if (newRow) BuildEditRow(null, -1);
            for (int vi = 0; vi < rows.Count; vi++)
            {
                if (vi == editIndex) { BuildEditRow(rows[vi], vi); continue; }
                foreach (var p in ShownColumns)
                {
                    if (!(p.Value is GridViewDataColumn col) || col.DataItemTemplate == null) continue;
                    var c = new GridViewDataItemTemplateContainer(rows[vi], vi) { ID = "r" + vi + "c" + p.Key, ClientIDMode = ClientIDMode.AutoID, EnableViewState = false };
                    col.DataItemTemplate.InstantiateIn(c);
                    Controls.Add(c);
                    c.DataBind();
                    itemCells[vi + ":" + p.Key] = c;
                }
            }
        }

        void BuildEditRow(object item, int vi)
        {
            foreach (var p in ShownColumns)
            {
                if (!(p.Value is GridViewDataColumn col)) continue;
                if (col.EditItemTemplate != null)
                {
                    var c = new GridViewEditItemTemplateContainer(this, item, vi) { ID = "e" + p.Key, ClientIDMode = ClientIDMode.AutoID, EnableViewState = false };
                    col.EditItemTemplate.InstantiateIn(c);
                    editCells[col] = c;
                    Controls.Add(c);
                    c.DataBind();
                }
                else if (!string.IsNullOrEmpty(col.FieldName))
                {
                    ASPxEditBase editor = col.CreateEditor();
                    editor.ID = "v" + p.Key;
                    editor.EnableViewState = false;
                    editor.ReadOnly = col.ReadOnly;
                    editor.PropertyEvents = col.PropertiesEdit?.GetType().GetProperty("ClientSideEvents")?.GetValue(col.PropertiesEdit);
                    if (col.PropertiesEdit != null) editor.ControlStyle.MergeWith(col.PropertiesEdit.Style);
                    if (item != null) editor.Value = Util.Eval(item, col.FieldName);
                    editCells[col] = editor;
                    Controls.Add(editor);
                    CellEditorInitialize?.Invoke(this, new ASPxGridViewEditorEventArgs(col, editor));
                }
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            string state = Page.IsPostBack ? Page.Request.Form[UniqueID + "$edit"] : null;
            if (state == null) return;
            newRow = state == "new";
            editIndex = int.TryParse(state, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i) ? i : -1;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!IsEditing) return;
            built = false;
            EnsureBuilt();
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            EnsureBuilt();
        }

        protected override void TrackViewState()
        {
            base.TrackViewState();
            foreach (GridViewColumn c in Columns.List)
            {
                Util.Track(c.State);
                if (c.PropertiesEdit != null) Util.Track(c.PropertiesEdit.State);
            }
        }

        protected override object SaveViewState() =>
            new Pair(base.SaveViewState(), Columns.List.Select(c => (object)new Pair(Util.Save(c.State), c.PropertiesEdit == null ? null : Util.Save(c.PropertiesEdit.State))).ToArray());

        protected override void LoadViewState(object savedState)
        {
            var p = (Pair)savedState;
            base.LoadViewState(p.First);
            var states = (object[])p.Second;
            for (int i = 0; i < states.Length && i < Columns.List.Count; i++)
            {
                var s = (Pair)states[i];
                Util.Load(Columns.List[i].State, s.First);
                if (Columns.List[i].PropertiesEdit != null) Util.Load(Columns.List[i].PropertiesEdit.State, s.Second);
            }
        }

        void ICallbackEventHandler.RaiseCallbackEvent(string eventArgument)
        {
            IsCallback = true;
            string[] parts = (eventArgument ?? "").Split(new[] { '|' }, 2);
            string arg = parts.Length > 1 ? parts[1] : "";
            switch (parts[0])
            {
                case "CUSTOMCALLBACK": CustomCallback?.Invoke(this, new ASPxGridViewCustomCallbackEventArgs()); break;
                case "STARTEDIT": StartEdit(int.Parse(arg, CultureInfo.InvariantCulture)); break;
                case "ADDNEWROW": AddNewRow(); break;
                case "UPDATEEDIT": UpdateEdit(); break;
                case "CANCELEDIT": SetEditState(false, -1); break;
                case "DELETEROW": DeleteRow(int.Parse(arg, CultureInfo.InvariantCulture)); break;
                default: throw new HttpException("Unknown grid command '" + parts[0] + "'.");
            }
        }

        string ICallbackEventHandler.GetCallbackResult()
        {
            BeforeGetCallbackResult?.Invoke(this, EventArgs.Empty);
            EnsureBuilt();
            return CallbackReply(RenderToString(RenderControl));
        }

        void StartEdit(int visibleIndex)
        {
            var e = new ASPxStartRowEditingEventArgs();
            StartRowEditing?.Invoke(this, e);
            if (!e.Cancel) SetEditState(false, visibleIndex);
        }

        DataSourceView View()
        {
            if (!(Util.FindNear(this, DataSourceID) is IDataSource ds)) throw new HttpException("Grid '" + ID + "' has no data source to write to.");
            return ds.GetView("");
        }

        void ShowError(string message)
        {
            var e = new ASPxGridViewCustomErrorTextEventArgs(message);
            CustomErrorText?.Invoke(this, e);
            errorText = e.ErrorText;
        }

        void Run(Action<DataSourceViewOperationCallback> operation)
        {
            Exception error = null;
            try { operation((affected, ex) => { error = ex; return true; }); }
            catch (Exception ex) { error = ex; }
            if (error != null) ShowError((error.InnerException ?? error).Message);
            else { rows = null; built = false; }
        }

        void UpdateEdit()
        {
            EnsureBuilt();
            if (!IsEditing) return;
            object item = newRow ? null : rows[editIndex];
            var newValues = new OrderedDictionary();
            foreach (var cell in editCells)
            {
                var col = (GridViewDataColumn)cell.Key;
                if (cell.Value is ASPxEditBase editor) newValues[col.FieldName] = editor.Value;
                else if (col.EditItemTemplate is IBindableTemplate bindable && bindable.ExtractValues(cell.Value) is IOrderedDictionary extracted)
                    foreach (DictionaryEntry de in extracted) newValues[((string)de.Key).Trim('[', ']')] = de.Value;
            }
            var validation = new ASPxDataValidationEventArgs(newValues);
            RowValidating?.Invoke(this, validation);
            if (validation.Errors.Count > 0)
            {
                ShowError(string.Join("; ", validation.Errors.Select(e => (e.Key.Caption ?? e.Key.Name) + ": " + e.Value)));
                return;
            }
            if (newRow)
            {
                var e = new ASPxDataInsertingEventArgs(newValues);
                RowInserting?.Invoke(this, e);
                if (e.Cancel) return;
                Run(done => View().Insert(e.NewValues, done));
            }
            else
            {
                var e = new ASPxDataUpdatingEventArgs(Keys(item), Values(item), newValues);
                RowUpdating?.Invoke(this, e);
                if (e.Cancel) return;
                Run(done => View().Update(e.Keys, e.NewValues, e.OldValues, done));
            }
            if (errorText == null) { newRow = false; editIndex = -1; }
        }

        void DeleteRow(int visibleIndex)
        {
            EnsureRows();
            if (visibleIndex < 0 || visibleIndex >= rows.Count) return;
            object item = rows[visibleIndex];
            var e = new ASPxDataDeletingEventArgs(Keys(item), Values(item));
            RowDeleting?.Invoke(this, e);
            if (e.Cancel) return;
            if (editIndex >= 0) editIndex = -1;
            Run(done => View().Delete(e.Keys, e.Values, done));
        }

        internal override void AddClientProps(IDictionary<string, object> props)
        {
            props["rows"] = rows.Select(r => r is System.Data.DataRowView rv ? rv.Row.Table.Columns.Cast<System.Data.DataColumn>().ToDictionary(c => c.ColumnName, c => rv[c.ColumnName]) : null);
            props["editors"] = editCells.Where(c => c.Value is ASPxEditBase).ToDictionary(c => ((GridViewDataColumn)c.Key).FieldName, c => c.Value.UniqueID);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID + "$edit");
            writer.AddAttribute(HtmlTextWriterAttribute.Value, newRow ? "new" : editIndex >= 0 ? editIndex.ToString(CultureInfo.InvariantCulture) : "");
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
            var cols = ShownColumns.ToList();
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            foreach (var p in cols)
            {
                GridViewHeaderStyle hs = p.Value.HeaderStyle;
                var th = new TableHeaderCell { Width = p.Value.Width, HorizontalAlign = hs.HorizontalAlign, VerticalAlign = hs.VerticalAlign };
                th.ApplyStyle(hs);
                th.RenderBeginTag(writer);
                writer.WriteEncodedText(p.Value.Caption ?? (p.Value as GridViewDataColumn)?.FieldName ?? p.Value.Name ?? "");
                th.RenderEndTag(writer);
            }
            writer.RenderEndTag();
            if (newRow) RenderEditRow(writer, cols, -1);
            // Every row is rendered on one page, with no paging; the DevExpress grid shows ten
            // rows per page by default.
            for (int vi = 0; vi < rows.Count; vi++)
            {
                if (vi == editIndex) { RenderEditRow(writer, cols, vi); continue; }
                HtmlRowPrepared?.Invoke(this, new ASPxGridViewTableRowEventArgs(GridViewRowType.Data));
                writer.AddAttribute("data-visible-index", vi.ToString(CultureInfo.InvariantCulture));
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                foreach (var p in cols) RenderDataCell(writer, p.Key, p.Value, vi);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }

        void RenderDataCell(HtmlTextWriter writer, int index, GridViewColumn column, int vi)
        {
            object item = rows[vi];
            var cell = new TableCell { Width = column.Width };
            if (column is GridViewCommandColumn cmd)
            {
                cell.RenderBeginTag(writer);
                RenderCommand(writer, cmd.EditButton, "STARTEDIT|" + vi);
                RenderCommand(writer, cmd.DeleteButton, "DELETEROW|" + vi);
                cell.RenderEndTag(writer);
                return;
            }
            var col = (GridViewDataColumn)column;
            HtmlDataCellPrepared?.Invoke(this, new ASPxGridViewTableDataCellEventArgs(col, vi, item, KeyValue(item), cell));
            cell.RenderBeginTag(writer);
            if (itemCells.TryGetValue(vi + ":" + index, out Control template)) template.RenderControl(writer);
            else
            {
                object value = Util.Eval(item, col.FieldName);
                var e = new ASPxGridViewColumnDisplayTextEventArgs(col, value, col.DisplayText(value));
                CustomColumnDisplayText?.Invoke(this, e);
                writer.Write(e.DisplayText);
            }
            cell.RenderEndTag(writer);
        }

        void RenderCommand(HtmlTextWriter writer, GridViewCommandColumnButton button, string command)
        {
            if (!button.Visible) return;
            writer.AddAttribute("data-command", command);
            writer.RenderBeginTag(HtmlTextWriterTag.A);
            if (!string.IsNullOrEmpty(button.Image.Url))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveClientUrl(button.Image.Url));
                writer.AddAttribute(HtmlTextWriterAttribute.Alt, button.Text ?? "");
                writer.RenderBeginTag(HtmlTextWriterTag.Img);
                writer.RenderEndTag();
            }
            else writer.WriteEncodedText(button.Text ?? "");
            writer.RenderEndTag();
        }

        void RenderEditRow(HtmlTextWriter writer, List<KeyValuePair<int, GridViewColumn>> cols, int vi)
        {
            writer.AddAttribute("data-visible-index", newRow && vi < 0 ? "new" : vi.ToString(CultureInfo.InvariantCulture));
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "edit-row");
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            foreach (var p in cols)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                if (p.Value is GridViewCommandColumn cmd)
                {
                    if (!cmd.EditButton.Visible) { writer.RenderEndTag(); continue; }
                    RenderCommand(writer, cmd.UpdateButton, "UPDATEEDIT");
                    RenderCommand(writer, cmd.CancelButton, "CANCELEDIT");
                }
                else if (editCells.TryGetValue(p.Value, out Control c)) c.RenderControl(writer);
                else if (vi >= 0) writer.Write(((GridViewDataColumn)p.Value).DisplayText(Util.Eval(rows[vi], ((GridViewDataColumn)p.Value).FieldName)));
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            if (errorText == null) return;
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "error-row");
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.AddAttribute(HtmlTextWriterAttribute.Colspan, cols.Count.ToString(CultureInfo.InvariantCulture));
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.WriteEncodedText(errorText);
            writer.RenderEndTag();
            writer.RenderEndTag();
        }
    }
}
