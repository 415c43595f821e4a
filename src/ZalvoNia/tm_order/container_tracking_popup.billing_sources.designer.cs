namespace ZalvoNia.tm_order
{
    public partial class container_tracking_popup
    {
        protected global::System.Web.UI.WebControls.SqlDataSource sql_currency;

        protected global::System.Web.UI.WebControls.SqlDataSource sql_refill_cbo_contract_d;

        protected global::System.Web.UI.WebControls.SqlDataSource sql_currency_code;

        protected global::System.Web.UI.WebControls.SqlDataSource sql_bill_no_b;

        protected global::System.Web.UI.WebControls.SqlDataSource sql_bl_invoice_d_config_ddl;
    }
}
