using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace Tests
{
    // Drives the started page over HTTP as a browser would: signs in, GETs the page, then posts the
    // page's form fields with ASP.NET client callbacks (__CALLBACKID / __CALLBACKPARAM).
    public class PageClient
    {
        public static readonly string BaseUrl = "http://127.0.0.1:" + (System.Environment.GetEnvironmentVariable("WEB_PORT") ?? "8080");
        public const string PagePath = "/tm_order/container_tracking_popup.aspx";
        readonly HttpClient http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = true }) { BaseAddress = new System.Uri(BaseUrl) };
        public Dictionary<string, string> Fields = new Dictionary<string, string>();
        public string Html, Query;

        public PageClient(string group = "ADMIN")
        {
            http.GetAsync("/signin.axd?username=admin&group_id=" + group + "&date_format_desc=dd/MM/yyyy&ReturnUrl=/").Wait();
        }

        public string Open(string query)
        {
            Query = query;
            HttpResponseMessage r = http.GetAsync(PagePath + "?" + query).Result;
            Html = r.Content.ReadAsStringAsync().Result;
            Assert200(r, Html);
            Fields.Clear();
            foreach (Match m in Regex.Matches(Html, "<input[^>]*>"))
            {
                string name = Attr(m.Value, "name");
                if (name != null && !(Attr(m.Value, "type") == "checkbox" && !m.Value.Contains("checked"))) Fields[name] = WebUtility.HtmlDecode(Attr(m.Value, "value") ?? "");
            }
            foreach (Match m in Regex.Matches(Html, "<textarea[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
                Fields[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            return Html;
        }

        // Posts a client callback to the control with the given UniqueID; returns the reply body after "<n>|".
        public string Callback(string uniqueId, string argument, Dictionary<string, string> extra = null)
        {
            var form = new Dictionary<string, string>(Fields) { ["__CALLBACKID"] = uniqueId, ["__CALLBACKPARAM"] = argument };
            if (extra != null) foreach (var kv in extra) form[kv.Key] = kv.Value;
            HttpResponseMessage r = http.PostAsync(PagePath + "?" + Query, new FormUrlEncodedContent(form)).Result;
            string body = r.Content.ReadAsStringAsync().Result;
            Assert200(r, body);
            Match m = Regex.Match(body, @"^\d+\|");
            return m.Success ? body.Substring(m.Length) : body;
        }

        // The posted value of the control whose ID (last part of its UniqueID) is id.
        public string Field(string id)
        {
            foreach (var kv in Fields) if (kv.Key == id || kv.Key.EndsWith("$" + id)) return kv.Value;
            throw new KeyNotFoundException(id);
        }

        // Sets one entry of an ASPxHiddenField's posted field (entries are url-encoded key=value pairs joined by '&').
        public void SetHidden(string id, string key, string value)
        {
            string name = Fields.Keys.First(k => k == id || k.EndsWith("$" + id));
            var entries = Props(Fields[name]);
            entries[key] = value;
            Fields[name] = string.Join("&", entries.Select(kv => System.Uri.EscapeDataString(kv.Key) + "=" + System.Uri.EscapeDataString(kv.Value ?? "")));
        }

        // The JSProperties (cp_... values) on the first line of a control's callback reply, or the entries of a hidden field.
        public static Dictionary<string, string> Props(string reply)
        {
            var d = new Dictionary<string, string>();
            foreach (string pair in reply.Split('\n')[0].Split('&', System.StringSplitOptions.RemoveEmptyEntries))
            {
                string[] kv = pair.Split('=', 2);
                d[System.Uri.UnescapeDataString(kv[0])] = kv.Length > 1 ? System.Uri.UnescapeDataString(kv[1]) : null;
            }
            return d;
        }

        public bool IsEnabled(string id) => !Regex.IsMatch(Tag(id), "disabled");

        // The opening tag of the element whose id ends with id.
        public string Tag(string id)
        {
            Match m = Regex.Match(Html, "<[^>]*\\sid=\"([^\"]*_)?" + id + "\"[^>]*>");
            if (!m.Success) throw new KeyNotFoundException(id);
            return m.Value;
        }

        public static string HiddenTab(string name) => "<div[^>]*data-name=\"" + name + "\"[^>]*display:none";

        public static List<string> MenuItemNames(string html, string menu)
        {
            Match m = Regex.Match(html, "<(\\w+)[^>]*\\sid=\"([^\"]*_)?" + menu + "\"[^>]*>(.*?)</\\1>", RegexOptions.Singleline);
            return Regex.Matches(m.Groups[3].Value, "data-name=\"([^\"]*)\"").Select(x => x.Groups[1].Value).ToList();
        }

        // The payload after the JSProperties line of a callback reply (ASPxCallback's e.Result, a grid's rows).
        public static string Result(string reply) => reply.Substring(reply.IndexOf('\n') + 1);

        static void Assert200(HttpResponseMessage r, string body)
        {
            if (r.StatusCode != HttpStatusCode.OK) throw new System.Exception((int)r.StatusCode + ": " + body);
        }

        static string Attr(string tag, string name)
        {
            Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
            return m.Success ? m.Groups[1].Value : null;
        }

        public static object Scalar(string sql, params (string, object)[] args)
        {
            using var c = new MySqlConnection("Server=127.0.0.1;Port=" + (System.Environment.GetEnvironmentVariable("DB_PORT") ?? "3307") + ";User ID=root;Database=solbeto");
            c.Open();
            using var cmd = new MySqlCommand(sql, c);
            foreach (var (n, v) in args) cmd.Parameters.AddWithValue(n, v);
            return cmd.ExecuteScalar();
        }

        // Takes the inputs of a callback reply (a grid's edit row) into the posted fields, as the browser's page would hold them.
        public void TakeInputs(string reply)
        {
            foreach (Match m in Regex.Matches(reply, "<input[^>]*>"))
                if (Attr(m.Value, "name") is string name && !(Attr(m.Value, "type") == "checkbox" && !m.Value.Contains("checked"))) Fields[name] = WebUtility.HtmlDecode(Attr(m.Value, "value") ?? "");
        }
    }
}
