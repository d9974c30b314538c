/*
 * Login dialog that fills its fields from Config\login.xml. When the login button is clicked, it
 * writes the fields back according to the chosen save option, copies the credentials to
 * frmTalrovel's static fields and calls frmTalrovel.Login. The constructor loads the file only
 * after InitializeComponent, because the text boxes and radio buttons must already exist.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace talrovel
{
	/// <summary>
	/// mixiログインダイアログ（Config\login.xml に保存した情報を読み書きします）
	/// </summary>
	public partial class frmLogin : Form
	{
		//ログイン情報ファイル
		private string loginFile = frmTalrovel.CurrentDirectory + @"\Config\login.xml";

		public frmLogin()
		{
			InitializeComponent();
			LoadLoginInfo();
		}

		//入力されたメールアドレス
		public string GettxtEmail
		{
			get { return txtEmail.Text; }
		}

		//入力されたパスワード
		public string GettxtPassword
		{
			get { return txtPassword.Text; }
		}

		//login.xmlの読み込み
		private void LoadLoginInfo()
		{
			if (!File.Exists(loginFile))
			{
				return;
			}
			XmlTextReader xr = new XmlTextReader(loginFile);
			xr.XmlResolver = null;
			while (xr.Read())
			{
				switch (xr.LocalName)
				{
					case "email":
						txtEmail.Text = xr.ReadString();
						break;
					case "password":
						txtPassword.Text = xr.ReadString();
						break;
					case "saveCondition":
						string condition = xr.ReadString();
						rdoSaveEmail.Checked = (condition == "email");
						rdoSaveAll.Checked = (condition == "all");
						// Any value other than "email" or "all", including "nosave", selects
						// no-save, so exactly one radio button ends up checked.
						rdoNoSave.Checked = !rdoSaveEmail.Checked && !rdoSaveAll.Checked;
						break;
				}
			}
			xr.Close();
		}

		//login.xmlの書き込み（選択された保存条件に合わせて保存）
		private void SaveLoginInfo()
		{
			// Only the fields the chosen level allows are stored; the rest are written as empty
			// elements. For example, "email" keeps the address but blanks the password.
			string condition = rdoSaveAll.Checked ? "all" : (rdoSaveEmail.Checked ? "email" : "nosave");
			XmlTextWriter xtw = new XmlTextWriter(loginFile, System.Text.Encoding.UTF8);
			xtw.Formatting = Formatting.Indented;
			xtw.WriteStartDocument(true);
			xtw.WriteStartElement("login");
			xtw.WriteElementString("email", condition != "nosave" ? txtEmail.Text : "");
			xtw.WriteElementString("password", condition == "all" ? txtPassword.Text : "");
			xtw.WriteElementString("saveCondition", condition);
			xtw.WriteEndElement();
			xtw.WriteEndDocument();
			xtw.Close();
		}

		//mixiへログイン
		public void mixiLoginExec()
		{
			frmTalrovel.id = txtEmail.Text;
			frmTalrovel.password = txtPassword.Text;
			// The file is written before Login is called, so it is updated whatever Login then
			// does.
			SaveLoginInfo();
			frmTalrovel.Login(frmTalrovel.id, frmTalrovel.password, frmTalrovel.cookie);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			mixiLoginExec();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
