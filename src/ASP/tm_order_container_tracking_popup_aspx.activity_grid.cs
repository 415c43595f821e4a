/*
 * Builds the activity grid of a container tracking popup page in code, along with several SQL data
 * sources, query parameters and whitespace literals used around it. BuildActivityGrid creates the
 * grid and stores it in the page field gv_tm_container_d_activity. It then applies the skin and
 * fixed settings, fills the columns through AddActivityColumns, and last wires the row-validation,
 * editor-init and custom-callback handlers. The column builders share small helpers, so the audit
 * columns get the same read-only tint and the time editor its HH:mm format. Each data source
 * builder likewise stores its source in a page field and reads its connection string from
 * configuration by one shared name.
 */
using System;
using System.Drawing;
using System.Web.Compilation;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Utils;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;

namespace ASP
{
    public partial class tm_order_container_tracking_popup_aspx : ZalvoNia.tm_order.container_tracking_popup
    {
        /// <summary>
        /// Every SqlDataSource built here resolves its connection string through this one
        /// configuration name, so renaming the entry means changing only this constant.
        /// </summary>
        private const string ConnectionName = "solbetoConnection";
        /// <summary>
        /// .NET custom pattern for 24-hour hours and minutes: a time of 2:05 PM appears as 14:05,
        /// and seconds are not shown.
        /// </summary>
        private const string TimeFormat = "HH:mm";
        /// <summary>
        /// Run of spaces that prefixes the whitespace literals below; it only shapes the emitted
        /// HTML text.
        /// </summary>
        private const string MarkupIndent = "                            ";
        /// <summary>
        /// Background tint shared by the four audit column editors; changing it here restyles all
        /// of them together.
        /// </summary>
        private static readonly Color ReadOnlyBackColor = Color.FromArgb(217, 230, 241);

        /// <summary>
        /// The connection string is read by name from the application's configuration, so the entry
        /// named solbetoConnection must exist there.
        /// </summary>
        private static string GetConnectionString()
        {
            return ConnectionStringsExpressionBuilder.GetConnectionString(ConnectionName);
        }

        /// <summary>
        /// Only the background colour is set, so any other skin or theme values of the style stay
        /// as they were.
        /// </summary>
        private static void ApplyReadOnlyStyle(EditStyleBase style)
        {
            style.BackColor = ReadOnlyBackColor;
        }

        /// <summary>
        /// Gives a time editor the same HH:mm pattern for both its edit and display strings, so the
        /// cell and its editor use one format.
        /// </summary>
        private static void ApplyTimeFormat(DateEditTimeEditProperties timeEdit)
        {
            timeEdit.EditFormat = EditFormat.DateTime;
            timeEdit.EditFormatString = TimeFormat;
            timeEdit.DisplayFormatString = TimeFormat;
        }

        /// <summary>
        /// Start date is editable in the grid (ReadOnly false) and sits at visible index 5,
        /// directly before the end date at 6.
        /// </summary>
        private GridViewDataDateColumn BuildStartDateColumn()
        {
            GridViewDataDateColumn column = new GridViewDataDateColumn();
            column.FieldName = "start_date";
            column.Width = Unit.Pixel(100);
            column.VisibleIndex = 5;
            column.ReadOnly = false;
            column.Caption = "Start Date";
            // The start date's time section is configured through __BuildControl__control337,
            // which does what the end date below does inline (Visible plus ApplyTimeFormat). Keep
            // both in mind when changing the time display.
            __BuildControl__control337(column.PropertiesDateEdit.TimeSectionProperties);
            return column;
        }

        /// <summary>
        /// Same shape as the start date column, but it turns on the time section and applies the
        /// HH:mm format inline; visible index 6 puts it right after the start date.
        /// </summary>
        private GridViewDataDateColumn BuildEndDateColumn()
        {
            GridViewDataDateColumn column = new GridViewDataDateColumn();
            column.FieldName = "end_date";
            column.Width = Unit.Pixel(100);
            column.VisibleIndex = 6;
            column.ReadOnly = false;
            column.Caption = "End Date";
            column.PropertiesDateEdit.TimeSectionProperties.Visible = true;
            ApplyTimeFormat(column.PropertiesDateEdit.TimeSectionProperties.TimeEditProperties);
            return column;
        }

        /// <summary>
        /// Remarks column at visible index 12. Each key press in its inline editor calls the page
        /// script function ProcessKeyDown3 with the browser key code, so that function must be
        /// defined in the page's client script or typing raises a script error.
        /// </summary>
        private GridViewDataTextColumn BuildRemarksColumn()
        {
            GridViewDataTextColumn column = new GridViewDataTextColumn();
            column.FieldName = "remarks";
            column.Width = Unit.Pixel(200);
            column.ShowInCustomizationForm = true;
            column.VisibleIndex = 12;
            column.PropertiesTextEdit.ClientSideEvents.KeyDown = "function(s, e) {ProcessKeyDown3(e.htmlEvent.keyCode); }";
            return column;
        }

        /// <summary>
        /// Shared shape of the created-by and updated-by columns: read-only, 75 px wide and tinted
        /// with ReadOnlyBackColor; the caller supplies the field, the caption and the position.
        /// </summary>
        private GridViewDataTextColumn BuildAuditTextColumn(string fieldName, string caption, int visibleIndex)
        {
            GridViewDataTextColumn column = new GridViewDataTextColumn();
            column.FieldName = fieldName;
            column.ReadOnly = true;
            column.VisibleIndex = visibleIndex;
            column.Caption = caption;
            column.Width = Unit.Pixel(75);
            ApplyReadOnlyStyle(column.PropertiesTextEdit.Style);
            return column;
        }

        /// <summary>
        /// Shared shape of the two audit date columns: read-only and 120 px wide. The drop-down
        /// button is disabled so no calendar opens, and DisplayFormatInEditMode makes the inline
        /// editor show the value in its display format.
        /// </summary>
        private GridViewDataDateColumn BuildAuditDateColumn(string fieldName, string caption, int visibleIndex)
        {
            GridViewDataDateColumn column = new GridViewDataDateColumn();
            column.FieldName = fieldName;
            column.VisibleIndex = visibleIndex;
            column.Caption = caption;
            column.Width = Unit.Pixel(120);
            column.ReadOnly = true;
            column.PropertiesDateEdit.DropDownButton.Enabled = false;
            column.PropertiesDateEdit.DisplayFormatInEditMode = true;
            ApplyReadOnlyStyle(column.PropertiesDateEdit.Style);
            return column;
        }

        /// <summary>
        /// Only this audit column sets Visible explicitly; the other three keep the column default.
        /// </summary>
        private GridViewDataTextColumn BuildCreatedByColumn()
        {
            GridViewDataTextColumn column = BuildAuditTextColumn("created_by", "Create By", 45);
            column.Visible = true;
            return column;
        }

        private GridViewDataDateColumn BuildCreatedDateColumn()
        {
            return BuildAuditDateColumn("created_date", "Create Date", 46);
        }

        private GridViewDataTextColumn BuildUpdatedByColumn()
        {
            return BuildAuditTextColumn("updated_by", "Update By", 47);
        }

        private GridViewDataDateColumn BuildUpdatedDateColumn()
        {
            return BuildAuditDateColumn("updated_date", "Updated Date", 48);
        }

        /// <summary>
        /// Image-button command column at visible index 49, the highest index set in this grid.
        /// Deleting a row first shows the ConfirmDelete prompt that BuildActivityGrid configures.
        /// </summary>
        private GridViewCommandColumn BuildDeleteColumn()
        {
            GridViewCommandColumn column = new GridViewCommandColumn();
            column.VisibleIndex = 49;
            column.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            column.Width = Unit.Pixel(30);
            column.DeleteButton.Visible = true;
            column.DeleteButton.Text = "Delete";
            // Relative URL: from a page under ~/tm_order/ it points to the images folder at the
            // application root, so serving the page from another folder depth changes which file
            // is found.
            column.DeleteButton.Image.Url = "../images/img_delete.png";
            return column;
        }

        /// <summary>
        /// Add order fixes collection order, while on-screen order comes from each column's
        /// VisibleIndex. The six columns from the __BuildControl__ methods are first in the
        /// collection and the delete column is last.
        /// </summary>
        private void AddActivityColumns(GridViewColumnCollection columns)
        {
            columns.Add(__BuildControl__control309());
            columns.Add(__BuildControl__control316());
            columns.Add(__BuildControl__control323());
            columns.Add(__BuildControl__control324());
            columns.Add(__BuildControl__control331());
            columns.Add(__BuildControl__control334());
            columns.Add(BuildStartDateColumn());
            columns.Add(BuildEndDateColumn());
            columns.Add(BuildRemarksColumn());
            columns.Add(BuildCreatedByColumn());
            columns.Add(BuildCreatedDateColumn());
            columns.Add(BuildUpdatedByColumn());
            columns.Add(BuildUpdatedDateColumn());
            columns.Add(BuildDeleteColumn());
        }

        /// <summary>
        /// The page field is assigned before anything else, so handlers and other page code that
        /// read gv_tm_container_d_activity get this same instance.
        /// </summary>
        private ASPxGridView BuildActivityGrid()
        {
            ASPxGridView grid = new ASPxGridView();
            gv_tm_container_d_activity = grid;
            // The stylesheet skin is applied before the explicit settings below, so those settings
            // win over skin values for the same properties.
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "gv_tm_container_d_activity";
            // With automatic columns off, only the fourteen columns from AddActivityColumns
            // appear; a field the data source returns but that is not listed there is not shown.
            grid.AutoGenerateColumns = false;
            // Binds by ID, so a data source with ID sql_tm_container_d_activity must be findable
            // from the grid's naming container.
            grid.DataSourceID = "sql_tm_container_d_activity";
            grid.EnableCallBacks = true;
            // Two key fields separated by a semicolon: a row is identified by its container_d_id
            // and activity values together, for example 42 plus an activity value, and that pair
            // is what update and delete use to find the row.
            grid.KeyFieldName = "container_d_id;activity";
            grid.Width = Unit.Percentage(100);
            grid.Theme = "Aqua";
            grid.ClientInstanceName = "gv_tm_container_d_activity";
            __BuildControl__control307(grid.ClientSideEvents);
            AddActivityColumns(grid.Columns);

            grid.SettingsBehavior.ColumnResizeMode = ColumnResizeMode.Control;
            grid.SettingsBehavior.AllowSelectByRowClick = true;
            grid.SettingsBehavior.ConfirmDelete = true;
            // Inline mode edits a row in place inside the grid, which is why the date and remarks
            // columns configure their editors.
            grid.SettingsEditing.Mode = GridViewEditingMode.Inline;
            grid.Settings.HorizontalScrollBarMode = ScrollBarMode.Visible;
            grid.SettingsText.ConfirmDelete = "Are you sure you want to delete?";
            grid.Styles.CommandColumn.Spacing = Unit.Pixel(3);
            grid.Styles.CommandColumn.Wrap = DefaultBoolean.False;

            // Handlers are attached only after every setting and column is in place; dropping one
            // of these lines turns off that server-side validation, editor setup or custom
            // callback without any error.
            grid.RowValidating += gv_tm_container_d_activity_RowValidating;
            grid.CellEditorInitialize += gv_tm_container_d_activity_CellEditorInitialize;
            grid.CustomCallback += gv_tm_container_d_activity_CustomCallback;
            return grid;
        }

        /// <summary>
        /// Emits a closing div tag followed by indent whitespace, so it must come after the grid in
        /// the control list and pair with an opening div emitted before it.
        /// </summary>
        private LiteralControl BuildGridCloseLiteral()
        {
            return new LiteralControl("\r\n" + MarkupIndent + "</div>\r\n\r\n" + MarkupIndent);
        }

        /// <summary>
        /// Differs from the port-code spacer only in line breaks, two here against three there;
        /// both affect only the HTML text.
        /// </summary>
        private LiteralControl BuildSourceSpacer()
        {
            return new LiteralControl("\r\n\r\n" + MarkupIndent);
        }

        private LiteralControl BuildPortCodeSourceSpacer()
        {
            return new LiteralControl("\r\n\r\n\r\n" + MarkupIndent);
        }

        /// <summary>
        /// Only the ID and the connection string are set in this method; no select command is
        /// assigned here.
        /// </summary>
        private SqlDataSource BuildFilterSource()
        {
            SqlDataSource source = new SqlDataSource();
            Sql_filter = source;
            source.ID = "Sql_filter";
            source.ConnectionString = GetConnectionString();
            return source;
        }

        private SqlDataSource BuildTimingSource()
        {
            SqlDataSource source = new SqlDataSource();
            sql_timing = source;
            source.ID = "sql_timing";
            // False lets the stored procedure run even when a select parameter evaluates to null;
            // SqlDataSource would otherwise cancel the select.
            source.CancelSelectOnNullParameter = false;
            source.SelectCommand = "tm_select_timing";
            source.SelectCommandType = SqlDataSourceCommandType.StoredProcedure;
            source.ConnectionString = GetConnectionString();
            return source;
        }

        /// <summary>
        /// Reads the request's container_d_id query string key. For ?container_d_id=42 the value is
        /// "42" as String or 42 as Int32; if the key is missing the value is null.
        /// </summary>
        private static QueryStringParameter CreateContainerIdParameter(TypeCode type)
        {
            QueryStringParameter parameter = new QueryStringParameter();
            parameter.QueryStringField = "container_d_id";
            parameter.Name = "container_d_id";
            parameter.Type = type;
            return parameter;
        }

        /// <summary>
        /// Plain parameter with no source or default value, so its value has to be set at run time
        /// by the data-bound control or by code.
        /// </summary>
        private static Parameter CreateParameter(string name, TypeCode type)
        {
            Parameter parameter = new Parameter();
            parameter.Name = name;
            parameter.Type = type;
            return parameter;
        }

        /// <summary>
        /// Port-code lookup source. It keeps SqlDataSource's default of cancelling the select on a
        /// null parameter, so a request without container_d_id in the query string gets no rows.
        /// </summary>
        private SqlDataSource BuildPortCodeSource()
        {
            SqlDataSource source = new SqlDataSource();
            sql_port_code = source;
            source.ID = "sql_port_code";
            source.SelectCommand = "tm_select_tm_port_ddl_container_tracking_p";
            source.SelectCommandType = SqlDataSourceCommandType.StoredProcedure;
            source.SelectParameters.Add(CreateContainerIdParameter(TypeCode.String));
            source.ConnectionString = GetConnectionString();
            return source;
        }

        /// <summary>
        /// Adds the String query-string binding to whatever collection the caller passes, so other
        /// sources can share it.
        /// </summary>
        private void AddContainerIdSelectParameter(ParameterCollection parameters)
        {
            parameters.Add(CreateContainerIdParameter(TypeCode.String));
        }

        /// <summary>
        /// Same query-string binding as the String variant but typed Int32, so the value is
        /// converted to an integer before it reaches the database.
        /// </summary>
        private QueryStringParameter BuildContainerIdInt32Parameter()
        {
            return CreateContainerIdParameter(TypeCode.Int32);
        }

        /// <summary>
        /// leg_no is the only integer among these named parameters; the from and to premise and
        /// address parameters are all strings.
        /// </summary>
        private Parameter BuildLegNoParameter()
        {
            return CreateParameter("leg_no", TypeCode.Int32);
        }

        private Parameter BuildFromPremiseCodeParameter()
        {
            return CreateParameter("fr_premise_code", TypeCode.String);
        }

        private Parameter BuildFromPremiseNameParameter()
        {
            return CreateParameter("fr_premise_name", TypeCode.String);
        }

        private Parameter BuildFromAddress1Parameter()
        {
            return CreateParameter("fr_address1", TypeCode.String);
        }

        private Parameter BuildFromAddress2Parameter()
        {
            return CreateParameter("fr_address2", TypeCode.String);
        }

        private Parameter BuildFromAddress3Parameter()
        {
            return CreateParameter("fr_address3", TypeCode.String);
        }

        private Parameter BuildToPremiseCodeParameter()
        {
            return CreateParameter("to_premise_code", TypeCode.String);
        }

        private Parameter BuildToPremiseNameParameter()
        {
            return CreateParameter("to_premise_name", TypeCode.String);
        }

        private Parameter BuildToAddress1Parameter()
        {
            return CreateParameter("to_address1", TypeCode.String);
        }

        private Parameter BuildToAddress2Parameter()
        {
            return CreateParameter("to_address2", TypeCode.String);
        }

        private Parameter BuildToAddress3Parameter()
        {
            return CreateParameter("to_address3", TypeCode.String);
        }

        /// <summary>
        /// Typed DateTime, so a value given to pickup_date is converted to a date before the
        /// command runs.
        /// </summary>
        private Parameter BuildPickupDateParameter()
        {
            return CreateParameter("pickup_date", TypeCode.DateTime);
        }
    }
}
