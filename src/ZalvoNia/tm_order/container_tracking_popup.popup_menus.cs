/*
 * Builds the server-side controls behind the container tracking page's popups: the trip popup
 * menu, the activity popup menu, a hidden field for client state, and the command popup's body (a
 * message label, a premise code combo, and Ok and Cancel buttons). Each builder both stores its
 * control in a page field and returns it, so the caller places it while the page keeps a handle to
 * it. The client scripts held as constants call these controls by their ClientInstanceName values,
 * so those names and the item texts must stay in step with the scripts. A menu click either sends
 * a callback to cb_container_tracking_p at once or first sets up the label, combo and Ok button
 * and shows popup_command or popup_command2. Closing the command popup clears the grid index kept
 * in the hidden field.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;


using DevExpress.Utils;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxHiddenField;
using DevExpress.Web.ASPxMenu;
using DevExpress.Web.ASPxPopupControl;

namespace ZalvoNia.tm_order
{
    public partial class container_tracking_popup : System.Web.UI.Page
    {
        /// <summary>
        /// Dispatches on each item's display text, except the first item, which Label_Setting
        /// relabels: that one goes by its Name. Commands the server acts on directly are sent as
        /// 'popup_menu|&lt;command&gt;' to cb_container_tracking_p; the rest open a confirmation dialog
        /// first.
        /// </summary>
        private const string PopupMenuItemClickScript = @"function (s,e){
    var cmd;
    if (e.item.GetText() !='')
    {
        if(e.item.name=='setready')
            cb_container_tracking_p.PerformCallback('popup_menu|setready');
        else if(e.item.GetText()=='Start')
            cb_container_tracking_p.PerformCallback('popup_menu|start');
        else if(e.item.GetText()=='Start Now')
            cb_container_tracking_p.PerformCallback('popup_menu|startnow');
        else if(e.item.GetText()=='Complete')
            cb_container_tracking_p.PerformCallback('popup_menu|complete');
        else if(e.item.GetText()=='Complete Now')
            cb_container_tracking_p.PerformCallback('popup_menu|completenow');
        else if(e.item.GetText()=='Add TT Date/Time')
        {
            btn_ok2.SetText('Add');
            txt_ttdatetime.SetVisible(true);
            lbl_msg2.SetText('Please add TT Date/Time');
            popup_command2.Show();
        }
        else if(e.item.GetText()=='Shift' || e.item.GetText()=='Double Handling')
        {
            btn_ok.SetText('Shift');
            cbo_premise_code_popup.SetVisible(true);
            lbl_msg.SetText('Please select Premise Code to be shifted');
            popup_command.Show();
        }
        else if(e.item.GetText()=='Divert')
        {
            btn_ok.SetText('Divert');
            cbo_premise_code_popup.SetVisible(true);
            lbl_msg.SetText('Please select Premise Code to be diverted');
            popup_command.Show();
        }
        else if(e.item.GetText()=='Reject')
        {
            btn_ok.SetText('Reject');
            cbo_premise_code_popup.SetVisible(true);
            cbo_premise_code_popup.SetText(fr_premise_code);
            lbl_msg.SetText('Please select Premise Code to be the return point');
            popup_command.Show();
        }
        else if(e.item.GetText()=='Delete')
        {
            btn_ok.SetText('Delete');
            cbo_premise_code_popup.SetVisible(false);
            lbl_msg.SetText('Are you sure you want to delete this leg?');
            popup_command.Show();
        }
        else if(e.item.GetText()=='Rollback Status')
        {
            cb_container_tracking_p.PerformCallback('rollback');
        }
    }
}";

        /// <summary>
        /// Turns the clicked activity item's text into a command and sends it as
        /// 'popup_menu_activity|&lt;command&gt;'. For example, clicking "Start" sends
        /// 'popup_menu_activity|start'. The activity menu built below holds only Start and Complete
        /// items, so each of its clicks matches one of the two branches.
        /// </summary>
        private const string PopupMenuActivityItemClickScript = @"function (s,e){
    var cmd;
    if (e.item.GetText() !='')
    {
        if(e.item.GetText()=='Start')
            cmd='start';
        else if(e.item.GetText()=='Complete')
            cmd='complete';
        cb_container_tracking_p.PerformCallback('popup_menu_activity|'+cmd);
    }
}";

        /// <summary>
        /// Used for both GotFocus and ValueChanged. It replaces the editor text with the selected
        /// item's premise_code column, so the box shows only the code even though the drop-down
        /// lists five columns. If no item is selected it leaves the text alone.
        /// </summary>
        private const string PremiseCodeSelectScript = @"function(s,e){
    var item_premise = s.GetSelectedItem();
    if (item_premise) {
        s.SetText(item_premise.GetColumnText(""premise_code"")); }
}";

        /// <summary>
        /// Clears 'index_grid' in the hidden field and then hides popup_command. It serves as the
        /// popup's CloseUp handler and as the Cancel button's click handler, so both ways of
        /// leaving the popup reset the same state.
        /// </summary>
        private const string PopupCommandCloseScript = "function(s,e){hf_container_tracking_p.Set('index_grid', '');popup_command.Hide();}";

        /// <summary>
        /// The ClientInstanceName "popup_menu" is the global name the client code uses to reach
        /// this menu. The ItemClick script is attached after the items are added.
        /// </summary>
        protected ASPxPopupMenu BuildPopupMenu()
        {
            popup_menu = new ASPxPopupMenu();
            popup_menu.ID = "popup_menu";
            popup_menu.Theme = "Aqua";
            popup_menu.ClientInstanceName = "popup_menu";
            AddPopupMenuItems(popup_menu.Items);
            popup_menu.ClientSideEvents.ItemClick = PopupMenuItemClickScript;
            return popup_menu;
        }

        /// <summary>
        /// The trip menu's items. The client script shows and hides them by Name and the click
        /// script dispatches on Text; GetSysAuth looks up "rollback".
        /// </summary>
        protected void AddPopupMenuItems(DevExpress.Web.ASPxMenu.MenuItemCollection items)
        {
            // names and texts are parallel arrays matched by index. For example, index 5 pairs
            // Name "addttdatetime" with Text "Add TT Date/Time", which is the exact string the
            // click script compares against. The loop runs to names.Length, so the arrays must
            // keep the same length and order. A shorter texts array throws
            // IndexOutOfRangeException, and extra texts are ignored.
            string[] names = { "setready", "start", "startnow", "complete", "completenow", "addttdatetime", "shift", "divert", "reject", "delete", "rollback" };
            string[] texts = { "Set to Ready", "Start", "Start Now", "Complete", "Complete Now", "Add TT Date/Time", "Shift", "Divert", "Reject", "Delete", "Rollback Status" };
            for (int i = 0; i < names.Length; i++)
            {
                DevExpress.Web.ASPxMenu.MenuItem item = new DevExpress.Web.ASPxMenu.MenuItem();
                item.Text = texts[i];
                item.Name = names[i];
                items.Add(item);
            }
        }

        /// <summary>
        /// Builds a second, smaller menu of Start and Complete items, whose clicks are sent with
        /// the 'popup_menu_activity' prefix rather than 'popup_menu'.
        /// </summary>
        protected ASPxPopupMenu BuildPopupMenuActivity()
        {
            popup_menu_activity = new ASPxPopupMenu();
            popup_menu_activity.ID = "popup_menu_activity";
            popup_menu_activity.Theme = "Aqua";
            popup_menu_activity.ClientInstanceName = "popup_menu_activity";

            DevExpress.Web.ASPxMenu.MenuItem startItem = new DevExpress.Web.ASPxMenu.MenuItem();
            startItem.Text = "Start";
            startItem.Name = "start";
            popup_menu_activity.Items.Add(startItem);

            DevExpress.Web.ASPxMenu.MenuItem completeItem = new DevExpress.Web.ASPxMenu.MenuItem();
            completeItem.Text = "Complete";
            completeItem.Name = "complete";
            popup_menu_activity.Items.Add(completeItem);

            popup_menu_activity.ClientSideEvents.ItemClick = PopupMenuActivityItemClickScript;
            // Clears the selected activity when the menu closes, so a stale one is not sent with a
            // later callback.
            popup_menu_activity.ClientSideEvents.CloseUp = "function(s,e){hf_container_tracking_p.Set('activity','');}";
            return popup_menu_activity;
        }

        /// <summary>
        /// Holds client-side state shared by the scripts in this file. The close scripts reset its
        /// 'index_grid' and 'activity' keys to empty strings.
        /// </summary>
        protected ASPxHiddenField BuildHiddenField()
        {
            hf_container_tracking_p = new ASPxHiddenField();
            hf_container_tracking_p.ID = "hf_container_tracking_p";
            hf_container_tracking_p.ClientInstanceName = "hf_container_tracking_p";
            return hf_container_tracking_p;
        }

        /// <summary>
        /// Lays out the command popup as a table with a message row, a premise combo row and a
        /// button row. The literal controls open and close the table tags around each control, so
        /// the order of the Add calls decides the markup. Moving a control breaks the nesting.
        /// </summary>
        protected void BuildPopupCommandContent(ContentControlCollection contents)
        {
            PopupControlContentControl2 = new PopupControlContentControl();
            PopupControlContentControl2.ID = "PopupControlContentControl2";

            ControlCollection controls = PopupControlContentControl2.Controls;
            controls.Add(new LiteralControl("<table width=\"100%\"><tr align=\"center\"><td colspan=\"2\" align=\"center\">"));
            controls.Add(BuildMessageLabel());
            controls.Add(new LiteralControl("</td></tr><tr align=\"center\"><td colspan=\"2\" align=\"center\">"));
            controls.Add(BuildPremiseCodeCombo());
            controls.Add(new LiteralControl("</td></tr><tr align=\"center\" style=\"margin-top: 15px\"><td style=\"margin-right: 25px\">"));
            controls.Add(BuildOkButton());
            controls.Add(new LiteralControl("</td><td>"));
            controls.Add(BuildCancelButton());
            controls.Add(new LiteralControl("</td></tr></table>"));

            contents.Add(PopupControlContentControl2);
        }

        /// <summary>
        /// Only CloseUp is set here, so any way of closing popup_command runs the reset script.
        /// </summary>
        protected void SetPopupCommandClientEvents(PopupControlClientSideEvents events)
        {
            events.CloseUp = PopupCommandCloseScript;
        }

        private ASPxLabel BuildMessageLabel()
        {
            // The item-click script sets this label's text to the prompt for the chosen command.
            lbl_msg = new ASPxLabel();
            lbl_msg.ID = "lbl_msg";
            lbl_msg.ClientInstanceName = "lbl_msg";
            lbl_msg.Theme = "Aqua";
            return lbl_msg;
        }

        /// <summary>
        /// The combo loads its items on demand. EnableCallbackMode sends filter requests to
        /// premise_ItemsRequestedByFilterCondition, and cbo_owner_code_ItemRequestedByValue
        /// resolves a value that is already set. FilterMinLength 0 lets a request go out even with
        /// empty text, and Contains mode matches the typed text anywhere in an item.
        /// </summary>
        private ASPxComboBox BuildPremiseCodeCombo()
        {
            cbo_premise_code_popup = new ASPxComboBox();
            cbo_premise_code_popup.Width = Unit.Pixel(150);
            cbo_premise_code_popup.ID = "cbo_premise_code_popup";
            cbo_premise_code_popup.ClientInstanceName = "cbo_premise_code_popup";
            cbo_premise_code_popup.Theme = "Aqua";
            // Both value and text come from premise_code, so the stored value and the shown text
            // are the same code.
            cbo_premise_code_popup.ValueField = "premise_code";
            cbo_premise_code_popup.TextField = "premise_code";
            cbo_premise_code_popup.EnableCallbackMode = true;
            cbo_premise_code_popup.EnableSynchronization = DefaultBoolean.True;
            cbo_premise_code_popup.FilterMinLength = 0;
            cbo_premise_code_popup.IncrementalFilteringMode = IncrementalFilteringMode.Contains;

            cbo_premise_code_popup.Columns.Add(BuildPremiseColumn("Premise Code", "premise_code"));
            cbo_premise_code_popup.Columns.Add(BuildPremiseColumn("Premise Name", "premise_name"));
            cbo_premise_code_popup.Columns.Add(BuildPremiseColumn("Address 1", "address1"));
            cbo_premise_code_popup.Columns.Add(BuildPremiseColumn("Address 2", "address2"));
            cbo_premise_code_popup.Columns.Add(BuildPremiseColumn("Address 3", "address3"));

            // Init and EndCallback refer to client functions by name rather than inline scripts.
            cbo_premise_code_popup.ClientSideEvents.Init = "OnownerComboBoxInit";
            cbo_premise_code_popup.ClientSideEvents.GotFocus = PremiseCodeSelectScript;
            cbo_premise_code_popup.ClientSideEvents.ValueChanged = PremiseCodeSelectScript;
            cbo_premise_code_popup.ClientSideEvents.EndCallback = "OnownerEndCallback";

            // The combo is a required field, but the Delete command hides it through the click
            // script.
            cbo_premise_code_popup.ValidationSettings.SetFocusOnError = true;
            cbo_premise_code_popup.ValidationSettings.ErrorDisplayMode = ErrorDisplayMode.ImageWithText;
            cbo_premise_code_popup.ValidationSettings.RequiredField.IsRequired = true;
            cbo_premise_code_popup.ValidationSettings.RequiredField.ErrorText = "Premise Code is required";

            cbo_premise_code_popup.ItemRequestedByValue += new ListEditItemRequestedByValueEventHandler(cbo_owner_code_ItemRequestedByValue);
            cbo_premise_code_popup.ItemsRequestedByFilterCondition += new ListEditItemsRequestedByFilterConditionEventHandler(premise_ItemsRequestedByFilterCondition);
            return cbo_premise_code_popup;
        }

        /// <summary>
        /// Name is set to the field name so each column can be found by field. Every column is 100
        /// px wide, so the five columns give a list wider than the 150 px box.
        /// </summary>
        private ListBoxColumn BuildPremiseColumn(string caption, string fieldName)
        {
            ListBoxColumn column = new ListBoxColumn();
            column.Caption = caption;
            column.FieldName = fieldName;
            column.Name = fieldName;
            column.Width = Unit.Pixel(100);
            return column;
        }

        /// <summary>
        /// With AutoPostBack and UseSubmitBehavior off, a click runs only the client function
        /// btn_ok_Click and never submits the form. The item-click script rewrites this button's
        /// text to Shift, Divert, Reject or Delete before it shows the popup.
        /// </summary>
        private ASPxButton BuildOkButton()
        {
            btn_ok = new ASPxButton();
            btn_ok.ID = "btn_ok";
            btn_ok.ClientInstanceName = "btn_ok";
            btn_ok.Width = Unit.Pixel(68);
            btn_ok.Height = Unit.Pixel(30);
            btn_ok.Theme = "Aqua";
            btn_ok.AutoPostBack = false;
            btn_ok.Text = "Ok";
            btn_ok.UseSubmitBehavior = false;
            btn_ok.ClientSideEvents.Click = "btn_ok_Click";
            return btn_ok;
        }

        /// <summary>
        /// Uses the same close script as the popup's CloseUp event, so Cancel also clears
        /// 'index_grid' before hiding.
        /// </summary>
        private ASPxButton BuildCancelButton()
        {
            btn_cancel = new ASPxButton();
            btn_cancel.ID = "btn_cancel";
            btn_cancel.ClientInstanceName = "btn_cancel";
            btn_cancel.Width = Unit.Pixel(68);
            btn_cancel.Height = Unit.Pixel(30);
            btn_cancel.Theme = "Aqua";
            btn_cancel.AutoPostBack = false;
            btn_cancel.Text = "Cancel";
            btn_cancel.UseSubmitBehavior = false;
            btn_cancel.ClientSideEvents.Click = PopupCommandCloseScript;
            return btn_cancel;
        }
    }
}
