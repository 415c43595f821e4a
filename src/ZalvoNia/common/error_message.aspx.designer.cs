namespace ZalvoNia.common
{
    public partial class error_message
    {
        protected global::System.Web.UI.WebControls.Label lbl_message;

        protected global::System.Web.UI.WebControls.Label lbl_add_info;
    }
}
