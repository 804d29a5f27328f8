namespace CipherMaker.md5
{
	public partial class index
	{
		protected global::System.Web.UI.HtmlControls.HtmlForm form1;
		protected global::System.Web.UI.WebControls.TextBox randomtb;
		protected global::System.Web.UI.WebControls.Button randombtn;
		protected global::System.Web.UI.WebControls.TextBox md5randomtb;
		protected global::System.Web.UI.WebControls.TextBox md5randomtblower;
		protected global::System.Web.UI.WebControls.TextBox md516randomtb;
		protected global::System.Web.UI.WebControls.TextBox md516randomtblower;
	}
}
