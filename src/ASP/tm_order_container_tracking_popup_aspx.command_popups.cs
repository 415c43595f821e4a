/*
 * Builds the server-side control tree for part of the container tracking popup page. It creates
 * two DevExpress popup windows and the body of the second one: a message label, a required
 * date/time text box, and Ok and Cancel buttons laid out in an HTML table. It also creates two
 * SqlDataSource controls that load tax code and surcharge code lists from stored procedures. Each
 * builder creates one control, stores it in the matching page field, applies skin and theme, sets
 * properties, and then calls smaller builders that fill child collections, parameters or
 * client-side event scripts. Client behaviour is wired only through JavaScript strings that find
 * other controls by ClientInstanceName, so those names must stay in step with the page script.
 */
namespace ASP
{
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using ZalvoNia.tm_order;

    #line 1 "container_tracking_popup.aspx"
    using System.Data.SqlClient;

    #line default
    #line hidden

    public partial class tm_order_container_tracking_popup_aspx : global::ZalvoNia.tm_order.container_tracking_popup, global::System.Web.IHttpHandler {

        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Creates popup_command, a 450 px wide popup with a 300 px maximum height, centred in the
        /// browser window, themed "Aqua", with a loading panel and a maximize button. Its body and
        /// client events come from the two helper builders called just before the return.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl __BuildControlpopup_command() {
            global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl();
            
        #line default
        #line hidden
            
        #line 7 "container_tracking_popup.aspx"
            // The instance is stored in the page field before any property is set, so the field
            // and the configured popup are the same object and code-behind can use the field once
            // the tree is built.
            this.popup_command = @__ctrl;
            
        #line default
        #line hidden
            
        #line 7 "container_tracking_popup.aspx"
            // The page skin is applied first so that the explicit values set below win over
            // anything the skin supplies; reversing the order would let the skin overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
        #line default
        #line hidden
            
        #line 7 "container_tracking_popup.aspx"
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
        #line default
        #line hidden
            
        #line 7 "container_tracking_popup.aspx"
            // ID is the server-side identifier used for naming and state. ClientInstanceName, set
            // just after, is the global name client scripts use, and here both are the same
            // string.
            @__ctrl.ID = "popup_command";
            
        #line default
        #line hidden
            
        #line 7 "container_tracking_popup.aspx"
            ((global::DevExpress.Web.ASPxPopupControl.ASPxPopupControlBase)(@__ctrl)).ClientInstanceName = "popup_command";
            
        #line default
        #line hidden
            
        #line 7 "container_tracking_popup.aspx"
            ((global::DevExpress.Web.ASPxPopupControl.ASPxPopupControlBase)(@__ctrl)).ShowLoadingPanel = true;
            
        #line default
        #line hidden
            
        #line 7 "container_tracking_popup.aspx"
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            
        #line default
        #line hidden
            
        #line 7 "container_tracking_popup.aspx"
            ((global::DevExpress.Web.ASPxPopupControl.ASPxPopupControlBase)(@__ctrl)).ShowMaximizeButton = true;
            
        #line default
        #line hidden
            
        #line 7 "container_tracking_popup.aspx"
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new global::System.Web.UI.WebControls.Unit(450D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
        #line default
        #line hidden
            
        #line 7 "container_tracking_popup.aspx"
            // OuterMouseClick closes the popup when the user clicks anywhere outside it, so there
            // is no need for an explicit close button.
            @__ctrl.CloseAction = global::DevExpress.Web.ASPxClasses.CloseAction.OuterMouseClick;
            
        #line default
        #line hidden
            
        #line 7 "container_tracking_popup.aspx"
            // Horizontal and vertical WindowCenter together keep the popup centred in the browser
            // window instead of anchoring it to another element.
            @__ctrl.PopupHorizontalAlign = global::DevExpress.Web.ASPxClasses.PopupHorizontalAlign.WindowCenter;
            
        #line default
        #line hidden
            
        #line 7 "container_tracking_popup.aspx"
            // Paired with the horizontal setting above; changing only one of the two would leave
            // the popup centred on one axis only.
            @__ctrl.PopupVerticalAlign = global::DevExpress.Web.ASPxClasses.PopupVerticalAlign.WindowCenter;
            
        #line default
        #line hidden
            
        #line 7 "container_tracking_popup.aspx"
            ((global::DevExpress.Web.ASPxPopupControl.ASPxPopupControlBase)(@__ctrl)).MaxHeight = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
        #line default
        #line hidden
            // The popup's ContentCollection is handed to __BuildControl__control817, which places
            // the body controls inside it. The call comes after all direct properties of the popup
            // are set.
            this.__BuildControl__control817(((global::DevExpress.Web.ASPxPopupControl.ASPxPopupControlBase)(@__ctrl)).ContentCollection);
            
        #line 7 "container_tracking_popup.aspx"
            // Client-side event scripts are filled in by __BuildControl__control834 on the popup's
            // own ClientSideEvents object, so they stay attached to this instance.
            this.__BuildControl__control834(@__ctrl.ClientSideEvents);
            
        #line default
        #line hidden
            // The caller receives the fully configured popup and decides where it goes in the
            // page's control tree.
            return @__ctrl;
        }

        
        #line default
        #line hidden

        /// <summary>
        /// Returns a literal made only of line breaks and indentation. It adds whitespace to the
        /// rendered output and no elements, so it does not affect layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control835() {
        
        #line 1 "container_tracking_popup.aspx"
        global::System.Web.UI.LiteralControl @__ctrl;
        
        #line default
        #line hidden
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n\r\n        ");
        return @__ctrl;
        
        #line 1 "container_tracking_popup.aspx"
        
        #line default
        #line hidden
        }

        /// <summary>
        /// First markup fragment of the popup_command2 body. It opens a full-width table, a centred
        /// row and a cell spanning both columns, and that cell will hold the message label. The
        /// fragment leaves these tags open; __BuildControl__control838 and
        /// __BuildControl__control845 close them later.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control837() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    <table style=\"width: 100%\">\r\n                        <tr align=\"center\">\r\n                            <td colspan=\"2\" align=\"center\">\r\n                                ");
        return @__ctrl;
        }

        /// <summary>
        /// Builds lbl_msg2, the label in the first table row. No Text is assigned in this builder,
        /// so the label starts empty. The client name lbl_msg2 lets scripts in the browser reach
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ASPxLabel __BuildControllbl_msg2() {
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxLabel();
            // Stored in the page field so server code can set the label's text after the tree is
            // built.
            this.lbl_msg2 = @__ctrl;
            // The skin is applied before the theme and the properties, in the same order as the
            // other builders, so the explicit settings take precedence.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            // Both the server ID and the client instance name are "lbl_msg2". Renaming one without
            // the other breaks either server lookups or client scripts.
            @__ctrl.ID = "lbl_msg2";
            ((global::DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "lbl_msg2";
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            // The label is returned bare; its caller adds it between the two literal fragments
            // that form its table cell.
            return @__ctrl;
        }

        /// <summary>
        /// Closes the label's cell and row, then opens the second centred row with a two-column
        /// cell that holds the date/time text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control838() {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr align=\"center\">\r\n                            <td colspan=\"2\" align=\"center\">\r\n                                ");
        return @__ctrl;
        }

        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Configures the required-field rule of txt_ttdatetime. An empty value fails validation
        /// and shows "TT Date/Time is required".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control840(global::DevExpress.Web.ASPxEditors.RequiredFieldValidationPattern @__ctrl) {
            
        #line default
        #line hidden
            
        #line 77 "container_tracking_popup.aspx"
            // This is the check that makes the field mandatory. Without it the ErrorText below
            // would never appear, because no other rule is set on this pattern.
            @__ctrl.IsRequired = true;
            
        #line default
        #line hidden
            
        #line 77 "container_tracking_popup.aspx"
            ((global::DevExpress.Web.ASPxEditors.ValidationPattern)(@__ctrl)).ErrorText = "TT Date/Time is required";
            
        #line default
        #line hidden
        }

        
        #line default
        #line hidden

        
        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Sets how validation failures on txt_ttdatetime are shown, then hands the required-field
        /// rule to __BuildControl__control840.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control839(global::DevExpress.Web.ASPxEditors.ValidationSettings @__ctrl) {
            
        #line default
        #line hidden
            
        #line 76 "container_tracking_popup.aspx"
            // When validation fails, focus moves back to the text box so the user can type the
            // missing value right away.
            @__ctrl.SetFocusOnError = true;
            
        #line default
        #line hidden
            
        #line 76 "container_tracking_popup.aspx"
            // ImageWithText shows both an error icon and the ErrorText message next to the editor,
            // not the icon alone.
            @__ctrl.ErrorDisplayMode = global::DevExpress.Web.ASPxEditors.ErrorDisplayMode.ImageWithText;
            
        #line default
        #line hidden
            // The rule lives on the RequiredField object owned by these settings, so it is
            // configured in place rather than created and assigned.
            this.__BuildControl__control840(@__ctrl.RequiredField);
        }

        
        #line default
        #line hidden

        
        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Builds txt_ttdatetime, the 170 px text box for the TT date/time. It has two client event
        /// handlers named by string and a required-field validation rule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControltxt_ttdatetime() {
            global::DevExpress.Web.ASPxEditors.ASPxTextBox @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxTextBox();
            
        #line default
        #line hidden
            
        #line 71 "container_tracking_popup.aspx"
            // Stored in the page field so server code can read the entered value and its
            // validation state.
            this.txt_ttdatetime = @__ctrl;
            
        #line default
        #line hidden
            
        #line 71 "container_tracking_popup.aspx"
            // Skin first, then theme and properties, as in every builder here, so that the later
            // explicit values are the ones that take effect.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
        #line default
        #line hidden
            
        #line 71 "container_tracking_popup.aspx"
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
        #line default
        #line hidden
            
        #line 71 "container_tracking_popup.aspx"
            // Server ID and client name are both "txt_ttdatetime". Client scripts that read the
            // value use the client name.
            @__ctrl.ID = "txt_ttdatetime";
            
        #line default
        #line hidden
            
        #line 71 "container_tracking_popup.aspx"
            ((global::DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl)).ClientInstanceName = "txt_ttdatetime";
            
        #line default
        #line hidden
            
        #line 71 "container_tracking_popup.aspx"
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            
        #line default
        #line hidden
            
        #line 71 "container_tracking_popup.aspx"
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new global::System.Web.UI.WebControls.Unit(170D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
        #line default
        #line hidden
            
        #line 71 "container_tracking_popup.aspx"
            ((global::DevExpress.Web.ASPxEditors.TextEditClientSideEvents)(@__ctrl.ClientSideEvents)).KeyDown = "ttdatetime_keydown";
            
        #line default
        #line hidden
            
        #line 71 "container_tracking_popup.aspx"
            ((global::DevExpress.Web.ASPxEditors.EditClientSideEvents)(@__ctrl.ClientSideEvents)).ValueChanged = "ttdatetime_valuechanged";
            
        #line default
        #line hidden
            // Validation is configured last, after appearance and client events. The cast to
            // ASPxEdit reaches the ValidationSettings property declared on that base class.
            this.__BuildControl__control839(((global::DevExpress.Web.ASPxEditors.ASPxEdit)(@__ctrl)).ValidationSettings);
            // Returned unparented; PopupControlContentControl3 adds it as the fourth child of the
            // dialog body.
            return @__ctrl;
        }

        
        #line default
        #line hidden

        /// <summary>
        /// Closes the text box's cell and row, then opens the third row. Its first cell, with a 25
        /// px right margin, holds the Ok button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control841() {
        
        #line 1 "container_tracking_popup.aspx"
        global::System.Web.UI.LiteralControl @__ctrl;
        
        #line default
        #line hidden
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr align=\"center\" style=\"margin-top: 15px\">\r\n                            <td style=\"margin-right: 25px\">\r\n                                ");
        return @__ctrl;
        
        #line 1 "container_tracking_popup.aspx"
        
        #line default
        #line hidden
        }

        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Wires the Ok button's client Click event to the JavaScript function named btn_ok_Click2.
        /// The name is looked up in the browser, so a page without that function raises a script
        /// error when Ok is clicked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control842(global::DevExpress.Web.ASPxEditors.ButtonClientSideEvents @__ctrl) {
            
        #line default
        #line hidden
            
        #line 84 "container_tracking_popup.aspx"
            // Only the function name is given, unlike the Cancel button, which carries an inline
            // function body.
            @__ctrl.Click = "btn_ok_Click2";
            
        #line default
        #line hidden
        }

        
        #line default
        #line hidden

        
        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Builds btn_ok2, a 68 by 30 px "Ok" button that acts only on the client. All of its work
        /// is done by the btn_ok_Click2 handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ASPxButton __BuildControlbtn_ok2() {
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxButton();
            
        #line default
        #line hidden
            
        #line 81 "container_tracking_popup.aspx"
            // Stored in the page field so server code can change the button, for example its
            // visibility or text, after the tree is built.
            this.btn_ok2 = @__ctrl;
            
        #line default
        #line hidden
            
        #line 81 "container_tracking_popup.aspx"
            // The skin is applied before the size, theme and text settings below, so those
            // explicit values override it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
        #line default
        #line hidden
            
        #line 81 "container_tracking_popup.aspx"
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
        #line default
        #line hidden
            
        #line 81 "container_tracking_popup.aspx"
            // Server ID "btn_ok2" matches the client name set next. Keep them in sync if either is
            // renamed.
            @__ctrl.ID = "btn_ok2";
            
        #line default
        #line hidden
            
        #line 81 "container_tracking_popup.aspx"
            // Client scripts refer to the button by this global name.
            @__ctrl.ClientInstanceName = "btn_ok2";
            
        #line default
        #line hidden
            
        #line 81 "container_tracking_popup.aspx"
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new global::System.Web.UI.WebControls.Unit(68D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
        #line default
        #line hidden
            
        #line 81 "container_tracking_popup.aspx"
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = new global::System.Web.UI.WebControls.Unit(30D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
        #line default
        #line hidden
            
        #line 81 "container_tracking_popup.aspx"
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            
        #line default
        #line hidden
            
        #line 81 "container_tracking_popup.aspx"
            // With AutoPostBack off, a click does not post the page back to the server by itself.
            // Any server round trip has to be started by the client handler.
            @__ctrl.AutoPostBack = false;
            
        #line default
        #line hidden
            
        #line 84 "container_tracking_popup.aspx"
            // The caption comes from the markup; it sits on a different markup line from the other
            // button settings.
            @__ctrl.Text = "Ok";
            
        #line default
        #line hidden
            
        #line 81 "container_tracking_popup.aspx"
            // With submit behaviour also off, the button is not rendered as a form submit button.
            // Pressing it or pressing Enter on it cannot submit the form, which leaves
            // btn_ok_Click2 in sole control.
            @__ctrl.UseSubmitBehavior = false;
            
        #line default
        #line hidden
            // Client events are attached after all other properties, on the button's own
            // ClientSideEvents object.
            this.__BuildControl__control842(@__ctrl.ClientSideEvents);
            // Returned unparented; the content builder places it between the literals that open
            // and close its table cell.
            return @__ctrl;
        }

        
        #line default
        #line hidden

        /// <summary>
        /// Closes the Ok button's cell and opens the second cell of the same row, which holds the
        /// Cancel button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control843() {
        
        #line 1 "container_tracking_popup.aspx"
        global::System.Web.UI.LiteralControl @__ctrl;
        
        #line default
        #line hidden
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                ");
        return @__ctrl;
        
        #line 1 "container_tracking_popup.aspx"
        
        #line default
        #line hidden
        }

        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Cancel's client Click script first sets the 'index_grid' entry of the hidden field
        /// hf_container_tracking_p to an empty string, then hides popup_command2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control844(global::DevExpress.Web.ASPxEditors.ButtonClientSideEvents @__ctrl) {
            
        #line default
        #line hidden
            
        #line 98 "container_tracking_popup.aspx"
            // After Cancel, 'index_grid' holds "" instead of whatever value it had before. The
            // same script is used for the popup's CloseUp event, so closing by Cancel or by any
            // other route leaves the hidden field in the same state. The trailing empty string
            // concatenation adds nothing to the script.
            @__ctrl.Click = "function(s,e){hf_container_tracking_p.Set(\'index_grid\', \'\');popup_command2.Hide();}" +
                "";
            
        #line default
        #line hidden
        }

        
        #line default
        #line hidden

        
        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Builds btn_cancel2, a 68 by 30 px "Cancel" button that behaves like Ok (client-only, no
        /// postback) but carries its script inline.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ASPxButton __BuildControlbtn_cancel2() {
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxButton();
            
        #line default
        #line hidden
            
        #line 95 "container_tracking_popup.aspx"
            // Stored in the page field, like the other named controls, so server code can reach
            // it.
            this.btn_cancel2 = @__ctrl;
            
        #line default
        #line hidden
            
        #line 95 "container_tracking_popup.aspx"
            // The skin is applied before the explicit properties so that they take precedence.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
        #line default
        #line hidden
            
        #line 95 "container_tracking_popup.aspx"
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
        #line default
        #line hidden
            
        #line 95 "container_tracking_popup.aspx"
            // Server ID and client name are both "btn_cancel2".
            @__ctrl.ID = "btn_cancel2";
            
        #line default
        #line hidden
            
        #line 95 "container_tracking_popup.aspx"
            // The client name lets scripts find the button in the browser; the inline Click script
            // itself does not use it.
            @__ctrl.ClientInstanceName = "btn_cancel2";
            
        #line default
        #line hidden
            
        #line 95 "container_tracking_popup.aspx"
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new global::System.Web.UI.WebControls.Unit(68D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
        #line default
        #line hidden
            
        #line 95 "container_tracking_popup.aspx"
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = new global::System.Web.UI.WebControls.Unit(30D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
        #line default
        #line hidden
            
        #line 95 "container_tracking_popup.aspx"
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            
        #line default
        #line hidden
            
        #line 95 "container_tracking_popup.aspx"
            // No automatic postback, so a click runs only the inline script from
            // __BuildControl__control844.
            @__ctrl.AutoPostBack = false;
            
        #line default
        #line hidden
            
        #line 98 "container_tracking_popup.aspx"
            // Caption taken from the markup line that also defines the Click script.
            @__ctrl.Text = "Cancel";
            
        #line default
        #line hidden
            
        #line 95 "container_tracking_popup.aspx"
            // Not a submit button, so a click cannot submit the form even if the inline script
            // fails.
            @__ctrl.UseSubmitBehavior = false;
            
        #line default
        #line hidden
            // Attaches the inline Click script to this button's ClientSideEvents.
            this.__BuildControl__control844(@__ctrl.ClientSideEvents);
            // The content builder adds this as the eighth child, just before the closing table
            // fragment.
            return @__ctrl;
        }

        
        #line default
        #line hidden

        /// <summary>
        /// Closes the Cancel cell, the third row and the table, finishing the markup opened by
        /// __BuildControl__control837.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control845() {
        
        #line 1 "container_tracking_popup.aspx"
        global::System.Web.UI.LiteralControl @__ctrl;
        
        #line default
        #line hidden
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                ");
        return @__ctrl;
        
        #line 1 "container_tracking_popup.aspx"
        
        #line default
        #line hidden
        }

        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Builds PopupControlContentControl3, the body of popup_command2, and fills it with nine
        /// children whose order produces valid table markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxPopupControl.PopupControlContentControl __BuildControlPopupControlContentControl3() {
            global::DevExpress.Web.ASPxPopupControl.PopupControlContentControl @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxPopupControl.PopupControlContentControl();
            
        #line default
        #line hidden
            
        #line 100 "container_tracking_popup.aspx"
            // Stored in the page field so server code can reach the body container directly.
            this.PopupControlContentControl3 = @__ctrl;
            
        #line default
        #line hidden
            
        #line 100 "container_tracking_popup.aspx"
            // The content control gets only the skin; no theme or other properties are set on it
            // here.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
        #line default
        #line hidden
            
        #line 100 "container_tracking_popup.aspx"
            // Server ID of the body container.
            @__ctrl.ID = "PopupControlContentControl3";
            
        #line default
        #line hidden
            // The children alternate between literal fragments and controls: 837 opens the table
            // and the first cell, then the label, then 838 closes that row and opens the second,
            // then the text box, then 841 opens the third row's first cell, then Ok, then 843
            // moves to the second cell, then Cancel, and finally 845 closes everything. Reordering
            // any two adds would leave tags unbalanced or put a control in the wrong cell.
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control837();
            // AddParsedSubObject is reached through the IParserAccessor interface. Each call
            // appends a child, so the call order is the render order.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::DevExpress.Web.ASPxEditors.ASPxLabel __ctrl2;
            // The label sits in the first row, between the opening fragment and the fragment that
            // ends its row.
            __ctrl2 = this.__BuildControllbl_msg2();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control838();
            __parser.AddParsedSubObject(__ctrl3);
            global::DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl4;
            // The text box sits in the second row, between the fragment that opens it and the one
            // that starts the button row.
            __ctrl4 = this.__BuildControltxt_ttdatetime();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control841();
            __parser.AddParsedSubObject(__ctrl5);
            global::DevExpress.Web.ASPxEditors.ASPxButton __ctrl6;
            // Ok goes into the first cell of the button row.
            __ctrl6 = this.__BuildControlbtn_ok2();
            __parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control843();
            __parser.AddParsedSubObject(__ctrl7);
            global::DevExpress.Web.ASPxEditors.ASPxButton __ctrl8;
            // Cancel goes into the second cell of the button row, after the fragment that switches
            // cells.
            __ctrl8 = this.__BuildControlbtn_cancel2();
            __parser.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control845();
            // The last child closes the table. Without it the table, row and cell opened earlier
            // would stay open in the rendered popup.
            __parser.AddParsedSubObject(__ctrl9);
            // Returned to __BuildControl__control836, which adds it to the popup's content
            // collection.
            return @__ctrl;
        }

        
        #line default
        #line hidden

        /// <summary>
        /// Puts the single body container into the ContentCollection passed in by popup_command2,
        /// so the popup renders it as its content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control836(global::DevExpress.Web.ASPxClasses.ContentControlCollection @__ctrl) {
            global::DevExpress.Web.ASPxPopupControl.PopupControlContentControl @__ctrl1;
            // Only one content control is created; a second one would add another body section to
            // the same collection.
            @__ctrl1 = this.__BuildControlPopupControlContentControl3();
            ((global::System.Web.UI.ControlCollection)(@__ctrl)).Add(@__ctrl1);
        }

        
        #line default
        #line hidden

        
        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Client CloseUp script for popup_command2. It is identical to the Cancel button's Click
        /// script, so closing the popup in any way clears 'index_grid'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control846(global::DevExpress.Web.ASPxPopupControl.PopupControlClientSideEvents @__ctrl) {
            
        #line default
        #line hidden
            
        #line 102 "container_tracking_popup.aspx"
            // Because CloseAction is OuterMouseClick, a click outside the popup also leads here
            // and resets the hidden field's 'index_grid' to "".
            @__ctrl.CloseUp = "function(s,e){hf_container_tracking_p.Set(\'index_grid\', \'\');popup_command2.Hide();}" +
                "";
            
        #line default
        #line hidden
        }

        
        #line default
        #line hidden

        
        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Builds popup_command2, the dialog that asks for the TT date/time. Size, centring, close
        /// behaviour and theme match popup_command; the body comes from
        /// PopupControlContentControl3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl __BuildControlpopup_command2() {
            // Same construction steps as popup_command. Only the ID, the body and the client
            // events differ.
            global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl();
            
        #line default
        #line hidden
            
        #line 99 "container_tracking_popup.aspx"
            // Stored in the page field so server code can set properties such as its header or
            // visibility.
            this.popup_command2 = @__ctrl;
            
        #line default
        #line hidden
            
        #line 99 "container_tracking_popup.aspx"
            // The skin is applied before the explicit properties so that they override it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
        #line default
        #line hidden
            
        #line 99 "container_tracking_popup.aspx"
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
        #line default
        #line hidden
            
        #line 99 "container_tracking_popup.aspx"
            // The client name "popup_command2" is what the Cancel and CloseUp scripts call Hide()
            // on, so renaming it breaks both scripts.
            @__ctrl.ID = "popup_command2";
            
        #line default
        #line hidden
            
        #line 99 "container_tracking_popup.aspx"
            ((global::DevExpress.Web.ASPxPopupControl.ASPxPopupControlBase)(@__ctrl)).ClientInstanceName = "popup_command2";
            
        #line default
        #line hidden
            
        #line 99 "container_tracking_popup.aspx"
            ((global::DevExpress.Web.ASPxPopupControl.ASPxPopupControlBase)(@__ctrl)).ShowLoadingPanel = true;
            
        #line default
        #line hidden
            
        #line 99 "container_tracking_popup.aspx"
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl)).Theme = "Aqua";
            
        #line default
        #line hidden
            
        #line 99 "container_tracking_popup.aspx"
            ((global::DevExpress.Web.ASPxPopupControl.ASPxPopupControlBase)(@__ctrl)).ShowMaximizeButton = true;
            
        #line default
        #line hidden
            
        #line 99 "container_tracking_popup.aspx"
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new global::System.Web.UI.WebControls.Unit(450D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
        #line default
        #line hidden
            
        #line 99 "container_tracking_popup.aspx"
            // A click outside the popup closes it, which triggers the CloseUp script built in
            // __BuildControl__control846.
            @__ctrl.CloseAction = global::DevExpress.Web.ASPxClasses.CloseAction.OuterMouseClick;
            
        #line default
        #line hidden
            
        #line 99 "container_tracking_popup.aspx"
            // Horizontal centring on the browser window.
            @__ctrl.PopupHorizontalAlign = global::DevExpress.Web.ASPxClasses.PopupHorizontalAlign.WindowCenter;
            
        #line default
        #line hidden
            
        #line 99 "container_tracking_popup.aspx"
            // Vertical centring on the browser window; together with the horizontal setting this
            // places the 450 px popup in the middle of the window.
            @__ctrl.PopupVerticalAlign = global::DevExpress.Web.ASPxClasses.PopupVerticalAlign.WindowCenter;
            
        #line default
        #line hidden
            
        #line 99 "container_tracking_popup.aspx"
            ((global::DevExpress.Web.ASPxPopupControl.ASPxPopupControlBase)(@__ctrl)).MaxHeight = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
        #line default
        #line hidden
            // The body is added through __BuildControl__control836 after all direct properties are
            // set.
            this.__BuildControl__control836(((global::DevExpress.Web.ASPxPopupControl.ASPxPopupControlBase)(@__ctrl)).ContentCollection);
            
        #line default
        #line hidden
            
        #line 99 "container_tracking_popup.aspx"
            // Attaches the CloseUp script that clears 'index_grid' and hides the popup.
            this.__BuildControl__control846(@__ctrl.ClientSideEvents);
            
        #line default
        #line hidden
            // Returned to the caller, which places it in the page's control tree.
            return @__ctrl;
        }

        
        #line default
        #line hidden

        /// <summary>
        /// Whitespace-only literal: two line breaks and indentation with no markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control847() {
        
        #line 1 "container_tracking_popup.aspx"
        global::System.Web.UI.LiteralControl @__ctrl;
        
        #line default
        #line hidden
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n        ");
        return @__ctrl;
        
        #line 1 "container_tracking_popup.aspx"
        
        #line default
        #line hidden
        }

        
        #line default
        #line hidden

        
        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Builds the chk_all select parameter for the tax code query. TypeCode.Boolean makes the
        /// value convert to a Boolean before it reaches the procedure. No DefaultValue or source
        /// control is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control849() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
        #line default
        #line hidden
            
        #line 113 "container_tracking_popup.aspx"
            // The name has to match the stored procedure's parameter name; SqlDataSource adds its
            // "@" prefix when building the command.
            @__ctrl.Name = "chk_all";
            
        #line default
        #line hidden
            
        #line 113 "container_tracking_popup.aspx"
            // The Boolean type makes a string value such as "true" convert to a bool before it is
            // sent.
            @__ctrl.Type = System.TypeCode.Boolean;
            
        #line default
        #line hidden
            return @__ctrl;
        }

        
        #line default
        #line hidden

        
        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Builds division_code, a string parameter of the tax code query. No default value is set
        /// here, so it stays null unless code sets one before the select.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control850() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
        #line default
        #line hidden
            
        #line 114 "container_tracking_popup.aspx"
            // The name must match the procedure parameter "division_code".
            @__ctrl.Name = "division_code";
            
        #line default
        #line hidden
            
        #line 114 "container_tracking_popup.aspx"
            // String TypeCode: the value is passed as text with no numeric conversion.
            @__ctrl.Type = System.TypeCode.String;
            
        #line default
        #line hidden
            return @__ctrl;
        }

        
        #line default
        #line hidden

        
        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Builds owner_code, another string parameter of the tax code query with no default value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control851() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
        #line default
        #line hidden
            
        #line 115 "container_tracking_popup.aspx"
            // The name must match the procedure parameter "owner_code".
            @__ctrl.Name = "owner_code";
            
        #line default
        #line hidden
            
        #line 115 "container_tracking_popup.aspx"
            // String TypeCode: the value is passed as text.
            @__ctrl.Type = System.TypeCode.String;
            
        #line default
        #line hidden
            return @__ctrl;
        }

        
        #line default
        #line hidden

        
        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Builds contract_no, a string parameter of the tax code query. With
        /// CancelSelectOnNullParameter off, a null contract_no still lets the select run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control852() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
        #line default
        #line hidden
            
        #line 116 "container_tracking_popup.aspx"
            // The name must match the procedure parameter "contract_no".
            @__ctrl.Name = "contract_no";
            
        #line default
        #line hidden
            
        #line 116 "container_tracking_popup.aspx"
            // String TypeCode: the value is passed as text.
            @__ctrl.Type = System.TypeCode.String;
            
        #line default
        #line hidden
            return @__ctrl;
        }

        
        #line default
        #line hidden

        
        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Builds service_type, a string parameter of the tax code query with no default value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control853() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
        #line default
        #line hidden
            
        #line 117 "container_tracking_popup.aspx"
            // The name must match the procedure parameter "service_type".
            @__ctrl.Name = "service_type";
            
        #line default
        #line hidden
            
        #line 117 "container_tracking_popup.aspx"
            // String TypeCode: the value is passed as text.
            @__ctrl.Type = System.TypeCode.String;
            
        #line default
        #line hidden
            return @__ctrl;
        }

        
        #line default
        #line hidden

        
        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Builds charge_code. Unlike the earlier parameters, it sets DbType instead of Type, which
        /// names the database type directly; the two settings are alternatives.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control854() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
        #line default
        #line hidden
            
        #line 118 "container_tracking_popup.aspx"
            // The name must match the procedure parameter "charge_code".
            @__ctrl.Name = "charge_code";
            
        #line default
        #line hidden
            
        #line 118 "container_tracking_popup.aspx"
            // DbType.String names the database type directly rather than through a TypeCode.
            @__ctrl.DbType = global::System.Data.DbType.String;
            
        #line default
        #line hidden
            return @__ctrl;
        }

        
        #line default
        #line hidden

        
        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Builds charge_unit, typed with DbType.String like charge_code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control855() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
        #line default
        #line hidden
            
        #line 119 "container_tracking_popup.aspx"
            // The name must match the procedure parameter "charge_unit".
            @__ctrl.Name = "charge_unit";
            
        #line default
        #line hidden
            
        #line 119 "container_tracking_popup.aspx"
            // DbType.String names the database type directly.
            @__ctrl.DbType = global::System.Data.DbType.String;
            
        #line default
        #line hidden
            return @__ctrl;
        }

        
        #line default
        #line hidden

        
        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Builds currency_code, the last tax code parameter, also typed with DbType.String.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control856() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
        #line default
        #line hidden
            
        #line 120 "container_tracking_popup.aspx"
            // The name must match the procedure parameter "currency_code".
            @__ctrl.Name = "currency_code";
            
        #line default
        #line hidden
            
        #line 120 "container_tracking_popup.aspx"
            // DbType.String names the database type directly.
            @__ctrl.DbType = global::System.Data.DbType.String;
            
        #line default
        #line hidden
            // Returned to __BuildControl__control848, which adds it as the eighth parameter.
            return @__ctrl;
        }

        
        #line default
        #line hidden

        /// <summary>
        /// Fills the SelectParameters of sql_tax_code with eight parameters in a fixed order:
        /// chk_all, division_code, owner_code, contract_no, service_type, charge_code, charge_unit,
        /// currency_code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control848(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter __ctrl1;
            __ctrl1 = this.__BuildControl__control849();
            // Each Add appends to the collection. Every parameter here is created fresh, so there
            // are no duplicates.
            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.Parameter __ctrl2;
            __ctrl2 = this.__BuildControl__control850();
            @__ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.Parameter __ctrl3;
            __ctrl3 = this.__BuildControl__control851();
            @__ctrl.Add(__ctrl3);
            global::System.Web.UI.WebControls.Parameter __ctrl4;
            __ctrl4 = this.__BuildControl__control852();
            @__ctrl.Add(__ctrl4);
            global::System.Web.UI.WebControls.Parameter __ctrl5;
            __ctrl5 = this.__BuildControl__control853();
            @__ctrl.Add(__ctrl5);
            global::System.Web.UI.WebControls.Parameter __ctrl6;
            __ctrl6 = this.__BuildControl__control854();
            @__ctrl.Add(__ctrl6);
            global::System.Web.UI.WebControls.Parameter __ctrl7;
            __ctrl7 = this.__BuildControl__control855();
            @__ctrl.Add(__ctrl7);
            global::System.Web.UI.WebControls.Parameter __ctrl8;
            __ctrl8 = this.__BuildControl__control856();
            // After this call the collection holds all eight parameters the procedure call will
            // send.
            @__ctrl.Add(__ctrl8);
        }

        
        #line default
        #line hidden

        
        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Builds sql_tax_code, a data source that runs the stored procedure bl_select_tax_code_ddl
        /// with eight parameters. It has no update or insert commands.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlsql_tax_code() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            
        #line default
        #line hidden
            
        #line 111 "container_tracking_popup.aspx"
            // Stored in the page field so code-behind can set parameter values or trigger a
            // select.
            this.sql_tax_code = @__ctrl;
            
        #line default
        #line hidden
            
        #line 111 "container_tracking_popup.aspx"
            // Server ID that data-bound controls use through DataSourceID.
            @__ctrl.ID = "sql_tax_code";
            
        #line default
        #line hidden
            
        #line 111 "container_tracking_popup.aspx"
            // By default SqlDataSource cancels the select when any parameter is null. Turning that
            // off makes the procedure run anyway, so with every parameter null the procedure still
            // executes and must handle the nulls itself.
            @__ctrl.CancelSelectOnNullParameter = false;
            
        #line default
        #line hidden
            
        #line 111 "container_tracking_popup.aspx"
            // With the StoredProcedure command type set next, this string is the name of the
            // procedure, not SQL text.
            @__ctrl.SelectCommand = "bl_select_tax_code_ddl";
            
        #line default
        #line hidden
            
        #line 111 "container_tracking_popup.aspx"
            // StoredProcedure makes the command call the procedure by name and send the parameters
            // as procedure arguments.
            @__ctrl.SelectCommandType = global::System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            
        #line default
        #line hidden
            // Parameters are added to the data source's own SelectParameters collection, so they
            // belong to this instance only.
            this.__BuildControl__control848(@__ctrl.SelectParameters);
            
        #line default
        #line hidden
            
        #line 111 "container_tracking_popup.aspx"
            // The connection string is read by name from the solbetoConnection entry in
            // configuration. Both data sources share this entry.
            @__ctrl.ConnectionString = global::System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("solbetoConnection"), global::System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
            // Returned to the caller, which adds it to the page's control tree.
            return @__ctrl;
        }

        
        #line default
        #line hidden

        /// <summary>
        /// Whitespace-only literal used between page-level controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control857() {
        
        #line 1 "container_tracking_popup.aspx"
        global::System.Web.UI.LiteralControl @__ctrl;
        
        #line default
        #line hidden
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n        ");
        return @__ctrl;
        
        #line 1 "container_tracking_popup.aspx"
        
        #line default
        #line hidden
        }

        
        #line default
        #line hidden

        
        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Builds chk_all for the surcharge code query. Same name and Boolean type as the tax code
        /// parameter, but a separate instance, so setting one does not change the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control859() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
        #line default
        #line hidden
            
        #line 125 "container_tracking_popup.aspx"
            // The name must match the surcharge procedure's parameter "chk_all".
            @__ctrl.Name = "chk_all";
            
        #line default
        #line hidden
            
        #line 125 "container_tracking_popup.aspx"
            // Boolean conversion is applied before the value is sent.
            @__ctrl.Type = System.TypeCode.Boolean;
            
        #line default
        #line hidden
            return @__ctrl;
        }

        
        #line default
        #line hidden

        
        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Builds division_code for the surcharge query, a string parameter with no default value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control860() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
        #line default
        #line hidden
            
        #line 126 "container_tracking_popup.aspx"
            // The name must match the surcharge procedure's parameter.
            @__ctrl.Name = "division_code";
            
        #line default
        #line hidden
            
        #line 126 "container_tracking_popup.aspx"
            // String TypeCode: the value is passed as text.
            @__ctrl.Type = System.TypeCode.String;
            
        #line default
        #line hidden
            return @__ctrl;
        }

        
        #line default
        #line hidden

        
        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Builds owner_code for the surcharge query, a string parameter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control861() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
        #line default
        #line hidden
            
        #line 127 "container_tracking_popup.aspx"
            // The name must match the surcharge procedure's parameter.
            @__ctrl.Name = "owner_code";
            
        #line default
        #line hidden
            
        #line 127 "container_tracking_popup.aspx"
            // String TypeCode: the value is passed as text.
            @__ctrl.Type = System.TypeCode.String;
            
        #line default
        #line hidden
            return @__ctrl;
        }

        
        #line default
        #line hidden

        
        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Builds contract_no for the surcharge query. A null value still lets the select run,
        /// because the data source does not cancel on nulls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control862() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
        #line default
        #line hidden
            
        #line 128 "container_tracking_popup.aspx"
            // The name must match the surcharge procedure's parameter.
            @__ctrl.Name = "contract_no";
            
        #line default
        #line hidden
            
        #line 128 "container_tracking_popup.aspx"
            // String TypeCode: the value is passed as text.
            @__ctrl.Type = System.TypeCode.String;
            
        #line default
        #line hidden
            return @__ctrl;
        }

        
        #line default
        #line hidden

        
        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Builds service_type for the surcharge query, a string parameter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control863() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
        #line default
        #line hidden
            
        #line 129 "container_tracking_popup.aspx"
            // The name must match the surcharge procedure's parameter.
            @__ctrl.Name = "service_type";
            
        #line default
        #line hidden
            
        #line 129 "container_tracking_popup.aspx"
            // String TypeCode: the value is passed as text.
            @__ctrl.Type = System.TypeCode.String;
            
        #line default
        #line hidden
            return @__ctrl;
        }

        
        #line default
        #line hidden

        
        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Builds charge_code for the surcharge query, typed through DbType like its tax code
        /// counterpart.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control864() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
        #line default
        #line hidden
            
        #line 130 "container_tracking_popup.aspx"
            // The name must match the surcharge procedure's parameter.
            @__ctrl.Name = "charge_code";
            
        #line default
        #line hidden
            
        #line 130 "container_tracking_popup.aspx"
            // DbType.String names the database type directly.
            @__ctrl.DbType = global::System.Data.DbType.String;
            
        #line default
        #line hidden
            return @__ctrl;
        }

        
        #line default
        #line hidden

        
        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Builds charge_unit for the surcharge query, typed through DbType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control865() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
        #line default
        #line hidden
            
        #line 131 "container_tracking_popup.aspx"
            // The name must match the surcharge procedure's parameter.
            @__ctrl.Name = "charge_unit";
            
        #line default
        #line hidden
            
        #line 131 "container_tracking_popup.aspx"
            // DbType.String names the database type directly.
            @__ctrl.DbType = global::System.Data.DbType.String;
            
        #line default
        #line hidden
            return @__ctrl;
        }

        
        #line default
        #line hidden

        
        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Builds currency_code for the surcharge query, typed through DbType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control866() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
        #line default
        #line hidden
            
        #line 132 "container_tracking_popup.aspx"
            // The name must match the surcharge procedure's parameter.
            @__ctrl.Name = "currency_code";
            
        #line default
        #line hidden
            
        #line 132 "container_tracking_popup.aspx"
            // DbType.String names the database type directly.
            @__ctrl.DbType = global::System.Data.DbType.String;
            
        #line default
        #line hidden
            // Returned to __BuildControl__control858 as the eighth parameter.
            return @__ctrl;
        }

        
        #line default
        #line hidden

        /// <summary>
        /// Fills the SelectParameters of sql_surcharge_code with eight parameters whose names,
        /// order and types mirror the tax code set. A change to one procedure's parameters does not
        /// carry over to the other collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control858(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter __ctrl1;
            __ctrl1 = this.__BuildControl__control859();
            // The first parameter, chk_all, is appended first; the remaining seven follow in the
            // same order as the tax code set.
            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.Parameter __ctrl2;
            __ctrl2 = this.__BuildControl__control860();
            @__ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.Parameter __ctrl3;
            __ctrl3 = this.__BuildControl__control861();
            @__ctrl.Add(__ctrl3);
            global::System.Web.UI.WebControls.Parameter __ctrl4;
            __ctrl4 = this.__BuildControl__control862();
            @__ctrl.Add(__ctrl4);
            global::System.Web.UI.WebControls.Parameter __ctrl5;
            __ctrl5 = this.__BuildControl__control863();
            @__ctrl.Add(__ctrl5);
            global::System.Web.UI.WebControls.Parameter __ctrl6;
            __ctrl6 = this.__BuildControl__control864();
            @__ctrl.Add(__ctrl6);
            global::System.Web.UI.WebControls.Parameter __ctrl7;
            __ctrl7 = this.__BuildControl__control865();
            @__ctrl.Add(__ctrl7);
            global::System.Web.UI.WebControls.Parameter __ctrl8;
            __ctrl8 = this.__BuildControl__control866();
            // After this call the surcharge data source holds its full set of eight parameters.
            @__ctrl.Add(__ctrl8);
        }

        
        #line default
        #line hidden

        
        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Builds sql_surcharge_code, configured like sql_tax_code but calling
        /// bl_select_surcharge_code_ddl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlsql_surcharge_code() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            
        #line default
        #line hidden
            
        #line 123 "container_tracking_popup.aspx"
            // Stored in the page field so code-behind can fill parameter values before a select.
            this.sql_surcharge_code = @__ctrl;
            
        #line default
        #line hidden
            
        #line 123 "container_tracking_popup.aspx"
            // Server ID that bound controls use through DataSourceID.
            @__ctrl.ID = "sql_surcharge_code";
            
        #line default
        #line hidden
            
        #line 123 "container_tracking_popup.aspx"
            // As with the tax code source, null parameters do not cancel the select, so the
            // procedure runs even when every parameter value is null.
            @__ctrl.CancelSelectOnNullParameter = false;
            
        #line default
        #line hidden
            
        #line 123 "container_tracking_popup.aspx"
            // The procedure name, run as a stored procedure because of the command type set next.
            @__ctrl.SelectCommand = "bl_select_surcharge_code_ddl";
            
        #line default
        #line hidden
            
        #line 123 "container_tracking_popup.aspx"
            // StoredProcedure sends the parameters as procedure arguments.
            @__ctrl.SelectCommandType = global::System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            
        #line default
        #line hidden
            // The parameters go into this source's own collection, separate from the tax code
            // ones.
            this.__BuildControl__control858(@__ctrl.SelectParameters);
            
        #line default
        #line hidden
            
        #line 123 "container_tracking_popup.aspx"
            @__ctrl.ConnectionString = global::System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("solbetoConnection"), global::System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
            // Returned to the caller, which adds it to the page's control tree.
            return @__ctrl;
        }

        
        #line default
        #line hidden

        /// <summary>
        /// Whitespace-only literal of line breaks and indentation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control867() {
        
        #line 1 "container_tracking_popup.aspx"
        global::System.Web.UI.LiteralControl @__ctrl;
        
        #line default
        #line hidden
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n\r\n        ");
        return @__ctrl;
        
        #line 1 "container_tracking_popup.aspx"
        
        #line default
        #line hidden
        }

        
        #line default
        #line hidden

        /// <summary>
        /// The only child of PopupControlContentControl1: whitespace with no markup, so that popup
        /// body renders no content of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control869() {
        
        #line 1 "container_tracking_popup.aspx"
        global::System.Web.UI.LiteralControl @__ctrl;
        
        #line default
        #line hidden
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
        return @__ctrl;
        
        #line 1 "container_tracking_popup.aspx"
        
        #line default
        #line hidden
        }

        #line 1 "container_tracking_popup.aspx"
        
            
        /// <summary>
        /// Builds PopupControlContentControl1, a popup body container whose single child is a
        /// whitespace literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxPopupControl.PopupControlContentControl __BuildControlPopupControlContentControl1() {
            global::DevExpress.Web.ASPxPopupControl.PopupControlContentControl @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxPopupControl.PopupControlContentControl();
            
        #line default
        #line hidden
            
        #line 135 "container_tracking_popup.aspx"
            // Stored in the page field so server code can add controls to this body at run time.
            this.PopupControlContentControl1 = @__ctrl;
            
        #line default
        #line hidden
            
        #line 135 "container_tracking_popup.aspx"
            // Only the skin is applied; like the other content container, no theme is set here.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
        #line default
        #line hidden
            
        #line 135 "container_tracking_popup.aspx"
            // Server ID of the body container.
            @__ctrl.ID = "PopupControlContentControl1";
            
        #line default
        #line hidden
             global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control869();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Appends the whitespace literal as the container's first and only child.
            __parser.AddParsedSubObject(__ctrl1);
            // Returned to __BuildControl__control868, which puts it into a popup's content
            // collection.
            return @__ctrl;
        }

        
        #line default
        #line hidden

        /// <summary>
        /// Adds PopupControlContentControl1 to whichever ContentControlCollection the caller passes
        /// in, making it that popup's body.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control868(global::DevExpress.Web.ASPxClasses.ContentControlCollection @__ctrl) {
            global::DevExpress.Web.ASPxPopupControl.PopupControlContentControl @__ctrl1;
            // A new container is built on each call, so each popup that calls this gets its own
            // body instance while the page field keeps the latest one.
            @__ctrl1 = this.__BuildControlPopupControlContentControl1();
            ((global::System.Web.UI.ControlCollection)(@__ctrl)).Add(@__ctrl1);
        }

        
        #line default
        #line hidden

        /// <summary>
        /// Sets a popup's client CloseUp script so that closing it also hides msg_popup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control870(global::DevExpress.Web.ASPxPopupControl.PopupControlClientSideEvents @__ctrl) {
            
        #line default
        #line hidden
            
        #line 147 "container_tracking_popup.aspx"
            // msg_popup is found by its client instance name, so that name must exist on the page
            // for the script to run without error.
            @__ctrl.CloseUp = "function(s,e){msg_popup.Hide();}";
            
        #line default
        #line hidden
        }
    }
}
