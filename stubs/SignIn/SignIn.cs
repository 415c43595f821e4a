// Stand-in for the application's sign-in (not rebuilt): sets the session values the page expects from
// the query string (username, group_id, date_format_desc) and redirects to ReturnUrl. No password check.
using System.Web;
using System.Web.SessionState;

namespace SignIn
{
    public class SignInHandler : IHttpHandler, IRequiresSessionState
    {
        public bool IsReusable { get { return true; } }

        public void ProcessRequest(HttpContext context)
        {
            foreach (string key in new[] { "username", "group_id", "date_format_desc" })
                context.Session[key] = context.Request.QueryString[key];
            context.Response.Redirect(context.Request.QueryString["ReturnUrl"] ?? "~/", false);
        }
    }
}
