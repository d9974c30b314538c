namespace talrovel
{
	partial class frmTaskbarNotifier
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
			this.components = new System.ComponentModel.Container();
			this.timerAnimation = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// timerAnimation
			// 
			this.timerAnimation.Interval = 20;
			this.timerAnimation.Tick += new System.EventHandler(this.timerAnimation_Tick);
			// 
			// frmTaskbarNotifier
			// 
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(400, 160);
			this.ControlBox = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmTaskbarNotifier";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "@talrovel!";
			this.TopMost = true;
			this.MouseEnter += new System.EventHandler(this.frmTaskbarNotifier_MouseEnter);
			this.MouseLeave += new System.EventHandler(this.frmTaskbarNotifier_MouseLeave);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmTaskbarNotifier_MouseMove);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmTaskbarNotifier_MouseUp);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Timer timerAnimation;
	}
}
