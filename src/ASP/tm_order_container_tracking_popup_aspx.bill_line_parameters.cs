/*
 * Declares the data-source parameters behind the page's bill-line operations: each parameter has a
 * name, a type, and a place its value comes from. The two collection fillers,
 * __BuildControl__control696 and __BuildControl__control736, each call builders 737 through 775 in
 * the same order. Each builder call creates a new Parameter object, so the two collections get
 * equal but separate parameter sets. Values come from the request query string, from page controls
 * looked up by ID, from session state, from a DefaultValue, or from whatever is supplied by name
 * when the command runs. The InputOutput parameters also carry amounts and the o_succeed,
 * o_msg_num and o_add_info results back after execution. Builders 777 through 791 make a smaller
 * set with the same names and sources.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class tm_order_container_tracking_popup_aspx : ZalvoNia.tm_order.container_tracking_popup, System.Web.IHttpHandler {
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Fills another parameter collection with 39 parameters in a fixed order. It calls the same
        /// builders as __BuildControl__control736, so a change to one builder is carried to both
        /// collections.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control696(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            // Each parameter's index in the collection follows the order of these Add calls. For
            // example, id lands at index 0, container_d_id at 1, bill_type at 5, and o_add_info at
            // 38. Each builder call returns a new object, so nothing added here is the same
            // instance as in the collection that __BuildControl__control736 fills.
            System.Web.UI.WebControls.Parameter __parameter;
            __parameter = __BuildControl__control737();
            __ctrl.Add(__parameter);
            System.Web.UI.WebControls.QueryStringParameter __parameter1;
            __parameter1 = __BuildControl__control738();
            __ctrl.Add(__parameter1);
            System.Web.UI.WebControls.ControlParameter __parameter2;
            __parameter2 = __BuildControl__control739();
            __ctrl.Add(__parameter2);
            System.Web.UI.WebControls.ControlParameter __parameter3;
            __parameter3 = __BuildControl__control740();
            __ctrl.Add(__parameter3);
            System.Web.UI.WebControls.ControlParameter __parameter4;
            __parameter4 = __BuildControl__control741();
            __ctrl.Add(__parameter4);
            System.Web.UI.WebControls.ControlParameter __parameter5;
            __parameter5 = __BuildControl__control742();
            __ctrl.Add(__parameter5);
            System.Web.UI.WebControls.ControlParameter __parameter6;
            __parameter6 = __BuildControl__control743();
            __ctrl.Add(__parameter6);
            // line_no sits at index 7, just after the five parameters bound to page controls
            // (indexes 2 to 6); moving any of the Add pairs above shifts every later index.
            System.Web.UI.WebControls.Parameter __parameter7;
            __parameter7 = __BuildControl__control744();
            __ctrl.Add(__parameter7);
            System.Web.UI.WebControls.Parameter __parameter8;
            __parameter8 = __BuildControl__control745();
            __ctrl.Add(__parameter8);
            System.Web.UI.WebControls.Parameter __parameter9;
            __parameter9 = __BuildControl__control746();
            __ctrl.Add(__parameter9);
            System.Web.UI.WebControls.Parameter __parameter10;
            __parameter10 = __BuildControl__control747();
            __ctrl.Add(__parameter10);
            System.Web.UI.WebControls.Parameter __parameter11;
            __parameter11 = __BuildControl__control748();
            __ctrl.Add(__parameter11);
            System.Web.UI.WebControls.Parameter __parameter12;
            __parameter12 = __BuildControl__control749();
            __ctrl.Add(__parameter12);
            System.Web.UI.WebControls.Parameter __parameter13;
            __parameter13 = __BuildControl__control750();
            __ctrl.Add(__parameter13);
            System.Web.UI.WebControls.Parameter __parameter14;
            __parameter14 = __BuildControl__control751();
            __ctrl.Add(__parameter14);
            System.Web.UI.WebControls.Parameter __parameter15;
            __parameter15 = __BuildControl__control752();
            __ctrl.Add(__parameter15);
            System.Web.UI.WebControls.Parameter __parameter16;
            __parameter16 = __BuildControl__control753();
            __ctrl.Add(__parameter16);
            System.Web.UI.WebControls.Parameter __parameter17;
            __parameter17 = __BuildControl__control754();
            __ctrl.Add(__parameter17);
            System.Web.UI.WebControls.ControlParameter __parameter18;
            __parameter18 = __BuildControl__control755();
            __ctrl.Add(__parameter18);
            System.Web.UI.WebControls.Parameter __parameter19;
            __parameter19 = __BuildControl__control756();
            __ctrl.Add(__parameter19);
            System.Web.UI.WebControls.Parameter __parameter20;
            __parameter20 = __BuildControl__control757();
            __ctrl.Add(__parameter20);
            System.Web.UI.WebControls.Parameter __parameter21;
            __parameter21 = __BuildControl__control758();
            __ctrl.Add(__parameter21);
            System.Web.UI.WebControls.Parameter __parameter22;
            __parameter22 = __BuildControl__control759();
            __ctrl.Add(__parameter22);
            System.Web.UI.WebControls.Parameter __parameter23;
            __parameter23 = __BuildControl__control760();
            __ctrl.Add(__parameter23);
            // From index 24 (orig_net_amount) to index 28 (tot_amount), every parameter is
            // InputOutput, so values written by the command come back in these slots.
            System.Web.UI.WebControls.Parameter __parameter24;
            __parameter24 = __BuildControl__control761();
            __ctrl.Add(__parameter24);
            System.Web.UI.WebControls.Parameter __parameter25;
            __parameter25 = __BuildControl__control762();
            __ctrl.Add(__parameter25);
            System.Web.UI.WebControls.Parameter __parameter26;
            __parameter26 = __BuildControl__control763();
            __ctrl.Add(__parameter26);
            System.Web.UI.WebControls.Parameter __parameter27;
            __parameter27 = __BuildControl__control764();
            __ctrl.Add(__parameter27);
            System.Web.UI.WebControls.Parameter __parameter28;
            __parameter28 = __BuildControl__control765();
            __ctrl.Add(__parameter28);
            // orig_currency_code is the only control-bound parameter between the amount outputs
            // and entry_mode; its value is read from txt_currency_code_b.
            System.Web.UI.WebControls.ControlParameter __parameter29;
            __parameter29 = __BuildControl__control766();
            __ctrl.Add(__parameter29);
            System.Web.UI.WebControls.Parameter __parameter30;
            __parameter30 = __BuildControl__control767();
            __ctrl.Add(__parameter30);
            System.Web.UI.WebControls.Parameter __parameter31;
            __parameter31 = __BuildControl__control768();
            __ctrl.Add(__parameter31);
            System.Web.UI.WebControls.Parameter __parameter32;
            __parameter32 = __BuildControl__control769();
            __ctrl.Add(__parameter32);
            System.Web.UI.WebControls.Parameter __parameter33;
            __parameter33 = __BuildControl__control770();
            __ctrl.Add(__parameter33);
            // The two session-backed parameters (user_id, group_id) come before the three trailing
            // status parameters, which take the last indexes, 36 to 38.
            System.Web.UI.WebControls.SessionParameter __parameter34;
            __parameter34 = __BuildControl__control771();
            __ctrl.Add(__parameter34);
            System.Web.UI.WebControls.SessionParameter __parameter35;
            __parameter35 = __BuildControl__control772();
            __ctrl.Add(__parameter35);
            System.Web.UI.WebControls.Parameter __parameter36;
            __parameter36 = __BuildControl__control773();
            __ctrl.Add(__parameter36);
            System.Web.UI.WebControls.Parameter __parameter37;
            __parameter37 = __BuildControl__control774();
            __ctrl.Add(__parameter37);
            System.Web.UI.WebControls.Parameter __parameter38;
            __parameter38 = __BuildControl__control775();
            __ctrl.Add(__parameter38);
        }
        
        #pragma warning restore 1591
        
        /// <summary>
        /// Builds a plain Int32 parameter named id. It has no source and no DefaultValue, so its
        /// value must be supplied under the name "id" when the command runs; nothing in this
        /// builder gives it one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control737() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "id";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        /// <summary>
        /// Reads the query-string field container_d_id and converts it to Int32; for example, a
        /// request with ?container_d_id=42 yields the integer 42. The parameter name and the
        /// query-string key are separate settings, so renaming one leaves the other unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.QueryStringParameter __BuildControl__control738() {
            System.Web.UI.WebControls.QueryStringParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.QueryStringParameter();
            // Name is what the command sees; QueryStringField, set below, is the key looked up in
            // the request.
            __ctrl.Name = "container_d_id";
            __ctrl.Type = System.TypeCode.Int32;
            __ctrl.QueryStringField = "container_d_id";
            return __ctrl;
        }
        
        /// <summary>
        /// Binds division_code to the Text property of the control with ID txt_division_b.
        /// ControlParameter finds that control by ID when the value is read, so renaming the
        /// control on the page breaks this lookup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control739() {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "txt_division_b";
            __ctrl.Name = "division_code";
            __ctrl.PropertyName = "Text";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// Takes owner_code from txt_owner_code_b's Text property, as a String. The smaller builder
        /// set starting at __BuildControl__control777 has no owner_code counterpart.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control740() {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "txt_owner_code_b";
            __ctrl.Name = "owner_code";
            __ctrl.PropertyName = "Text";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// Takes bill_to from the Text property of cbo_bill_to_b. Whatever that property holds at
        /// evaluation time is passed unchanged as a String.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control741() {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "cbo_bill_to_b";
            __ctrl.Name = "bill_to";
            __ctrl.PropertyName = "Text";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// The bracketed PropertyName is an indexer expression: bill_type comes from the entry
        /// keyed 'bill_type' on the hf_billing control, not from a named property.
        /// __BuildControl__control755 reads the 'service_type' entry of the same control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control742() {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "hf_billing";
            __ctrl.Name = "bill_type";
            // The escaped quotes produce the expression ['bill_type'], evaluated against
            // hf_billing.
            __ctrl.PropertyName = "[\'bill_type\']";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// Takes bill_no from the Text property of cbo_bill_no_b, so the bill number sent matches
        /// what that control shows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control743() {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "cbo_bill_no_b";
            __ctrl.Name = "bill_no";
            __ctrl.PropertyName = "Text";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// line_no is an Int32 with no source or default; its value has to come in by name when the
        /// command runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control744() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "line_no";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        /// <summary>
        /// chk_all is Boolean and starts from the string "false", which converts to the Boolean
        /// false when no other value is supplied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control745() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "chk_all";
            __ctrl.Type = System.TypeCode.Boolean;
            // The default is kept as a string and converted with the parameter's Type, so a text
            // that does not parse as Boolean would fail at that conversion.
            __ctrl.DefaultValue = "false";
            return __ctrl;
        }
        
        /// <summary>
        /// charge_code is a String parameter with no source or default; its value is supplied by
        /// name at execution.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control746() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "charge_code";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// invoice_line_description is a String with no source or default; like charge_code, it
        /// depends on a value passed in by name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control747() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "invoice_line_description";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// add_info is an input String. It is distinct from o_add_info, which is InputOutput and
        /// carries text back after the command.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control748() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "add_info";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// remarks is a String with no source or default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control749() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "remarks";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// qty is a Double that falls back to "0", so a missing quantity is sent as 0.0 rather than
        /// left empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control750() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "qty";
            __ctrl.Type = System.TypeCode.Double;
            __ctrl.DefaultValue = "0";
            return __ctrl;
        }
        
        /// <summary>
        /// rate_type is a String with no source or default; rate, built next, is its numeric
        /// companion.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control751() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "rate_type";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// rate is a Double defaulting to "0", so an absent rate converts to 0.0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control752() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "rate";
            __ctrl.Type = System.TypeCode.Double;
            __ctrl.DefaultValue = "0";
            return __ctrl;
        }
        
        /// <summary>
        /// from_date is a DateTime with no default; any text supplied for it must convert to
        /// DateTime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control753() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "from_date";
            __ctrl.Type = System.TypeCode.DateTime;
            return __ctrl;
        }
        
        /// <summary>
        /// to_date mirrors from_date: a DateTime with no source or default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control754() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "to_date";
            __ctrl.Type = System.TypeCode.DateTime;
            return __ctrl;
        }
        
        /// <summary>
        /// service_type reads the 'service_type' entry of hf_billing, the same control that
        /// supplies bill_type under a different key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control755() {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "hf_billing";
            __ctrl.Name = "service_type";
            __ctrl.PropertyName = "[\'service_type\']";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// tax_code is a String with no source or default, supplied by name at execution.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control756() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "tax_code";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// charge_unit is a String with no source or default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control757() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "charge_unit";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// currency_code has no source of its own. It is distinct from orig_currency_code, which
        /// reads txt_currency_code_b.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control758() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "currency_code";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// surcharge_code is a String with no source or default; surcharge_amount, built later, is
        /// InputOutput.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control759() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "surcharge_code";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// exchange_rate is a Double with no DefaultValue, unlike qty and rate. A missing value
        /// therefore does not fall back to 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control760() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "exchange_rate";
            __ctrl.Type = System.TypeCode.Double;
            return __ctrl;
        }
        
        /// <summary>
        /// orig_net_amount is InputOutput: it goes in as "0.0", converted to the Double 0, and the
        /// value the command leaves is read back. "0.0" and the "0" used by the other amounts give
        /// the same number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control761() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "orig_net_amount";
            __ctrl.Type = System.TypeCode.Double;
            __ctrl.Direction = System.Data.ParameterDirection.InputOutput;
            __ctrl.DefaultValue = "0.0";
            return __ctrl;
        }
        
        /// <summary>
        /// surcharge_amount goes in as 0 and is read back after execution, like the other
        /// InputOutput amounts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control762() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "surcharge_amount";
            __ctrl.Type = System.TypeCode.Double;
            __ctrl.Direction = System.Data.ParameterDirection.InputOutput;
            __ctrl.DefaultValue = "0";
            return __ctrl;
        }
        
        /// <summary>
        /// tax_amount goes in as 0 and is InputOutput, so the command can return a computed tax
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control763() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "tax_amount";
            __ctrl.Type = System.TypeCode.Double;
            __ctrl.Direction = System.Data.ParameterDirection.InputOutput;
            __ctrl.DefaultValue = "0";
            return __ctrl;
        }
        
        /// <summary>
        /// net_amount is InputOutput, starting from 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control764() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "net_amount";
            __ctrl.Type = System.TypeCode.Double;
            __ctrl.Direction = System.Data.ParameterDirection.InputOutput;
            __ctrl.DefaultValue = "0";
            return __ctrl;
        }
        
        /// <summary>
        /// tot_amount is InputOutput, starting from 0. It is the last of the five amount slots that
        /// run from orig_net_amount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control765() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "tot_amount";
            __ctrl.Type = System.TypeCode.Double;
            __ctrl.Direction = System.Data.ParameterDirection.InputOutput;
            __ctrl.DefaultValue = "0";
            return __ctrl;
        }
        
        /// <summary>
        /// PropertyName is left unset, so ControlParameter reads whichever property the
        /// txt_currency_code_b control marks as its value property. This differs from the other
        /// control parameters here, which name Text or an indexer entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control766() {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "txt_currency_code_b";
            __ctrl.Name = "orig_currency_code";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// entry_mode falls back to the String "M" when no value is supplied by name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control767() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "entry_mode";
            __ctrl.Type = System.TypeCode.String;
            __ctrl.DefaultValue = "M";
            return __ctrl;
        }
        
        /// <summary>
        /// bl_bill_net_amount is InputOutput, defaulting to 0. Builders 782 to 784 make an equally
        /// configured trio for the smaller set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control768() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "bl_bill_net_amount";
            __ctrl.Type = System.TypeCode.Double;
            __ctrl.Direction = System.Data.ParameterDirection.InputOutput;
            __ctrl.DefaultValue = "0";
            return __ctrl;
        }
        
        /// <summary>
        /// bl_bill_tax_amount is InputOutput with a 0 default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control769() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "bl_bill_tax_amount";
            __ctrl.Type = System.TypeCode.Double;
            __ctrl.Direction = System.Data.ParameterDirection.InputOutput;
            __ctrl.DefaultValue = "0";
            return __ctrl;
        }
        
        /// <summary>
        /// bl_bill_tot_amount is InputOutput with a 0 default; it closes the group of bill-level
        /// amounts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control770() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "bl_bill_tot_amount";
            __ctrl.Type = System.TypeCode.Double;
            __ctrl.Direction = System.Data.ParameterDirection.InputOutput;
            __ctrl.DefaultValue = "0";
            return __ctrl;
        }
        
        /// <summary>
        /// user_id is read from session state under the key "username". The parameter name and the
        /// session key differ, so a search for either alone will not find both.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SessionParameter __BuildControl__control771() {
            System.Web.UI.WebControls.SessionParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.SessionParameter();
            __ctrl.Name = "user_id";
            __ctrl.SessionField = "username";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// group_id is read from the session key of the same name. If the session holds no such
        /// entry, no value is produced from it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SessionParameter __BuildControl__control772() {
            System.Web.UI.WebControls.SessionParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.SessionParameter();
            __ctrl.SessionField = "group_id";
            __ctrl.Name = "group_id";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// o_succeed is a Boolean status that goes in as false. Because it is InputOutput, the
        /// value the command sets is what the caller reads back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control773() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "o_succeed";
            __ctrl.Type = System.TypeCode.Boolean;
            __ctrl.Direction = System.Data.ParameterDirection.InputOutput;
            __ctrl.DefaultValue = "false";
            return __ctrl;
        }
        
        /// <summary>
        /// o_msg_num is an Int32 status. It goes in as 11 from its default string, and the command
        /// can replace it on the way out.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control774() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "o_msg_num";
            __ctrl.Type = System.TypeCode.Int32;
            __ctrl.Direction = System.Data.ParameterDirection.InputOutput;
            // Size is passed to the provider with the parameter. Unlike
            // __BuildControl__control790, this builder also sets a DefaultValue.
            __ctrl.Size = 10;
            __ctrl.DefaultValue = "11";
            return __ctrl;
        }
        
        /// <summary>
        /// o_add_info is a String status that goes in as its DefaultValue and returns whatever text
        /// the command writes back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control775() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "o_add_info";
            __ctrl.Type = System.TypeCode.String;
            __ctrl.Direction = System.Data.ParameterDirection.InputOutput;
            __ctrl.DefaultValue = "";
            // Size 3000 is the length given to the provider for this string parameter, which
            // limits how much returned text the slot holds.
            __ctrl.Size = 3000;
            return __ctrl;
        }
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Adds the same 39 parameters in the same order as __BuildControl__control696 by calling
        /// builders 737 to 775 again. The two collections hold their own instances but share every
        /// setting, and keeping both Add sequences in step keeps each name at the same index in
        /// both.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control736(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            // The first Add puts id at index 0. Each later pair adds one step, ending with
            // o_add_info at index 38.
            System.Web.UI.WebControls.Parameter __parameter;
            __parameter = __BuildControl__control737();
            __ctrl.Add(__parameter);
            System.Web.UI.WebControls.QueryStringParameter __parameter1;
            __parameter1 = __BuildControl__control738();
            __ctrl.Add(__parameter1);
            System.Web.UI.WebControls.ControlParameter __parameter2;
            __parameter2 = __BuildControl__control739();
            __ctrl.Add(__parameter2);
            System.Web.UI.WebControls.ControlParameter __parameter3;
            __parameter3 = __BuildControl__control740();
            __ctrl.Add(__parameter3);
            System.Web.UI.WebControls.ControlParameter __parameter4;
            __parameter4 = __BuildControl__control741();
            __ctrl.Add(__parameter4);
            System.Web.UI.WebControls.ControlParameter __parameter5;
            __parameter5 = __BuildControl__control742();
            __ctrl.Add(__parameter5);
            System.Web.UI.WebControls.ControlParameter __parameter6;
            __parameter6 = __BuildControl__control743();
            __ctrl.Add(__parameter6);
            System.Web.UI.WebControls.Parameter __parameter7;
            __parameter7 = __BuildControl__control744();
            __ctrl.Add(__parameter7);
            System.Web.UI.WebControls.Parameter __parameter8;
            __parameter8 = __BuildControl__control745();
            __ctrl.Add(__parameter8);
            System.Web.UI.WebControls.Parameter __parameter9;
            __parameter9 = __BuildControl__control746();
            __ctrl.Add(__parameter9);
            System.Web.UI.WebControls.Parameter __parameter10;
            __parameter10 = __BuildControl__control747();
            __ctrl.Add(__parameter10);
            System.Web.UI.WebControls.Parameter __parameter11;
            __parameter11 = __BuildControl__control748();
            __ctrl.Add(__parameter11);
            System.Web.UI.WebControls.Parameter __parameter12;
            __parameter12 = __BuildControl__control749();
            __ctrl.Add(__parameter12);
            System.Web.UI.WebControls.Parameter __parameter13;
            __parameter13 = __BuildControl__control750();
            __ctrl.Add(__parameter13);
            System.Web.UI.WebControls.Parameter __parameter14;
            __parameter14 = __BuildControl__control751();
            __ctrl.Add(__parameter14);
            System.Web.UI.WebControls.Parameter __parameter15;
            __parameter15 = __BuildControl__control752();
            __ctrl.Add(__parameter15);
            System.Web.UI.WebControls.Parameter __parameter16;
            __parameter16 = __BuildControl__control753();
            __ctrl.Add(__parameter16);
            System.Web.UI.WebControls.Parameter __parameter17;
            __parameter17 = __BuildControl__control754();
            __ctrl.Add(__parameter17);
            System.Web.UI.WebControls.ControlParameter __parameter18;
            // service_type, index 18, is the second value taken from hf_billing; it lands between
            // to_date and tax_code.
            __parameter18 = __BuildControl__control755();
            __ctrl.Add(__parameter18);
            System.Web.UI.WebControls.Parameter __parameter19;
            __parameter19 = __BuildControl__control756();
            __ctrl.Add(__parameter19);
            System.Web.UI.WebControls.Parameter __parameter20;
            __parameter20 = __BuildControl__control757();
            __ctrl.Add(__parameter20);
            System.Web.UI.WebControls.Parameter __parameter21;
            __parameter21 = __BuildControl__control758();
            __ctrl.Add(__parameter21);
            System.Web.UI.WebControls.Parameter __parameter22;
            __parameter22 = __BuildControl__control759();
            __ctrl.Add(__parameter22);
            System.Web.UI.WebControls.Parameter __parameter23;
            __parameter23 = __BuildControl__control760();
            __ctrl.Add(__parameter23);
            System.Web.UI.WebControls.Parameter __parameter24;
            __parameter24 = __BuildControl__control761();
            __ctrl.Add(__parameter24);
            System.Web.UI.WebControls.Parameter __parameter25;
            __parameter25 = __BuildControl__control762();
            __ctrl.Add(__parameter25);
            System.Web.UI.WebControls.Parameter __parameter26;
            __parameter26 = __BuildControl__control763();
            __ctrl.Add(__parameter26);
            System.Web.UI.WebControls.Parameter __parameter27;
            __parameter27 = __BuildControl__control764();
            __ctrl.Add(__parameter27);
            System.Web.UI.WebControls.Parameter __parameter28;
            __parameter28 = __BuildControl__control765();
            __ctrl.Add(__parameter28);
            System.Web.UI.WebControls.ControlParameter __parameter29;
            __parameter29 = __BuildControl__control766();
            __ctrl.Add(__parameter29);
            System.Web.UI.WebControls.Parameter __parameter30;
            __parameter30 = __BuildControl__control767();
            __ctrl.Add(__parameter30);
            System.Web.UI.WebControls.Parameter __parameter31;
            __parameter31 = __BuildControl__control768();
            __ctrl.Add(__parameter31);
            System.Web.UI.WebControls.Parameter __parameter32;
            __parameter32 = __BuildControl__control769();
            __ctrl.Add(__parameter32);
            System.Web.UI.WebControls.Parameter __parameter33;
            __parameter33 = __BuildControl__control770();
            __ctrl.Add(__parameter33);
            // user_id and group_id take indexes 34 and 35 and are read from session state, not
            // from page controls.
            System.Web.UI.WebControls.SessionParameter __parameter34;
            __parameter34 = __BuildControl__control771();
            __ctrl.Add(__parameter34);
            System.Web.UI.WebControls.SessionParameter __parameter35;
            __parameter35 = __BuildControl__control772();
            __ctrl.Add(__parameter35);
            System.Web.UI.WebControls.Parameter __parameter36;
            __parameter36 = __BuildControl__control773();
            __ctrl.Add(__parameter36);
            System.Web.UI.WebControls.Parameter __parameter37;
            __parameter37 = __BuildControl__control774();
            __ctrl.Add(__parameter37);
            System.Web.UI.WebControls.Parameter __parameter38;
            __parameter38 = __BuildControl__control775();
            __ctrl.Add(__parameter38);
        }
        
        #pragma warning restore 1591
        
        /// <summary>
        /// Binds division_code to txt_division_b's Text property, with the same settings as
        /// __BuildControl__control739 but as a separate builder. Changing one does not change the
        /// other.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control777() {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "txt_division_b";
            __ctrl.Name = "division_code";
            __ctrl.PropertyName = "Text";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// bill_to from cbo_bill_to_b's Text, with settings equal to __BuildControl__control741.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control778() {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "cbo_bill_to_b";
            __ctrl.Name = "bill_to";
            __ctrl.PropertyName = "Text";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// bill_no from cbo_bill_no_b's Text, as in __BuildControl__control743.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control779() {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "cbo_bill_no_b";
            __ctrl.Name = "bill_no";
            __ctrl.PropertyName = "Text";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// bill_type from the 'bill_type' indexer entry of hf_billing, the same expression used by
        /// __BuildControl__control742.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control780() {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "hf_billing";
            __ctrl.Name = "bill_type";
            __ctrl.PropertyName = "[\'bill_type\']";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// line_no is an Int32 with no source or default, configured like
        /// __BuildControl__control744.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control781() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "line_no";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        /// <summary>
        /// bl_bill_net_amount is InputOutput and goes in as 0, the same as
        /// __BuildControl__control768.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control782() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "bl_bill_net_amount";
            __ctrl.Type = System.TypeCode.Double;
            __ctrl.Direction = System.Data.ParameterDirection.InputOutput;
            __ctrl.DefaultValue = "0";
            return __ctrl;
        }
        
        /// <summary>
        /// bl_bill_tax_amount is InputOutput with a 0 default, the same as
        /// __BuildControl__control769.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control783() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "bl_bill_tax_amount";
            __ctrl.Type = System.TypeCode.Double;
            __ctrl.Direction = System.Data.ParameterDirection.InputOutput;
            __ctrl.DefaultValue = "0";
            return __ctrl;
        }
        
        /// <summary>
        /// bl_bill_tot_amount is InputOutput with a 0 default, the same as
        /// __BuildControl__control770.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control784() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "bl_bill_tot_amount";
            __ctrl.Type = System.TypeCode.Double;
            __ctrl.Direction = System.Data.ParameterDirection.InputOutput;
            __ctrl.DefaultValue = "0";
            return __ctrl;
        }
        
        /// <summary>
        /// id is an Int32 with nothing to supply it here; its value has to come in by name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control785() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "id";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        /// <summary>
        /// container_d_id is read from the query-string field of the same name and converted to
        /// Int32, as in __BuildControl__control738.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.QueryStringParameter __BuildControl__control786() {
            System.Web.UI.WebControls.QueryStringParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.QueryStringParameter();
            __ctrl.Name = "container_d_id";
            __ctrl.Type = System.TypeCode.Int32;
            __ctrl.QueryStringField = "container_d_id";
            return __ctrl;
        }
        
        /// <summary>
        /// user_id from the session key "username", as in __BuildControl__control771.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SessionParameter __BuildControl__control787() {
            System.Web.UI.WebControls.SessionParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.SessionParameter();
            __ctrl.Name = "user_id";
            __ctrl.SessionField = "username";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// group_id from the session key "group_id", matching __BuildControl__control772.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SessionParameter __BuildControl__control788() {
            System.Web.UI.WebControls.SessionParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.SessionParameter();
            __ctrl.SessionField = "group_id";
            __ctrl.Name = "group_id";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// o_succeed goes in as false and is read back as InputOutput, as in
        /// __BuildControl__control773.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control789() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "o_succeed";
            __ctrl.Type = System.TypeCode.Boolean;
            __ctrl.Direction = System.Data.ParameterDirection.InputOutput;
            __ctrl.DefaultValue = "false";
            return __ctrl;
        }
        
        /// <summary>
        /// o_msg_num is an InputOutput Int32 of Size 10. No DefaultValue is set here, unlike
        /// __BuildControl__control774, which starts it at 11, so this copy goes in without that
        /// starting number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control790() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "o_msg_num";
            __ctrl.Type = System.TypeCode.Int32;
            __ctrl.Direction = System.Data.ParameterDirection.InputOutput;
            __ctrl.Size = 10;
            return __ctrl;
        }
        
        /// <summary>
        /// o_add_info is an InputOutput String of Size 3000 with the same default as
        /// __BuildControl__control775, so returned text in both sets fits the same length.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control791() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "o_add_info";
            __ctrl.Type = System.TypeCode.String;
            __ctrl.Direction = System.Data.ParameterDirection.InputOutput;
            __ctrl.DefaultValue = "";
            __ctrl.Size = 3000;
            return __ctrl;
        }
    }
}
