namespace talrovel
{
    using talrovel.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Web;
    using System.Windows.Forms;

    public partial class frmSendMsg : Form
    {
        /// <summary>
        /// Initializes the emoji palette, the message tabs, the menu and the form itself.
        /// </summary>
        private void InitializeTabsAndMenu()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSendMsg));
            this.pBoxEM79.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM79.TabIndex = 63;
            this.pBoxEM79.TabStop = false;
            this.pBoxEM79.Tag = "[m:79]";
            // 
            // pBoxEM73
            // 
            this.pBoxEM73.Cursor = Cursors.Hand;
            this.pBoxEM73.Image = Resources._73;
            this.pBoxEM73.Location = new Point(273, 39);
            this.pBoxEM73.Name = "pBoxEM73";
            this.pBoxEM73.Size = new Size(20, 20);
            this.pBoxEM73.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM73.TabIndex = 62;
            this.pBoxEM73.TabStop = false;
            this.pBoxEM73.Tag = "[m:73]";
            // 
            // pBoxEM66
            // 
            this.pBoxEM66.Cursor = Cursors.Hand;
            this.pBoxEM66.Image = Resources._66;
            this.pBoxEM66.Location = new Point(294, 39);
            this.pBoxEM66.Name = "pBoxEM66";
            this.pBoxEM66.Size = new Size(20, 20);
            this.pBoxEM66.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM66.TabIndex = 61;
            this.pBoxEM66.TabStop = false;
            this.pBoxEM66.Tag = "[m:66]";
            // 
            // pBoxEM48
            // 
            this.pBoxEM48.Cursor = Cursors.Hand;
            this.pBoxEM48.Image = Resources._48;
            this.pBoxEM48.Location = new Point(105, 39);
            this.pBoxEM48.Name = "pBoxEM48";
            this.pBoxEM48.Size = new Size(20, 20);
            this.pBoxEM48.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM48.TabIndex = 60;
            this.pBoxEM48.TabStop = false;
            this.pBoxEM48.Tag = "[m:48]";
            // 
            // pBoxEM65
            // 
            this.pBoxEM65.Cursor = Cursors.Hand;
            this.pBoxEM65.Image = Resources._65;
            this.pBoxEM65.Location = new Point(126, 39);
            this.pBoxEM65.Name = "pBoxEM65";
            this.pBoxEM65.Size = new Size(20, 20);
            this.pBoxEM65.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM65.TabIndex = 59;
            this.pBoxEM65.TabStop = false;
            this.pBoxEM65.Tag = "[m:65]";
            // 
            // pBoxEM68
            // 
            this.pBoxEM68.Cursor = Cursors.Hand;
            this.pBoxEM68.Image = Resources._68;
            this.pBoxEM68.Location = new Point(147, 39);
            this.pBoxEM68.Name = "pBoxEM68";
            this.pBoxEM68.Size = new Size(20, 20);
            this.pBoxEM68.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM68.TabIndex = 58;
            this.pBoxEM68.TabStop = false;
            this.pBoxEM68.Tag = "[m:68]";
            // 
            // pBoxEM76
            // 
            this.pBoxEM76.Cursor = Cursors.Hand;
            this.pBoxEM76.Image = Resources._76;
            this.pBoxEM76.Location = new Point(168, 39);
            this.pBoxEM76.Name = "pBoxEM76";
            this.pBoxEM76.Size = new Size(20, 20);
            this.pBoxEM76.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM76.TabIndex = 57;
            this.pBoxEM76.TabStop = false;
            this.pBoxEM76.Tag = "[m:76]";
            // 
            // pBoxEM75
            // 
            this.pBoxEM75.Cursor = Cursors.Hand;
            this.pBoxEM75.Image = Resources._75;
            this.pBoxEM75.Location = new Point(189, 39);
            this.pBoxEM75.Name = "pBoxEM75";
            this.pBoxEM75.Size = new Size(20, 20);
            this.pBoxEM75.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM75.TabIndex = 56;
            this.pBoxEM75.TabStop = false;
            this.pBoxEM75.Tag = "[m:75]";
            // 
            // pBoxEM210
            // 
            this.pBoxEM210.Cursor = Cursors.Hand;
            this.pBoxEM210.Image = Resources._210;
            this.pBoxEM210.Location = new Point(21, 39);
            this.pBoxEM210.Name = "pBoxEM210";
            this.pBoxEM210.Size = new Size(20, 20);
            this.pBoxEM210.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM210.TabIndex = 55;
            this.pBoxEM210.TabStop = false;
            this.pBoxEM210.Tag = "[m:210]";
            // 
            // pBoxEM46
            // 
            this.pBoxEM46.Cursor = Cursors.Hand;
            this.pBoxEM46.Image = Resources._46;
            this.pBoxEM46.Location = new Point(42, 39);
            this.pBoxEM46.Name = "pBoxEM46";
            this.pBoxEM46.Size = new Size(20, 20);
            this.pBoxEM46.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM46.TabIndex = 54;
            this.pBoxEM46.TabStop = false;
            this.pBoxEM46.Tag = "[m:46]";
            // 
            // pBoxEM47
            // 
            this.pBoxEM47.Cursor = Cursors.Hand;
            this.pBoxEM47.Image = Resources._47;
            this.pBoxEM47.Location = new Point(63, 39);
            this.pBoxEM47.Name = "pBoxEM47";
            this.pBoxEM47.Size = new Size(20, 20);
            this.pBoxEM47.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM47.TabIndex = 53;
            this.pBoxEM47.TabStop = false;
            this.pBoxEM47.Tag = "[m:47]";
            // 
            // pBoxEM49
            // 
            this.pBoxEM49.Cursor = Cursors.Hand;
            this.pBoxEM49.Image = Resources._49;
            this.pBoxEM49.Location = new Point(84, 39);
            this.pBoxEM49.Name = "pBoxEM49";
            this.pBoxEM49.Size = new Size(20, 20);
            this.pBoxEM49.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM49.TabIndex = 52;
            this.pBoxEM49.TabStop = false;
            this.pBoxEM49.Tag = "[m:49]";
            // 
            // pBoxEM208
            // 
            this.pBoxEM208.Cursor = Cursors.Hand;
            this.pBoxEM208.Image = Resources._208;
            this.pBoxEM208.Location = new Point(2, 39);
            this.pBoxEM208.Name = "pBoxEM208";
            this.pBoxEM208.Size = new Size(20, 20);
            this.pBoxEM208.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM208.TabIndex = 51;
            this.pBoxEM208.TabStop = false;
            this.pBoxEM208.Tag = "[m:208]";
            // 
            // pBoxEM246
            // 
            this.pBoxEM246.Cursor = Cursors.Hand;
            this.pBoxEM246.Image = Resources._246;
            this.pBoxEM246.Location = new Point(399, 18);
            this.pBoxEM246.Name = "pBoxEM246";
            this.pBoxEM246.Size = new Size(20, 20);
            this.pBoxEM246.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM246.TabIndex = 31;
            this.pBoxEM246.TabStop = false;
            this.pBoxEM246.Tag = "[m:246]";
            // 
            // pBoxEM204
            // 
            this.pBoxEM204.Cursor = Cursors.Hand;
            this.pBoxEM204.Image = Resources._204;
            this.pBoxEM204.Location = new Point(273, 18);
            this.pBoxEM204.Name = "pBoxEM204";
            this.pBoxEM204.Size = new Size(20, 20);
            this.pBoxEM204.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM204.TabIndex = 30;
            this.pBoxEM204.TabStop = false;
            this.pBoxEM204.Tag = "[m:204]";
            // 
            // pBoxEM53
            // 
            this.pBoxEM53.Cursor = Cursors.Hand;
            this.pBoxEM53.Image = Resources._53;
            this.pBoxEM53.Location = new Point(294, 18);
            this.pBoxEM53.Name = "pBoxEM53";
            this.pBoxEM53.Size = new Size(20, 20);
            this.pBoxEM53.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM53.TabIndex = 29;
            this.pBoxEM53.TabStop = false;
            this.pBoxEM53.Tag = "[m:53]";
            // 
            // pBoxEM54
            // 
            this.pBoxEM54.Cursor = Cursors.Hand;
            this.pBoxEM54.Image = Resources._54;
            this.pBoxEM54.Location = new Point(315, 18);
            this.pBoxEM54.Name = "pBoxEM54";
            this.pBoxEM54.Size = new Size(20, 20);
            this.pBoxEM54.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM54.TabIndex = 28;
            this.pBoxEM54.TabStop = false;
            this.pBoxEM54.Tag = "[m:54]";
            // 
            // pBoxEM51
            // 
            this.pBoxEM51.Cursor = Cursors.Hand;
            this.pBoxEM51.Image = Resources._51;
            this.pBoxEM51.Location = new Point(336, 18);
            this.pBoxEM51.Name = "pBoxEM51";
            this.pBoxEM51.Size = new Size(20, 20);
            this.pBoxEM51.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM51.TabIndex = 27;
            this.pBoxEM51.TabStop = false;
            this.pBoxEM51.Tag = "[m:51]";
            // 
            // pBoxEM207
            // 
            this.pBoxEM207.Cursor = Cursors.Hand;
            this.pBoxEM207.Image = Resources._207;
            this.pBoxEM207.Location = new Point(357, 18);
            this.pBoxEM207.Name = "pBoxEM207";
            this.pBoxEM207.Size = new Size(20, 20);
            this.pBoxEM207.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM207.TabIndex = 26;
            this.pBoxEM207.TabStop = false;
            this.pBoxEM207.Tag = "[m:207]";
            // 
            // pBoxEM242
            // 
            this.pBoxEM242.Cursor = Cursors.Hand;
            this.pBoxEM242.Image = Resources._242;
            this.pBoxEM242.Location = new Point(378, 18);
            this.pBoxEM242.Name = "pBoxEM242";
            this.pBoxEM242.Size = new Size(20, 20);
            this.pBoxEM242.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM242.TabIndex = 25;
            this.pBoxEM242.TabStop = false;
            this.pBoxEM242.Tag = "[m:242]";
            // 
            // pBoxEM56
            // 
            this.pBoxEM56.Cursor = Cursors.Hand;
            this.pBoxEM56.Image = Resources._56;
            this.pBoxEM56.Location = new Point(147, 18);
            this.pBoxEM56.Name = "pBoxEM56";
            this.pBoxEM56.Size = new Size(20, 20);
            this.pBoxEM56.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM56.TabIndex = 24;
            this.pBoxEM56.TabStop = false;
            this.pBoxEM56.Tag = "[m:56]";
            // 
            // pBoxEM55
            // 
            this.pBoxEM55.Cursor = Cursors.Hand;
            this.pBoxEM55.Image = Resources._55;
            this.pBoxEM55.Location = new Point(168, 18);
            this.pBoxEM55.Name = "pBoxEM55";
            this.pBoxEM55.Size = new Size(20, 20);
            this.pBoxEM55.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM55.TabIndex = 23;
            this.pBoxEM55.TabStop = false;
            this.pBoxEM55.Tag = "[m:55]";
            // 
            // pBoxEM60
            // 
            this.pBoxEM60.Cursor = Cursors.Hand;
            this.pBoxEM60.Image = Resources._60;
            this.pBoxEM60.Location = new Point(189, 18);
            this.pBoxEM60.Name = "pBoxEM60";
            this.pBoxEM60.Size = new Size(20, 20);
            this.pBoxEM60.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM60.TabIndex = 22;
            this.pBoxEM60.TabStop = false;
            this.pBoxEM60.Tag = "[m:60]";
            // 
            // pBoxEM206
            // 
            this.pBoxEM206.Cursor = Cursors.Hand;
            this.pBoxEM206.Image = Resources._206;
            this.pBoxEM206.Location = new Point(210, 18);
            this.pBoxEM206.Name = "pBoxEM206";
            this.pBoxEM206.Size = new Size(20, 20);
            this.pBoxEM206.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM206.TabIndex = 21;
            this.pBoxEM206.TabStop = false;
            this.pBoxEM206.Tag = "[m:206]";
            // 
            // pBoxEM57
            // 
            this.pBoxEM57.Cursor = Cursors.Hand;
            this.pBoxEM57.Image = Resources._57;
            this.pBoxEM57.Location = new Point(231, 18);
            this.pBoxEM57.Name = "pBoxEM57";
            this.pBoxEM57.Size = new Size(20, 20);
            this.pBoxEM57.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM57.TabIndex = 20;
            this.pBoxEM57.TabStop = false;
            this.pBoxEM57.Tag = "[m:57]";
            // 
            // pBoxEM52
            // 
            this.pBoxEM52.Cursor = Cursors.Hand;
            this.pBoxEM52.Image = Resources._52;
            this.pBoxEM52.Location = new Point(252, 18);
            this.pBoxEM52.Name = "pBoxEM52";
            this.pBoxEM52.Size = new Size(20, 20);
            this.pBoxEM52.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM52.TabIndex = 19;
            this.pBoxEM52.TabStop = false;
            this.pBoxEM52.Tag = "[m:52]";
            // 
            // pBoxEM241
            // 
            this.pBoxEM241.Cursor = Cursors.Hand;
            this.pBoxEM241.Image = Resources._241;
            this.pBoxEM241.Location = new Point(126, 18);
            this.pBoxEM241.Name = "pBoxEM241";
            this.pBoxEM241.Size = new Size(20, 20);
            this.pBoxEM241.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM241.TabIndex = 18;
            this.pBoxEM241.TabStop = false;
            this.pBoxEM241.Tag = "[m:241]";
            // 
            // pBoxEM61
            // 
            this.pBoxEM61.Cursor = Cursors.Hand;
            this.pBoxEM61.Image = Resources._61;
            this.pBoxEM61.Location = new Point(63, 18);
            this.pBoxEM61.Name = "pBoxEM61";
            this.pBoxEM61.Size = new Size(20, 20);
            this.pBoxEM61.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM61.TabIndex = 17;
            this.pBoxEM61.TabStop = false;
            this.pBoxEM61.Tag = "[m:61]";
            // 
            // pBoxEM205
            // 
            this.pBoxEM205.Cursor = Cursors.Hand;
            this.pBoxEM205.Image = Resources._205;
            this.pBoxEM205.Location = new Point(84, 18);
            this.pBoxEM205.Name = "pBoxEM205";
            this.pBoxEM205.Size = new Size(20, 20);
            this.pBoxEM205.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM205.TabIndex = 16;
            this.pBoxEM205.TabStop = false;
            this.pBoxEM205.Tag = "[m:205]";
            // 
            // pBoxEM209
            // 
            this.pBoxEM209.Cursor = Cursors.Hand;
            this.pBoxEM209.Image = Resources._209;
            this.pBoxEM209.Location = new Point(105, 18);
            this.pBoxEM209.Name = "pBoxEM209";
            this.pBoxEM209.Size = new Size(20, 20);
            this.pBoxEM209.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM209.TabIndex = 15;
            this.pBoxEM209.TabStop = false;
            this.pBoxEM209.Tag = "[m:209]";
            // 
            // pBoxEM58
            // 
            this.pBoxEM58.Cursor = Cursors.Hand;
            this.pBoxEM58.Image = ((System.Drawing.Image)(resources.GetObject("pBoxEM58.Image")));
            this.pBoxEM58.Location = new Point(42, 18);
            this.pBoxEM58.Name = "pBoxEM58";
            this.pBoxEM58.Size = new Size(20, 20);
            this.pBoxEM58.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM58.TabIndex = 14;
            this.pBoxEM58.TabStop = false;
            this.pBoxEM58.Tag = "[m:58]";
            // 
            // pBoxEM59
            // 
            this.pBoxEM59.Cursor = Cursors.Hand;
            this.pBoxEM59.Image = Resources._59;
            this.pBoxEM59.Location = new Point(21, 18);
            this.pBoxEM59.Name = "pBoxEM59";
            this.pBoxEM59.Size = new Size(20, 20);
            this.pBoxEM59.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM59.TabIndex = 13;
            this.pBoxEM59.TabStop = false;
            this.pBoxEM59.Tag = "[m:59]";
            // 
            // label10
            // 
            this.label10.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label10.BackColor = Color.Orange;
            this.label10.Font = new Font("メイリオ", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label10.ForeColor = Color.White;
            this.label10.Location = new Point(-1, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(416, 16);
            this.label10.TabIndex = 12;
            this.label10.Text = "絵文字";
            this.label10.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pBoxEM50
            // 
            this.pBoxEM50.Cursor = Cursors.Hand;
            this.pBoxEM50.Image = Resources._50;
            this.pBoxEM50.Location = new Point(2, 18);
            this.pBoxEM50.Name = "pBoxEM50";
            this.pBoxEM50.Size = new Size(20, 20);
            this.pBoxEM50.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxEM50.TabIndex = 0;
            this.pBoxEM50.TabStop = false;
            this.pBoxEM50.Tag = "[m:50]";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.labelUserID);
            this.groupBox5.Location = new Point(216, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(247, 34);
            this.groupBox5.TabIndex = 18;
            this.groupBox5.TabStop = false;
            // 
            // labelUserID
            // 
            this.labelUserID.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelUserID.Location = new Point(6, 12);
            this.labelUserID.Name = "labelUserID";
            this.labelUserID.Size = new Size(170, 16);
            this.labelUserID.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new Point(136, 13);
            this.label6.Name = "label6";
            this.label6.Size = new Size(70, 18);
            this.label6.TabIndex = 17;
            this.label6.Text = "ユーザーID";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Location = new Point(8, 119);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(49, 32);
            this.groupBox4.TabIndex = 14;
            this.groupBox4.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new Point(9, 11);
            this.label2.Name = "label2";
            this.label2.Size = new Size(32, 18);
            this.label2.TabIndex = 8;
            this.label2.Text = "件名";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelUserName);
            this.groupBox2.Location = new Point(216, 74);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(247, 32);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            // 
            // labelUserName
            // 
            this.labelUserName.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelUserName.Location = new Point(6, 11);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new Size(170, 18);
            this.labelUserName.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new Point(136, 82);
            this.label4.Name = "label4";
            this.label4.Size = new Size(44, 18);
            this.label4.TabIndex = 12;
            this.label4.Text = "お名前";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Location = new Point(8, 146);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(49, 211);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new Point(9, 84);
            this.label3.Name = "label3";
            this.label3.Size = new Size(32, 18);
            this.label3.TabIndex = 12;
            this.label3.Text = "内容";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelHandleName);
            this.groupBox1.Location = new Point(216, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(247, 32);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // labelHandleName
            // 
            this.labelHandleName.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelHandleName.Location = new Point(6, 11);
            this.labelHandleName.Name = "labelHandleName";
            this.labelHandleName.Size = new Size(170, 18);
            this.labelHandleName.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new Point(135, 50);
            this.label1.Name = "label1";
            this.label1.Size = new Size(80, 18);
            this.label1.TabIndex = 7;
            this.label1.Text = "ニックネーム";
            // 
            // btnSend
            // 
            this.btnSend.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSend.FlatStyle = FlatStyle.System;
            this.btnSend.Font = new Font("メイリオ", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSend.Location = new Point(356, 359);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(112, 24);
            this.btnSend.TabIndex = 5;
            this.btnSend.Text = "\u3000送\u3000信\u3000";
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            // 
            // txtSubject
            // 
            this.txtSubject.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtSubject.Location = new Point(63, 128);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new Size(400, 25);
            this.txtSubject.TabIndex = 1;
            // 
            // txtBody
            // 
            this.txtBody.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtBody.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.txtBody.Location = new Point(63, 153);
            this.txtBody.Multiline = true;
            this.txtBody.Name = "txtBody";
            this.txtBody.ScrollBars = ScrollBars.Both;
            this.txtBody.Size = new Size(400, 204);
            this.txtBody.TabIndex = 0;
            // 
            // profBrowser
            // 
            this.profBrowser.Location = new Point(8, 13);
            this.profBrowser.MinimumSize = new Size(20, 20);
            this.profBrowser.Name = "profBrowser";
            this.profBrowser.ScrollBarsEnabled = false;
            this.profBrowser.Size = new Size(121, 103);
            this.profBrowser.TabIndex = 13;
            // 
            // tabPageClame
            // 
            this.tabPageClame.BackColor = Color.PeachPuff;
            this.tabPageClame.Controls.Add(this.label9);
            this.tabPageClame.Controls.Add(this.btnCSend);
            this.tabPageClame.Controls.Add(this.groupBox7);
            this.tabPageClame.Controls.Add(this.txtCBody);
            this.tabPageClame.Controls.Add(this.groupBox6);
            this.tabPageClame.Controls.Add(this.txtCSubject);
            this.tabPageClame.Controls.Add(this.picDeveloper);
            this.tabPageClame.Location = new Point(4, 27);
            this.tabPageClame.Name = "tabPageClame";
            this.tabPageClame.Size = new Size(471, 470);
            this.tabPageClame.TabIndex = 1;
            this.tabPageClame.Text = "開発者へ連絡";
            // 
            // label9
            // 
            this.label9.Location = new Point(130, 16);
            this.label9.Name = "label9";
            this.label9.Size = new Size(258, 92);
            this.label9.TabIndex = 21;
            this.label9.Text = "開発者へ何かしら連絡したいと思われた方は、このフォームからmixiメッセージを送信できますので、どうぞよろぴこほねげいします。";
            // 
            // btnCSend
            // 
            this.btnCSend.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCSend.FlatStyle = FlatStyle.System;
            this.btnCSend.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCSend.Location = new Point(381, 439);
            this.btnCSend.Name = "btnCSend";
            this.btnCSend.Size = new Size(84, 22);
            this.btnCSend.TabIndex = 19;
            this.btnCSend.Text = "\u3000送\u3000信\u3000";
            this.btnCSend.Click += new EventHandler(this.btnCSend_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Location = new Point(8, 156);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(82, 275);
            this.groupBox7.TabIndex = 18;
            this.groupBox7.TabStop = false;
            // 
            // label8
            // 
            this.label8.Location = new Point(2, 102);
            this.label8.Name = "label8";
            this.label8.Size = new Size(78, 14);
            this.label8.TabIndex = 12;
            this.label8.Text = "メッセージ本文";
            // 
            // txtCBody
            // 
            this.txtCBody.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtCBody.Location = new Point(98, 162);
            this.txtCBody.Multiline = true;
            this.txtCBody.Name = "txtCBody";
            this.txtCBody.ScrollBars = ScrollBars.Both;
            this.txtCBody.Size = new Size(365, 269);
            this.txtCBody.TabIndex = 17;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Location = new Point(8, 122);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(82, 28);
            this.groupBox6.TabIndex = 16;
            this.groupBox6.TabStop = false;
            // 
            // label7
            // 
            this.label7.Location = new Point(26, 10);
            this.label7.Name = "label7";
            this.label7.Size = new Size(32, 14);
            this.label7.TabIndex = 8;
            this.label7.Text = "件名";
            // 
            // txtCSubject
            // 
            this.txtCSubject.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtCSubject.Location = new Point(98, 132);
            this.txtCSubject.Name = "txtCSubject";
            this.txtCSubject.Size = new Size(365, 25);
            this.txtCSubject.TabIndex = 15;
            this.txtCSubject.Text = "@mico開発者へ連絡";
            // 
            // picDeveloper
            // 
            this.picDeveloper.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picDeveloper.BackgroundImage")));
            this.picDeveloper.Location = new Point(6, 14);
            this.picDeveloper.Name = "picDeveloper";
            this.picDeveloper.Size = new Size(102, 94);
            this.picDeveloper.TabIndex = 20;
            this.picDeveloper.TabStop = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.menuFile});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(687, 26);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new ToolStripItem[] {
            this.menuExit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new Size(85, 22);
            this.menuFile.Text = "ファイル(&F)";
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new Size(152, 22);
            this.menuExit.Text = "終了(&X)";
            this.menuExit.Click += new EventHandler(this.menuExit_Click);
            // 
            // frmSendMsg
            // 
            this.AutoScaleDimensions = new SizeF(5F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(687, 527);
            this.Controls.Add(this.tabCtrlMsg);
            this.Controls.Add(this.splitterSendMsg);
            this.Controls.Add(this.panelAddress);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmSendMsg";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "メッセージ送信フォーム";
            this.Load += new EventHandler(this.frmSendMsg_Load);
            this.panelAddress.ResumeLayout(false);
            this.panelAddress.PerformLayout();
            this.tabCtrlMsg.ResumeLayout(false);
            this.tabPageMsg.ResumeLayout(false);
            this.tabPageMsg.PerformLayout();
            this.panelEmoji.ResumeLayout(false);
            ((ISupportInitialize)(this.pBoxEM214)).EndInit();
            ((ISupportInitialize)(this.pBoxEM221)).EndInit();
            ((ISupportInitialize)(this.pBoxEM222)).EndInit();
            ((ISupportInitialize)(this.pBoxEM223)).EndInit();
            ((ISupportInitialize)(this.pBoxEM218)).EndInit();
            ((ISupportInitialize)(this.pBoxEM213)).EndInit();
            ((ISupportInitialize)(this.pBoxEM185)).EndInit();
            ((ISupportInitialize)(this.pBoxEM186)).EndInit();
            ((ISupportInitialize)(this.pBoxEM187)).EndInit();
            ((ISupportInitialize)(this.pBoxEM216)).EndInit();
            ((ISupportInitialize)(this.pBoxEM220)).EndInit();
            ((ISupportInitialize)(this.pBoxEM155)).EndInit();
            ((ISupportInitialize)(this.pBoxEM157)).EndInit();
            ((ISupportInitialize)(this.pBoxEM158)).EndInit();
            ((ISupportInitialize)(this.pBoxEM156)).EndInit();
            ((ISupportInitialize)(this.pBoxEM161)).EndInit();
            ((ISupportInitialize)(this.pBoxEM211)).EndInit();
            ((ISupportInitialize)(this.pBoxEM36)).EndInit();
            ((ISupportInitialize)(this.pBoxEM37)).EndInit();
            ((ISupportInitialize)(this.pBoxEM38)).EndInit();
            ((ISupportInitialize)(this.pBoxEM39)).EndInit();
            ((ISupportInitialize)(this.pBoxEM217)).EndInit();
            ((ISupportInitialize)(this.pBoxEM224)).EndInit();
            ((ISupportInitialize)(this.pBoxEM225)).EndInit();
            ((ISupportInitialize)(this.pBoxEM159)).EndInit();
            ((ISupportInitialize)(this.pBoxEM45)).EndInit();
            ((ISupportInitialize)(this.pBoxEM126)).EndInit();
            ((ISupportInitialize)(this.pBoxEM139)).EndInit();
            ((ISupportInitialize)(this.pBoxEM140)).EndInit();
            ((ISupportInitialize)(this.pBoxEM151)).EndInit();
            ((ISupportInitialize)(this.pBoxEM219)).EndInit();
            ((ISupportInitialize)(this.pBoxEM173)).EndInit();
            ((ISupportInitialize)(this.pBoxEM174)).EndInit();
            ((ISupportInitialize)(this.pBoxEM175)).EndInit();
            ((ISupportInitialize)(this.pBoxEM164)).EndInit();
            ((ISupportInitialize)(this.pBoxEM163)).EndInit();
            ((ISupportInitialize)(this.pBoxEM168)).EndInit();
            ((ISupportInitialize)(this.pBoxEM169)).EndInit();
            ((ISupportInitialize)(this.pBoxEM170)).EndInit();
            ((ISupportInitialize)(this.pBoxEM171)).EndInit();
            ((ISupportInitialize)(this.pBoxEM172)).EndInit();
            ((ISupportInitialize)(this.pBoxEM64)).EndInit();
            ((ISupportInitialize)(this.pBoxEM70)).EndInit();
            ((ISupportInitialize)(this.pBoxEM165)).EndInit();
            ((ISupportInitialize)(this.pBoxEM166)).EndInit();
            ((ISupportInitialize)(this.pBoxEM167)).EndInit();
            ((ISupportInitialize)(this.pBoxEM198)).EndInit();
            ((ISupportInitialize)(this.pBoxEM199)).EndInit();
            ((ISupportInitialize)(this.pBoxEM200)).EndInit();
            ((ISupportInitialize)(this.pBoxEM85)).EndInit();
            ((ISupportInitialize)(this.pBoxEM132)).EndInit();
            ((ISupportInitialize)(this.pBoxEM189)).EndInit();
            ((ISupportInitialize)(this.pBoxEM192)).EndInit();
            ((ISupportInitialize)(this.pBoxEM190)).EndInit();
            ((ISupportInitialize)(this.pBoxEM194)).EndInit();
            ((ISupportInitialize)(this.pBoxEM195)).EndInit();
            ((ISupportInitialize)(this.pBoxEM179)).EndInit();
            ((ISupportInitialize)(this.pBoxEM182)).EndInit();
            ((ISupportInitialize)(this.pBoxEM183)).EndInit();
            ((ISupportInitialize)(this.pBoxEM188)).EndInit();
            ((ISupportInitialize)(this.pBoxEM203)).EndInit();
            ((ISupportInitialize)(this.pBoxEM160)).EndInit();
            ((ISupportInitialize)(this.pBoxEM162)).EndInit();
            ((ISupportInitialize)(this.pBoxEM176)).EndInit();
            ((ISupportInitialize)(this.pBoxEM177)).EndInit();
            ((ISupportInitialize)(this.pBoxEM178)).EndInit();
            ((ISupportInitialize)(this.pBoxEM129)).EndInit();
            ((ISupportInitialize)(this.pBoxEM130)).EndInit();
            ((ISupportInitialize)(this.pBoxEM131)).EndInit();
            ((ISupportInitialize)(this.pBoxEM143)).EndInit();
            ((ISupportInitialize)(this.pBoxEM144)).EndInit();
            ((ISupportInitialize)(this.pBoxEM136)).EndInit();
            ((ISupportInitialize)(this.pBoxEM83)).EndInit();
            ((ISupportInitialize)(this.pBoxEM212)).EndInit();
            ((ISupportInitialize)(this.pBoxEM127)).EndInit();
            ((ISupportInitialize)(this.pBoxEM128)).EndInit();
            ((ISupportInitialize)(this.pBoxEM97)).EndInit();
            ((ISupportInitialize)(this.pBoxEM180)).EndInit();
            ((ISupportInitialize)(this.pBoxEM84)).EndInit();
            ((ISupportInitialize)(this.pBoxEM96)).EndInit();
            ((ISupportInitialize)(this.pBoxEM181)).EndInit();
            ((ISupportInitialize)(this.pBoxEM197)).EndInit();
            ((ISupportInitialize)(this.pBoxEM196)).EndInit();
            ((ISupportInitialize)(this.pBoxEM33)).EndInit();
            ((ISupportInitialize)(this.pBoxEM34)).EndInit();
            ((ISupportInitialize)(this.pBoxEM35)).EndInit();
            ((ISupportInitialize)(this.pBoxEM32)).EndInit();
            ((ISupportInitialize)(this.pBoxEM152)).EndInit();
            ((ISupportInitialize)(this.pBoxEM117)).EndInit();
            ((ISupportInitialize)(this.pBoxEM135)).EndInit();
            ((ISupportInitialize)(this.pBoxEM153)).EndInit();
            ((ISupportInitialize)(this.pBoxEM27)).EndInit();
            ((ISupportInitialize)(this.pBoxEM154)).EndInit();
            ((ISupportInitialize)(this.pBoxEM133)).EndInit();
            ((ISupportInitialize)(this.pBoxEM28)).EndInit();
            ((ISupportInitialize)(this.pBoxEM81)).EndInit();
            ((ISupportInitialize)(this.pBoxEM125)).EndInit();
            ((ISupportInitialize)(this.pBoxEM19)).EndInit();
            ((ISupportInitialize)(this.pBoxEM100)).EndInit();
            ((ISupportInitialize)(this.pBoxEM20)).EndInit();
            ((ISupportInitialize)(this.pBoxEM26)).EndInit();
            ((ISupportInitialize)(this.pBoxEM17)).EndInit();
            ((ISupportInitialize)(this.pBoxEM121)).EndInit();
            ((ISupportInitialize)(this.pBoxEM122)).EndInit();
            ((ISupportInitialize)(this.pBoxEM123)).EndInit();
            ((ISupportInitialize)(this.pBoxEM124)).EndInit();
            ((ISupportInitialize)(this.pBoxEM13)).EndInit();
            ((ISupportInitialize)(this.pBoxEM89)).EndInit();
            ((ISupportInitialize)(this.pBoxEM14)).EndInit();
            ((ISupportInitialize)(this.pBoxEM15)).EndInit();
            ((ISupportInitialize)(this.pBoxEM16)).EndInit();
            ((ISupportInitialize)(this.pBoxEM11)).EndInit();
            ((ISupportInitialize)(this.pBoxEM118)).EndInit();
            ((ISupportInitialize)(this.pBoxEM119)).EndInit();
            ((ISupportInitialize)(this.pBoxEM120)).EndInit();
            ((ISupportInitialize)(this.pBoxEM18)).EndInit();
            ((ISupportInitialize)(this.pBoxEM9)).EndInit();
            ((ISupportInitialize)(this.pBoxEM10)).EndInit();
            ((ISupportInitialize)(this.pBoxEM7)).EndInit();
            ((ISupportInitialize)(this.pBoxEM8)).EndInit();
            ((ISupportInitialize)(this.pBoxEM12)).EndInit();
            ((ISupportInitialize)(this.pBoxEM30)).EndInit();
            ((ISupportInitialize)(this.pBoxEM25)).EndInit();
            ((ISupportInitialize)(this.pBoxEM142)).EndInit();
            ((ISupportInitialize)(this.pBoxEM191)).EndInit();
            ((ISupportInitialize)(this.pBoxEM86)).EndInit();
            ((ISupportInitialize)(this.pBoxEM115)).EndInit();
            ((ISupportInitialize)(this.pBoxEM31)).EndInit();
            ((ISupportInitialize)(this.pBoxEM134)).EndInit();
            ((ISupportInitialize)(this.pBoxEM82)).EndInit();
            ((ISupportInitialize)(this.pBoxEM29)).EndInit();
            ((ISupportInitialize)(this.pBoxEM95)).EndInit();
            ((ISupportInitialize)(this.pBoxEM116)).EndInit();
            ((ISupportInitialize)(this.pBoxEM193)).EndInit();
            ((ISupportInitialize)(this.pBoxEM201)).EndInit();
            ((ISupportInitialize)(this.pBoxEM215)).EndInit();
            ((ISupportInitialize)(this.pBoxEM90)).EndInit();
            ((ISupportInitialize)(this.pBoxEM91)).EndInit();
            ((ISupportInitialize)(this.pBoxEM92)).EndInit();
            ((ISupportInitialize)(this.pBoxEM93)).EndInit();
            ((ISupportInitialize)(this.pBoxEM94)).EndInit();
            ((ISupportInitialize)(this.pBoxEM227)).EndInit();
            ((ISupportInitialize)(this.pBoxEM228)).EndInit();
            ((ISupportInitialize)(this.pBoxEM230)).EndInit();
            ((ISupportInitialize)(this.pBoxEM233)).EndInit();
            ((ISupportInitialize)(this.pBoxEM234)).EndInit();
            ((ISupportInitialize)(this.pBoxEM149)).EndInit();
            ((ISupportInitialize)(this.pBoxEM150)).EndInit();
            ((ISupportInitialize)(this.pBoxEM88)).EndInit();
            ((ISupportInitialize)(this.pBoxEM184)).EndInit();
            ((ISupportInitialize)(this.pBoxEM226)).EndInit();
            ((ISupportInitialize)(this.pBoxEM6)).EndInit();
            ((ISupportInitialize)(this.pBoxEM145)).EndInit();
            ((ISupportInitialize)(this.pBoxEM146)).EndInit();
            ((ISupportInitialize)(this.pBoxEM147)).EndInit();
            ((ISupportInitialize)(this.pBoxEM148)).EndInit();
            ((ISupportInitialize)(this.pBoxEM101)).EndInit();
            ((ISupportInitialize)(this.pBoxEM102)).EndInit();
            ((ISupportInitialize)(this.pBoxEM3)).EndInit();
            ((ISupportInitialize)(this.pBoxEM4)).EndInit();
            ((ISupportInitialize)(this.pBoxEM5)).EndInit();
            ((ISupportInitialize)(this.pBoxEM23)).EndInit();
            ((ISupportInitialize)(this.pBoxEM235)).EndInit();
            ((ISupportInitialize)(this.pBoxEM245)).EndInit();
            ((ISupportInitialize)(this.pBoxEM1)).EndInit();
            ((ISupportInitialize)(this.pBoxEM2)).EndInit();
            ((ISupportInitialize)(this.pBoxEM231)).EndInit();
            ((ISupportInitialize)(this.pBoxEM232)).EndInit();
            ((ISupportInitialize)(this.pBoxEM22)).EndInit();
            ((ISupportInitialize)(this.pBoxEM21)).EndInit();
            ((ISupportInitialize)(this.pBoxEM202)).EndInit();
            ((ISupportInitialize)(this.pBoxEM24)).EndInit();
            ((ISupportInitialize)(this.pBoxEM98)).EndInit();
            ((ISupportInitialize)(this.pBoxEM99)).EndInit();
            ((ISupportInitialize)(this.pBoxEM236)).EndInit();
            ((ISupportInitialize)(this.pBoxEM229)).EndInit();
            ((ISupportInitialize)(this.pBoxEM238)).EndInit();
            ((ISupportInitialize)(this.pBoxEM239)).EndInit();
            ((ISupportInitialize)(this.pBoxEM240)).EndInit();
            ((ISupportInitialize)(this.pBoxEM243)).EndInit();
            ((ISupportInitialize)(this.pBoxEM244)).EndInit();
            ((ISupportInitialize)(this.pBoxEM111)).EndInit();
            ((ISupportInitialize)(this.pBoxEM112)).EndInit();
            ((ISupportInitialize)(this.pBoxEM113)).EndInit();
            ((ISupportInitialize)(this.pBoxEM114)).EndInit();
            ((ISupportInitialize)(this.pBoxEM237)).EndInit();
            ((ISupportInitialize)(this.pBoxEM106)).EndInit();
            ((ISupportInitialize)(this.pBoxEM107)).EndInit();
            ((ISupportInitialize)(this.pBoxEM108)).EndInit();
            ((ISupportInitialize)(this.pBoxEM109)).EndInit();
            ((ISupportInitialize)(this.pBoxEM110)).EndInit();
            ((ISupportInitialize)(this.pBoxEM43)).EndInit();
            ((ISupportInitialize)(this.pBoxEM44)).EndInit();
            ((ISupportInitialize)(this.pBoxEM103)).EndInit();
            ((ISupportInitialize)(this.pBoxEM104)).EndInit();
            ((ISupportInitialize)(this.pBoxEM105)).EndInit();
            ((ISupportInitialize)(this.pBoxEM137)).EndInit();
            ((ISupportInitialize)(this.pBoxEM138)).EndInit();
            ((ISupportInitialize)(this.pBoxEM141)).EndInit();
            ((ISupportInitialize)(this.pBoxEM62)).EndInit();
            ((ISupportInitialize)(this.pBoxEM63)).EndInit();
            ((ISupportInitialize)(this.pBoxEM69)).EndInit();
            ((ISupportInitialize)(this.pBoxEM40)).EndInit();
            ((ISupportInitialize)(this.pBoxEM87)).EndInit();
            ((ISupportInitialize)(this.pBoxEM41)).EndInit();
            ((ISupportInitialize)(this.pBoxEM42)).EndInit();
            ((ISupportInitialize)(this.pBoxEM67)).EndInit();
            ((ISupportInitialize)(this.pBoxEM80)).EndInit();
            ((ISupportInitialize)(this.pBoxEM77)).EndInit();
            ((ISupportInitialize)(this.pBoxEM72)).EndInit();
            ((ISupportInitialize)(this.pBoxEM71)).EndInit();
            ((ISupportInitialize)(this.pBoxEM74)).EndInit();
            ((ISupportInitialize)(this.pBoxEM78)).EndInit();
            ((ISupportInitialize)(this.pBoxEM79)).EndInit();
            ((ISupportInitialize)(this.pBoxEM73)).EndInit();
            ((ISupportInitialize)(this.pBoxEM66)).EndInit();
            ((ISupportInitialize)(this.pBoxEM48)).EndInit();
            ((ISupportInitialize)(this.pBoxEM65)).EndInit();
            ((ISupportInitialize)(this.pBoxEM68)).EndInit();
            ((ISupportInitialize)(this.pBoxEM76)).EndInit();
            ((ISupportInitialize)(this.pBoxEM75)).EndInit();
            ((ISupportInitialize)(this.pBoxEM210)).EndInit();
            ((ISupportInitialize)(this.pBoxEM46)).EndInit();
            ((ISupportInitialize)(this.pBoxEM47)).EndInit();
            ((ISupportInitialize)(this.pBoxEM49)).EndInit();
            ((ISupportInitialize)(this.pBoxEM208)).EndInit();
            ((ISupportInitialize)(this.pBoxEM246)).EndInit();
            ((ISupportInitialize)(this.pBoxEM204)).EndInit();
            ((ISupportInitialize)(this.pBoxEM53)).EndInit();
            ((ISupportInitialize)(this.pBoxEM54)).EndInit();
            ((ISupportInitialize)(this.pBoxEM51)).EndInit();
            ((ISupportInitialize)(this.pBoxEM207)).EndInit();
            ((ISupportInitialize)(this.pBoxEM242)).EndInit();
            ((ISupportInitialize)(this.pBoxEM56)).EndInit();
            ((ISupportInitialize)(this.pBoxEM55)).EndInit();
            ((ISupportInitialize)(this.pBoxEM60)).EndInit();
            ((ISupportInitialize)(this.pBoxEM206)).EndInit();
            ((ISupportInitialize)(this.pBoxEM57)).EndInit();
            ((ISupportInitialize)(this.pBoxEM52)).EndInit();
            ((ISupportInitialize)(this.pBoxEM241)).EndInit();
            ((ISupportInitialize)(this.pBoxEM61)).EndInit();
            ((ISupportInitialize)(this.pBoxEM205)).EndInit();
            ((ISupportInitialize)(this.pBoxEM209)).EndInit();
            ((ISupportInitialize)(this.pBoxEM58)).EndInit();
            ((ISupportInitialize)(this.pBoxEM59)).EndInit();
            ((ISupportInitialize)(this.pBoxEM50)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tabPageClame.ResumeLayout(false);
            this.tabPageClame.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            ((ISupportInitialize)(this.picDeveloper)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
