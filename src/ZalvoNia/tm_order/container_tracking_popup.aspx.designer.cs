namespace ZalvoNia.tm_order {
    
    
    public partial class container_tracking_popup {
        
        /// <summary>
        /// Class HeadContent.
        /// </summary>
        protected global::System.Web.UI.WebControls.ContentPlaceHolder HeadContent;
        
        /// <summary>
        /// Class MainContent.
        /// </summary>
        protected global::System.Web.UI.WebControls.ContentPlaceHolder MainContent;
        
        /// <summary>
        /// Class gv_container_tracking_popup_master.
        /// </summary>
        protected global::DevExpress.Web.ASPxGridView.ASPxGridView gv_container_tracking_popup_master;
    }
}
