namespace CipherMaker
{
	public partial class index
	{
		protected global::System.Web.UI.HtmlControls.HtmlForm form1;
		protected global::System.Web.UI.WebControls.DropDownList cipherlengthddl;
		protected global::System.Web.UI.WebControls.DropDownList ciphertypeddl;
		protected global::System.Web.UI.WebControls.Button randombtn;
		protected global::System.Web.UI.WebControls.TextBox randomtb;
		protected global::System.Web.UI.WebControls.TextBox md5randomtb;
		protected global::System.Web.UI.WebControls.TextBox md5randomtblower;
		protected global::System.Web.UI.WebControls.TextBox md516randomtb;
		protected global::System.Web.UI.WebControls.TextBox md516randomtblower;
		protected global::System.Web.UI.WebControls.TextBox sha1randomtb;
		protected global::System.Web.UI.WebControls.TextBox oldciphertb;
		protected global::System.Web.UI.WebControls.DropDownList md5typeddl;
		protected global::System.Web.UI.WebControls.Button md5btn;
		protected global::System.Web.UI.WebControls.TextBox md5ciphertb;
		protected global::System.Web.UI.WebControls.TextBox originalstringtb;
		protected global::System.Web.UI.WebControls.Button toupperbtn;
		protected global::System.Web.UI.WebControls.Button tolowerbtn;
		protected global::System.Web.UI.WebControls.TextBox convertstringtb;
	}
}
