/*
 * Hashes the entered text with MD5 and shows the full 32-digit and middle 16-digit forms, each in
 * upper and lower case.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CipherMaker.md5
{
	public partial class index : System.Web.UI.Page
	{
		protected void Page_Load(object sender, EventArgs e)
		{

		}
		protected void randombtn_Click(object sender, EventArgs e)
		{
			string plainstr = randomtb.Text.Trim();
			// Blank or whitespace-only input leaves all output boxes as they were.
			if (!string.IsNullOrEmpty(plainstr))
			{
				md516randomtb.Text = FormsAuthentication.HashPasswordForStoringInConfigFile(plainstr, "MD5").Substring(8, 16);
				md5randomtb.Text = FormsAuthentication.HashPasswordForStoringInConfigFile(plainstr, "MD5");
				md516randomtblower.Text = md516randomtb.Text.Trim().ToLower();
				md5randomtblower.Text = md5randomtb.Text.Trim().ToLower();
			}
		}

	}
}
