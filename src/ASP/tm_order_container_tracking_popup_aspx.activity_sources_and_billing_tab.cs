/*
 * Builds part of the container tracking popup page's control tree. It creates the stored-procedure
 * data source for container activity rows with its parameter sets, plus a read-only activity
 * lookup source, and the Container Tracking tab page whose content panel holds the grids and data
 * sources. It also starts a second panel with four record navigation buttons and the division and
 * reference fields. Each builder creates one control, stores it in its page field, applies skin
 * and theme, sets properties and attaches children. A parent calls child builders in the order the
 * children render. The navigation buttons never post the page; their client scripts raise a
 * callback on the client object cb_billing.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using DevExpress.Web.ASPxClasses;
    using DevExpress.Web.ASPxCallback;
    using DevExpress.Web.ASPxEditors;
    using DevExpress.Web.ASPxGridView;
    using DevExpress.Web.ASPxHiddenField;
    using DevExpress.Web.ASPxMenu;
    using DevExpress.Web.ASPxPopupControl;
    using DevExpress.Web.ASPxTabControl;
    using ZalvoNia;
    using ZalvoNia.tm_order;
    
    
    public partial class tm_order_container_tracking_popup_aspx : ZalvoNia.tm_order.container_tracking_popup, System.Web.IHttpHandler {
        
        /// <summary>
        /// Fills the insert parameter set of sql_tm_container_d_activity with ten parameters: one
        /// from the query string, four built as plain Parameter objects, the two session values and
        /// the three input-output status values. With the default SqlClient provider,
        /// stored-procedure parameters are bound by name, so these names must match the save
        /// procedure's parameter names; their order here does not decide the binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control441(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            // The query-string parameter makes the insert depend on the popup's URL, so opening
            // the page without that query key leaves this value unset.
            System.Web.UI.WebControls.QueryStringParameter @__ctrl2;
            @__ctrl2 = this.__BuildControl__control442();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3;
            @__ctrl3 = this.__BuildControl__control443();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.Parameter @__ctrl4;
            @__ctrl4 = this.__BuildControl__control444();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.Parameter @__ctrl5;
            @__ctrl5 = this.__BuildControl__control445();
            __ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.Parameter @__ctrl6;
            @__ctrl6 = this.__BuildControl__control446();
            __ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.SessionParameter @__ctrl7;
            // The session and status builders are shared with the delete set. Every call creates a
            // new object, so the two collections never share instances, but editing a default in
            // one of those builders changes it for both insert and delete.
            @__ctrl7 = this.__BuildControl__control455();
            __ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.SessionParameter @__ctrl8;
            @__ctrl8 = this.__BuildControl__control456();
            __ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.Parameter @__ctrl9;
            // The three input-output parameters go last. After the save procedure runs, the values
            // it wrote back can be read from the executed command in the Updated handler.
            @__ctrl9 = this.__BuildControl__control457();
            __ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.Parameter @__ctrl10;
            @__ctrl10 = this.__BuildControl__control458();
            __ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.Parameter @__ctrl11;
            @__ctrl11 = this.__BuildControl__control459();
            __ctrl.Add(@__ctrl11);
        }
        
        /// <summary>
        /// Row key for the delete set only. It has no default, so its value has to come from the
        /// key or old values the bound control passes when deleting, matched by the name
        /// container_d_id. Renaming it here without renaming the grid key leaves it unfilled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control453() {
            System.Web.UI.WebControls.Parameter @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "container_d_id";
            // Int32 typing converts the incoming key value to a number before the command runs, so
            // a non-numeric key fails the conversion instead of reaching the procedure.
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Activity value for the delete call. Like the key, it has no default and is filled by
        /// name from the values the bound control supplies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control454() {
            System.Web.UI.WebControls.Parameter @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "activity";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Sends the session entry "username" to the procedure under the parameter name user_id.
        /// The parameter name and session key differ, so a rename on either side has to keep this
        /// mapping.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SessionParameter __BuildControl__control455() {
            System.Web.UI.WebControls.SessionParameter @__ctrl = new System.Web.UI.WebControls.SessionParameter();
            @__ctrl.Name = "user_id";
            // The session is read when the command executes, not when the page is built, so the
            // value comes from the request that triggers the insert or delete.
            @__ctrl.SessionField = "username";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike user_id, this parameter uses the same name for the session key and the procedure
        /// parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SessionParameter __BuildControl__control456() {
            System.Web.UI.WebControls.SessionParameter @__ctrl = new System.Web.UI.WebControls.SessionParameter();
            @__ctrl.SessionField = "group_id";
            @__ctrl.Name = "group_id";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Input-output flag. The string default "false" is converted to Boolean false through the
        /// Type setting, so the procedure receives false unless the value is changed first, and can
        /// overwrite it on return.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control457() {
            System.Web.UI.WebControls.Parameter @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "o_succeed";
            @__ctrl.Type = System.TypeCode.Boolean;
            // InputOutput rather than Output means the default is actually sent in, so the
            // procedure starts from false.
            @__ctrl.Direction = System.Data.ParameterDirection.InputOutput;
            @__ctrl.DefaultValue = "false";
            return @__ctrl;
        }
        
        /// <summary>
        /// Input-output number whose default "90" is sent as the Int32 value 90 when nothing else
        /// sets it. The procedure can replace it on return.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control458() {
            System.Web.UI.WebControls.Parameter @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "o_msg_num";
            @__ctrl.Type = System.TypeCode.Int32;
            @__ctrl.Direction = System.Data.ParameterDirection.InputOutput;
            @__ctrl.Size = 10;
            @__ctrl.DefaultValue = "90";
            return @__ctrl;
        }
        
        /// <summary>
        /// Input-output text parameter. Its Size of 3000 sets how much text the provider reserves
        /// for the value the procedure writes back, so returned messages need to fit within 3000
        /// characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control459() {
            System.Web.UI.WebControls.Parameter @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "o_add_info";
            @__ctrl.Type = System.TypeCode.String;
            @__ctrl.Direction = System.Data.ParameterDirection.InputOutput;
            @__ctrl.DefaultValue = "";
            @__ctrl.Size = 3000;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the delete parameter set with the row key, the activity, the two session values
        /// and the same three status parameters. It has no query-string parameter, unlike the
        /// insert set, so a delete depends only on the row values and the session.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control452(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl2;
            @__ctrl2 = this.__BuildControl__control453();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3;
            @__ctrl3 = this.__BuildControl__control454();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.SessionParameter @__ctrl4;
            @__ctrl4 = this.__BuildControl__control455();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.SessionParameter @__ctrl5;
            @__ctrl5 = this.__BuildControl__control456();
            __ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.Parameter @__ctrl6;
            @__ctrl6 = this.__BuildControl__control457();
            __ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.Parameter @__ctrl7;
            @__ctrl7 = this.__BuildControl__control458();
            __ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.Parameter @__ctrl8;
            @__ctrl8 = this.__BuildControl__control459();
            __ctrl.Add(@__ctrl8);
        }
        
        /// <summary>
        /// Creates the data source that reads and writes container activity rows through stored
        /// procedures. It stores the source in its page field, sets the commands and parameter
        /// sets, and wires the command and status events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlsql_tm_container_d_activity() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.sql_tm_container_d_activity = @__ctrl;
            @__ctrl.ID = "sql_tm_container_d_activity";
            // Every command type is StoredProcedure, so each command string is a procedure name,
            // not SQL text. The insert and update entries name the same save procedure, while
            // select and delete each name their own.
            @__ctrl.SelectCommand = "tm_select_tm_container_d_activity";
            @__ctrl.SelectCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            @__ctrl.UpdateCommand = "tm_save_tm_container_d_activity";
            @__ctrl.UpdateCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            @__ctrl.InsertCommand = "tm_save_tm_container_d_activity";
            @__ctrl.InsertCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            @__ctrl.DeleteCommand = "tm_delete_tm_container_d_activity";
            @__ctrl.DeleteCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            // The update builder reuses the insert builder, so update and insert send the same
            // parameters to the save procedure; select and delete have their own builders. Adding
            // a column to the grid's edit form means adding a matching parameter to each builder
            // that needs it.
            this.__BuildControl__control428(@__ctrl.SelectParameters);
            this.__BuildControl__control430(@__ctrl.UpdateParameters);
            this.__BuildControl__control441(@__ctrl.InsertParameters);
            this.__BuildControl__control452(@__ctrl.DeleteParameters);
            // The connection string is resolved by name from configuration each time the page is
            // built. Renaming the "solbetoConnection" entry breaks every data source on this page
            // at once.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("solbetoConnection"), System.Globalization.CultureInfo.CurrentCulture);
            // One pair of handlers serves update, insert and delete. Updating runs before each
            // command executes and Updated runs after it, so any change to these two methods
            // affects all three operations.
            @__ctrl.Updating += new System.Web.UI.WebControls.SqlDataSourceCommandEventHandler(this.sql_tm_container_d_activity_Updating);
            @__ctrl.Updated += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.sql_tm_container_d_activity_Updated);
            @__ctrl.Inserting += new System.Web.UI.WebControls.SqlDataSourceCommandEventHandler(this.sql_tm_container_d_activity_Updating);
            @__ctrl.Inserted += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.sql_tm_container_d_activity_Updated);
            @__ctrl.Deleting += new System.Web.UI.WebControls.SqlDataSourceCommandEventHandler(this.sql_tm_container_d_activity_Updating);
            @__ctrl.Deleted += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.sql_tm_container_d_activity_Updated);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 131910, 4556, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that keeps the markup spacing between the activity data source and
        /// the lookup source that follows it in the content panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control460() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 136466, 32, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Lookup source for activities. It has a select procedure only, with no insert, update or
        /// delete command and no parameters, so a control bound to it can only read the list the
        /// procedure returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlsql_tm_activity() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.sql_tm_activity = @__ctrl;
            @__ctrl.ID = "sql_tm_activity";
            @__ctrl.SelectCommand = "tm_select_tm_activity_ddl";
            @__ctrl.SelectCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("solbetoConnection"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 136498, 247, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal, the last child of the content panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control461() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 136745, 28, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the content panel of the Container Tracking tab. Children are attached in this
        /// exact order, which is their render order. Text literals alternate with three grids, the
        /// new-activity button and then seven SQL data sources. Moving a call moves that control in
        /// the rendered page. The data sources render no visible markup, so their position changes
        /// only the surrounding whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxClasses.ContentControl __BuildControlContentControl2() {
            DevExpress.Web.ASPxClasses.ContentControl @__ctrl = new DevExpress.Web.ASPxClasses.ContentControl();
            this.ContentControl2 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ContentControl2";
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control46();
            // Children go through the parser accessor instead of Controls.Add, so the panel
            // receives them the same way it receives declarative child markup.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl3;
            // The popup master grid is the first real control in the panel, placed before the
            // gv_container_tracking_popup grid and the activity grid.
            @__ctrl3 = this.__BuildControlgv_container_tracking_popup_master();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control105();
            @__parser.AddParsedSubObject(@__ctrl4);
            DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl5;
            @__ctrl5 = this.__BuildControlgv_container_tracking_popup();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control304();
            @__parser.AddParsedSubObject(@__ctrl6);
            DevExpress.Web.ASPxEditors.ASPxButton @__ctrl7;
            // The new-activity button sits between the second grid and the activity grid, so it
            // renders directly above the activity list.
            @__ctrl7 = this.__BuildControlbtn_new_activity();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control306();
            @__parser.AddParsedSubObject(@__ctrl8);
            DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl9;
            @__ctrl9 = this.__BuildControlgv_tm_container_d_activity();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.__BuildControl__control369();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.SqlDataSource @__ctrl11;
            // From here on the panel receives only data sources and whitespace. Any new visible
            // control placed after this point renders below the grids.
            @__ctrl11 = this.__BuildControlSql_filter();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.__BuildControl__control370();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.SqlDataSource @__ctrl13;
            @__ctrl13 = this.__BuildControlsql_timing();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.__BuildControl__control371();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.SqlDataSource @__ctrl15;
            @__ctrl15 = this.__BuildControlsql_port_code();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.__BuildControl__control374();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.SqlDataSource @__ctrl17;
            @__ctrl17 = this.__BuildControlsql_container_tracking_popup();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.__BuildControl__control406();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.SqlDataSource @__ctrl19;
            @__ctrl19 = this.__BuildControlsql_container_tracking_popup_master();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.__BuildControl__control427();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.SqlDataSource @__ctrl21;
            // The activity data source is added after the grids in the tree. The grids and the
            // data sources share this panel as their container.
            @__ctrl21 = this.__BuildControlsql_tm_container_d_activity();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.__BuildControl__control460();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.SqlDataSource @__ctrl23;
            @__ctrl23 = this.__BuildControlsql_tm_activity();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.__BuildControl__control461();
            @__parser.AddParsedSubObject(@__ctrl24);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 53918, 82875, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Places ContentControl2 as the only content of the Container Tracking tab page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control45(DevExpress.Web.ASPxClasses.ContentControlCollection __ctrl) {
            DevExpress.Web.ASPxClasses.ContentControl @__ctrl2;
            @__ctrl2 = this.__BuildControlContentControl2();
            ((System.Web.UI.ControlCollection)(__ctrl)).Add(@__ctrl2);
        }
        
        /// <summary>
        /// Tab page whose Name, ContainerTracking, is the key for finding it by name. Its Text is
        /// only the caption shown on the tab, so the caption can change without affecting name
        /// lookups.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxTabControl.TabPage __BuildControl__control44() {
            DevExpress.Web.ASPxTabControl.TabPage @__ctrl = new DevExpress.Web.ASPxTabControl.TabPage();
            @__ctrl.Text = "Container Tracking";
            @__ctrl.Name = "ContainerTracking";
            this.__BuildControl__control45(@__ctrl.ContentCollection);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the navigation toolbar table. Each button sits in its own cell, and the literals
        /// between the button builders close one cell and open the next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control465() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <table style=\"background-color: #E2F0FF; padding-bottom: 2px;\">\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 137014, 215, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control466(DevExpress.Web.ASPxClasses.CheckedButtonImageProperties __ctrl) {
            // The image path is relative to the page's folder. All four navigation icons use the
            // ../images/ prefix, so moving the page to another directory breaks them together.
            __ctrl.Url = "../images/First.ico";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control467(DevExpress.Web.ASPxEditors.ButtonClientSideEvents __ctrl) {
            // Client click script that calls PerformCallback on cb_billing with a pipe-separated
            // argument. The four navigation buttons send the same first and last parts,
            // refill_data and B, and differ only in the middle letter: F here, P, N and L on the
            // others. That letter is the only part that tells the buttons apart.
            __ctrl.Click = "function(s,e){cb_billing.PerformCallback('refill_data|F|B');}";
        }
        
        /// <summary>
        /// First of four navigation buttons with nearly identical setup; they differ in ID,
        /// tooltip, icon and callback letter. The builder stores the button in btn_first and then
        /// applies skin and theme before setting properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControlbtn_first() {
            DevExpress.Web.ASPxEditors.ASPxButton @__ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.btn_first = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "btn_first";
            @__ctrl.ClientEnabled = true;
            // The client instance name exposes the button to page script as btn_first. Scripts can
            // change its state, starting from ClientEnabled true, without a round trip.
            @__ctrl.ClientInstanceName = "btn_first";
            // AutoPostBack and UseSubmitBehavior are both off, so a click neither posts nor
            // submits the form. The client callback script is the only action.
            @__ctrl.AutoPostBack = false;
            @__ctrl.UseSubmitBehavior = false;
            @__ctrl.ToolTip = "First";
            // All four buttons use 68 by 30 pixels, which keeps the toolbar cells even. Changing
            // one size alone makes the row uneven.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(68);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(30);
            @__ctrl.Theme = "Aqua";
            this.__BuildControl__control466(@__ctrl.Image);
            this.__BuildControl__control467(@__ctrl.ClientSideEvents);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 137229, 526, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control468() {
            // Closes the current button cell and opens the next one in the toolbar row.
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 137755, 127, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control469(DevExpress.Web.ASPxClasses.CheckedButtonImageProperties __ctrl) {
            __ctrl.Url = "../images/Back.ico";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control470(DevExpress.Web.ASPxEditors.ButtonClientSideEvents __ctrl) {
            __ctrl.Click = "function(s,e){cb_billing.PerformCallback('refill_data|P|B');}";
        }
        
        /// <summary>
        /// Back button with the same behaviour as btn_first; it sends the P variant of the callback
        /// argument. Its properties are assigned in a different order, which has no effect because
        /// each is a plain assignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControlbtn_prev() {
            DevExpress.Web.ASPxEditors.ASPxButton @__ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.btn_prev = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "btn_prev";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(68);
            @__ctrl.ClientEnabled = true;
            @__ctrl.ToolTip = "Back";
            @__ctrl.ClientInstanceName = "btn_prev";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(30);
            @__ctrl.Theme = "Aqua";
            @__ctrl.AutoPostBack = false;
            @__ctrl.UseSubmitBehavior = false;
            this.__BuildControl__control469(@__ctrl.Image);
            this.__BuildControl__control470(@__ctrl.ClientSideEvents);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 137882, 477, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control471() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 138359, 127, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control472(DevExpress.Web.ASPxClasses.CheckedButtonImageProperties __ctrl) {
            __ctrl.Url = "../images/Forward.ico";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control473(DevExpress.Web.ASPxEditors.ButtonClientSideEvents __ctrl) {
            // The forward button differs from the back button only in the N letter of the callback
            // argument and its icon and tooltip.
            __ctrl.Click = "function(s,e){cb_billing.PerformCallback('refill_data|N|B');}";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControlbtn_next() {
            DevExpress.Web.ASPxEditors.ASPxButton @__ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.btn_next = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "btn_next";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(68);
            @__ctrl.ClientEnabled = true;
            @__ctrl.ToolTip = "Forward";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(30);
            @__ctrl.ClientInstanceName = "btn_next";
            @__ctrl.Theme = "Aqua";
            @__ctrl.AutoPostBack = false;
            @__ctrl.UseSubmitBehavior = false;
            this.__BuildControl__control472(@__ctrl.Image);
            this.__BuildControl__control473(@__ctrl.ClientSideEvents);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 138486, 483, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control474() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 138969, 127, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control475(DevExpress.Web.ASPxClasses.CheckedButtonImageProperties __ctrl) {
            __ctrl.Url = "../images/Last.ico";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control476(DevExpress.Web.ASPxEditors.ButtonClientSideEvents __ctrl) {
            __ctrl.Click = "function(s,e){cb_billing.PerformCallback('refill_data|L|B');}";
        }
        
        /// <summary>
        /// Last button in the toolbar. It sends the L variant of the callback argument and uses the
        /// same client-only click setup as the other three buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControlbtn_last() {
            DevExpress.Web.ASPxEditors.ASPxButton @__ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.btn_last = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "btn_last";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(68);
            @__ctrl.ClientEnabled = true;
            @__ctrl.ToolTip = "Last";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(30);
            @__ctrl.ClientInstanceName = "btn_last";
            @__ctrl.Theme = "Aqua";
            @__ctrl.AutoPostBack = false;
            @__ctrl.UseSubmitBehavior = false;
            this.__BuildControl__control475(@__ctrl.Image);
            this.__BuildControl__control476(@__ctrl.ClientSideEvents);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 139096, 477, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control477() {
            // Closes the toolbar row, whose final cell takes 100% width so the four button cells
            // stay packed to the left. It then opens the field table and its first label cell.
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"width: 100%\"></td>\r\n                                </tr>\r\n                            </table>\r\n                            <table>\r\n                                <tr>\r\n                                    <td class=\"auto-style1\">\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 139573, 366, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the division text box. Its AssociatedControlID must equal the text box ID
        /// "txt_division_b", so the label is tied to that input and clicking it focuses the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxLabel __BuildControllbl_division_b() {
            DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl = new DevExpress.Web.ASPxEditors.ASPxLabel();
            this.lbl_division_b = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "lbl_division_b";
            @__ctrl.AssociatedControlID = "txt_division_b";
            @__ctrl.Theme = "Aqua";
            @__ctrl.Text = "Division Code";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 139939, 122, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control478() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td class=\"auto-style2\">\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 140061, 147, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only division field. Users cannot type in it, but client script can still reach it
        /// through the instance name txt_division_b.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControltxt_division_b() {
            DevExpress.Web.ASPxEditors.ASPxTextBox @__ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            this.txt_division_b = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "txt_division_b";
            @__ctrl.ClientInstanceName = "txt_division_b";
            // ReadOnly sets only whether users can type in the field. The box still renders and
            // keeps its client instance name.
            @__ctrl.ReadOnly = true;
            @__ctrl.Theme = "Aqua";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 140208, 189, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control479() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td class=\"auto-style1\">\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 140397, 147, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxLabel __BuildControllbl_reference_b() {
            DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl = new DevExpress.Web.ASPxEditors.ASPxLabel();
            this.lbl_reference_b = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "lbl_reference_b";
            // Ties the reference label to the memo by ID. The target is the memo, not a text box,
            // so both IDs change together.
            @__ctrl.AssociatedControlID = "memo_reference_b";
            @__ctrl.Theme = "Aqua";
            @__ctrl.Text = "Reference";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 140544, 121, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control480() {
            // This cell spans two rows, so the 36-pixel memo takes the height of the current row
            // and the next. The next row has one fewer cell in this column.
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td class=\"auto-style2\" rowspan=\"2\">\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 140665, 159, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Reference memo. It is not read-only, unlike the division box, so users can edit it. The
        /// builder stores it in memo_reference_b before applying skin and theme.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxMemo __BuildControlmemo_reference_b() {
            DevExpress.Web.ASPxEditors.ASPxMemo @__ctrl = new DevExpress.Web.ASPxEditors.ASPxMemo();
            this.memo_reference_b = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "memo_reference_b";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(36);
            @__ctrl.ClientInstanceName = "memo_reference_b";
            @__ctrl.Theme = "Aqua";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 140824, 185, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control481() {
            // Closes the memo's cell and opens the next label cell, continuing the same row of the
            // field table.
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td class=\"auto-style1\">\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 141009, 147, true });
            return @__ctrl;
        }
    }
}
