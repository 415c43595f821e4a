/*
 * Builds the popup's grids in code: the vessel-schedule grid and the trip-leg grid with their
 * columns, templates and client events, parts of the activity grid with its New Activity button,
 * and the two SqlDataSources that read and save vessel and trip rows for one container. Shared
 * helpers keep these pieces uniform. NewGrid and ApplyGridSettings give each grid callbacks,
 * inline editing and the Aqua theme, and NewDataColumn names every data column after its field, so
 * handlers can find it with Columns[name]. Grids and combo columns reach their data sources by ID
 * strings, so each DataSourceID must match the ID of a source on the page. Template controls fill
 * themselves in DataBinding handlers that Eval the current row, and the to-address template's
 * extract method carries edited values back for the update. The update and delete parameter lists
 * built here all end with AddUserAndOutputParameters.
 */
namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using DevExpress.Web.ASPxEditors;
    using DevExpress.Web.ASPxGridView;
    
    
    public partial class tm_order_container_tracking_popup_aspx : global::ZalvoNia.tm_order.container_tracking_popup, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control46() {
            // A line break followed by the shared MarkupIndent: the spacing placed between
            // controls in the markup.
            return new System.Web.UI.LiteralControl("\r\n" + MarkupIndent);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control105() {
            // Puts an empty div with a 10px top margin between two blocks. control304 returns this
            // same builder's output for a second gap.
            return new System.Web.UI.LiteralControl("\r\n" + MarkupIndent + "<div style=\"margin-top: 10px\"></div>\r\n" + MarkupIndent);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control304() {
            return this.__BuildControl__control105();
        }
        
        /// <summary>
        /// Opens the div that BuildGridCloseLiteral (control369) closes after the activity grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control306() {
            return new System.Web.UI.LiteralControl("\r\n" + MarkupIndent + "<div style=\"margin-top: 5px; width: 100%\">\r\n" + MarkupIndent);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control369() {
            return this.BuildGridCloseLiteral();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSql_filter() {
            // The filter, timing and port-code sources are built by helpers. These builders only
            // return them in markup order, with spacers between them.
            return this.BuildFilterSource();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control370() {
            return this.BuildSourceSpacer();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlsql_timing() {
            return this.BuildTimingSource();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control371() {
            return this.BuildSourceSpacer();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlsql_port_code() {
            return this.BuildPortCodeSource();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control374() {
            return this.BuildPortCodeSourceSpacer();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control406() {
            return this.BuildSourceSpacer();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control427() {
            return this.BuildSourceSpacer();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.ASPxGridView __BuildControlgv_tm_container_d_activity() {
            // The activity grid is assembled by BuildActivityGrid and returned here at its place
            // in the page.
            return this.BuildActivityGrid();
        }
        
        /// <summary>
        /// A data column keyed by its field name, which Label_Setting and the handlers use to find
        /// it (Columns[name]).
        /// </summary>
        private static T NewDataColumn<T>(string fieldName, string caption, int visibleIndex, double width) where T : GridViewDataColumn, new() {
            // The new() constraint lets one helper create text, date, combo and check columns
            // alike.
            T @__ctrl = new T();
            @__ctrl.FieldName = fieldName;
            @__ctrl.Name = fieldName;
            @__ctrl.Caption = caption;
            @__ctrl.VisibleIndex = visibleIndex;
            // Width is in pixels, so passing 120D gives a 120px column.
            @__ctrl.Width = new Unit(width, UnitType.Pixel);
            return @__ctrl;
        }
        
        private static GridViewDataTextColumn NewKeyDownTextColumn(string fieldName, string caption, int visibleIndex, double width, string keyDownFunction) {
            GridViewDataTextColumn @__ctrl = NewDataColumn<GridViewDataTextColumn>(fieldName, caption, visibleIndex, width);
            // Builds the handler text from the function name. With "ProcessKeyDown4" the editor
            // gets "function(s, e) {ProcessKeyDown4(e.htmlEvent.keyCode); }", so that function
            // must exist in the page's script.
            @__ctrl.PropertiesTextEdit.ClientSideEvents.KeyDown = "function(s, e) {" + keyDownFunction + "(e.htmlEvent.keyCode); }";
            return @__ctrl;
        }
        
        private static GridViewDataDateColumn NewDateTimeColumn(string fieldName, string caption, int visibleIndex) {
            // Date columns are fixed at 120px and show the time section, so date and time are
            // edited in one cell. ApplyTimeFormat then formats the time editor.
            GridViewDataDateColumn @__ctrl = NewDataColumn<GridViewDataDateColumn>(fieldName, caption, visibleIndex, 120D);
            @__ctrl.PropertiesDateEdit.TimeSectionProperties.Visible = true;
            ApplyTimeFormat(@__ctrl.PropertiesDateEdit.TimeSectionProperties.TimeEditProperties);
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit, update and cancel image buttons (the billing grid's builders), plus delete when
        /// asked for.
        /// </summary>
        private GridViewCommandColumn NewEditCommandColumn(int visibleIndex, bool delete) {
            GridViewCommandColumn @__ctrl = new GridViewCommandColumn();
            @__ctrl.VisibleIndex = visibleIndex;
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            // The extra 20px makes room for the delete image: the column is 80px with delete and
            // 60px without.
            @__ctrl.Width = Unit.Pixel(delete ? 80 : 60);
            // Every command column built here is named "edit", so Columns["edit"] finds it in
            // whichever grid holds it.
            @__ctrl.Name = "edit";
            // The edit, update and cancel buttons are set up by control518, control520 and
            // control522 on every call, whether or not delete is asked for.
            this.__BuildControl__control518(@__ctrl.EditButton);
            this.__BuildControl__control520(@__ctrl.UpdateButton);
            this.__BuildControl__control522(@__ctrl.CancelButton);
            // When delete is false, this method does not touch the delete button.
            if (delete) {
                @__ctrl.DeleteButton.Visible = true;
                @__ctrl.DeleteButton.Text = "Delete";
                @__ctrl.DeleteButton.Image.Url = "../images/img_delete.png";
            }
            return @__ctrl;
        }
        
        private void ApplyGridSettings(ASPxGridView grid) {
            // Inline mode edits a row in place. The grids' RowDblClick scripts call StartEditRow
            // to open that editor.
            grid.SettingsEditing.Mode = GridViewEditingMode.Inline;
            grid.SettingsBehavior.AllowSelectByRowClick = true;
            grid.SettingsBehavior.ColumnResizeMode = DevExpress.Web.ASPxClasses.ColumnResizeMode.Control;
            // The horizontal scroll bar is always shown, so a wide set of columns scrolls within
            // the grid's 100% width.
            grid.Settings.HorizontalScrollBarMode = DevExpress.Web.ASPxClasses.ScrollBarMode.Visible;
        }
        
        private ASPxGridView NewGrid(string id, string dataSourceId, string keyFieldName) {
            ASPxGridView @__ctrl = new ASPxGridView();
            // The page skin and theme are applied first, so the explicit settings below take
            // precedence over them.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = id;
            // The client name equals the ID, so script reaches the grid by that name, as the New
            // Activity button does with gv_tm_container_d_activity.AddNewRow().
            @__ctrl.ClientInstanceName = id;
            // Only the columns added by the builders appear; none are generated from the data.
            @__ctrl.AutoGenerateColumns = false;
            // The source is looked up on the page by this string, so it must match a source's ID
            // exactly, for example "sql_container_tracking_popup" for the trip grid.
            @__ctrl.DataSourceID = dataSourceId;
            // Row keys come from this field. Both grids here pass "id", and their sources' update
            // lists carry a matching Int32 "id" parameter.
            @__ctrl.KeyFieldName = keyFieldName;
            // With callbacks on, editing and refreshing go through callbacks instead of full
            // postbacks, and the client BeginCallback and EndCallback handlers run around each
            // one.
            @__ctrl.EnableCallBacks = true;
            @__ctrl.Theme = "Aqua";
            @__ctrl.Width = new Unit(100D, UnitType.Percentage);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control47(GridViewClientSideEvents @__ctrl) {
            // These are the names of client functions in the page's script. The inline RowDblClick
            // opens the double-clicked row for editing by its visible index.
            @__ctrl.BeginCallback = "gv_popup_master_BeginCallback";
            @__ctrl.EndCallback = "gv_popup_master_EndCallback";
            @__ctrl.RowDblClick = "function(s, e){s.StartEditRow(e.visibleIndex);}";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control48(GridViewColumnCollection @__ctrl) {
            // The command column with delete sits at index 0, and the data columns follow in
            // visible order, with the port combo from control55 at index 5. Every text editor in
            // this grid sends its key presses to ProcessKeyDown4.
            @__ctrl.Add(this.NewEditCommandColumn(0, true));
            @__ctrl.Add(NewKeyDownTextColumn("vessel_name", "Vessel Name", 1, 120D, "ProcessKeyDown4"));
            @__ctrl.Add(NewKeyDownTextColumn("voyage_no", "Voyage No", 2, 80D, "ProcessKeyDown4"));
            @__ctrl.Add(NewDateTimeColumn("eta_date", "ETA", 3));
            @__ctrl.Add(NewDateTimeColumn("etd_date", "ETD", 4));
            @__ctrl.Add(this.__BuildControl__control55());
            @__ctrl.Add(NewKeyDownTextColumn("port_type", "Port Type", 6, 60D, "ProcessKeyDown4"));
            @__ctrl.Add(NewKeyDownTextColumn("berth_no", "Berth No", 7, 60D, "ProcessKeyDown4"));
            @__ctrl.Add(NewKeyDownTextColumn("auth_no", "Auth No", 8, 80D, "ProcessKeyDown4"));
            @__ctrl.Add(NewKeyDownTextColumn("booking_ref", "Booking Ref", 9, 100D, "ProcessKeyDown4"));
            @__ctrl.Add(NewKeyDownTextColumn("remarks", "Remarks", 10, 150D, "ProcessKeyDown4"));
        }
        
        /// <summary>
        /// The port list is sql_port_code (the container's ports).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private GridViewDataComboBoxColumn __BuildControl__control55() {
            GridViewDataComboBoxColumn @__ctrl = NewDataColumn<GridViewDataComboBoxColumn>("port_code", "Port Code", 5, 80D);
            ComboBoxProperties combo = @__ctrl.PropertiesComboBox;
            // The list binds to the source with the ID sql_port_code. Value and shown text are
            // both the port code, so the cell displays and saves the code.
            combo.DataSourceID = "sql_port_code";
            combo.ValueField = "port_code";
            combo.TextField = "port_code";
            // DropDownList accepts only values from the list, with no typed text.
            combo.DropDownStyle = DropDownStyle.DropDownList;
            combo.DropDownWidth = Unit.Pixel(200);
            // The open list shows the code and the port name side by side, while the cell keeps
            // only the code.
            combo.Columns.Add(this.CreatePremiseListColumn("port_code", "Port Code"));
            combo.Columns.Add(this.CreatePremiseListColumn("port_name", "Port Name"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The vessel schedule grid; its update and delete replies come back in the cperror_*
        /// properties read by gv_popup_master_EndCallback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASPxGridView __BuildControlgv_container_tracking_popup_master() {
            ASPxGridView @__ctrl = this.NewGrid("gv_container_tracking_popup_master", "sql_container_tracking_popup_master", "id");
            // The page field holds this instance, so the page's handlers work with the same grid.
            this.gv_container_tracking_popup_master = @__ctrl;
            // Client events come first, then the columns, then the shared grid settings.
            this.__BuildControl__control47(@__ctrl.ClientSideEvents);
            this.__BuildControl__control48(@__ctrl.Columns);
            this.ApplyGridSettings(@__ctrl);
            // Checks an edited row on the server before it is saved. Unlike the trip grid, this
            // grid has no CustomCallback handler.
            @__ctrl.RowValidating += new DevExpress.Web.Data.ASPxDataValidationEventHandler(this.gv_container_tracking_popup_master_RowValidating);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control106(GridViewClientSideEvents @__ctrl) {
            // The trip grid has its own callback and context-menu handlers, separate from the
            // vessel grid's.
            @__ctrl.BeginCallback = "gv_popup_BeginCallback";
            @__ctrl.EndCallback = "gv_popup_EndCallback";
            @__ctrl.ContextMenu = "gv_container_tracking_p_ContextMenu";
            @__ctrl.RowDblClick = "function(s, e){s.StartEditRow(e.visibleIndex);}";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control107(GridViewColumnCollection @__ctrl) {
            // Columns are added in visible-index order: the leg marker at 0 through to-name and
            // address at 10, then pickup, delivery, the 40px drop-n-go check box, the TT date, the
            // TT gate combo at 15 and remarks at 16.
            @__ctrl.Add(this.__BuildControl__control108());
            @__ctrl.Add(this.__BuildControl__control120());
            @__ctrl.Add(this.__BuildControl__control127());
            @__ctrl.Add(this.__BuildControl__control182());
            @__ctrl.Add(this.__BuildControl__control183());
            @__ctrl.Add(this.__BuildControl__control184());
            @__ctrl.Add(this.__BuildControl__control187());
            @__ctrl.Add(this.__BuildControl__control189());
            @__ctrl.Add(this.__BuildControl__control192());
            @__ctrl.Add(this.__BuildControl__control207());
            @__ctrl.Add(this.__BuildControl__control224());
            @__ctrl.Add(this.__BuildControl__control234());
            @__ctrl.Add(NewDateTimeColumn("pickup_date", "Pickup Date", 11));
            @__ctrl.Add(NewDateTimeColumn("delivery_date", "Delivery Date", 12));
            @__ctrl.Add(NewDataColumn<GridViewDataCheckColumn>("drop_n_go", "Drop n Go", 13, 40D));
            @__ctrl.Add(NewDateTimeColumn("tt_date_customize", "TT Date/Time", 14));
            @__ctrl.Add(this.__BuildControl__control254());
            // Remarks here use ProcessKeyDown2, the same key handler as the to-address boxes, not
            // the vessel grid's ProcessKeyDown4.
            @__ctrl.Add(NewKeyDownTextColumn("remarks", "Remarks", 16, 150D, "ProcessKeyDown2"));
        }
        
        /// <summary>
        /// Marks the leg named by the leg_no query value (GetImageName).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private GridViewDataColumn __BuildControl__control108() {
            // The column has no field name, so it shows only what its template draws.
            GridViewDataColumn @__ctrl = new GridViewDataColumn();
            @__ctrl.DataItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control109));
            ((WebColumnBase)(@__ctrl)).Name = "leg_marker";
            ((WebColumnBase)(@__ctrl)).Caption = " ";
            ((WebColumnBase)(@__ctrl)).VisibleIndex = 0;
            ((WebColumnBase)(@__ctrl)).Width = Unit.Pixel(20);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control109(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Image @__image = new System.Web.UI.WebControls.Image();
            // The template control is set to the page, so the image's binding runs in the page's
            // context.
            @__image.TemplateControl = this;
            @__image.ID = "img_leg";
            // The URL is set while the row is bound, not when the template is built.
            @__image.DataBinding += new System.EventHandler(this.__DataBinding__control110);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__image);
        }
        
        public void __DataBinding__control110(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Image target = ((System.Web.UI.WebControls.Image)(sender));
            // Sets the URL only when there is a current row item; otherwise the image keeps its
            // defaults.
            if ((this.Page.GetDataItem() != null)) {
                // Eval reads the row's leg_no, GetImageName turns it into an image path, and the
                // result is converted to a string with the current culture.
                target.ImageUrl = System.Convert.ToString(this.GetImageName(this.Eval("leg_no")), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private GridViewDataTextColumn __BuildControl__control207() {
            // CreateFrNameAddressColumn makes the from-name and address column. Its edit template
            // is built back in this class through the BuildFrNameAddressEditTemplate override
            // below.
            return this.CreateFrNameAddressColumn();
        }
        
        /// <summary>
        /// The from-name/address edit template of CreateFrNameAddressColumn is control208, with
        /// ExtractFrNameAddressValues as its extractor.
        /// </summary>
        protected override void BuildFrNameAddressEditTemplate(System.Web.UI.Control container) {
            this.__BuildControl__control208(container);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private GridViewDataComboBoxColumn __BuildControl__control224() {
            // The to-premise code column is made by CreateToPremiseCodeColumn.
            return this.CreateToPremiseCodeColumn();
        }
        
        /// <summary>
        /// To-name and address: txt_to_name and txt_to_address1..3, the boxes the to-premise
        /// combo's script fills.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private GridViewDataTextColumn __BuildControl__control234() {
            // The column has no field name, so its values pass only through its two templates.
            GridViewDataTextColumn @__ctrl = new GridViewDataTextColumn();
            // The edit template is bindable: control235 builds the edit boxes, and
            // __ExtractValues__control235 reads them back when the row's values are collected.
            // control244 builds the display side.
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control235), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control235));
            @__ctrl.DataItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control244));
            ((WebColumnBase)(@__ctrl)).Name = "to_name_address";
            ((WebColumnBase)(@__ctrl)).Caption = "Name & Address";
            ((WebColumnBase)(@__ctrl)).VisibleIndex = 10;
            ((WebColumnBase)(@__ctrl)).Width = Unit.Pixel(105);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control235(System.Web.UI.Control @__ctrl) {
            // AddToNameRow adds the to-name part ahead of the three address boxes.
            this.AddToNameRow(@__ctrl);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Traced: i = 1 adds txt_to_address1, while i = 2 and i = 3 each add a row break and
            // then their box, so the three boxes land in three rows.
            for (int i = 1; i <= 3; i++) {
                if (i > 1) {
                    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n"));
                }
                @__parser.AddParsedSubObject(this.NewToAddressBox("txt_to_address" + i));
            }
            // Closes the last row and the table after txt_to_address3.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</td>\r\n</tr>\r\n</table>\r\n"));
        }
        
        private ASPxTextBox NewToAddressBox(string id) {
            ASPxTextBox @__ctrl = new ASPxTextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // ID and client name are the same string, so the to-premise combo's script can reach
            // each box by that name.
            @__ctrl.ID = id;
            // A change does not post back; the value reaches the server only with the row's
            // update.
            @__ctrl.AutoPostBack = false;
            @__ctrl.Theme = "Aqua";
            @__ctrl.ClientInstanceName = id;
            @__ctrl.ClientSideEvents.KeyDown = "function(s, e) {ProcessKeyDown2(e.htmlEvent.keyCode); }";
            // One DataBinding handler serves all three boxes and works out each box's field from
            // the box's ID.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__txt_to_address);
            return @__ctrl;
        }
        
        /// <summary>
        /// txt_to_addressN shows the row's [to_addressN].
        /// </summary>
        public void __DataBinding__txt_to_address(object sender, System.EventArgs e) {
            ASPxTextBox target = ((ASPxTextBox)(sender));
            if ((this.Page.GetDataItem() != null)) {
                // Substring(4) drops the "txt_" prefix, so "txt_to_address2" becomes "to_address2"
                // and the box shows Eval("[to_address2]"). The box IDs must keep that
                // four-character prefix.
                target.Value = this.Eval("[" + target.ID.Substring(4) + "]");
            }
        }
        
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control235(System.Web.UI.Control @__container) {
            // Each box ID pairs with the field at the same position, so the two arrays must stay
            // aligned. txt_to_name maps to [to_premise_name], not to a field named after the box.
            System.Collections.Specialized.OrderedDictionary @__table = new System.Collections.Specialized.OrderedDictionary();
            string[] ids = { "txt_to_name", "txt_to_address1", "txt_to_address2", "txt_to_address3" };
            string[] fields = { "[to_premise_name]", "[to_address1]", "[to_address2]", "[to_address3]" };
            for (int i = 0; i < ids.Length; i++) {
                ASPxTextBox box = ((ASPxTextBox)(@__container.FindControl(ids[i])));
                // A box that is not found is skipped, so its field is left out of the table rather
                // than set to null.
                if ((box != null)) {
                    @__table[fields[i]] = box.Value;
                }
            }
            // The table's keys are the bracketed field names, such as "[to_address1]".
            return @__table;
        }
        
        /// <summary>
        /// The display side: the to-name label and lbl_address1..3. The lbl_addressN_Init handlers
        /// read the row through Page.GetDataItem, which answers only while the row is being bound,
        /// so they run on DataBinding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control244(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table>\r\n<tr>\r\n<td>\r\n"));
            ASPxLabel name = this.NewTemplateLabel("lbl_to_name");
            name.DataBinding += new System.EventHandler(this.__DataBinding__control245);
            @__parser.AddParsedSubObject(name);
            ASPxLabel address1 = this.NewTemplateLabel("lbl_address1");
            address1.DataBinding += new System.EventHandler(this.lbl_address1_Init);
            ASPxLabel address2 = this.NewTemplateLabel("lbl_address2");
            address2.DataBinding += new System.EventHandler(this.lbl_address2_Init);
            ASPxLabel address3 = this.NewTemplateLabel("lbl_address3");
            address3.DataBinding += new System.EventHandler(this.lbl_address3_Init);
            // Traced: the name comes first, then each address adds a row break and its label. The
            // table ends with four rows: name, address1, address2 and address3.
            foreach (ASPxLabel label in new ASPxLabel[] { address1, address2, address3 }) {
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n"));
                @__parser.AddParsedSubObject(label);
            }
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</td>\r\n</tr>\r\n</table>\r\n"));
        }
        
        private ASPxLabel NewTemplateLabel(string id) {
            ASPxLabel @__ctrl = new ASPxLabel();
            // The template control is set so the label's binding runs against the page, and the
            // page skin is applied before the ID is set.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            return @__ctrl;
        }
        
        public void __DataBinding__control245(object sender, System.EventArgs e) {
            ASPxLabel target = ((ASPxLabel)(sender));
            if ((this.Page.GetDataItem() != null)) {
                // Reads [to_premise_name], the same field that the edit side's txt_to_name writes
                // back.
                target.Value = this.Eval("[to_premise_name]");
            }
        }
        
        /// <summary>
        /// The terminal gate, chosen from sql_timing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private GridViewDataComboBoxColumn __BuildControl__control254() {
            GridViewDataComboBoxColumn @__ctrl = NewDataColumn<GridViewDataComboBoxColumn>("tt_gate", "TT Gate", 15, 80D);
            ComboBoxProperties combo = @__ctrl.PropertiesComboBox;
            // The list comes from sql_timing. Value and text are both the timing code, so the cell
            // shows and saves the code.
            combo.DataSourceID = "sql_timing";
            combo.ValueField = "timing_code";
            combo.TextField = "timing_code";
            combo.DropDownStyle = DropDownStyle.DropDownList;
            combo.DropDownWidth = Unit.Pixel(200);
            // The open list shows the timing code and its description side by side.
            combo.Columns.Add(this.CreatePremiseListColumn("timing_code", "Timing"));
            combo.Columns.Add(this.CreatePremiseListColumn("description", "Description"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The trip legs. Job status colours come from HtmlDataCellPrepared; the client's
        /// PerformCallback() reaches CustomCallback, which rebinds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASPxGridView __BuildControlgv_container_tracking_popup() {
            ASPxGridView @__ctrl = this.NewGrid("gv_container_tracking_popup", "sql_container_tracking_popup", "id");
            // The page field holds this instance for the CustomCallback and HtmlDataCellPrepared
            // handlers.
            this.gv_container_tracking_popup = @__ctrl;
            this.__BuildControl__control106(@__ctrl.ClientSideEvents);
            this.__BuildControl__control107(@__ctrl.Columns);
            this.ApplyGridSettings(@__ctrl);
            @__ctrl.CustomCallback += new ASPxGridViewCustomCallbackEventHandler(this.gv_container_tracking_popup_CustomCallback);
            @__ctrl.HtmlDataCellPrepared += new ASPxGridViewTableDataCellEventHandler(this.gv_container_tracking_popup_HtmlDataCellPrepared);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control305(ButtonClientSideEvents @__ctrl) {
            // Adds a new row on the client through the activity grid's client name. The click
            // itself sends nothing to the server.
            @__ctrl.Click = "function(s,e){gv_tm_container_d_activity.AddNewRow();}";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASPxButton __BuildControlbtn_new_activity() {
            ASPxButton @__ctrl = new ASPxButton();
            this.btn_new_activity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "btn_new_activity";
            @__ctrl.ClientInstanceName = "btn_new_activity";
            @__ctrl.Text = "New Activity";
            // With both of these off, the button neither posts back nor submits the form, so only
            // its client click runs.
            @__ctrl.AutoPostBack = false;
            @__ctrl.UseSubmitBehavior = false;
            @__ctrl.Theme = "Aqua";
            this.__BuildControl__control305(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control307(GridViewClientSideEvents @__ctrl) {
            // The activity grid has its own callback and context-menu handlers, separate from the
            // other two grids'.
            @__ctrl.BeginCallback = "activity_BeginCallback";
            @__ctrl.EndCallback = "activity_EndCallback";
            @__ctrl.ContextMenu = "gv_tm_container_d_activity_ContextMenu";
            @__ctrl.RowDblClick = "function(s, e){s.StartEditRow(e.visibleIndex);}";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private GridViewCommandColumn __BuildControl__control309() {
            // No delete button, so the command column is 60px wide.
            return this.NewEditCommandColumn(0, false);
        }
        
        /// <summary>
        /// The activity, chosen from sql_tm_activity; CellEditorInitialize captions its two list
        /// columns and locks it on existing rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private GridViewDataComboBoxColumn __BuildControl__control316() {
            GridViewDataComboBoxColumn @__ctrl = NewDataColumn<GridViewDataComboBoxColumn>("activity", "Activity", 1, 100D);
            ComboBoxProperties combo = @__ctrl.PropertiesComboBox;
            // The list comes from sql_tm_activity. Value and text are both the activity code.
            combo.DataSourceID = "sql_tm_activity";
            combo.ValueField = "activity";
            combo.TextField = "activity";
            combo.DropDownStyle = DropDownStyle.DropDownList;
            // At 300px, this drop-down is wider than the port and gate lists at 200px.
            combo.DropDownWidth = Unit.Pixel(300);
            combo.Columns.Add(this.CreatePremiseListColumn("activity", "Activity"));
            combo.Columns.Add(this.CreatePremiseListColumn("description", "Description"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private GridViewDataTextColumn __BuildControl__control323() {
            GridViewDataTextColumn @__ctrl = NewDataColumn<GridViewDataTextColumn>("description", "Description", 2, 150D);
            // Read-only: the inline editor shows the description but does not let it be edited.
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// The activity's status as an image (GetImageName_activity).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private GridViewDataColumn __BuildControl__control324() {
            GridViewDataColumn @__ctrl = new GridViewDataColumn();
            // Like the leg marker, this column has no field and draws only through its template.
            @__ctrl.DataItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control325));
            ((WebColumnBase)(@__ctrl)).Name = "status_image";
            ((WebColumnBase)(@__ctrl)).Caption = " ";
            ((WebColumnBase)(@__ctrl)).VisibleIndex = 3;
            ((WebColumnBase)(@__ctrl)).Width = Unit.Pixel(20);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control325(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Image @__image = new System.Web.UI.WebControls.Image();
            @__image.TemplateControl = this;
            @__image.ID = "img_status";
            @__image.DataBinding += new System.EventHandler(this.__DataBinding__control326);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__image);
        }
        
        public void __DataBinding__control326(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Image target = ((System.Web.UI.WebControls.Image)(sender));
            if ((this.Page.GetDataItem() != null)) {
                // Eval reads the row's status, GetImageName_activity turns it into an image path,
                // and the result is converted to a string with the current culture.
                target.ImageUrl = System.Convert.ToString(this.GetImageName_activity(this.Eval("status")), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private GridViewDataTextColumn __BuildControl__control331() {
            GridViewDataTextColumn @__ctrl = NewDataColumn<GridViewDataTextColumn>("status_desc", "Status", 4, 100D);
            @__ctrl.ReadOnly = true;
            // ApplyReadOnlyStyle gives the read-only status editor its distinct look.
            ApplyReadOnlyStyle(@__ctrl.PropertiesTextEdit.Style);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private GridViewDataTextColumn __BuildControl__control334() {
            // Carries the raw status code for the row. Hidden at index 44, it stays in Columns,
            // where it can be found by the name "status".
            GridViewDataTextColumn @__ctrl = NewDataColumn<GridViewDataTextColumn>("status", "status", 44, 10D);
            @__ctrl.ReadOnly = true;
            ((WebColumnBase)(@__ctrl)).Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control337(TimeSectionProperties @__ctrl) {
            // Shows the time part next to the date and formats it through ApplyTimeFormat.
            @__ctrl.Visible = true;
            ApplyTimeFormat(@__ctrl.TimeEditProperties);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control428(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            // This select takes only the container id.
            this.AddContainerIdSelectParameter(@__ctrl);
        }
        
        /// <summary>
        /// The update list is the insert list (control441): the same save procedure serves both.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control430(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            this.__BuildControl__control441(@__ctrl);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.QueryStringParameter __BuildControl__control442() {
            // The container id is read from the query string as an Int32.
            return this.BuildContainerIdInt32Parameter();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control443() {
            // The activity code and remarks are strings, and the start and end are DateTime
            // values.
            return CreateParameter("activity", TypeCode.String);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control444() {
            return CreateParameter("start_date", TypeCode.DateTime);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control445() {
            return CreateParameter("end_date", TypeCode.DateTime);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control446() {
            return CreateParameter("remarks", TypeCode.String);
        }
        
        /// <summary>
        /// Adds the session user and group and the three outputs every save procedure reports
        /// (the billing update's builders, o_msg_num starting at 11).
        /// </summary>
        private void AddUserAndOutputParameters(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            // These five parameters go in a fixed order at the end of every list that calls this
            // method.
            @__ctrl.Add(this.__BuildControl__control771());
            @__ctrl.Add(this.__BuildControl__control772());
            @__ctrl.Add(this.__BuildControl__control773());
            @__ctrl.Add(this.__BuildControl__control774());
            @__ctrl.Add(this.__BuildControl__control775());
        }
        
        /// <summary>
        /// Trip rows of the container: tm_select_tm_container_trip_by_container(container_d_id);
        /// an edited row goes to tm_update_tm_container_trip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlsql_container_tracking_popup() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.sql_container_tracking_popup = @__ctrl;
            @__ctrl.ID = "sql_container_tracking_popup";
            // Rows are read by container id alone.
            @__ctrl.SelectCommand = "tm_select_tm_container_trip_by_container";
            @__ctrl.SelectCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            @__ctrl.UpdateCommand = "tm_update_tm_container_trip";
            // With no insert or delete command set, this source serves only reads and updates of
            // existing trip rows.
            @__ctrl.UpdateCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            this.AddContainerIdSelectParameter(@__ctrl.SelectParameters);
            this.__BuildControl__control376(@__ctrl.UpdateParameters);
            @__ctrl.ConnectionString = GetConnectionString();
            @__ctrl.Updating += new System.Web.UI.WebControls.SqlDataSourceCommandEventHandler(this.sql_container_tracking_popup_Updating);
            @__ctrl.Updated += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.sql_container_tracking_popup_Updated);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control376(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            // The container id and leg number come first. The from-premise group (code, name and
            // three address lines) follows, then the to-premise group laid out the same way, each
            // parameter from its own builder.
            @__ctrl.Add(this.BuildContainerIdInt32Parameter());
            @__ctrl.Add(this.BuildLegNoParameter());
            @__ctrl.Add(this.BuildFromPremiseCodeParameter());
            @__ctrl.Add(this.BuildFromPremiseNameParameter());
            @__ctrl.Add(this.BuildFromAddress1Parameter());
            @__ctrl.Add(this.BuildFromAddress2Parameter());
            @__ctrl.Add(this.BuildFromAddress3Parameter());
            @__ctrl.Add(this.BuildToPremiseCodeParameter());
            @__ctrl.Add(this.BuildToPremiseNameParameter());
            @__ctrl.Add(this.BuildToAddress1Parameter());
            @__ctrl.Add(this.BuildToAddress2Parameter());
            @__ctrl.Add(this.BuildToAddress3Parameter());
            @__ctrl.Add(this.BuildPickupDateParameter());
            // Dates are DateTime, drop_n_go is Boolean, and the rest are strings. The
            // SqlDataSource fills each parameter by name from the edited row's values.
            @__ctrl.Add(CreateParameter("delivery_date", TypeCode.DateTime));
            @__ctrl.Add(CreateParameter("tt_date_customize", TypeCode.DateTime));
            @__ctrl.Add(CreateParameter("tt_gate", TypeCode.String));
            @__ctrl.Add(CreateParameter("drop_n_go", TypeCode.Boolean));
            @__ctrl.Add(CreateParameter("ready_status", TypeCode.String));
            @__ctrl.Add(CreateParameter("remarks", TypeCode.String));
            @__ctrl.Add(CreateParameter("vehicle_plate_no", TypeCode.String));
            @__ctrl.Add(CreateParameter("driver_ic_no", TypeCode.String));
            @__ctrl.Add(CreateParameter("driver2_ic_no", TypeCode.String));
            @__ctrl.Add(CreateParameter("trailer_plate_no", TypeCode.String));
            // The row key, an Int32 matching the grid's KeyFieldName "id".
            @__ctrl.Add(CreateParameter("id", TypeCode.Int32));
            // The session user and group and the three outputs go last, as in the vessel lists.
            this.AddUserAndOutputParameters(@__ctrl);
        }
        
        /// <summary>
        /// Vessel rows of the container: tm_select_tm_order_vessel_by_container(container_d_id),
        /// tm_update_tm_order_vessel, tm_delete_tm_order_vessel. Delete shares the update
        /// handlers, as the activity source does.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlsql_container_tracking_popup_master() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.sql_container_tracking_popup_master = @__ctrl;
            @__ctrl.ID = "sql_container_tracking_popup_master";
            // Rows are read by container id alone, and the source also updates and deletes vessel
            // rows.
            @__ctrl.SelectCommand = "tm_select_tm_order_vessel_by_container";
            @__ctrl.SelectCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            @__ctrl.UpdateCommand = "tm_update_tm_order_vessel";
            @__ctrl.UpdateCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            @__ctrl.DeleteCommand = "tm_delete_tm_order_vessel";
            @__ctrl.DeleteCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            this.AddContainerIdSelectParameter(@__ctrl.SelectParameters);
            this.__BuildControl__control408(@__ctrl.UpdateParameters);
            this.__BuildControl__control421(@__ctrl.DeleteParameters);
            @__ctrl.ConnectionString = GetConnectionString();
            @__ctrl.Updating += new System.Web.UI.WebControls.SqlDataSourceCommandEventHandler(this.sql_container_tracking_popup_master_Updating);
            @__ctrl.Updated += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.sql_container_tracking_popup_master_Updated);
            @__ctrl.Deleting += new System.Web.UI.WebControls.SqlDataSourceCommandEventHandler(this.sql_container_tracking_popup_master_Updating);
            @__ctrl.Deleted += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.sql_container_tracking_popup_master_Updated);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control408(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            // The container id comes from the query string, not from the edited row.
            @__ctrl.Add(this.BuildContainerIdInt32Parameter());
            // The row key, matching the grid's KeyFieldName "id".
            @__ctrl.Add(CreateParameter("id", TypeCode.Int32));
            @__ctrl.Add(CreateParameter("vessel_name", TypeCode.String));
            @__ctrl.Add(CreateParameter("voyage_no", TypeCode.String));
            @__ctrl.Add(CreateParameter("eta_date", TypeCode.DateTime));
            @__ctrl.Add(CreateParameter("etd_date", TypeCode.DateTime));
            @__ctrl.Add(CreateParameter("port_code", TypeCode.String));
            @__ctrl.Add(CreateParameter("port_type", TypeCode.String));
            @__ctrl.Add(CreateParameter("berth_no", TypeCode.String));
            @__ctrl.Add(CreateParameter("auth_no", TypeCode.String));
            @__ctrl.Add(CreateParameter("booking_ref", TypeCode.String));
            @__ctrl.Add(CreateParameter("remarks", TypeCode.String));
            this.AddUserAndOutputParameters(@__ctrl);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control421(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            // Delete needs only the row key and the container. The stored procedure receives its
            // parameters by name, so putting id ahead of the container id here, unlike in the
            // update list, does not change the call.
            @__ctrl.Add(CreateParameter("id", TypeCode.Int32));
            @__ctrl.Add(this.BuildContainerIdInt32Parameter());
            this.AddUserAndOutputParameters(@__ctrl);
        }
    }
}
