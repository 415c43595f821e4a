// Stand-in for the DevExpress ASP.NET controls: editors (label, text box, memo, date edit, check box, button) and their settings.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.Web.ASPxEditors
{
    using DevExpress.Web.ASPxClasses;
    public enum Display { Dynamic }
    public enum DropDownStyle { DropDown, DropDownList }
    public enum EditFormat { DateTime }
    public enum ErrorDisplayMode { ImageWithText, ImageWithTooltip, Text }
    public enum IncrementalFilteringMode { Contains, None, StartsWith }

    public class EditClientSideEventsBase : CallbackClientSideEventsBase { }

    public class EditClientSideEvents : EditClientSideEventsBase
    {
        public string GotFocus { get; set; }
        public string Validation { get; set; }
        public string ValueChanged { get; set; }
    }

    public class TextEditClientSideEvents : EditClientSideEvents
    {
        public string KeyDown { get; set; }
        public string KeyUp { get; set; }
    }

    public class TextBoxClientSideEvents : TextEditClientSideEvents { }
    public class ButtonEditClientSideEvents : TextBoxClientSideEvents { }
    public class DropDownClientSideEvents : ButtonEditClientSideEvents { }

    public class ComboBoxClientSideEvents : DropDownClientSideEvents
    {
        public string SelectedIndexChanged { get; set; }
    }

    public class CheckEditClientSideEvents : EditClientSideEvents
    {
        public string CheckedChanged { get; set; }
    }

    public class ButtonClientSideEvents : ClientSideEvents
    {
        public string Click { get; set; }
    }

    public class ValidationPattern
    {
        public string ErrorText { get; set; }
    }

    public class RequiredFieldValidationPattern : ValidationPattern
    {
        public bool IsRequired { get; set; }
    }

    /// <summary>
    /// These settings drive no server-side check in this stub; DevExpress editors validate against
    /// them on postback and report the result through IsValid.
    /// </summary>
    public class ValidationSettings
    {
        public Display Display { get; set; }
        public ErrorDisplayMode ErrorDisplayMode { get; set; }
        public string ErrorText { get; set; }
        public RequiredFieldValidationPattern RequiredField { get; } = new RequiredFieldValidationPattern();
        public bool SetFocusOnError { get; set; }
        public bool ValidateOnLeave { get; set; }
        public string ValidationGroup { get; set; }
    }

    public class EditButton
    {
        public bool Enabled { get; set; } = true;
    }

    public class DropDownButton : EditButton { }

    public class EditStyleBase : AppearanceStyleBase { }

    public abstract class EditPropertiesBase
    {
        internal readonly StateBag State = new StateBag();
        public EditStyleBase Style { get; } = new EditStyleBase();
    }

    public abstract class EditProperties : EditPropertiesBase
    {
        public ValidationSettings ValidationSettings { get; } = new ValidationSettings();
    }

    public class CheckBoxProperties : EditProperties
    {
        public string ValueCheckedString { get; set; }
        public Type ValueType { get; set; }
        public string ValueUncheckedString { get; set; }
    }

    public class TextEditProperties : EditProperties
    {
        public Unit Height { get; set; }
    }

    public class MemoProperties : TextEditProperties { }

    public class TextBoxPropertiesBase : TextEditProperties
    {
        public int MaxLength { get => (int?)State["MaxLength"] ?? 0; set => State["MaxLength"] = value; }
    }

    public class TextBoxProperties : TextBoxPropertiesBase
    {
        public TextBoxClientSideEvents ClientSideEvents { get; } = new TextBoxClientSideEvents();
    }

    public class ButtonEditPropertiesBase : TextBoxPropertiesBase { }
    public class DropDownEditPropertiesBase : ButtonEditPropertiesBase { }
    public class AutoCompleteBoxPropertiesBase : DropDownEditPropertiesBase { }

    public class DateEditTimeEditProperties
    {
        public string DisplayFormatString { get; set; }
        public EditFormat EditFormat { get; set; }
        public string EditFormatString { get; set; }
    }

    public class TimeSectionProperties
    {
        public DateEditTimeEditProperties TimeEditProperties { get; } = new DateEditTimeEditProperties();
        public bool Visible { get; set; }
    }

    public class DateEditProperties : DropDownEditPropertiesBase
    {
        public bool DisplayFormatInEditMode { get; set; }
        public string DisplayFormatString { get => (string)State["DisplayFormatString"]; set => State["DisplayFormatString"] = value; }
        public string EditFormatString { get => (string)State["EditFormatString"]; set => State["EditFormatString"] = value; }
        public DropDownButton DropDownButton { get; } = new DropDownButton();
        public TimeSectionProperties TimeSectionProperties { get; } = new TimeSectionProperties();
    }

    public abstract class WebColumnBase
    {
        internal readonly StateBag State = new StateBag();
        public string Caption { get => (string)State["Caption"]; set => State["Caption"] = value; }
        public string Name { get => (string)State["Name"]; set => State["Name"] = value; }
        public bool Visible { get => (bool?)State["Visible"] ?? true; set => State["Visible"] = value; }
        public int VisibleIndex { get => (int?)State["VisibleIndex"] ?? -1; set => State["VisibleIndex"] = value; }
        public Unit Width { get => (Unit?)State["Width"] ?? Unit.Empty; set => State["Width"] = value; }
    }

    public class ListBoxColumn : WebColumnBase
    {
        public string FieldName { get => (string)State["FieldName"]; set => State["FieldName"] = value; }
    }

    [ControlValueProperty("Value")]
    public abstract class ASPxEditBase : ASPxWebControl
    {
        protected ASPxEditBase(HtmlTextWriterTag tag) : base(tag) { }
        public bool ReadOnly { get => (bool?)ViewState["ReadOnly"] ?? false; set => ViewState["ReadOnly"] = value; }
        public abstract object Value { get; set; }
    }

    public abstract class ASPxEdit : ASPxEditBase, IPostBackDataHandler
    {
        ValidationSettings validationSettings;

        protected ASPxEdit(HtmlTextWriterTag tag) : base(tag) { }

        /// <summary>
        /// Stored only: this stub never posts back when the value changes, whereas a DevExpress
        /// editor with AutoPostBack set to true does.
        /// </summary>
        public bool AutoPostBack { get; set; }
        public virtual string Text { get => (string)ViewState["Text"] ?? ""; set => ViewState["Text"] = value ?? ""; }
        public override object Value { get => Text.Length == 0 ? null : Text; set => Text = Util.Text(value); }
        public ValidationSettings ValidationSettings => validationSettings ??= new ValidationSettings();

        internal override void AddClientProps(IDictionary<string, object> props)
        {
            if (validationSettings == null) return;
            if (validationSettings.RequiredField.IsRequired) props["required"] = validationSettings.RequiredField.ErrorText ?? "";
            props["errorText"] = validationSettings.ErrorText;
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            return posted != null && LoadPostValue(posted, postCollection);
        }

        /// <summary>
        /// Empty in this stub, so a changed posted value raises no server event; DevExpress editors
        /// raise their ValueChanged event here.
        /// </summary>
        void IPostBackDataHandler.RaisePostDataChangedEvent() { }

        protected virtual bool LoadPostValue(string posted, NameValueCollection all)
        {
            if (posted == Text) return false;
            Text = posted;
            return true;
        }

        internal void RenderInput(HtmlTextWriter writer, string type, string value)
        {
            AddAttributesToRender(writer);
            writer.AddAttribute(HtmlTextWriterAttribute.Type, type);
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, value);
            AddEditAttributes(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
        }

        internal void AddEditAttributes(HtmlTextWriter writer)
        {
            if (ReadOnly) writer.AddAttribute(HtmlTextWriterAttribute.ReadOnly, "readonly");
            if (!ClientEnabled && IsEnabled) writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
        }
    }

    public abstract class ASPxStaticEdit : ASPxEdit
    {
        protected ASPxStaticEdit() : base(HtmlTextWriterTag.Span) { }
    }

    public class ASPxLabel : ASPxStaticEdit
    {
        public string AssociatedControlID { get => (string)ViewState["AssociatedControlID"]; set => ViewState["AssociatedControlID"] = value; }

        protected override void Render(HtmlTextWriter writer)
        {
            AddAttributesToRender(writer);
            Control target = string.IsNullOrEmpty(AssociatedControlID) ? null : Util.FindNear(this, AssociatedControlID);
            if (target != null) writer.AddAttribute(HtmlTextWriterAttribute.For, target.ClientID);
            writer.RenderBeginTag(target != null ? HtmlTextWriterTag.Label : HtmlTextWriterTag.Span);
            writer.WriteEncodedText(Text);
            writer.RenderEndTag();
        }
    }

    public abstract class ASPxTextEdit : ASPxEdit
    {
        protected ASPxTextEdit(HtmlTextWriterTag tag) : base(tag) { }
        public string DisplayFormatString { get => (string)ViewState["DisplayFormatString"]; set => ViewState["DisplayFormatString"] = value; }
    }

    public abstract class ASPxTextBoxBase : ASPxTextEdit
    {
        protected ASPxTextBoxBase() : base(HtmlTextWriterTag.Input) { }
        internal int MaxLength { get => (int?)ViewState["MaxLength"] ?? 0; set => ViewState["MaxLength"] = value; }

        protected override void Render(HtmlTextWriter writer)
        {
            if (MaxLength > 0) writer.AddAttribute(HtmlTextWriterAttribute.Maxlength, MaxLength.ToString(CultureInfo.InvariantCulture));
            RenderInput(writer, "text", Text);
        }
    }

    public class ASPxTextBox : ASPxTextBoxBase
    {
        public TextBoxClientSideEvents ClientSideEvents { get; } = new TextBoxClientSideEvents();
    }

    public class ASPxMemo : ASPxTextEdit
    {
        public ASPxMemo() : base(HtmlTextWriterTag.Textarea) { }

        protected override void Render(HtmlTextWriter writer)
        {
            AddAttributesToRender(writer);
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            AddEditAttributes(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Textarea);
            writer.WriteEncodedText(Text);
            writer.RenderEndTag();
        }
    }

    public abstract class ASPxButtonEditBase : ASPxTextBoxBase { }

    public abstract class ASPxDropDownEditBase : ASPxButtonEditBase
    {
        public DropDownButton DropDownButton { get; } = new DropDownButton();
    }

    public class ASPxDateEdit : ASPxDropDownEditBase
    {
        public DateTime Date
        {
            get => ViewState["Date"] is DateTime d ? d : DateTime.MinValue;
            set => ViewState["Date"] = value;
        }

        public string EditFormatString { get => (string)ViewState["EditFormatString"]; set => ViewState["EditFormatString"] = value; }
        string Pattern => !string.IsNullOrEmpty(EditFormatString) ? EditFormatString : !string.IsNullOrEmpty(DisplayFormatString) ? DisplayFormatString : "d";

        public override string Text
        {
            get => ViewState["Date"] is DateTime d ? d.ToString(Pattern, CultureInfo.CurrentCulture) : "";
            set
            {
                if (string.IsNullOrWhiteSpace(value)) ViewState["Date"] = null;
                else if (DateTime.TryParseExact(value.Trim(), Pattern, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime d) || DateTime.TryParse(value, out d)) Date = d;
            }
        }

        public override object Value
        {
            get => ViewState["Date"] as DateTime?;
            set { if (value == null || value is DBNull) ViewState["Date"] = null; else if (value is DateTime d) Date = d; else Text = Util.Text(value); }
        }
    }

    public class ASPxCheckBox : ASPxEdit
    {
        public ASPxCheckBox() : base(HtmlTextWriterTag.Span) { }

        public bool Checked { get => (bool?)ViewState["Checked"] ?? false; set => ViewState["Checked"] = value; }
        public CheckEditClientSideEvents ClientSideEvents { get; } = new CheckEditClientSideEvents();
        internal string ValueChecked, ValueUnchecked;

        public override object Value
        {
            get => ValueChecked == null ? (object)Checked : Checked ? ValueChecked : ValueUnchecked;
            set => Checked = value is bool b ? b : ValueChecked != null ? Util.Text(value) == ValueChecked : Util.Text(value) is var s && (s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase));
        }

        protected override bool LoadPostValue(string posted, NameValueCollection all)
        {
            bool on = Array.IndexOf(posted.Split(','), "1") >= 0;
            if (on == Checked) return false;
            Checked = on;
            return true;
        }

        protected override void Render(HtmlTextWriter writer)
        {
            AddAttributesToRender(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, "0");
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "checkbox");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, "1");
            if (Checked) writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
            if (ReadOnly || !ClientEnabled) writer.AddAttribute(HtmlTextWriterAttribute.Onclick, "return false;");
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
            writer.WriteEncodedText(Text);
            writer.RenderEndTag();
        }
    }

    public class ASPxButton : ASPxWebControl
    {
        public ASPxButton() : base(HtmlTextWriterTag.Button) { }

        public bool AutoPostBack { get; set; } = true;
        public bool UseSubmitBehavior { get; set; } = true;
        public string Text { get => (string)ViewState["Text"] ?? ""; set => ViewState["Text"] = value; }
        public ButtonClientSideEvents ClientSideEvents { get; } = new ButtonClientSideEvents();
        public CheckedButtonImageProperties Image { get; } = new CheckedButtonImageProperties();

        protected override void Render(HtmlTextWriter writer)
        {
            AddAttributesToRender(writer);
            bool submit = AutoPostBack && UseSubmitBehavior;
            writer.AddAttribute(HtmlTextWriterAttribute.Type, submit ? "submit" : "button");
            if (submit) writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            if (!ClientEnabled) writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            writer.RenderBeginTag(HtmlTextWriterTag.Button);
            if (!string.IsNullOrEmpty(Image.Url))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveClientUrl(Image.Url));
                writer.AddAttribute(HtmlTextWriterAttribute.Alt, Text);
                writer.RenderBeginTag(HtmlTextWriterTag.Img);
                writer.RenderEndTag();
            }
            writer.WriteEncodedText(Text);
            writer.RenderEndTag();
        }
    }
}
