namespace talrovel
{
	partial class frmLogin
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.labelEmail = new System.Windows.Forms.Label();
			this.labelPassword = new System.Windows.Forms.Label();
			this.txtEmail = new System.Windows.Forms.TextBox();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.groupSave = new System.Windows.Forms.GroupBox();
			this.rdoNoSave = new System.Windows.Forms.RadioButton();
			this.rdoSaveEmail = new System.Windows.Forms.RadioButton();
			this.rdoSaveAll = new System.Windows.Forms.RadioButton();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.groupSave.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelEmail
			// 
			this.labelEmail.AutoSize = true;
			this.labelEmail.Location = new System.Drawing.Point(12, 15);
			this.labelEmail.Name = "labelEmail";
			this.labelEmail.Size = new System.Drawing.Size(77, 12);
			this.labelEmail.TabIndex = 0;
			this.labelEmail.Text = "メールアドレス";
			// 
			// labelPassword
			// 
			this.labelPassword.AutoSize = true;
			this.labelPassword.Location = new System.Drawing.Point(12, 42);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Size = new System.Drawing.Size(52, 12);
			this.labelPassword.TabIndex = 2;
			this.labelPassword.Text = "パスワード";
			// 
			// txtEmail
			// 
			this.txtEmail.Location = new System.Drawing.Point(100, 12);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(200, 19);
			this.txtEmail.TabIndex = 1;
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(100, 39);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(200, 19);
			this.txtPassword.TabIndex = 3;
			// 
			// groupSave
			// 
			this.groupSave.Controls.Add(this.rdoNoSave);
			this.groupSave.Controls.Add(this.rdoSaveEmail);
			this.groupSave.Controls.Add(this.rdoSaveAll);
			this.groupSave.Location = new System.Drawing.Point(12, 68);
			this.groupSave.Name = "groupSave";
			this.groupSave.Size = new System.Drawing.Size(288, 90);
			this.groupSave.TabIndex = 4;
			this.groupSave.TabStop = false;
			this.groupSave.Text = "ログイン情報の保存";
			// 
			// rdoNoSave
			// 
			this.rdoNoSave.AutoSize = true;
			this.rdoNoSave.Checked = true;
			this.rdoNoSave.Location = new System.Drawing.Point(12, 18);
			this.rdoNoSave.Name = "rdoNoSave";
			this.rdoNoSave.Size = new System.Drawing.Size(71, 16);
			this.rdoNoSave.TabIndex = 0;
			this.rdoNoSave.TabStop = true;
			this.rdoNoSave.Text = "保存しない";
			// 
			// rdoSaveEmail
			// 
			this.rdoSaveEmail.AutoSize = true;
			this.rdoSaveEmail.Location = new System.Drawing.Point(12, 40);
			this.rdoSaveEmail.Name = "rdoSaveEmail";
			this.rdoSaveEmail.Size = new System.Drawing.Size(150, 16);
			this.rdoSaveEmail.TabIndex = 1;
			this.rdoSaveEmail.Text = "メールアドレスのみ保存する";
			// 
			// rdoSaveAll
			// 
			this.rdoSaveAll.AutoSize = true;
			this.rdoSaveAll.Location = new System.Drawing.Point(12, 62);
			this.rdoSaveAll.Name = "rdoSaveAll";
			this.rdoSaveAll.Size = new System.Drawing.Size(200, 16);
			this.rdoSaveAll.TabIndex = 2;
			this.rdoSaveAll.Text = "メールアドレスとパスワードを保存する";
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(144, 168);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 30);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "ログイン";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(225, 168);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 30);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "キャンセル";
			// 
			// frmLogin
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(312, 210);
			this.Controls.Add(this.labelEmail);
			this.Controls.Add(this.txtEmail);
			this.Controls.Add(this.labelPassword);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.groupSave);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLogin";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "mixiへログイン";
			this.groupSave.ResumeLayout(false);
			this.groupSave.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label labelEmail;
		private System.Windows.Forms.Label labelPassword;
		private System.Windows.Forms.TextBox txtEmail;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.GroupBox groupSave;
		private System.Windows.Forms.RadioButton rdoNoSave;
		private System.Windows.Forms.RadioButton rdoSaveEmail;
		private System.Windows.Forms.RadioButton rdoSaveAll;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
