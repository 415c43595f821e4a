/*
 * Builds the container tracking popup page's full control tree and serves it as an HTTP handler
 * with session access. FrameworkInitialize runs __BuildControlTree, which sets the culture and
 * then adds a head, the form built by __BuildControlform1 and the closing tags. The form adds its
 * labels, editors, tab control, data sources, menus and popups in render order. Each build method
 * shown passes its control to an optional trace helper, which is looked up by reflection once and
 * skipped when it is absent. A static flag lets the first constructed page compute the shared
 * file-dependency list that later instances reuse.
 */
namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class tm_order_container_tracking_popup_aspx : ZalvoNia.tm_order.container_tracking_popup, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
#line hidden
        /// <summary>
        /// Shared by all instances of the page; it is set only after the dependency list is filled,
        /// so later constructions skip that work.
        /// </summary>
        private static bool @__initialized;
    
        /// <summary>
        /// Dependency list built from the page's own .aspx path; it is computed once and added to
        /// each instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
    
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public tm_order_container_tracking_popup_aspx() {
            string[] dependencies;
            ((global::System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/tm_order/container_tracking_popup.aspx";
            // Only the first constructor call fills the static list; AppRelativeVirtualPath above
            // is set on every instance because it belongs to each page object.
            if ((global::ASP.tm_order_container_tracking_popup_aspx.@__initialized == false)) {
                dependencies = new string[1];
                dependencies[0] = "~/tm_order/container_tracking_popup.aspx";
                global::ASP.tm_order_container_tracking_popup_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.tm_order_container_tracking_popup_aspx.@__initialized = true;
            }
        }
    
        /// <summary>
        /// Builds the message popup that client script reaches as msg_popup. It is stored in the
        /// ASPxPopupControl2 field before its settings are applied, and its content and client
        /// events are filled in by two other build methods.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxPopupControl.ASPxPopupControl __BuildControlASPxPopupControl2() {
            DevExpress.Web.ASPxPopupControl.ASPxPopupControl @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPopupControl.ASPxPopupControl();
            this.ASPxPopupControl2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Skin and theme are both applied before the explicit settings below, so the values
            // set below are the ones in effect for any property they share.
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxPopupControl2";
            // Client script has to use this client name, not the server ID, to reach the popup.
            @__ctrl.ClientInstanceName = "msg_popup";
            @__ctrl.ShowLoadingPanel = true;
            @__ctrl.Theme = "Aqua";
            @__ctrl.ShowMaximizeButton = true;
            // A script URL that does nothing, so opening the popup loads no page into it by
            // itself.
            @__ctrl.ContentUrl = "javascript:void(0);";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350, System.Web.UI.WebControls.UnitType.Pixel);
            // CloseButton means the popup closes only through its close button, not by a click
            // outside it.
            @__ctrl.CloseAction = DevExpress.Web.ASPxClasses.CloseAction.CloseButton;
            @__ctrl.PopupHorizontalAlign = DevExpress.Web.ASPxClasses.PopupHorizontalAlign.WindowCenter;
            @__ctrl.PopupVerticalAlign = DevExpress.Web.ASPxClasses.PopupVerticalAlign.WindowCenter;
            // MaxHeight equals the 200 px starting height, so the popup's height limit is the size
            // it opens at.
            @__ctrl.MaxHeight = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control868(@__ctrl.ContentCollection);
            this.__BuildControl__control870(@__ctrl.ClientSideEvents);
            // The control goes in the first slot of the trace array and slot 1 stays null; the
            // remaining values are passed to the trace helper unchanged.
            object[] __PageInspectorLineNumbers = new object[5];
            __PageInspectorLineNumbers[0] = @__ctrl;
            __PageInspectorLineNumbers[2] = 217444;
            __PageInspectorLineNumbers[3] = 678;
            __PageInspectorLineNumbers[4] = false;
            __PageInspector_SetTraceData(__PageInspectorLineNumbers);
            return @__ctrl;
        }
        /// <summary>
        /// Resolved once, when the type initialises; it is null when the trace helper assembly is
        /// not available, and then every trace call does nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    
        /// <summary>
        /// Null unless Page Inspector's runtime is loaded, so the trace calls then do nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // throwOnError false makes a missing assembly or type give null instead of an
            // exception, so the page runs the same way without the helper.
            System.Type helperClass = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Runtime, Version=11.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false);
            if ((helperClass != null)) {
                // Asks for an overload taking a single object array; if the type exists but lacks
                // one, GetMethod returns null and tracing is skipped as well.
                return helperClass.GetMethod(helperName, new System.Type[] { typeof(object[]) });
            }
            return null;
        }
    
        private void __PageInspector_SetTraceData(object[] parameters) {
            // This null check is what keeps every build method working when no helper was found.
            if ((__PageInspector_SetTraceDataMethod != null)) {
                // The helper method is static, so the invoke target is null.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
    
        /// <summary>
        /// Whitespace literal that follows the message popup as the form's last child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control871() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            object[] __PageInspectorLineNumbers = new object[5];
            __PageInspectorLineNumbers[0] = @__ctrl;
            __PageInspectorLineNumbers[2] = 218122;
            __PageInspectorLineNumbers[3] = 6;
            __PageInspectorLineNumbers[4] = true;
            __PageInspector_SetTraceData(__PageInspectorLineNumbers);
            return @__ctrl;
        }
    
        /// <summary>
        /// Builds the main form, stores it in the form1 field and gives it a fixed 1100 by 1000
        /// pixel inline style. Children are appended in markup order, with each literal placed
        /// before the control it precedes. That order is both their order in Controls and the order
        /// they render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            @__ctrl.Attributes["style"] = "width: 1100px; height: 1000px";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control7();
            @__ctrl.Controls.Add(__ctrl1);
            DevExpress.Web.ASPxEditors.ASPxLabel __ctrl2;
            __ctrl2 = this.__BuildControllbl_owner_code();
            @__ctrl.Controls.Add(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control8();
            @__ctrl.Controls.Add(__ctrl3);
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl4;
            __ctrl4 = this.__BuildControltxt_owner_code();
            @__ctrl.Controls.Add(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control9();
            @__ctrl.Controls.Add(__ctrl5);
            DevExpress.Web.ASPxEditors.ASPxLabel __ctrl6;
            __ctrl6 = this.__BuildControllbl_container_no();
            @__ctrl.Controls.Add(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control10();
            @__ctrl.Controls.Add(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control11();
            @__ctrl.Controls.Add(__ctrl8);
            DevExpress.Web.ASPxEditors.ASPxComboBox __ctrl9;
            __ctrl9 = this.__BuildControlcbo_container_no();
            @__ctrl.Controls.Add(__ctrl9);
            System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control16();
            @__ctrl.Controls.Add(__ctrl10);
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl11;
            __ctrl11 = this.__BuildControltxt_container_size_type();
            @__ctrl.Controls.Add(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control17();
            @__ctrl.Controls.Add(__ctrl12);
            DevExpress.Web.ASPxEditors.ASPxLabel __ctrl13;
            __ctrl13 = this.__BuildControllbl_remarks();
            @__ctrl.Controls.Add(__ctrl13);
            System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control18();
            @__ctrl.Controls.Add(__ctrl14);
            DevExpress.Web.ASPxEditors.ASPxMemo __ctrl15;
            __ctrl15 = this.__BuildControlmemo_remarks();
            @__ctrl.Controls.Add(__ctrl15);
            System.Web.UI.LiteralControl __ctrl16;
            __ctrl16 = this.__BuildControl__control19();
            @__ctrl.Controls.Add(__ctrl16);
            DevExpress.Web.ASPxEditors.ASPxLabel __ctrl17;
            __ctrl17 = this.__BuildControllbl_consignee();
            @__ctrl.Controls.Add(__ctrl17);
            System.Web.UI.LiteralControl __ctrl18;
            __ctrl18 = this.__BuildControl__control20();
            @__ctrl.Controls.Add(__ctrl18);
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl19;
            __ctrl19 = this.__BuildControltxt_consignee();
            @__ctrl.Controls.Add(__ctrl19);
            System.Web.UI.LiteralControl __ctrl20;
            __ctrl20 = this.__BuildControl__control21();
            @__ctrl.Controls.Add(__ctrl20);
            DevExpress.Web.ASPxEditors.ASPxLabel __ctrl21;
            __ctrl21 = this.__BuildControllbl_seal_no();
            @__ctrl.Controls.Add(__ctrl21);
            System.Web.UI.LiteralControl __ctrl22;
            __ctrl22 = this.__BuildControl__control22();
            @__ctrl.Controls.Add(__ctrl22);
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl23;
            __ctrl23 = this.__BuildControltxt_seal_no();
            @__ctrl.Controls.Add(__ctrl23);
            System.Web.UI.LiteralControl __ctrl24;
            __ctrl24 = this.__BuildControl__control23();
            @__ctrl.Controls.Add(__ctrl24);
            DevExpress.Web.ASPxEditors.ASPxLabel __ctrl25;
            __ctrl25 = this.__BuildControllbl_consignment_no();
            @__ctrl.Controls.Add(__ctrl25);
            System.Web.UI.LiteralControl __ctrl26;
            __ctrl26 = this.__BuildControl__control24();
            @__ctrl.Controls.Add(__ctrl26);
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl27;
            __ctrl27 = this.__BuildControltxt_consignment_no();
            @__ctrl.Controls.Add(__ctrl27);
            System.Web.UI.LiteralControl __ctrl28;
            __ctrl28 = this.__BuildControl__control25();
            @__ctrl.Controls.Add(__ctrl28);
            DevExpress.Web.ASPxEditors.ASPxLabel __ctrl29;
            __ctrl29 = this.__BuildControllbl_trailer_no();
            @__ctrl.Controls.Add(__ctrl29);
            System.Web.UI.LiteralControl __ctrl30;
            __ctrl30 = this.__BuildControl__control26();
            @__ctrl.Controls.Add(__ctrl30);
            DevExpress.Web.ASPxEditors.ASPxComboBox __ctrl31;
            __ctrl31 = this.__BuildControlcbo_trailer_no();
            @__ctrl.Controls.Add(__ctrl31);
            System.Web.UI.LiteralControl __ctrl32;
            __ctrl32 = this.__BuildControl__control34();
            @__ctrl.Controls.Add(__ctrl32);
            DevExpress.Web.ASPxEditors.ASPxLabel __ctrl33;
            __ctrl33 = this.__BuildControllbl_last_return_date();
            @__ctrl.Controls.Add(__ctrl33);
            System.Web.UI.LiteralControl __ctrl34;
            __ctrl34 = this.__BuildControl__control35();
            @__ctrl.Controls.Add(__ctrl34);
            DevExpress.Web.ASPxEditors.ASPxDateEdit __ctrl35;
            __ctrl35 = this.__BuildControldtp_last_return_date();
            @__ctrl.Controls.Add(__ctrl35);
            System.Web.UI.LiteralControl __ctrl36;
            __ctrl36 = this.__BuildControl__control36();
            @__ctrl.Controls.Add(__ctrl36);
            DevExpress.Web.ASPxEditors.ASPxLabel __ctrl37;
            __ctrl37 = this.__BuildControllbl_tare_weight();
            @__ctrl.Controls.Add(__ctrl37);
            System.Web.UI.LiteralControl __ctrl38;
            __ctrl38 = this.__BuildControl__control37();
            @__ctrl.Controls.Add(__ctrl38);
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl39;
            __ctrl39 = this.__BuildControltxt_tare_weight();
            @__ctrl.Controls.Add(__ctrl39);
            System.Web.UI.LiteralControl __ctrl40;
            __ctrl40 = this.__BuildControl__control38();
            @__ctrl.Controls.Add(__ctrl40);
            DevExpress.Web.ASPxEditors.ASPxLabel __ctrl41;
            __ctrl41 = this.__BuildControllbl_subcon_remarks();
            @__ctrl.Controls.Add(__ctrl41);
            System.Web.UI.LiteralControl __ctrl42;
            __ctrl42 = this.__BuildControl__control39();
            @__ctrl.Controls.Add(__ctrl42);
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl43;
            __ctrl43 = this.__BuildControltxt_subcon_remarks();
            @__ctrl.Controls.Add(__ctrl43);
            System.Web.UI.LiteralControl __ctrl44;
            __ctrl44 = this.__BuildControl__control40();
            @__ctrl.Controls.Add(__ctrl44);
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl45;
            __ctrl45 = this.__BuildControlbtn_save();
            @__ctrl.Controls.Add(__ctrl45);
            System.Web.UI.LiteralControl __ctrl46;
            __ctrl46 = this.__BuildControl__control42();
            @__ctrl.Controls.Add(__ctrl46);
            DevExpress.Web.ASPxTabControl.ASPxPageControl __ctrl47;
            __ctrl47 = this.__BuildControlPageControl();
            @__ctrl.Controls.Add(__ctrl47);
            System.Web.UI.LiteralControl __ctrl48;
            __ctrl48 = this.__BuildControl__control793();
            @__ctrl.Controls.Add(__ctrl48);
            System.Web.UI.WebControls.SqlDataSource __ctrl49;
            // Data sources are added as form children like any other control, so data-bound
            // controls in the same naming container can find them by ID.
            __ctrl49 = this.__BuildControlSqlDataSource1();
            @__ctrl.Controls.Add(__ctrl49);
            System.Web.UI.LiteralControl __ctrl50;
            __ctrl50 = this.__BuildControl__control794();
            @__ctrl.Controls.Add(__ctrl50);
            DevExpress.Web.ASPxCallback.ASPxCallback __ctrl51;
            // ASPxCallback gives client script a server round trip without a full postback.
            __ctrl51 = this.__BuildControlcb_container_tracking_p();
            @__ctrl.Controls.Add(__ctrl51);
            System.Web.UI.LiteralControl __ctrl52;
            __ctrl52 = this.__BuildControl__control796();
            @__ctrl.Controls.Add(__ctrl52);
            DevExpress.Web.ASPxMenu.ASPxPopupMenu __ctrl53;
            __ctrl53 = this.__BuildControlpopup_menu();
            @__ctrl.Controls.Add(__ctrl53);
            System.Web.UI.LiteralControl __ctrl54;
            __ctrl54 = this.__BuildControl__control810();
            @__ctrl.Controls.Add(__ctrl54);
            DevExpress.Web.ASPxMenu.ASPxPopupMenu __ctrl55;
            __ctrl55 = this.__BuildControlpopup_menu_activity();
            @__ctrl.Controls.Add(__ctrl55);
            System.Web.UI.LiteralControl __ctrl56;
            __ctrl56 = this.__BuildControl__control815();
            @__ctrl.Controls.Add(__ctrl56);
            DevExpress.Web.ASPxHiddenField.ASPxHiddenField __ctrl57;
            // ASPxHiddenField holds values that client script and server code can both read and
            // write across requests.
            __ctrl57 = this.__BuildControlhf_container_tracking_p();
            @__ctrl.Controls.Add(__ctrl57);
            System.Web.UI.LiteralControl __ctrl58;
            __ctrl58 = this.__BuildControl__control816();
            @__ctrl.Controls.Add(__ctrl58);
            DevExpress.Web.ASPxPopupControl.ASPxPopupControl __ctrl59;
            __ctrl59 = this.__BuildControlpopup_command();
            @__ctrl.Controls.Add(__ctrl59);
            System.Web.UI.LiteralControl __ctrl60;
            __ctrl60 = this.__BuildControl__control835();
            @__ctrl.Controls.Add(__ctrl60);
            DevExpress.Web.ASPxPopupControl.ASPxPopupControl __ctrl61;
            __ctrl61 = this.__BuildControlpopup_command2();
            @__ctrl.Controls.Add(__ctrl61);
            System.Web.UI.LiteralControl __ctrl62;
            __ctrl62 = this.__BuildControl__control847();
            @__ctrl.Controls.Add(__ctrl62);
            // The tax and surcharge data sources back the bill line grid's tax and surcharge code
            // columns; they produce no visible markup.
            System.Web.UI.WebControls.SqlDataSource __ctrl63;
            __ctrl63 = this.__BuildControlsql_tax_code();
            @__ctrl.Controls.Add(__ctrl63);
            System.Web.UI.LiteralControl __ctrl64;
            __ctrl64 = this.__BuildControl__control857();
            @__ctrl.Controls.Add(__ctrl64);
            System.Web.UI.WebControls.SqlDataSource __ctrl65;
            __ctrl65 = this.__BuildControlsql_surcharge_code();
            @__ctrl.Controls.Add(__ctrl65);
            System.Web.UI.LiteralControl __ctrl66;
            __ctrl66 = this.__BuildControl__control867();
            @__ctrl.Controls.Add(__ctrl66);
            DevExpress.Web.ASPxPopupControl.ASPxPopupControl __ctrl67;
            __ctrl67 = this.__BuildControlASPxPopupControl2();
            @__ctrl.Controls.Add(__ctrl67);
            System.Web.UI.LiteralControl __ctrl68;
            __ctrl68 = this.__BuildControl__control871();
            @__ctrl.Controls.Add(__ctrl68);
            // Traced only after all children are added, so the helper receives the form with its
            // complete child list.
            object[] __PageInspectorLineNumbers = new object[5];
            __PageInspectorLineNumbers[0] = @__ctrl;
            __PageInspectorLineNumbers[2] = 44046;
            __PageInspectorLineNumbers[3] = 174089;
            __PageInspectorLineNumbers[4] = false;
            __PageInspector_SetTraceData(__PageInspectorLineNumbers);
            return @__ctrl;
        }
    
        /// <summary>
        /// Closing body and html tags; __BuildControlTree adds this literal last so it renders
        /// after the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control872() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n");
            object[] __PageInspectorLineNumbers = new object[5];
            __PageInspectorLineNumbers[0] = @__ctrl;
            __PageInspectorLineNumbers[2] = 218135;
            __PageInspectorLineNumbers[3] = 20;
            __PageInspectorLineNumbers[4] = true;
            __PageInspector_SetTraceData(__PageInspectorLineNumbers);
            return @__ctrl;
        }
    
        /// <summary>
        /// InitializeCulture runs first, so the culture is set before any control is built. The
        /// leading literal, the head, a literal, the form and the closing tags then go onto the
        /// page in render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(tm_order_container_tracking_popup_aspx __ctrl) {
            this.InitializeCulture();
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            __ctrl.Controls.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlHead __ctrl2;
            __ctrl2 = this.__BuildControl__control3();
            __ctrl.Controls.Add(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control6();
            __ctrl.Controls.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlForm __ctrl4;
            __ctrl4 = this.__BuildControlform1();
            __ctrl.Controls.Add(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control872();
            __ctrl.Controls.Add(__ctrl5);
        }
    
        /// <summary>
        /// Runs during page setup: base initialisation comes first, then the control tree, then the
        /// shared dependencies, and request validation last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Adds the static list filled in the constructor. It is always filled here, because
            // the flag is set only after the list and the constructor runs before this method.
            this.AddWrappedFileDependencies(__fileDependencies);
            // Turns on request validation, so form, query string or cookie input that ASP.NET
            // flags as potentially dangerous throws HttpRequestValidationException when it is
            // first read.
            this.Request.ValidateInput();
        }
    
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 286596960;
        }
    
        /// <summary>
        /// HTTP handler entry point; all request processing is left to the base page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// Creates page instances on demand: the private constructor prevents instantiation, and the
    /// static method returns a new page on each call, with no caching.
    /// </summary>
    internal class FastObjectFactory_app_web_container_tracking_popup_aspx_8d3b43c0 {
        
        private FastObjectFactory_app_web_container_tracking_popup_aspx_8d3b43c0() {
        }
        /// <summary>
        /// Each call runs the page constructor, so the static dependency setup happens on the first
        /// call only.
        /// </summary>
        private static object Create_ASP_tm_order_container_tracking_popup_aspx() {
            return new ASP.tm_order_container_tracking_popup_aspx();
        }
    }
}
