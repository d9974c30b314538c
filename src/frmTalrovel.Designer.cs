using System;

namespace talrovel
{
    partial class frmTalrovel
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTalrovel));
            this.statusBar = new System.Windows.Forms.StatusBar();
            this.stBarLogin = new System.Windows.Forms.StatusBarPanel();
            this.stBarLoadSaveMail = new System.Windows.Forms.StatusBarPanel();
            this.stBarLoadCount = new System.Windows.Forms.StatusBarPanel();
            this.stBarSaveMail = new System.Windows.Forms.StatusBarPanel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpMixiMail = new System.Windows.Forms.TabPage();
            this.panelMail = new System.Windows.Forms.Panel();
            this.msgBrowser1 = new System.Windows.Forms.WebBrowser();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.listMailView = new System.Windows.Forms.ListView();
            this.colCheck = new System.Windows.Forms.ColumnHeader();
            this.colNum = new System.Windows.Forms.ColumnHeader();
            this.colFrom = new System.Windows.Forms.ColumnHeader();
            this.colID = new System.Windows.Forms.ColumnHeader();
            this.colSubject = new System.Windows.Forms.ColumnHeader();
            this.colDate = new System.Windows.Forms.ColumnHeader();
            this.toolStripMixiMsg = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuSaveRcvMail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveSendMail = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuSaveMyMixiReq = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuComuReq = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.cMenuSaveAllMail = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuCheckAllRcvMail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOffAllRcvMail = new System.Windows.Forms.ToolStripMenuItem();
            this.tbReply = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnDelMixiMsgSearch = new System.Windows.Forms.ToolStripButton();
            this.tBtnSearchMixiMsg = new System.Windows.Forms.ToolStripButton();
            this.tsTxtSearchMixiMsg = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panelTree = new System.Windows.Forms.Panel();
            this.treeMailView = new System.Windows.Forms.TreeView();
            this.prgBarLogin = new System.Windows.Forms.ProgressBar();
            this.tpSaveMail = new System.Windows.Forms.TabPage();
            this.panelSaveMail = new System.Windows.Forms.Panel();
            this.msgBrowser2 = new System.Windows.Forms.WebBrowser();
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.listSaveMailView = new System.Windows.Forms.ListView();
            this.colSaveNo = new System.Windows.Forms.ColumnHeader();
            this.colSaveFrom = new System.Windows.Forms.ColumnHeader();
            this.colSaveID = new System.Windows.Forms.ColumnHeader();
            this.colSaveSub = new System.Windows.Forms.ColumnHeader();
            this.colSaveDate = new System.Windows.Forms.ColumnHeader();
            this.colSaveMD5 = new System.Windows.Forms.ColumnHeader();
            this.toolStripPCMsg = new System.Windows.Forms.ToolStrip();
            this.menuDelSaveMail = new System.Windows.Forms.ToolStripButton();
            this.tbBtnReply = new System.Windows.Forms.ToolStripButton();
            this.tsBtnDelPCMsgSearch = new System.Windows.Forms.ToolStripButton();
            this.tBtnSearchPCMsg = new System.Windows.Forms.ToolStripButton();
            this.tsTxtSearchPCMsg = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.panelSaveTree = new System.Windows.Forms.Panel();
            this.treeSaveMailView = new System.Windows.Forms.TreeView();
            this.prgBarLoadSaveMail = new System.Windows.Forms.ProgressBar();
            this.imageListMail = new System.Windows.Forms.ImageList(this.components);
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuStart = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHide = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.menuNewMsg = new System.Windows.Forms.ToolStripMenuItem();
            this.menuConfNewMsgTiming = new System.Windows.Forms.ToolStripMenuItem();
            this.menuN30Sec = new System.Windows.Forms.ToolStripMenuItem();
            this.menuN1Min = new System.Windows.Forms.ToolStripMenuItem();
            this.menuN3Min = new System.Windows.Forms.ToolStripMenuItem();
            this.menuN5Min = new System.Windows.Forms.ToolStripMenuItem();
            this.menuN10Min = new System.Windows.Forms.ToolStripMenuItem();
            this.menuN15Min = new System.Windows.Forms.ToolStripMenuItem();
            this.menuN30Min = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.menuStartBrowser2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.menuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.sep01ToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.menuConfNewMsg = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReload = new System.Windows.Forms.ToolStripMenuItem();
            this.sep02ToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.menuStop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMessage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSendMsgForm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuSaveEachMail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveRcvMails = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveSendMails = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveMyMixi = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveComuReq = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuSaveAllMail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLoadSaveMail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuView = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStartBrowser = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOption = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStartup = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRegist = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuExpStartUp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.menuNewMsgTiming = new System.Windows.Forms.ToolStripMenuItem();
            this.menu30Sec = new System.Windows.Forms.ToolStripMenuItem();
            this.menu1Min = new System.Windows.Forms.ToolStripMenuItem();
            this.menu3Min = new System.Windows.Forms.ToolStripMenuItem();
            this.menu5Min = new System.Windows.Forms.ToolStripMenuItem();
            this.menu10Min = new System.Windows.Forms.ToolStripMenuItem();
            this.menu15Min = new System.Windows.Forms.ToolStripMenuItem();
            this.menu30Min = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTimeOut = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTimeOut10 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTimeOut30 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTimeOut60 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTimeOut90 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTimeOut120 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.menuTimeOutExp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.menuAutoLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAutoLoginON = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAutoLoginOFF = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.menuExpAutoLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAutoLoadMixiMail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAutoLoadMixiMailON = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAutoLoadMixiMailOFF = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.menuAutoLoadMixiMailExp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAutoSaveMixiMail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAutoSaveMixiMailON = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAutoSaveMixiMailOFF = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.menuAutoSaveMixiMailExp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAutoLoadSaveMail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAutoLoadSaveMailON = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAutoLoadSaveMailOFF = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.menuAutoLoadSaveMailExp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTEST = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.webBrsTalrovel = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.stBarLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stBarLoadSaveMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stBarLoadCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stBarSaveMail)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tpMixiMail.SuspendLayout();
            this.panelMail.SuspendLayout();
            this.toolStripMixiMsg.SuspendLayout();
            this.panelTree.SuspendLayout();
            this.tpSaveMail.SuspendLayout();
            this.panelSaveMail.SuspendLayout();
            this.toolStripPCMsg.SuspendLayout();
            this.panelSaveTree.SuspendLayout();
            this.contextMenuNotify.SuspendLayout();
            this.menuMain.SuspendLayout();
            this.SuspendLayout();
            //
            // statusBar
            //
            this.statusBar.Location = new System.Drawing.Point(0, 563);
            this.statusBar.Name = "statusBar";
            this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.stBarLogin,
            this.stBarLoadSaveMail,
            this.stBarLoadCount,
            this.stBarSaveMail});
            this.statusBar.ShowPanels = true;
            this.statusBar.Size = new System.Drawing.Size(800, 22);
            this.statusBar.TabIndex = 7;
            //
            // stBarLogin
            //
            this.stBarLogin.Icon = ((System.Drawing.Icon)(resources.GetObject("stBarLogin.Icon")));
            this.stBarLogin.Name = "stBarLogin";
            this.stBarLogin.Width = 150;
            //
            // stBarLoadSaveMail
            //
            this.stBarLoadSaveMail.Icon = ((System.Drawing.Icon)(resources.GetObject("stBarLoadSaveMail.Icon")));
            this.stBarLoadSaveMail.Name = "stBarLoadSaveMail";
            this.stBarLoadSaveMail.Width = 150;
            //
            // stBarLoadCount
            //
            this.stBarLoadCount.Name = "stBarLoadCount";
            this.stBarLoadCount.Width = 220;
            //
            // stBarSaveMail
            //
            this.stBarSaveMail.Name = "stBarSaveMail";
            this.stBarSaveMail.Width = 150;
            //
            // tabControl
            //
            this.tabControl.Controls.Add(this.tpMixiMail);
            this.tabControl.Controls.Add(this.tpSaveMail);
            this.tabControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabControl.ImageList = this.imageListMail;
            this.tabControl.ItemSize = new System.Drawing.Size(78, 23);
            this.tabControl.Location = new System.Drawing.Point(0, 26);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(800, 537);
            this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl.TabIndex = 8;
            //
            // tpMixiMail
            //
            this.tpMixiMail.BackColor = System.Drawing.SystemColors.Control;
            this.tpMixiMail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tpMixiMail.BackgroundImage")));
            this.tpMixiMail.Controls.Add(this.panelMail);
            this.tpMixiMail.Controls.Add(this.splitter1);
            this.tpMixiMail.Controls.Add(this.panelTree);
            this.tpMixiMail.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tpMixiMail.ImageIndex = 14;
            this.tpMixiMail.Location = new System.Drawing.Point(4, 27);
            this.tpMixiMail.Name = "tpMixiMail";
            this.tpMixiMail.Size = new System.Drawing.Size(792, 506);
            this.tpMixiMail.TabIndex = 0;
            this.tpMixiMail.Text = "mixi";
            //
            // panelMail
            //
            this.panelMail.BackColor = System.Drawing.Color.PeachPuff;
            this.panelMail.Controls.Add(this.msgBrowser1);
            this.panelMail.Controls.Add(this.splitter2);
            this.panelMail.Controls.Add(this.listMailView);
            this.panelMail.Controls.Add(this.toolStripMixiMsg);
            this.panelMail.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.panelMail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMail.Location = new System.Drawing.Point(184, 0);
            this.panelMail.Name = "panelMail";
            this.panelMail.Size = new System.Drawing.Size(608, 506);
            this.panelMail.TabIndex = 2;
            //
            // msgBrowser1
            //
            this.msgBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msgBrowser1.Location = new System.Drawing.Point(0, 217);
            this.msgBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.msgBrowser1.Name = "msgBrowser1";
            this.msgBrowser1.Size = new System.Drawing.Size(608, 289);
            this.msgBrowser1.TabIndex = 0;
            //
            // splitter2
            //
            this.splitter2.BackColor = System.Drawing.SystemColors.Control;
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(0, 213);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(608, 4);
            this.splitter2.TabIndex = 4;
            this.splitter2.TabStop = false;
            //
            // listMailView
            //
            this.listMailView.BackColor = System.Drawing.Color.MintCream;
            this.listMailView.CheckBoxes = true;
            this.listMailView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCheck,
            this.colNum,
            this.colFrom,
            this.colID,
            this.colSubject,
            this.colDate});
            this.listMailView.Cursor = System.Windows.Forms.Cursors.Default;
            this.listMailView.Dock = System.Windows.Forms.DockStyle.Top;
            this.listMailView.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listMailView.FullRowSelect = true;
            this.listMailView.GridLines = true;
            this.listMailView.Location = new System.Drawing.Point(0, 25);
            this.listMailView.Name = "listMailView";
            this.listMailView.Size = new System.Drawing.Size(608, 188);
            this.listMailView.TabIndex = 3;
            this.listMailView.UseCompatibleStateImageBehavior = false;
            this.listMailView.View = System.Windows.Forms.View.Details;
            this.listMailView.SelectedIndexChanged += new System.EventHandler(listMailView_SelectedIndexChanged);
            //
            // colCheck
            //
            this.colCheck.Text = "保存";
            this.colCheck.Width = 40;
            //
            // colNum
            //
            this.colNum.Text = "No.";
            this.colNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colNum.Width = 40;
            //
            // colFrom
            //
            this.colFrom.Text = "差出人";
            this.colFrom.Width = 80;
            //
            // colID
            //
            this.colID.Text = "ID";
            //
            // colSubject
            //
            this.colSubject.Text = "件名";
            this.colSubject.Width = 183;
            //
            // colDate
            //
            this.colDate.Text = "日付";
            this.colDate.Width = 180;
            //
            // toolStripMixiMsg
            //
            this.toolStripMixiMsg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.tbReply,
            this.toolStripSeparator12,
            this.tsBtnDelMixiMsgSearch,
            this.tBtnSearchMixiMsg,
            this.tsTxtSearchMixiMsg,
            this.toolStripLabel1});
            this.toolStripMixiMsg.Location = new System.Drawing.Point(0, 0);
            this.toolStripMixiMsg.Name = "toolStripMixiMsg";
            this.toolStripMixiMsg.Size = new System.Drawing.Size(608, 25);
            this.toolStripMixiMsg.TabIndex = 6;
            this.toolStripMixiMsg.Text = "toolStrip1";
            this.toolStripMixiMsg.Visible = false;
            //
            // toolStripDropDownButton1
            //
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSaveRcvMail,
            this.menuSaveSendMail,
            this.cMenuSaveMyMixiReq,
            this.cMenuComuReq,
            this.toolStripSeparator13,
            this.cMenuSaveAllMail});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(29, 22);
            this.toolStripDropDownButton1.Text = "メッセージの保存";
            //
            // menuSaveRcvMail
            //
            this.menuSaveRcvMail.Name = "menuSaveRcvMail";
            this.menuSaveRcvMail.Size = new System.Drawing.Size(283, 22);
            this.menuSaveRcvMail.Text = "受信箱のメールを保存(&I)";
            this.menuSaveRcvMail.Click += new System.EventHandler(this.menuSaveRcvMail_Click);
            //
            // menuSaveSendMail
            //
            this.menuSaveSendMail.Name = "menuSaveSendMail";
            this.menuSaveSendMail.Size = new System.Drawing.Size(283, 22);
            this.menuSaveSendMail.Text = "送信済みのメールを保存(&O)";
            this.menuSaveSendMail.Click += new System.EventHandler(this.menuSaveSendMail_Click);
            //
            // cMenuSaveMyMixiReq
            //
            this.cMenuSaveMyMixiReq.Name = "cMenuSaveMyMixiReq";
            this.cMenuSaveMyMixiReq.Size = new System.Drawing.Size(283, 22);
            this.cMenuSaveMyMixiReq.Text = "マイミク申請メールを保存(&M)";
            this.cMenuSaveMyMixiReq.Click += new System.EventHandler(this.cMenuSaveMyMixiReq_Click);
            //
            // cMenuComuReq
            //
            this.cMenuComuReq.Name = "cMenuComuReq";
            this.cMenuComuReq.Size = new System.Drawing.Size(283, 22);
            this.cMenuComuReq.Text = "コミュニティ参加申請メールを保存(&J)";
            this.cMenuComuReq.Click += new System.EventHandler(this.cMenuComuReq_Click);
            //
            // toolStripSeparator13
            //
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(280, 6);
            //
            // cMenuSaveAllMail
            //
            this.cMenuSaveAllMail.Name = "cMenuSaveAllMail";
            this.cMenuSaveAllMail.Size = new System.Drawing.Size(283, 22);
            this.cMenuSaveAllMail.Text = "すべてのメールを保存(&A)";
            this.cMenuSaveAllMail.Click += new System.EventHandler(this.cMenuSaveAllMail_Click);
            //
            // toolStripDropDownButton2
            //
            this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCheckAllRcvMail,
            this.menuOffAllRcvMail});
            this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(29, 22);
            this.toolStripDropDownButton2.Text = "保存メールのチェック";
            //
            // menuCheckAllRcvMail
            //
            this.menuCheckAllRcvMail.Name = "menuCheckAllRcvMail";
            this.menuCheckAllRcvMail.Size = new System.Drawing.Size(275, 22);
            this.menuCheckAllRcvMail.Text = "全てのメールにチェック(&C)";
            this.menuCheckAllRcvMail.Click += new System.EventHandler(this.menuCheckAllRcvMail_Click);
            //
            // menuOffAllRcvMail
            //
            this.menuOffAllRcvMail.Name = "menuOffAllRcvMail";
            this.menuOffAllRcvMail.Size = new System.Drawing.Size(275, 22);
            this.menuOffAllRcvMail.Text = "全てのメールのチェックをはずす(&D)";
            this.menuOffAllRcvMail.Click += new System.EventHandler(this.menuOffAllRcvMail_Click);
            //
            // tbReply
            //
            this.tbReply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbReply.Image = ((System.Drawing.Image)(resources.GetObject("tbReply.Image")));
            this.tbReply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbReply.Name = "tbReply";
            this.tbReply.Size = new System.Drawing.Size(23, 22);
            this.tbReply.Text = "メッセージを返信します";
            this.tbReply.Click += new System.EventHandler(this.tbReply_Click);
            //
            // toolStripSeparator12
            //
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            //
            // tsBtnDelMixiMsgSearch
            //
            this.tsBtnDelMixiMsgSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsBtnDelMixiMsgSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnDelMixiMsgSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDelMixiMsgSearch.Image")));
            this.tsBtnDelMixiMsgSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDelMixiMsgSearch.Name = "tsBtnDelMixiMsgSearch";
            this.tsBtnDelMixiMsgSearch.Size = new System.Drawing.Size(23, 22);
            this.tsBtnDelMixiMsgSearch.Text = "検索ボックスのクリア";
            this.tsBtnDelMixiMsgSearch.Click += new System.EventHandler(this.tsBtnDelMixiMsgSearch_Click);
            //
            // tBtnSearchMixiMsg
            //
            this.tBtnSearchMixiMsg.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tBtnSearchMixiMsg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tBtnSearchMixiMsg.Image = ((System.Drawing.Image)(resources.GetObject("tBtnSearchMixiMsg.Image")));
            this.tBtnSearchMixiMsg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtnSearchMixiMsg.Name = "tBtnSearchMixiMsg";
            this.tBtnSearchMixiMsg.Size = new System.Drawing.Size(23, 22);
            this.tBtnSearchMixiMsg.Text = "メッセージを検索します";
            this.tBtnSearchMixiMsg.Click += new System.EventHandler(this.tBtnSearchMixiMsg_Click);
            //
            // tsTxtSearchMixiMsg
            //
            this.tsTxtSearchMixiMsg.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsTxtSearchMixiMsg.Name = "tsTxtSearchMixiMsg";
            this.tsTxtSearchMixiMsg.Size = new System.Drawing.Size(150, 25);
            this.tsTxtSearchMixiMsg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tsTxtSearchMixiMsg_KeyPress);
            //
            // toolStripLabel1
            //
            this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(32, 22);
            this.toolStripLabel1.Text = "検索";
            //
            // splitter1
            //
            this.splitter1.BackColor = System.Drawing.SystemColors.Control;
            this.splitter1.Location = new System.Drawing.Point(180, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(4, 506);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            //
            // panelTree
            //
            this.panelTree.Controls.Add(this.treeMailView);
            this.panelTree.Controls.Add(this.prgBarLogin);
            this.panelTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTree.Location = new System.Drawing.Point(0, 0);
            this.panelTree.Name = "panelTree";
            this.panelTree.Size = new System.Drawing.Size(180, 506);
            this.panelTree.TabIndex = 0;
            //
            // treeMailView
            //
            this.treeMailView.BackColor = System.Drawing.Color.MintCream;
            this.treeMailView.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.treeMailView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeMailView.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.treeMailView.Indent = 19;
            this.treeMailView.ItemHeight = 18;
            this.treeMailView.Location = new System.Drawing.Point(0, 0);
            this.treeMailView.Name = "treeMailView";
            this.treeMailView.Size = new System.Drawing.Size(180, 490);
            this.treeMailView.TabIndex = 0;
            this.treeMailView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeMailView_AfterSelect);
            //
            // prgBarLogin
            //
            this.prgBarLogin.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.prgBarLogin.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.prgBarLogin.Location = new System.Drawing.Point(0, 490);
            this.prgBarLogin.Name = "prgBarLogin";
            this.prgBarLogin.Size = new System.Drawing.Size(180, 16);
            this.prgBarLogin.TabIndex = 1;
            //
            // tpSaveMail
            //
            this.tpSaveMail.BackColor = System.Drawing.SystemColors.Control;
            this.tpSaveMail.Controls.Add(this.panelSaveMail);
            this.tpSaveMail.Controls.Add(this.splitter3);
            this.tpSaveMail.Controls.Add(this.panelSaveTree);
            this.tpSaveMail.ImageIndex = 15;
            this.tpSaveMail.Location = new System.Drawing.Point(4, 27);
            this.tpSaveMail.Name = "tpSaveMail";
            this.tpSaveMail.Size = new System.Drawing.Size(792, 506);
            this.tpSaveMail.TabIndex = 1;
            this.tpSaveMail.Text = "PC";
            //
            // panelSaveMail
            //
            this.panelSaveMail.BackColor = System.Drawing.Color.LightSlateGray;
            this.panelSaveMail.Controls.Add(this.msgBrowser2);
            this.panelSaveMail.Controls.Add(this.splitter4);
            this.panelSaveMail.Controls.Add(this.listSaveMailView);
            this.panelSaveMail.Controls.Add(this.toolStripPCMsg);
            this.panelSaveMail.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.panelSaveMail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSaveMail.Location = new System.Drawing.Point(184, 0);
            this.panelSaveMail.Name = "panelSaveMail";
            this.panelSaveMail.Size = new System.Drawing.Size(608, 506);
            this.panelSaveMail.TabIndex = 1;
            //
            // msgBrowser2
            //
            this.msgBrowser2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msgBrowser2.Location = new System.Drawing.Point(0, 213);
            this.msgBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.msgBrowser2.Name = "msgBrowser2";
            this.msgBrowser2.Size = new System.Drawing.Size(608, 293);
            this.msgBrowser2.TabIndex = 8;
            //
            // splitter4
            //
            this.splitter4.BackColor = System.Drawing.SystemColors.Control;
            this.splitter4.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter4.Location = new System.Drawing.Point(0, 209);
            this.splitter4.Name = "splitter4";
            this.splitter4.Size = new System.Drawing.Size(608, 4);
            this.splitter4.TabIndex = 3;
            this.splitter4.TabStop = false;
            //
            // listSaveMailView
            //
            this.listSaveMailView.BackColor = System.Drawing.Color.LavenderBlush;
            this.listSaveMailView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSaveNo,
            this.colSaveFrom,
            this.colSaveID,
            this.colSaveSub,
            this.colSaveDate,
            this.colSaveMD5});
            this.listSaveMailView.Cursor = System.Windows.Forms.Cursors.Default;
            this.listSaveMailView.Dock = System.Windows.Forms.DockStyle.Top;
            this.listSaveMailView.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listSaveMailView.FullRowSelect = true;
            this.listSaveMailView.GridLines = true;
            this.listSaveMailView.Location = new System.Drawing.Point(0, 0);
            this.listSaveMailView.Name = "listSaveMailView";
            this.listSaveMailView.Size = new System.Drawing.Size(608, 209);
            this.listSaveMailView.TabIndex = 1;
            this.listSaveMailView.UseCompatibleStateImageBehavior = false;
            this.listSaveMailView.View = System.Windows.Forms.View.Details;
            this.listSaveMailView.SelectedIndexChanged += new System.EventHandler(this.listSaveMailView_SelectedIndexChanged);
            //
            // colSaveNo
            //
            this.colSaveNo.Text = "No.";
            this.colSaveNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSaveNo.Width = 38;
            //
            // colSaveFrom
            //
            this.colSaveFrom.Text = "差出人";
            this.colSaveFrom.Width = 93;
            //
            // colSaveID
            //
            this.colSaveID.Text = "ID";
            //
            // colSaveSub
            //
            this.colSaveSub.Text = "件名";
            this.colSaveSub.Width = 220;
            //
            // colSaveDate
            //
            this.colSaveDate.Text = "日付";
            this.colSaveDate.Width = 176;
            //
            // colSaveMD5
            //
            this.colSaveMD5.Text = "ファイル名";
            this.colSaveMD5.Width = 71;
            //
            // toolStripPCMsg
            //
            this.toolStripPCMsg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuDelSaveMail,
            this.tbBtnReply,
            this.tsBtnDelPCMsgSearch,
            this.tBtnSearchPCMsg,
            this.tsTxtSearchPCMsg,
            this.toolStripLabel2});
            this.toolStripPCMsg.Location = new System.Drawing.Point(0, 0);
            this.toolStripPCMsg.Name = "toolStripPCMsg";
            this.toolStripPCMsg.Size = new System.Drawing.Size(608, 25);
            this.toolStripPCMsg.TabIndex = 9;
            this.toolStripPCMsg.Text = "toolStrip1";
            this.toolStripPCMsg.Visible = false;
            //
            // menuDelSaveMail
            //
            this.menuDelSaveMail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.menuDelSaveMail.Image = ((System.Drawing.Image)(resources.GetObject("menuDelSaveMail.Image")));
            this.menuDelSaveMail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuDelSaveMail.Name = "menuDelSaveMail";
            this.menuDelSaveMail.Size = new System.Drawing.Size(23, 22);
            this.menuDelSaveMail.Text = "選択したメッセージを削除します";
            this.menuDelSaveMail.Click += new System.EventHandler(this.menuDelSaveMail_Click);
            //
            // tbBtnReply
            //
            this.tbBtnReply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnReply.Image = ((System.Drawing.Image)(resources.GetObject("tbBtnReply.Image")));
            this.tbBtnReply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbBtnReply.Name = "tbBtnReply";
            this.tbBtnReply.Size = new System.Drawing.Size(23, 22);
            this.tbBtnReply.Text = "メッセージを返信します";
            this.tbBtnReply.Click += new System.EventHandler(this.tbBtnReply_Click);
            //
            // tsBtnDelPCMsgSearch
            //
            this.tsBtnDelPCMsgSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsBtnDelPCMsgSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnDelPCMsgSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDelPCMsgSearch.Image")));
            this.tsBtnDelPCMsgSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDelPCMsgSearch.Name = "tsBtnDelPCMsgSearch";
            this.tsBtnDelPCMsgSearch.Size = new System.Drawing.Size(23, 22);
            this.tsBtnDelPCMsgSearch.Text = "検索ボックスのクリア";
            this.tsBtnDelPCMsgSearch.Click += new System.EventHandler(this.tsBtnDelPCMsgSearch_Click);
            //
            // tBtnSearchPCMsg
            //
            this.tBtnSearchPCMsg.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tBtnSearchPCMsg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tBtnSearchPCMsg.Image = ((System.Drawing.Image)(resources.GetObject("tBtnSearchPCMsg.Image")));
            this.tBtnSearchPCMsg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtnSearchPCMsg.Name = "tBtnSearchPCMsg";
            this.tBtnSearchPCMsg.Size = new System.Drawing.Size(23, 22);
            this.tBtnSearchPCMsg.Text = "メッセージを検索します";
            this.tBtnSearchPCMsg.Click += new System.EventHandler(this.tBtnSearchPCMsg_Click);
            //
            // tsTxtSearchPCMsg
            //
            this.tsTxtSearchPCMsg.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsTxtSearchPCMsg.Name = "tsTxtSearchPCMsg";
            this.tsTxtSearchPCMsg.Size = new System.Drawing.Size(150, 25);
            this.tsTxtSearchPCMsg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tsTxtSearchPCMsg_KeyPress);
            //
            // toolStripLabel2
            //
            this.toolStripLabel2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(32, 22);
            this.toolStripLabel2.Text = "検索";
            //
            // splitter3
            //
            this.splitter3.BackColor = System.Drawing.SystemColors.Control;
            this.splitter3.Location = new System.Drawing.Point(180, 0);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(4, 506);
            this.splitter3.TabIndex = 0;
            this.splitter3.TabStop = false;
            //
            // panelSaveTree
            //
            this.panelSaveTree.Controls.Add(this.treeSaveMailView);
            this.panelSaveTree.Controls.Add(this.prgBarLoadSaveMail);
            this.panelSaveTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelSaveTree.Location = new System.Drawing.Point(0, 0);
            this.panelSaveTree.Name = "panelSaveTree";
            this.panelSaveTree.Size = new System.Drawing.Size(180, 506);
            this.panelSaveTree.TabIndex = 0;
            //
            // treeSaveMailView
            //
            this.treeSaveMailView.BackColor = System.Drawing.Color.LavenderBlush;
            this.treeSaveMailView.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeSaveMailView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeSaveMailView.ItemHeight = 18;
            this.treeSaveMailView.Location = new System.Drawing.Point(0, 0);
            this.treeSaveMailView.Name = "treeSaveMailView";
            this.treeSaveMailView.Size = new System.Drawing.Size(180, 490);
            this.treeSaveMailView.TabIndex = 0;
            this.treeSaveMailView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeSaveMail_AfterSelect);
            //
            // prgBarLoadSaveMail
            //
            this.prgBarLoadSaveMail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.prgBarLoadSaveMail.Location = new System.Drawing.Point(0, 490);
            this.prgBarLoadSaveMail.Name = "prgBarLoadSaveMail";
            this.prgBarLoadSaveMail.Size = new System.Drawing.Size(180, 16);
            this.prgBarLoadSaveMail.TabIndex = 2;
            //
            // imageListMail
            //
            this.imageListMail.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListMail.ImageStream")));
            this.imageListMail.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListMail.Images.SetKeyName(0, "folder1.gif");
            this.imageListMail.Images.SetKeyName(1, "folder2.gif");
            this.imageListMail.Images.SetKeyName(2, "folder2_new.gif");
            this.imageListMail.Images.SetKeyName(3, "folder3.gif");
            this.imageListMail.Images.SetKeyName(4, "folder4.gif");
            this.imageListMail.Images.SetKeyName(5, "mail1.gif");
            this.imageListMail.Images.SetKeyName(6, "mail1_new.gif");
            this.imageListMail.Images.SetKeyName(7, "mail2.gif");
            this.imageListMail.Images.SetKeyName(8, "mail3.gif");
            this.imageListMail.Images.SetKeyName(9, "mail4.gif");
            this.imageListMail.Images.SetKeyName(10, "trush.gif");
            this.imageListMail.Images.SetKeyName(11, "tag.gif");
            this.imageListMail.Images.SetKeyName(12, "mainmixi.gif");
            this.imageListMail.Images.SetKeyName(13, "main.gif");
            this.imageListMail.Images.SetKeyName(14, "key1_32.png");
            this.imageListMail.Images.SetKeyName(15, "key2_32.png");
            //
            // notifyIcon
            //
            this.notifyIcon.ContextMenuStrip = this.contextMenuNotify;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "@talrovel";
            this.notifyIcon.Visible = true;
            //
            // contextMenuNotify
            //
            this.contextMenuNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuStart,
            this.menuHide,
            this.toolStripSeparator14,
            this.menuNewMsg,
            this.menuConfNewMsgTiming,
            this.toolStripSeparator15,
            this.menuStartBrowser2,
            this.toolStripSeparator16,
            this.menuClose});
            this.contextMenuNotify.Name = "contextMenuNotify";
            this.contextMenuNotify.Size = new System.Drawing.Size(240, 154);
            //
            // menuStart
            //
            this.menuStart.Name = "menuStart";
            this.menuStart.Size = new System.Drawing.Size(239, 22);
            this.menuStart.Text = "@micoを表示する(&S)";
            this.menuStart.Click += new System.EventHandler(this.menuStart_Click);
            //
            // menuHide
            //
            this.menuHide.Name = "menuHide";
            this.menuHide.Size = new System.Drawing.Size(239, 22);
            this.menuHide.Text = "@micoを隠す(&H)";
            this.menuHide.Click += new System.EventHandler(this.menuHide_Click);
            //
            // toolStripSeparator14
            //
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(236, 6);
            //
            // menuNewMsg
            //
            this.menuNewMsg.Name = "menuNewMsg";
            this.menuNewMsg.Size = new System.Drawing.Size(239, 22);
            this.menuNewMsg.Text = "新着メッセージを確認する(&N)";
            this.menuNewMsg.Click += new System.EventHandler(this.menuNewMsg_Click);
            //
            // menuConfNewMsgTiming
            //
            this.menuConfNewMsgTiming.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuN30Sec,
            this.menuN1Min,
            this.menuN3Min,
            this.menuN5Min,
            this.menuN10Min,
            this.menuN15Min,
            this.menuN30Min});
            this.menuConfNewMsgTiming.Name = "menuConfNewMsgTiming";
            this.menuConfNewMsgTiming.Size = new System.Drawing.Size(239, 22);
            this.menuConfNewMsgTiming.Text = "新着メッセージ確認間隔(&C)";
            //
            // menuN30Sec
            //
            this.menuN30Sec.Name = "menuN30Sec";
            this.menuN30Sec.Size = new System.Drawing.Size(102, 22);
            this.menuN30Sec.Tag = "30000";
            this.menuN30Sec.Text = "30秒";
            this.menuN30Sec.Click += new System.EventHandler(this.menuN30Sec_Click);
            //
            // menuN1Min
            //
            this.menuN1Min.Name = "menuN1Min";
            this.menuN1Min.Size = new System.Drawing.Size(102, 22);
            this.menuN1Min.Tag = "60000";
            this.menuN1Min.Text = "1分";
            this.menuN1Min.Click += new System.EventHandler(this.menuN1Min_Click);
            //
            // menuN3Min
            //
            this.menuN3Min.Name = "menuN3Min";
            this.menuN3Min.Size = new System.Drawing.Size(102, 22);
            this.menuN3Min.Tag = "180000";
            this.menuN3Min.Text = "3分";
            this.menuN3Min.Click += new System.EventHandler(this.menuN3Min_Click);
            //
            // menuN5Min
            //
            this.menuN5Min.Checked = true;
            this.menuN5Min.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuN5Min.Name = "menuN5Min";
            this.menuN5Min.Size = new System.Drawing.Size(102, 22);
            this.menuN5Min.Tag = "300000";
            this.menuN5Min.Text = "5分";
            this.menuN5Min.Click += new System.EventHandler(this.menuN5Min_Click);
            //
            // menuN10Min
            //
            this.menuN10Min.Name = "menuN10Min";
            this.menuN10Min.Size = new System.Drawing.Size(102, 22);
            this.menuN10Min.Tag = "600000";
            this.menuN10Min.Text = "10分";
            this.menuN10Min.Click += new System.EventHandler(this.menuN10Min_Click);
            //
            // menuN15Min
            //
            this.menuN15Min.Name = "menuN15Min";
            this.menuN15Min.Size = new System.Drawing.Size(102, 22);
            this.menuN15Min.Tag = "900000";
            this.menuN15Min.Text = "15分";
            this.menuN15Min.Click += new System.EventHandler(this.menuN15Min_Click);
            //
            // menuN30Min
            //
            this.menuN30Min.Name = "menuN30Min";
            this.menuN30Min.Size = new System.Drawing.Size(102, 22);
            this.menuN30Min.Tag = "1800000";
            this.menuN30Min.Text = "30分";
            this.menuN30Min.Click += new System.EventHandler(this.menuN30Min_Click);
            //
            // toolStripSeparator15
            //
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(236, 6);
            //
            // menuStartBrowser2
            //
            this.menuStartBrowser2.Name = "menuStartBrowser2";
            this.menuStartBrowser2.Size = new System.Drawing.Size(239, 22);
            this.menuStartBrowser2.Text = "ブラウザを起動(&B)";
            this.menuStartBrowser2.Click += new System.EventHandler(this.menuStartBrowser2_Click);
            //
            // toolStripSeparator16
            //
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(236, 6);
            //
            // menuClose
            //
            this.menuClose.Name = "menuClose";
            this.menuClose.Size = new System.Drawing.Size(239, 22);
            this.menuClose.Text = "@micoを停止する(&E)";
            this.menuClose.Click += new System.EventHandler(this.menuClose_Click);
            //
            // menuFile
            //
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuLogin,
            this.sep01ToolStripMenuItem,
            this.menuConfNewMsg,
            this.menuReload,
            this.sep02ToolStripMenuItem,
            this.menuStop,
            this.toolStripSeparator1,
            this.menuExit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(85, 22);
            this.menuFile.Text = "ファイル(&F)";
            //
            // menuLogin
            //
            this.menuLogin.Name = "menuLogin";
            this.menuLogin.Size = new System.Drawing.Size(251, 22);
            this.menuLogin.Text = "mixiへログイン(&L)";
            this.menuLogin.Click += new System.EventHandler(this.menuLogin_Click);
            //
            // sep01ToolStripMenuItem
            //
            this.sep01ToolStripMenuItem.Name = "sep01ToolStripMenuItem";
            this.sep01ToolStripMenuItem.Size = new System.Drawing.Size(248, 6);
            //
            // menuConfNewMsg
            //
            this.menuConfNewMsg.Name = "menuConfNewMsg";
            this.menuConfNewMsg.Size = new System.Drawing.Size(251, 22);
            this.menuConfNewMsg.Text = "mixi新着メッセージの確認(&N)";
            this.menuConfNewMsg.Click += new System.EventHandler(this.menuConfNewMsg_Click);
            //
            // menuReload
            //
            this.menuReload.Name = "menuReload";
            this.menuReload.Size = new System.Drawing.Size(251, 22);
            this.menuReload.Text = "mixiからメッセージを再受信(&R)";
            this.menuReload.Click += new System.EventHandler(this.menuReload_Click);
            //
            // sep02ToolStripMenuItem
            //
            this.sep02ToolStripMenuItem.Name = "sep02ToolStripMenuItem";
            this.sep02ToolStripMenuItem.Size = new System.Drawing.Size(248, 6);
            //
            // menuStop
            //
            this.menuStop.Name = "menuStop";
            this.menuStop.Size = new System.Drawing.Size(251, 22);
            this.menuStop.Text = "@micoを停止する(&S)";
            this.menuStop.Click += new System.EventHandler(this.menuStop_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(248, 6);
            //
            // menuExit
            //
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(251, 22);
            this.menuExit.Text = "@micoを閉じる(&C)";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            //
            // menuMessage
            //
            this.menuMessage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSendMsgForm,
            this.toolStripSeparator3,
            this.menuSaveEachMail,
            this.menuLoadSaveMail});
            this.menuMessage.Name = "menuMessage";
            this.menuMessage.Size = new System.Drawing.Size(100, 22);
            this.menuMessage.Text = "メッセージ(&M)";
            //
            // menuSendMsgForm
            //
            this.menuSendMsgForm.Name = "menuSendMsgForm";
            this.menuSendMsgForm.Size = new System.Drawing.Size(261, 22);
            this.menuSendMsgForm.Text = "メッセージを作成する(&S)";
            this.menuSendMsgForm.Click += new System.EventHandler(this.menuSendMsgForm_Click);
            //
            // toolStripSeparator3
            //
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(258, 6);
            //
            // menuSaveEachMail
            //
            this.menuSaveEachMail.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSaveRcvMails,
            this.menuSaveSendMails,
            this.menuSaveMyMixi,
            this.menuSaveComuReq,
            this.toolStripSeparator2,
            this.menuSaveAllMail});
            this.menuSaveEachMail.Name = "menuSaveEachMail";
            this.menuSaveEachMail.Size = new System.Drawing.Size(261, 22);
            this.menuSaveEachMail.Text = "mixiメッセージの保存(&A)";
            //
            // menuSaveRcvMails
            //
            this.menuSaveRcvMails.Name = "menuSaveRcvMails";
            this.menuSaveRcvMails.Size = new System.Drawing.Size(247, 22);
            this.menuSaveRcvMails.Text = "受信箱メッセージを保存(&I)";
            this.menuSaveRcvMails.Click += new System.EventHandler(this.menuSaveRcvMails_Click);
            //
            // menuSaveSendMails
            //
            this.menuSaveSendMails.Name = "menuSaveSendMails";
            this.menuSaveSendMails.Size = new System.Drawing.Size(247, 22);
            this.menuSaveSendMails.Text = "送信済メッセージを保存(&O)";
            this.menuSaveSendMails.Click += new System.EventHandler(this.menuSaveSendMails_Click);
            //
            // menuSaveMyMixi
            //
            this.menuSaveMyMixi.Name = "menuSaveMyMixi";
            this.menuSaveMyMixi.Size = new System.Drawing.Size(247, 22);
            this.menuSaveMyMixi.Text = "マイミク申請を保存(&M)";
            this.menuSaveMyMixi.Click += new System.EventHandler(this.menuSaveMyMixi_Click);
            //
            // menuSaveComuReq
            //
            this.menuSaveComuReq.Name = "menuSaveComuReq";
            this.menuSaveComuReq.Size = new System.Drawing.Size(247, 22);
            this.menuSaveComuReq.Text = "コミュニティ参加申請を保存(&J)";
            this.menuSaveComuReq.Click += new System.EventHandler(this.menuSaveComuReq_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(244, 6);
            //
            // menuSaveAllMail
            //
            this.menuSaveAllMail.Name = "menuSaveAllMail";
            this.menuSaveAllMail.Size = new System.Drawing.Size(247, 22);
            this.menuSaveAllMail.Text = "すべてのメッセージを保存(&A)";
            this.menuSaveAllMail.Click += new System.EventHandler(this.menuSaveAllMail_Click);
            //
            // menuLoadSaveMail
            //
            this.menuLoadSaveMail.Name = "menuLoadSaveMail";
            this.menuLoadSaveMail.Size = new System.Drawing.Size(261, 22);
            this.menuLoadSaveMail.Text = "保存したメッセージを読み込む(&L)";
            this.menuLoadSaveMail.Click += new System.EventHandler(this.menuLoadSaveMail_Click);
            //
            // menuView
            //
            this.menuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuStartBrowser});
            this.menuView.Name = "menuView";
            this.menuView.Size = new System.Drawing.Size(62, 22);
            this.menuView.Text = "表示(&V)";
            //
            // menuStartBrowser
            //
            this.menuStartBrowser.Name = "menuStartBrowser";
            this.menuStartBrowser.Size = new System.Drawing.Size(178, 22);
            this.menuStartBrowser.Text = "ブラウザを起動(&B)";
            this.menuStartBrowser.Click += new System.EventHandler(this.menuStartBrowser_Click);
            //
            // menuOption
            //
            this.menuOption.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuStartup,
            this.toolStripSeparator6,
            this.menuNewMsgTiming,
            this.menuTimeOut,
            this.toolStripSeparator7,
            this.menuAutoLogin,
            this.menuAutoLoadMixiMail,
            this.menuAutoSaveMixiMail,
            this.menuAutoLoadSaveMail});
            this.menuOption.Name = "menuOption";
            this.menuOption.Size = new System.Drawing.Size(99, 22);
            this.menuOption.Text = "オプション(&O)";
            //
            // menuStartup
            //
            this.menuStartup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRegist,
            this.menuDelete,
            this.toolStripSeparator4,
            this.menuExpStartUp});
            this.menuStartup.Name = "menuStartup";
            this.menuStartup.Size = new System.Drawing.Size(254, 22);
            this.menuStartup.Text = "@micoのスタートアップ登録(&S)";
            //
            // menuRegist
            //
            this.menuRegist.Name = "menuRegist";
            this.menuRegist.Size = new System.Drawing.Size(155, 22);
            this.menuRegist.Text = "登録する(&R)";
            this.menuRegist.Click += new System.EventHandler(this.menuRegist_Click);
            //
            // menuDelete
            //
            this.menuDelete.Name = "menuDelete";
            this.menuDelete.Size = new System.Drawing.Size(155, 22);
            this.menuDelete.Text = "登録しない(&D)";
            this.menuDelete.Click += new System.EventHandler(this.menuDelete_Click);
            //
            // toolStripSeparator4
            //
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(152, 6);
            //
            // menuExpStartUp
            //
            this.menuExpStartUp.Name = "menuExpStartUp";
            this.menuExpStartUp.Size = new System.Drawing.Size(155, 22);
            this.menuExpStartUp.Text = "説明(&E)";
            this.menuExpStartUp.Click += new System.EventHandler(this.menuExpStartUp_Click);
            //
            // toolStripSeparator6
            //
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(251, 6);
            //
            // menuNewMsgTiming
            //
            this.menuNewMsgTiming.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu30Sec,
            this.menu1Min,
            this.menu3Min,
            this.menu5Min,
            this.menu10Min,
            this.menu15Min,
            this.menu30Min});
            this.menuNewMsgTiming.Name = "menuNewMsgTiming";
            this.menuNewMsgTiming.Size = new System.Drawing.Size(254, 22);
            this.menuNewMsgTiming.Text = "新着メッセージ確認の間隔(&I)";
            //
            // menu30Sec
            //
            this.menu30Sec.Name = "menu30Sec";
            this.menu30Sec.Size = new System.Drawing.Size(102, 22);
            this.menu30Sec.Tag = "30000";
            this.menu30Sec.Text = "30秒";
            this.menu30Sec.Click += new System.EventHandler(this.menu30Sec_Click);
            //
            // menu1Min
            //
            this.menu1Min.Name = "menu1Min";
            this.menu1Min.Size = new System.Drawing.Size(102, 22);
            this.menu1Min.Tag = "60000";
            this.menu1Min.Text = "1分";
            this.menu1Min.Click += new System.EventHandler(this.menu1Min_Click);
            //
            // menu3Min
            //
            this.menu3Min.Name = "menu3Min";
            this.menu3Min.Size = new System.Drawing.Size(102, 22);
            this.menu3Min.Tag = "180000";
            this.menu3Min.Text = "3分";
            this.menu3Min.Click += new System.EventHandler(this.menu3Min_Click);
            //
            // menu5Min
            //
            this.menu5Min.Checked = true;
            this.menu5Min.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menu5Min.Name = "menu5Min";
            this.menu5Min.Size = new System.Drawing.Size(102, 22);
            this.menu5Min.Tag = "300000";
            this.menu5Min.Text = "5分";
            this.menu5Min.Click += new System.EventHandler(this.menu5Min_Click);
            //
            // menu10Min
            //
            this.menu10Min.Name = "menu10Min";
            this.menu10Min.Size = new System.Drawing.Size(102, 22);
            this.menu10Min.Tag = "600000";
            this.menu10Min.Text = "10分";
            this.menu10Min.Click += new System.EventHandler(this.menu10Min_Click);
            //
            // menu15Min
            //
            this.menu15Min.Name = "menu15Min";
            this.menu15Min.Size = new System.Drawing.Size(102, 22);
            this.menu15Min.Tag = "900000";
            this.menu15Min.Text = "15分";
            this.menu15Min.Click += new System.EventHandler(this.menu15Min_Click);
            //
            // menu30Min
            //
            this.menu30Min.Name = "menu30Min";
            this.menu30Min.Size = new System.Drawing.Size(102, 22);
            this.menu30Min.Tag = "1800000";
            this.menu30Min.Text = "30分";
            this.menu30Min.Click += new System.EventHandler(this.menu30Min_Click);
            //
            // menuTimeOut
            //
            this.menuTimeOut.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuTimeOut10,
            this.menuTimeOut30,
            this.menuTimeOut60,
            this.menuTimeOut90,
            this.menuTimeOut120,
            this.toolStripSeparator5,
            this.menuTimeOutExp});
            this.menuTimeOut.Name = "menuTimeOut";
            this.menuTimeOut.Size = new System.Drawing.Size(254, 22);
            this.menuTimeOut.Text = "mixi接続のタイムアウト(&T)";
            //
            // menuTimeOut10
            //
            this.menuTimeOut10.Checked = true;
            this.menuTimeOut10.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuTimeOut10.Name = "menuTimeOut10";
            this.menuTimeOut10.Size = new System.Drawing.Size(117, 22);
            this.menuTimeOut10.Text = "10秒";
            this.menuTimeOut10.Click += new System.EventHandler(this.menuTimeOut10_Click);
            //
            // menuTimeOut30
            //
            this.menuTimeOut30.Name = "menuTimeOut30";
            this.menuTimeOut30.Size = new System.Drawing.Size(117, 22);
            this.menuTimeOut30.Text = "30秒";
            this.menuTimeOut30.Click += new System.EventHandler(this.menuTimeOut30_Click);
            //
            // menuTimeOut60
            //
            this.menuTimeOut60.Name = "menuTimeOut60";
            this.menuTimeOut60.Size = new System.Drawing.Size(117, 22);
            this.menuTimeOut60.Text = "60秒";
            this.menuTimeOut60.Click += new System.EventHandler(this.menuTimeOut60_Click);
            //
            // menuTimeOut90
            //
            this.menuTimeOut90.Name = "menuTimeOut90";
            this.menuTimeOut90.Size = new System.Drawing.Size(117, 22);
            this.menuTimeOut90.Text = "90秒";
            this.menuTimeOut90.Click += new System.EventHandler(this.menuTimeOut90_Click);
            //
            // menuTimeOut120
            //
            this.menuTimeOut120.Name = "menuTimeOut120";
            this.menuTimeOut120.Size = new System.Drawing.Size(117, 22);
            this.menuTimeOut120.Text = "120秒";
            this.menuTimeOut120.Click += new System.EventHandler(this.menuTimeOut120_Click);
            //
            // toolStripSeparator5
            //
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(114, 6);
            //
            // menuTimeOutExp
            //
            this.menuTimeOutExp.Name = "menuTimeOutExp";
            this.menuTimeOutExp.Size = new System.Drawing.Size(117, 22);
            this.menuTimeOutExp.Text = "説明(&E)";
            this.menuTimeOutExp.Click += new System.EventHandler(this.menuTimeOutExp_Click);
            //
            // toolStripSeparator7
            //
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(251, 6);
            //
            // menuAutoLogin
            //
            this.menuAutoLogin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAutoLoginON,
            this.menuAutoLoginOFF,
            this.toolStripSeparator8,
            this.menuExpAutoLogin});
            this.menuAutoLogin.Name = "menuAutoLogin";
            this.menuAutoLogin.Size = new System.Drawing.Size(254, 22);
            this.menuAutoLogin.Text = "自動ログイン(&A)";
            //
            // menuAutoLoginON
            //
            this.menuAutoLoginON.Name = "menuAutoLoginON";
            this.menuAutoLoginON.Size = new System.Drawing.Size(119, 22);
            this.menuAutoLoginON.Text = "オン(&O)";
            this.menuAutoLoginON.Click += new System.EventHandler(this.menuAutoLoginON_Click);
            //
            // menuAutoLoginOFF
            //
            this.menuAutoLoginOFF.Checked = true;
            this.menuAutoLoginOFF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuAutoLoginOFF.Name = "menuAutoLoginOFF";
            this.menuAutoLoginOFF.Size = new System.Drawing.Size(119, 22);
            this.menuAutoLoginOFF.Text = "オフ(&F)";
            this.menuAutoLoginOFF.Click += new System.EventHandler(this.menuAutoLoginOFF_Click);
            //
            // toolStripSeparator8
            //
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(116, 6);
            //
            // menuExpAutoLogin
            //
            this.menuExpAutoLogin.Name = "menuExpAutoLogin";
            this.menuExpAutoLogin.Size = new System.Drawing.Size(119, 22);
            this.menuExpAutoLogin.Text = "説明(&E)";
            this.menuExpAutoLogin.Click += new System.EventHandler(this.menuExpAutoLogin_Click);
            //
            // menuAutoLoadMixiMail
            //
            this.menuAutoLoadMixiMail.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAutoLoadMixiMailON,
            this.menuAutoLoadMixiMailOFF,
            this.toolStripSeparator9,
            this.menuAutoLoadMixiMailExp});
            this.menuAutoLoadMixiMail.Name = "menuAutoLoadMixiMail";
            this.menuAutoLoadMixiMail.Size = new System.Drawing.Size(254, 22);
            this.menuAutoLoadMixiMail.Text = "mixiメッセージ自動受信(&R)";
            //
            // menuAutoLoadMixiMailON
            //
            this.menuAutoLoadMixiMailON.Name = "menuAutoLoadMixiMailON";
            this.menuAutoLoadMixiMailON.Size = new System.Drawing.Size(119, 22);
            this.menuAutoLoadMixiMailON.Text = "オン(&O)";
            this.menuAutoLoadMixiMailON.Click += new System.EventHandler(this.menuAutoLoadMixiMailON_Click);
            //
            // menuAutoLoadMixiMailOFF
            //
            this.menuAutoLoadMixiMailOFF.Checked = true;
            this.menuAutoLoadMixiMailOFF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuAutoLoadMixiMailOFF.Name = "menuAutoLoadMixiMailOFF";
            this.menuAutoLoadMixiMailOFF.Size = new System.Drawing.Size(119, 22);
            this.menuAutoLoadMixiMailOFF.Text = "オフ(&F)";
            this.menuAutoLoadMixiMailOFF.Click += new System.EventHandler(this.menuAutoLoadMixiMailOFF_Click);
            //
            // toolStripSeparator9
            //
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(116, 6);
            //
            // menuAutoLoadMixiMailExp
            //
            this.menuAutoLoadMixiMailExp.Name = "menuAutoLoadMixiMailExp";
            this.menuAutoLoadMixiMailExp.Size = new System.Drawing.Size(119, 22);
            this.menuAutoLoadMixiMailExp.Text = "説明(&E)";
            this.menuAutoLoadMixiMailExp.Click += new System.EventHandler(this.menuAutoLoadMixiMailExp_Click);
            //
            // menuAutoSaveMixiMail
            //
            this.menuAutoSaveMixiMail.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAutoSaveMixiMailON,
            this.menuAutoSaveMixiMailOFF,
            this.toolStripSeparator10,
            this.menuAutoSaveMixiMailExp});
            this.menuAutoSaveMixiMail.Name = "menuAutoSaveMixiMail";
            this.menuAutoSaveMixiMail.Size = new System.Drawing.Size(254, 22);
            this.menuAutoSaveMixiMail.Text = "mixiメッセージ自動保存(&S)";
            //
            // menuAutoSaveMixiMailON
            //
            this.menuAutoSaveMixiMailON.Name = "menuAutoSaveMixiMailON";
            this.menuAutoSaveMixiMailON.Size = new System.Drawing.Size(119, 22);
            this.menuAutoSaveMixiMailON.Text = "オン(&O)";
            this.menuAutoSaveMixiMailON.Click += new System.EventHandler(this.menuAutoSaveMixiMailON_Click);
            //
            // menuAutoSaveMixiMailOFF
            //
            this.menuAutoSaveMixiMailOFF.Checked = true;
            this.menuAutoSaveMixiMailOFF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuAutoSaveMixiMailOFF.Name = "menuAutoSaveMixiMailOFF";
            this.menuAutoSaveMixiMailOFF.Size = new System.Drawing.Size(119, 22);
            this.menuAutoSaveMixiMailOFF.Text = "オフ(&F)";
            this.menuAutoSaveMixiMailOFF.Click += new System.EventHandler(this.menuAutoSaveMixiMailOFF_Click);
            //
            // toolStripSeparator10
            //
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(116, 6);
            //
            // menuAutoSaveMixiMailExp
            //
            this.menuAutoSaveMixiMailExp.Name = "menuAutoSaveMixiMailExp";
            this.menuAutoSaveMixiMailExp.Size = new System.Drawing.Size(119, 22);
            this.menuAutoSaveMixiMailExp.Text = "説明(&E)";
            this.menuAutoSaveMixiMailExp.Click += new System.EventHandler(this.menuAutoSaveMixiMailExp_Click);
            //
            // menuAutoLoadSaveMail
            //
            this.menuAutoLoadSaveMail.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAutoLoadSaveMailON,
            this.menuAutoLoadSaveMailOFF,
            this.toolStripSeparator11,
            this.menuAutoLoadSaveMailExp});
            this.menuAutoLoadSaveMail.Name = "menuAutoLoadSaveMail";
            this.menuAutoLoadSaveMail.Size = new System.Drawing.Size(254, 22);
            this.menuAutoLoadSaveMail.Text = "保存メールの自動読み込み(&L)";
            //
            // menuAutoLoadSaveMailON
            //
            this.menuAutoLoadSaveMailON.Name = "menuAutoLoadSaveMailON";
            this.menuAutoLoadSaveMailON.Size = new System.Drawing.Size(119, 22);
            this.menuAutoLoadSaveMailON.Text = "オン(&O)";
            this.menuAutoLoadSaveMailON.Click += new System.EventHandler(this.menuAutoLoadSaveMailON_Click);
            //
            // menuAutoLoadSaveMailOFF
            //
            this.menuAutoLoadSaveMailOFF.Checked = true;
            this.menuAutoLoadSaveMailOFF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuAutoLoadSaveMailOFF.Name = "menuAutoLoadSaveMailOFF";
            this.menuAutoLoadSaveMailOFF.Size = new System.Drawing.Size(119, 22);
            this.menuAutoLoadSaveMailOFF.Text = "オフ(&F)";
            this.menuAutoLoadSaveMailOFF.Click += new System.EventHandler(this.menuAutoLoadSaveMailOFF_Click);
            //
            // toolStripSeparator11
            //
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(116, 6);
            //
            // menuAutoLoadSaveMailExp
            //
            this.menuAutoLoadSaveMailExp.Name = "menuAutoLoadSaveMailExp";
            this.menuAutoLoadSaveMailExp.Size = new System.Drawing.Size(119, 22);
            this.menuAutoLoadSaveMailExp.Text = "説明(&E)";
            this.menuAutoLoadSaveMailExp.Click += new System.EventHandler(this.menuAutoLoadSaveMailExp_Click);
            //
            // menuHelp
            //
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAbout,
            this.menuTEST});
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(75, 22);
            this.menuHelp.Text = "ヘルプ(&H)";
            //
            // menuAbout
            //
            this.menuAbout.Name = "menuAbout";
            this.menuAbout.Size = new System.Drawing.Size(178, 22);
            this.menuAbout.Text = "バージョン情報(&A)";
            this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
            //
            // menuTEST
            //
            this.menuTEST.Name = "menuTEST";
            this.menuTEST.Size = new System.Drawing.Size(178, 22);
            this.menuTEST.Text = "TEST";
            this.menuTEST.Visible = false;
            this.menuTEST.Click += new System.EventHandler(this.menuTEST_Click);
            //
            // menuMain
            //
            this.menuMain.BackColor = System.Drawing.Color.Lavender;
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuMessage,
            this.menuView,
            this.menuOption,
            this.menuHelp});
            this.menuMain.Location = new System.Drawing.Point(0, 0);
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new System.Drawing.Size(800, 26);
            this.menuMain.TabIndex = 9;
            this.menuMain.Text = "menuStrip1";
            //
            // webBrsTalrovel
            //
            this.webBrsTalrovel.Location = new System.Drawing.Point(750, 563);
            this.webBrsTalrovel.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrsTalrovel.Name = "webBrsTalrovel";
            this.webBrsTalrovel.ScrollBarsEnabled = false;
            this.webBrsTalrovel.Size = new System.Drawing.Size(21, 20);
            this.webBrsTalrovel.TabIndex = 10;
            //
            // frmTalrovel
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(800, 585);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.menuMain);
            this.Controls.Add(this.webBrsTalrovel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTalrovel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "@talrovel!";
            this.Load += new System.EventHandler(this.frmTalrovel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.stBarLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stBarLoadSaveMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stBarLoadCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stBarSaveMail)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tpMixiMail.ResumeLayout(false);
            this.panelMail.ResumeLayout(false);
            this.panelMail.PerformLayout();
            this.toolStripMixiMsg.ResumeLayout(false);
            this.toolStripMixiMsg.PerformLayout();
            this.panelTree.ResumeLayout(false);
            this.tpSaveMail.ResumeLayout(false);
            this.panelSaveMail.ResumeLayout(false);
            this.panelSaveMail.PerformLayout();
            this.toolStripPCMsg.ResumeLayout(false);
            this.toolStripPCMsg.PerformLayout();
            this.panelSaveTree.ResumeLayout(false);
            this.contextMenuNotify.ResumeLayout(false);
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
