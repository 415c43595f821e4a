/*
 * Builds one section of the container tracking popup: a bill grid with inline editing, bound to
 * the data source sql_bill_cntr_b, followed by a right-aligned table of read-only net, tax and
 * total amount boxes, a callback control and a hidden field for client–server exchanges, and a
 * stored-procedure data source for charge units. Each control builder creates its control and
 * stores it in the page field of the same name. It then applies skin and theme, sets explicit
 * properties and returns the control. Void helpers fill a collection the caller passes in, such as
 * grid columns, grid settings or SQL parameters. The literal controls carry the HTML between the
 * controls, so a parent must add the pieces in matching order for the table markup to nest
 * correctly.
 */
namespace ASP
{
    public partial class tm_order_container_tracking_popup_aspx : global::ZalvoNia.tm_order.container_tracking_popup, global::System.Web.IHttpHandler {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control516(global::DevExpress.Web.ASPxGridView.GridViewColumnCollection __ctrl) {

            // Each helper returns one fully configured column, and the grid takes ownership of it
            // once it is added. A command column leads the list, which puts the row action buttons
            // in the leftmost position.
            global::DevExpress.Web.ASPxGridView.GridViewCommandColumn __ctrl1 = this.__BuildControl__control517();

            __ctrl.Add(__ctrl1);

            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl2 = this.__BuildControl__control524();

            __ctrl.Add(__ctrl2);

            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl3 = this.__BuildControl__control525();

            __ctrl.Add(__ctrl3);

            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl4 = this.__BuildControl__control528();

            __ctrl.Add(__ctrl4);

            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl5 = this.__BuildControl__control529();

            __ctrl.Add(__ctrl5);

            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl6 = this.__BuildControl__control545();

            __ctrl.Add(__ctrl6);

            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl7 = this.__BuildControl__control560();

            __ctrl.Add(__ctrl7);

            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl8 = this.__BuildControl__control564();

            __ctrl.Add(__ctrl8);

            // The ninth column is a combo box column, so its cell editor in inline mode is a
            // drop-down rather than a text box.
            global::DevExpress.Web.ASPxGridView.GridViewDataComboBoxColumn __ctrl9 = this.__BuildControl__control582();

            __ctrl.Add(__ctrl9);

            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl10 = this.__BuildControl__control586();

            __ctrl.Add(__ctrl10);

            // The eleventh column is a memo column, which edits its value in a multi-line box.
            global::DevExpress.Web.ASPxGridView.GridViewDataMemoColumn __ctrl11 = this.__BuildControl__control603();

            __ctrl.Add(__ctrl11);

            // A second command column sits in the middle of the data columns. Row action buttons
            // therefore show in two places, and columns 13 to 24 appear to its right.
            global::DevExpress.Web.ASPxGridView.GridViewCommandColumn __ctrl12 = this.__BuildControl__control605();

            __ctrl.Add(__ctrl12);

            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl13 = this.__BuildControl__control608();

            __ctrl.Add(__ctrl13);

            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl14 = this.__BuildControl__control609();

            __ctrl.Add(__ctrl14);

            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl15 = this.__BuildControl__control613();

            __ctrl.Add(__ctrl15);

            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl16 = this.__BuildControl__control617();

            __ctrl.Add(__ctrl16);

            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl17 = this.__BuildControl__control621();

            __ctrl.Add(__ctrl17);

            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl18 = this.__BuildControl__control625();

            __ctrl.Add(__ctrl18);

            // The nineteenth column is another combo box column; the other columns from here to
            // the end are text columns.
            global::DevExpress.Web.ASPxGridView.GridViewDataComboBoxColumn __ctrl19 = this.__BuildControl__control629();

            __ctrl.Add(__ctrl19);

            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl20 = this.__BuildControl__control633();

            __ctrl.Add(__ctrl20);

            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl21 = this.__BuildControl__control637();

            __ctrl.Add(__ctrl21);

            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl22 = this.__BuildControl__control638();

            __ctrl.Add(__ctrl22);

            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl23 = this.__BuildControl__control639();

            __ctrl.Add(__ctrl23);

            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl24 = this.__BuildControl__control640();

            __ctrl.Add(__ctrl24);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control641(global::DevExpress.Web.ASPxGridView.ASPxGridViewEditingSettings __ctrl) {

            __ctrl.Mode = global::DevExpress.Web.ASPxGridView.GridViewEditingMode.Inline;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control642(global::DevExpress.Web.ASPxGridView.ASPxGridViewBehaviorSettings __ctrl) {

            __ctrl.ConfirmDelete = true;

            __ctrl.AllowSelectByRowClick = true;

            __ctrl.ColumnResizeMode = global::DevExpress.Web.ASPxClasses.ColumnResizeMode.Control;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control643(global::DevExpress.Web.ASPxGridView.ASPxGridViewSettings __ctrl) {

            __ctrl.HorizontalScrollBarMode = global::DevExpress.Web.ASPxClasses.ScrollBarMode.Visible;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.ASPxGridView __BuildControlgv_bill_cntr_b() {
            global::DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxGridView.ASPxGridView();

            this.gv_bill_cntr_b = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();

            @__ctrl.ID = "gv_bill_cntr_b";

            // Column generation is off, so the only columns are the 24 added by
            // __BuildControl__control516. The rows come from the data source whose ID is
            // sql_bill_cntr_b.
            @__ctrl.AutoGenerateColumns = false;

            ((global::DevExpress.Web.ASPxClasses.ASPxDataWebControlBase)(@__ctrl)).DataSourceID = "sql_bill_cntr_b";

            // The row key is made of two fields separated by a semicolon. Edits, deletes and
            // selection identify a row by both line_no and id together. Both fields must therefore
            // be present in the rows from sql_bill_cntr_b, and any one pair of values may belong
            // to only one row.
            @__ctrl.KeyFieldName = "line_no;id";

            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);

            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";

            // Client script addresses the grid as gv_bill_cntr_b, so renaming this value breaks
            // any script that uses that name.
            @__ctrl.ClientInstanceName = "gv_bill_cntr_b";

            // Paging, sorting and inline edits go to the server as callbacks instead of full
            // postbacks. On those requests gv_bill_cntr_b_BeforeGetCallbackResult runs before the
            // grid sends back its refreshed markup.
            @__ctrl.EnableCallBacks = true;

            this.__BuildControl__control515(@__ctrl.ClientSideEvents);

            // The columns are built before the editing and behavior settings are applied, and
            // these fill the collections the grid already owns rather than replacing them.
            this.__BuildControl__control516(@__ctrl.Columns);

            this.__BuildControl__control641(@__ctrl.SettingsEditing);

            this.__BuildControl__control642(@__ctrl.SettingsBehavior);

            this.__BuildControl__control643(@__ctrl.Settings);

            // CustomColumnDisplayText lets the page change the text shown in a cell without
            // changing the bound value. The Row* handlers receive the inline edit values when a
            // row is inserted, updated or deleted.
            @__ctrl.CustomColumnDisplayText += new DevExpress.Web.ASPxGridView.ASPxGridViewColumnDisplayTextEventHandler(this.gv_bill_cntr_b_CustomColumnDisplayText);

            @__ctrl.RowInserting += new DevExpress.Web.Data.ASPxDataInsertingEventHandler(this.gv_bill_cntr_b_RowInserting);

            @__ctrl.BeforeGetCallbackResult += new System.EventHandler(this.gv_bill_cntr_b_BeforeGetCallbackResult);

            @__ctrl.RowUpdating += new DevExpress.Web.Data.ASPxDataUpdatingEventHandler(this.gv_bill_cntr_b_RowUpdating);

            @__ctrl.RowDeleting += new DevExpress.Web.Data.ASPxDataDeletingEventHandler(this.gv_bill_cntr_b_RowDeleting);

            // Every builder in this file that creates a control, except the SQL parameters, passes
            // the control to __PageInspector_SetTraceData just before returning it.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 153025, 25997, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control644() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                            <div style=\"margin-top: 5px; width: 100%\">\r\n                                <table align=\"right\">\r\n                                    <tr>\r\n                                        <td class=\"auto-style1\">\r\n                                            ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 179022, 283, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ASPxLabel __BuildControllbl_net_amount_b() {
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxLabel();

            this.lbl_net_amount_b = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();

            @__ctrl.ID = "lbl_net_amount_b";

            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Font.Bold = true;

            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Font.Size = global::System.Web.UI.WebControls.FontUnit.Medium;

            @__ctrl.AssociatedControlID = "txt_net_amount_b";

            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";

            @__ctrl.Text = "Nett Amount";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 179305, 160, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control645() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td class=\"auto-style2\" align=\"left\">\r\n                                            ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 179465, 172, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControltxt_net_amount_b() {
            global::DevExpress.Web.ASPxEditors.ASPxTextBox @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxTextBox();

            this.txt_net_amount_b = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();

            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).BackColor = ReadOnlyBackColor;

            @__ctrl.ID = "txt_net_amount_b";

            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Font.Bold = true;

            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Font.Size = global::System.Web.UI.WebControls.FontUnit.Medium;

            ((global::DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "txt_net_amount_b";

            ((global::DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ReadOnly = true;

            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";

            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 179637, 253, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control646() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td class=\"auto-style1\">\r\n                                            ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 179890, 244, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ASPxLabel __BuildControllbl_tax_amount_b() {
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxLabel();

            this.lbl_tax_amount_b = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();

            @__ctrl.ID = "lbl_tax_amount_b";

            @__ctrl.AssociatedControlID = "txt_tax_amount_b";

            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Font.Bold = true;

            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Font.Size = global::System.Web.UI.WebControls.FontUnit.Medium;

            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";

            @__ctrl.Text = "Tax Amount";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 180134, 159, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control647() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td class=\"auto-style2\" align=\"left\">\r\n                                            ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 180293, 172, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControltxt_tax_amount_b() {
            global::DevExpress.Web.ASPxEditors.ASPxTextBox @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxTextBox();

            this.txt_tax_amount_b = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();

            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).BackColor = ReadOnlyBackColor;

            @__ctrl.ID = "txt_tax_amount_b";

            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Font.Bold = true;

            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Font.Size = global::System.Web.UI.WebControls.FontUnit.Medium;

            ((global::DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "txt_tax_amount_b";

            ((global::DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ReadOnly = true;

            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";

            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 180465, 253, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control648() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td class=\"auto-style1\">\r\n                                            ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 180718, 244, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ASPxLabel __BuildControllbl_tot_amount_b() {
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxLabel();

            this.lbl_tot_amount_b = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();

            @__ctrl.ID = "lbl_tot_amount_b";

            @__ctrl.AssociatedControlID = "txt_tot_amount_b";

            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Font.Bold = true;

            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Font.Size = global::System.Web.UI.WebControls.FontUnit.Medium;

            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";

            @__ctrl.Text = "Total Amount";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 180962, 161, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control649() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td class=\"auto-style2\" align=\"left\">\r\n                                            ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 181123, 172, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControltxt_tot_amount_b() {
            global::DevExpress.Web.ASPxEditors.ASPxTextBox @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxTextBox();

            this.txt_tot_amount_b = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();

            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).BackColor = ReadOnlyBackColor;

            @__ctrl.ID = "txt_tot_amount_b";

            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Font.Bold = true;

            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Font.Size = global::System.Web.UI.WebControls.FontUnit.Medium;

            ((global::DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "txt_tot_amount_b";

            ((global::DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ReadOnly = true;

            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";

            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 181295, 253, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control650() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </div>\r\n\r\n                            ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 181548, 200, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control651(global::DevExpress.Web.ASPxCallback.CallbackClientSideEvents __ctrl) {

            __ctrl.CallbackComplete = "cb_billing_Completed";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxCallback.ASPxCallback __BuildControlcb_billing() {
            global::DevExpress.Web.ASPxCallback.ASPxCallback @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxCallback.ASPxCallback();

            this.cb_billing = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();

            @__ctrl.ID = "cb_billing";

            @__ctrl.ClientInstanceName = "cb_billing";

            this.__BuildControl__control651(@__ctrl.ClientSideEvents);

            @__ctrl.Callback += new DevExpress.Web.ASPxCallback.CallbackEventHandler(this.cb_billing_Callback);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 181748, 255, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control652() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                            ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 182003, 32, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxHiddenField.ASPxHiddenField __BuildControlhf_billing() {
            global::DevExpress.Web.ASPxHiddenField.ASPxHiddenField @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxHiddenField.ASPxHiddenField();

            this.hf_billing = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();

            @__ctrl.ID = "hf_billing";

            @__ctrl.ClientInstanceName = "hf_billing";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 182035, 104, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control653() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                            ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 182139, 32, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control655() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

            @__ctrl.Name = "chk_all";

            @__ctrl.Type = global::System.TypeCode.Boolean;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control656() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

            @__ctrl.Name = "division_code";

            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control657() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

            @__ctrl.Name = "owner_code";

            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control658() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

            @__ctrl.Name = "contract_no";

            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control659() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

            @__ctrl.Name = "service_type";

            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control660() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

            @__ctrl.Name = "charge_code";

            @__ctrl.DbType = global::System.Data.DbType.String;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control654(global::System.Web.UI.WebControls.ParameterCollection __ctrl) {
            global::System.Web.UI.WebControls.Parameter __ctrl1 = this.__BuildControl__control655();

            __ctrl.Add(__ctrl1);

            global::System.Web.UI.WebControls.Parameter __ctrl2 = this.__BuildControl__control656();

            __ctrl.Add(__ctrl2);

            global::System.Web.UI.WebControls.Parameter __ctrl3 = this.__BuildControl__control657();

            __ctrl.Add(__ctrl3);

            global::System.Web.UI.WebControls.Parameter __ctrl4 = this.__BuildControl__control658();

            __ctrl.Add(__ctrl4);

            global::System.Web.UI.WebControls.Parameter __ctrl5 = this.__BuildControl__control659();

            __ctrl.Add(__ctrl5);

            global::System.Web.UI.WebControls.Parameter __ctrl6 = this.__BuildControl__control660();

            __ctrl.Add(__ctrl6);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlsql_charge_unit() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();

            this.sql_charge_unit = @__ctrl;

            @__ctrl.ID = "sql_charge_unit";

            // If this were true, a single unset parameter, and by default all six are unset, would
            // silently skip the query and leave the list empty.
            @__ctrl.CancelSelectOnNullParameter = false;

            @__ctrl.SelectCommand = "bl_select_charge_unit_ddl";

            // StoredProcedure makes SelectCommand a procedure name rather than SQL text.
            @__ctrl.SelectCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;

            this.__BuildControl__control654(@__ctrl.SelectParameters);

            // The connection string comes from the configuration entry solbetoConnection, so that
            // entry must exist in the configuration.
            @__ctrl.ConnectionString = System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("solbetoConnection"), global::System.Globalization.CultureInfo.CurrentCulture);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 182171, 947, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control661() {
            global::System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                            ");

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 183118, 32, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control663() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

            @__ctrl.Name = "chk_all";

            @__ctrl.Type = global::System.TypeCode.Boolean;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control664() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

            @__ctrl.Name = "division_code";

            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control665() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

            @__ctrl.Name = "owner_code";

            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control666() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

            @__ctrl.Name = "contract_no";

            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control667() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

            @__ctrl.Name = "service_type";

            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control668() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

            @__ctrl.Name = "charge_code";

            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control669() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

            @__ctrl.Name = "charge_unit";

            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control662(global::System.Web.UI.WebControls.ParameterCollection __ctrl) {
            global::System.Web.UI.WebControls.Parameter __ctrl1 = this.__BuildControl__control663();

            __ctrl.Add(__ctrl1);

            global::System.Web.UI.WebControls.Parameter __ctrl2 = this.__BuildControl__control664();

            __ctrl.Add(__ctrl2);

            global::System.Web.UI.WebControls.Parameter __ctrl3 = this.__BuildControl__control665();

            __ctrl.Add(__ctrl3);

            global::System.Web.UI.WebControls.Parameter __ctrl4 = this.__BuildControl__control666();

            __ctrl.Add(__ctrl4);

            global::System.Web.UI.WebControls.Parameter __ctrl5 = this.__BuildControl__control667();

            __ctrl.Add(__ctrl5);

            global::System.Web.UI.WebControls.Parameter __ctrl6 = this.__BuildControl__control668();

            __ctrl.Add(__ctrl6);

            global::System.Web.UI.WebControls.Parameter __ctrl7 = this.__BuildControl__control669();

            __ctrl.Add(__ctrl7);
        }
    }
}
