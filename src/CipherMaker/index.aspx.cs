/*
 * Builds a random string of a chosen length from a chosen character pool, using a cryptographic
 * random generator, then shows it with its MD5 hash (full and 16-digit middle slice, upper and
 * lower case) and its SHA1 hash. Separate handlers hash user-entered text and change its letter
 * case. Each handler reads its own controls and writes results straight back to text boxes.
 */
using System;
using System.Security.Cryptography;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CipherMaker
{
	public partial class index : System.Web.UI.Page
	{
		/// <summary>
		/// Character pool for the current request; randombtn_Click sets it before drawing
		/// characters from it.
		/// </summary>
		public char[] code;
		protected void Page_Load(object sender, EventArgs e)
		{

		}
		protected void randombtn_Click(object sender, EventArgs e)
		{
			string Code = "0123456789";  //数字验证码
			string Letter = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";  // 字母验证码
			string LetterAndCode = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";  // 数字和字母混合验证码
			string LetterAndCodeSpecial = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz~*-+()!@#$^&";  //数字和字母特殊混合验证码
			string LetterAndCodeSpecialNo = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz~-+()!@#$^&";  //数字和字母特殊混合验证码,该特殊验证码用于手机端，去掉*不容易在手机上输入符号*
			// Values 1 to 5 pick, in order, digits, letters, both, both plus symbols, or that last
			// set without the asterisk.
			int randomtypeint = Convert.ToInt32(ciphertypeddl.SelectedItem.Value);
			if (randomtypeint == 1)
			{
				code = Code.ToCharArray();
			}
			else if (randomtypeint == 2)
			{
				code = Letter.ToCharArray();
			}
			else if (randomtypeint == 3)
			{
				code = LetterAndCode.ToCharArray();
			}
			else if (randomtypeint == 4)
			{
				code = LetterAndCodeSpecial.ToCharArray();
			}
			else if (randomtypeint == 5)
			{
				code = LetterAndCodeSpecialNo.ToCharArray();
			}

			//创建一个随机数生成器
			using (RandomNumberGenerator rd = RandomNumberGenerator.Create())
			{
				//定义一个存储字符储备值的变量
				string getcode = string.Empty;
				// Each iteration appends one independently drawn pool character, so a length of 0
				// gives an empty string.
				int cipherlength = Convert.ToInt32(cipherlengthddl.SelectedItem.Value);//验证码长度
				//按长度循环，每次定位一次验证码
				for (int i = 0; i < cipherlength; i++)
				{
					//随机定位一个验证码的字符储备，并将其储存
					getcode = getcode + code[NextIndex(rd, code.Length)];

				}
				randomtb.Text = getcode.Trim();
				// Substring(8, 16) keeps the middle 16 of the 32 uppercase hex digits.
				md516randomtb.Text = FormsAuthentication.HashPasswordForStoringInConfigFile(getcode, "MD5").Substring(8, 16);
				md5randomtb.Text = FormsAuthentication.HashPasswordForStoringInConfigFile(getcode, "MD5");
				md516randomtblower.Text = md516randomtb.Text.Trim().ToLower();
				md5randomtblower.Text = md5randomtb.Text.Trim().ToLower();
				sha1randomtb.Text = FormsAuthentication.HashPasswordForStoringInConfigFile(getcode, "SHA1");
			}
		}

		/// <summary>
		/// Returns an unbiased index in [0, max) by redrawing 32-bit values at or above limit, so
		/// the kept range is an exact multiple of max; for max 10, uint.MaxValue % 10 is 5, limit
		/// is 4294967290, and values 0..4294967289 map evenly onto 0..9.
		/// </summary>
		private static int NextIndex(RandomNumberGenerator rng, int max)
		{
			byte[] buffer = new byte[4];
			uint limit = uint.MaxValue - (uint.MaxValue % (uint)max);
			uint value;
			do
			{
				rng.GetBytes(buffer);
				value = BitConverter.ToUInt32(buffer, 0);
			} while (value >= limit);
			return (int)(value % (uint)max);
		}

		protected void md5btn_Click(object sender, EventArgs e)
		{
			string oldstring = string.Empty;
			string md5add = string.Empty;
			oldstring = oldciphertb.Text.Trim();
			string md5typestr = md5typeddl.SelectedItem.Value;
			// "MD516" is not a hash format name, so it is built here from MD5; any other value is
			// passed on as the format name.
			if (md5typestr == "MD516")
			{
				md5add = FormsAuthentication.HashPasswordForStoringInConfigFile(oldstring, "MD5").Substring(8, 16);
			}
			else
			{
				md5add = FormsAuthentication.HashPasswordForStoringInConfigFile(oldstring, md5typestr);
			}
			md5ciphertb.Text = md5add.Trim();

		}

		protected void toupperbtn_Click(object sender, EventArgs e)
		{
			convertstringtb.Text = originalstringtb.Text.Trim().ToUpper();
		}

		protected void tolowerbtn_Click(object sender, EventArgs e)
		{
			convertstringtb.Text = originalstringtb.Text.Trim().ToLower();
		}

	}
}
