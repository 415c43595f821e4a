// Stand-in for the DevExpress ASP.NET controls: hands the page the client library (ASPx.js, embedded) and
// writes, after each control, the script that creates its client object with its ClientSideEvents.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;

namespace DevExpress.Web.ASPxClasses
{
    internal static class ClientSide
    {
        static string library;
        static readonly Regex Identifier = new Regex(@"^[A-Za-z_$][\w$]*$");

        // JavaScript written as it is into the create script (event handlers, the callback function).
        internal sealed class Raw
        {
            public readonly string Code;
            public Raw(string code) { Code = code; }
        }

        public static void Register(Page page)
        {
            ClientScriptManager cs = page.ClientScript;
            if (cs.IsClientScriptBlockRegistered(typeof(ClientSide), "ASPx")) return;
            if (library == null)
                using (var r = new StreamReader(typeof(ClientSide).Assembly.GetManifestResourceStream("ASPx.js"))) library = r.ReadToEnd();
            // The whole library is written inline into each page, where DevExpress links its
            // scripts as separate resources.
            cs.RegisterClientScriptBlock(typeof(ClientSide), "ASPx", library, true);
            // Makes ASP.NET render its callback script (WebForm_DoCallback, WebForm_InitCallback) before the controls.
            cs.GetCallbackEventReference("ASPx", "null", "null", "null", "null", true);
        }

        public static string CreateScript(ASPxWebControl control)
        {
            var props = new Dictionary<string, object>
            {
                ["id"] = control.ClientID, ["uid"] = control.UniqueID, ["name"] = control.ClientInstanceName,
                ["ev"] = Events(control.GetType().GetProperty("ClientSideEvents")?.GetValue(control), control.PropertyEvents)
            };
            if (control.JSProperties.Count > 0) props["cp"] = control.JSProperties;
            if (control is ICallbackEventHandler)
                props["cb"] = new Raw("function(a,ok,fail){ASPx.Prepare();" + control.Page.ClientScript.GetCallbackEventReference(control, "a", "ok", "null", "fail", true) + ";}");
            control.AddClientProps(props);
            var sb = new StringBuilder("<script type=\"text/javascript\">ASPx.Create(\"").Append(control.GetType().Name).Append("\",");
            Write(sb, props);
            return sb.Append(");</script>").ToString();
        }

        static Dictionary<string, object> Events(params object[] holders)
        {
            var events = new Dictionary<string, object>();
            foreach (object holder in holders.Where(h => h != null))
                foreach (PropertyInfo p in holder.GetType().GetProperties().Where(p => p.PropertyType == typeof(string)))
                    if (p.GetValue(holder) is string code && code.Trim().Length > 0)
                        events[p.Name] = Identifier.IsMatch(code.Trim()) ? (object)code.Trim() : new Raw("(" + code + ")");
            return events;
        }

        static void Write(StringBuilder sb, object value)
        {
            switch (value)
            {
                case null: case DBNull _: sb.Append("null"); break;
                case Raw raw: sb.Append(raw.Code); break;
                case bool b: sb.Append(b ? "true" : "false"); break;
                case string s: sb.Append(HttpUtility.JavaScriptStringEncode(s, true)); break;
                case IDictionary d:
                    sb.Append('{');
                    foreach (DictionaryEntry e in d)
                    {
                        if (sb[sb.Length - 1] != '{') sb.Append(',');
                        sb.Append(HttpUtility.JavaScriptStringEncode(Convert.ToString(e.Key, CultureInfo.InvariantCulture), true)).Append(':');
                        Write(sb, e.Value);
                    }
                    sb.Append('}');
                    break;
                case IEnumerable list:
                    sb.Append('[');
                    foreach (object item in list)
                    {
                        if (sb[sb.Length - 1] != '[') sb.Append(',');
                        Write(sb, item);
                    }
                    sb.Append(']');
                    break;
                case int _: case long _: case short _: case decimal _: case double _: case float _: case byte _:
                    sb.Append(Convert.ToString(value, CultureInfo.InvariantCulture)); break;
                default: Write(sb, Util.Text(value)); break;
            }
        }
    }
}
