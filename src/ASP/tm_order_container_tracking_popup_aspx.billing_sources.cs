/*
 * Builds the data sources behind the popup's billing part: a currency list, a contract-default
 * lookup and the bill-line source, which reads, saves and deletes lines through stored procedures.
 * Each builder creates a SqlDataSource, stores it in the page field of the same name, gives it an
 * ID and its procedure names, fills each parameter collection through a separate builder and sets
 * the connection string from GetConnectionString. The bill-line source also wires its before and
 * after command events to page handlers, which supply key values before a command and read its
 * results after it. The literal builders emit the whitespace that sits between these controls in
 * the rendered markup.
 */
namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    public partial class tm_order_container_tracking_popup_aspx : global::ZalvoNia.tm_order.container_tracking_popup, System.Web.IHttpHandler {
        
        /// <summary>
        /// The currency list of the bill line's rate cell (cbo_currency_code2);
        /// cbo_currency_code2_Callback sets the parameters, so unset ones are sent as null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlsql_currency() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            // The page field holds this instance, which is how code outside this builder reaches
            // the source and its parameters.
            this.sql_currency = @__ctrl;
            @__ctrl.ID = "sql_currency";
            // With the default of true, any null parameter would cancel the select and the list
            // would bind no rows. False lets the procedure run with those nulls instead.
            @__ctrl.CancelSelectOnNullParameter = false;
            @__ctrl.SelectCommand = "bl_select_currency_code_ddl";
            @__ctrl.SelectCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            // The select parameters come from control662 and are in place before the source is
            // returned.
            this.__BuildControl__control662(@__ctrl.SelectParameters);
            @__ctrl.ConnectionString = GetConnectionString();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control670() {
            // Reuses control661 so this spot in the markup emits the same whitespace as that one.
            return this.__BuildControl__control661();
        }
        
        /// <summary>
        /// Contract defaults of a bill line, read by Refill_Cbo_Contract, which sets every
        /// parameter by name; blank values are sent as null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlsql_refill_cbo_contract_d() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.sql_refill_cbo_contract_d = @__ctrl;
            @__ctrl.ID = "sql_refill_cbo_contract_d";
            // As with sql_currency, a parameter left null does not stop the select, so the lookup
            // still runs when only some of the defaults are known.
            @__ctrl.CancelSelectOnNullParameter = false;
            @__ctrl.SelectCommand = "bl_select_bl_contract_d_refill_cbo";
            @__ctrl.SelectCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            this.__BuildControl__control671(@__ctrl.SelectParameters);
            @__ctrl.ConnectionString = GetConnectionString();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control671(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            // Twelve parameters: the chk_all flag, eight string keys, the bill date, and a start
            // and an end index. The declared types convert each value set by name on the way in,
            // so an index given as the string "10" reaches the procedure as the integer 10.
            @__ctrl.Add(CreateParameter("chk_all", TypeCode.Boolean));
            foreach (string name in new string[] { "division_code", "owner_code", "contract_no", "service_type", "charge_code", "charge_unit", "currency_code", "ori_currency_code" }) {
                @__ctrl.Add(CreateParameter(name, TypeCode.String));
            }
            @__ctrl.Add(CreateParameter("bill_date", TypeCode.DateTime));
            @__ctrl.Add(CreateParameter("start_index", TypeCode.Int32));
            @__ctrl.Add(CreateParameter("end_index", TypeCode.Int32));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control684() {
            return this.__BuildControl__control661();
        }
        
        /// <summary>
        /// The bill's lines (gv_bill_cntr_b): bl_select_bl_bill_d_cntr, bl_save_bl_bill_d_cntr for
        /// update and insert, bl_delete_bl_bill_d_cntr. sql_bill_cntr_b_Selecting fills the four bill
        /// keys from the header; the container comes from the query string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlsql_bill_cntr_b() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.sql_bill_cntr_b = @__ctrl;
            @__ctrl.ID = "sql_bill_cntr_b";
            @__ctrl.SelectCommand = "bl_select_bl_bill_d_cntr";
            @__ctrl.SelectCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            // Update and insert call the same save procedure and differ only in the parameter
            // collections built for each below.
            @__ctrl.UpdateCommand = "bl_save_bl_bill_d_cntr";
            @__ctrl.UpdateCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            @__ctrl.InsertCommand = "bl_save_bl_bill_d_cntr";
            @__ctrl.InsertCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            @__ctrl.DeleteCommand = "bl_delete_bl_bill_d_cntr";
            @__ctrl.DeleteCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            // Each command gets its own collection. Before running a command, the SqlDataSource
            // merges the grid row's values into the parameters of the same name.
            this.__BuildControl__control685(@__ctrl.SelectParameters);
            this.__BuildControl__control696(@__ctrl.UpdateParameters);
            this.__BuildControl__control736(@__ctrl.InsertParameters);
            this.__BuildControl__control776(@__ctrl.DeleteParameters);
            @__ctrl.ConnectionString = GetConnectionString();
            // The "-ing" handlers run before their command and can change its parameters or cancel
            // it. The "-ed" handlers run after it and see its result and any exception.
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.sql_bill_cntr_b_Selecting);
            @__ctrl.Inserting += new System.Web.UI.WebControls.SqlDataSourceCommandEventHandler(this.sql_bill_cntr_b_Inserting);
            @__ctrl.Inserted += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.sql_bill_cntr_b_Inserted);
            @__ctrl.Updating += new System.Web.UI.WebControls.SqlDataSourceCommandEventHandler(this.sql_bill_cntr_b_Updating);
            @__ctrl.Updated += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.sql_bill_cntr_b_Updated);
            @__ctrl.Deleting += new System.Web.UI.WebControls.SqlDataSourceCommandEventHandler(this.sql_bill_cntr_b_Deleting);
            @__ctrl.Deleted += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.sql_bill_cntr_b_Deleted);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control685(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            foreach (string name in new string[] { "division_code", "bill_to", "bill_no", "bill_type" }) {
                @__ctrl.Add(CreateParameter(name, TypeCode.String));
            }
            // The container id is added after the four header keys, so each read is scoped to one
            // bill and one container.
            this.AddContainerIdSelectParameter(@__ctrl);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control776(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            // Fifteen delete parameters, one from each builder control777 to control791, added in
            // that order.
            @__ctrl.Add(this.__BuildControl__control777());
            @__ctrl.Add(this.__BuildControl__control778());
            @__ctrl.Add(this.__BuildControl__control779());
            @__ctrl.Add(this.__BuildControl__control780());
            @__ctrl.Add(this.__BuildControl__control781());
            @__ctrl.Add(this.__BuildControl__control782());
            @__ctrl.Add(this.__BuildControl__control783());
            @__ctrl.Add(this.__BuildControl__control784());
            @__ctrl.Add(this.__BuildControl__control785());
            @__ctrl.Add(this.__BuildControl__control786());
            @__ctrl.Add(this.__BuildControl__control787());
            @__ctrl.Add(this.__BuildControl__control788());
            @__ctrl.Add(this.__BuildControl__control789());
            @__ctrl.Add(this.__BuildControl__control790());
            @__ctrl.Add(this.__BuildControl__control791());
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control792() {
            // Only a line break and indentation, placed between controls in the rendered markup.
            return new System.Web.UI.LiteralControl("\r\n\r\n                        ");
        }
    }
}
