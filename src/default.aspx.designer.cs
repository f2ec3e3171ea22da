namespace WebApplication1
{
    public partial class healthcheck
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pagebody;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Label Label1;

        protected global::System.Web.UI.WebControls.DropDownList DropDownList1;

        protected global::System.Web.UI.WebControls.Button Button1;

        protected global::System.Web.UI.WebControls.Image Image1;
    }
}
