/*
 * Loads the user's four message boxes (inbox, sent, friend requests and community join requests)
 * on a background thread, shows them in a tree and a checkbox list, writes the ticked messages to
 * XML files and reads those files back. LoadMails fills the box arrays, builds rootNode with one
 * child per box, and hands each control update to the UI thread through small worker methods that
 * call BeginInvoke. Selecting a tree node fills listMailView from the matching array, and ticking
 * a row sets SaveChecked on the matching MailBox, which SaveMail later reads. Saved files go into
 * per-box folders under CurrentDirectory, and the LoadSave methods parse them into the Save*
 * arrays.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Xml;
using System.Threading;

namespace talrovel
{
	/// <summary>
	/// frmTalrovel の概要の説明です。
	/// </summary>
	public partial class frmTalrovel : System.Windows.Forms.Form
	{
        // メールデータの読み込み
		public void LoadMails()
		{
			// Stays true for the whole load, including the error path, because the catch below
			// does not rethrow and the flag is cleared only after the try/catch.
			bWhileLoadMessages = true;

			/*
			 * 受信箱読み込み
			 * 送信箱読み込み
			 * ツリー作成
			 * メッセージ内容読み込み(デフォルト)
			 * 完了状態
			 * 
			 */
			try
			{
				// menuReload_Click refuses to start while this is true, so two loads cannot run at
				// once; both the success path and the catch reset it.
				loginExecProp = true;
					// 受信箱
					strLoginState = "受信箱メールを受信中...";
					// Each of these short threads only queues the real UI change with BeginInvoke,
					// so Join returns once the call is queued, not once the status bar has
					// changed.
					Thread threadStbarLogin0 = new Thread(new ThreadStart(outputStbarLoginWorker));
					threadStbarLogin0.Start();
					threadStbarLogin0.Join();
					// The four Get calls fill InBox, OutBox, MyMixiReqBox and ComuReqBox; their
					// lengths are read right below, so all four must finish before the tree is
					// built.
					GetInbox();
					strLoginState = "送信済みメールを受信中...";
					Thread threadStbarLogin1 = new Thread(new ThreadStart(outputStbarLoginWorker));
					threadStbarLogin1.Start();
					threadStbarLogin1.Join();
					GetOutbox();
					GetMyMixiReqBox();
					GetComuReqBox();

					//ツリー作成
					rootNode = new TreeNode(UserID);
					// The message count is appended to each label, e.g. 5 inbox messages give
					// 受信箱(5); this is why the node handlers match with IndexOf instead of
					// comparing the whole text.
					rootNode.Nodes.Add("受信箱(" + InBox.Length + ")");
					rootNode.Nodes.Add("送信済み(" + OutBox.Length + ")");
					rootNode.Nodes.Add("マイミク申請(" + MyMixiReqBox.Length + ")");
					rootNode.Nodes.Add("コミュニティ参加申請(" + ComuReqBox.Length + ")");
                    // Indexes point into imageListMail, which frmTalrovel_Load assigns to the
                    // tree; every node gets one image for normal display and another for when it
                    // is selected.
                    rootNode.ImageIndex = 1;                    //@ロゴ32px
                    rootNode.SelectedImageIndex = 7;            //@ロゴ32px_選択
                    rootNode.Nodes[0].ImageIndex = 2;           //受信箱16px
                    rootNode.Nodes[0].SelectedImageIndex = 8;   //受信箱16px_選択
                    rootNode.Nodes[1].ImageIndex = 3;           //送信済み16px
                    rootNode.Nodes[1].SelectedImageIndex = 9;   //送信済み16px_選択
                    rootNode.Nodes[2].ImageIndex = 10;          //マイミク申請
                    rootNode.Nodes[2].SelectedImageIndex = 11;  //マイミク申請_選択
                    rootNode.Nodes[3].ImageIndex = 12;          //コミュニティ参加申請
                    rootNode.Nodes[3].SelectedImageIndex = 13;  //コミュニティ参加申請_選択

					//ツリー追加
					Thread threadAdd = new Thread(new ThreadStart(addNodeWorker));
					// AddNode adds rootNode on the UI thread and selects the inbox child, which
					// raises treeMailView_AfterSelect and fills the list.
					threadAdd.Start();
					threadAdd.Join();

					strLoginState = "読み込み完了！";
					Thread threadStbarLogin = new Thread(new ThreadStart(outputStbarLoginWorker));
					threadStbarLogin.Start();
					threadStbarLogin.Join();
					loadMsgCount = "";
					Thread threadLoadCountOutput = new Thread(new ThreadStart(ShowMsgCount));
					threadLoadCountOutput.Start();
					threadLoadCountOutput.Join();
					// プログレスバーの数値を
					prgBarLoginMax = 100;
					// The maximum is set to 100 first and the value is then set to that maximum,
					// so the bar shows full when loading ends.
					Thread threadPrgBarLoginMax = new Thread(new ThreadStart(SetProgressBarMaxWorker));
					threadPrgBarLoginMax.Start();
					threadPrgBarLoginMax.Join();

					// フル
					prgBarLoginVal = prgBarLoginMax;
					Thread threadPrgBarLogin = new Thread(new ThreadStart(prgBarWorker));
					threadPrgBarLogin.Start();
					threadPrgBarLogin.Join();

					// メールボックスのアップデート終了
					loginExecProp = false;
					// メール自動保存
					if (acc.AutoSaveMixiMail == "on")
					{
                        // Each call writes only the messages whose SaveChecked is true and skips
                        // files that already exist, so repeated auto-saves add only newly ticked
                        // messages.
                        SaveMail("MyMixiReqBox");
                        SaveMail("ComuReqBox");
                        SaveMail("Inbox");
                        SaveMail("Outbox");
					}
                // This sits inside the try, so a failure while reading saved mail also ends in the
                // error dialog.
                if (acc.AutoLoadSaveMail == "on")
                {
                    LoadSaveMailsExec();
                }
			}
			catch (Exception e2)
			{
				// 読み込みに失敗したらエラーを表示して終了する
				loginExecProp = false;
				// Only the exception message is shown; the boxes and the tree keep whatever was
				// filled before the failure.
				MessageBox.Show("メッセージの読み込み中にエラーが発生しました。\r\n" + e2.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			bWhileLoadMessages = false;
		}
		// メールデータの再読み込み
		private void menuReload_Click(object sender, System.EventArgs e)
		{
			//阻止指令
			if (!loginExecProp)
			{
				// The progress bar goes 0, then 30 before login; LoadMails later sets it to its
				// full value.
				prgBarLogin.Value = 0;
				stBarLogin.Text = "ログイン認証中です...";
				ItemClear();
				prgBarLogin.Value = 30;

				// Saved-mail views are cleared only when auto-load is on, because LoadMails then
				// refills them through LoadSaveMailsExec.
				if(acc.AutoLoadSaveMail == "on")
				{
					SaveItemClear();
					treeSaveMailView.Nodes.Clear();
				}

                // On success the load runs on its own thread with no Join, so this handler returns
                // at once; on failure the tree shows a red notice and progress and status are
                // reset.
                if(GetUserID())
                {
                    Thread loadingThread = new Thread(new ThreadStart(LoadMails));
                    loadingThread.Start();

                }
                else
                {
                    treeMailView.ForeColor = Color.Red;
                    treeMailView.Nodes.Add("mixiにログインできませんでした。");
                    MessageBox.Show("mixiにログインできませんでした。");
                    MessageBox.Show("ユーザーID、パスワードを確認してください。");
                    prgBarLogin.Value = 0;
                    stBarLogin.Text = "";
                }
    

			}
		}
		// ステータスバーにログイン情報を出力
		private void OutputStbarLogin()
		{
			// Runs on the UI thread; strLoginState must be set before the worker that queues this
			// call is started.
			stBarLogin.Text = strLoginState;
		}
		// スレッドにするためのワーカー
		public void outputStbarLoginWorker()
		{
			try
			{
				// BeginInvoke posts OutputStbarLogin to the UI thread; any exception it throws,
				// for example when the form has no window handle, is discarded.
				this.BeginInvoke(
			new OutputStbarDelegate(OutputStbarLogin));
			}
			catch (Exception exp)
			{

			}
		}
		// プログレスバー変更用
		private void prgBar()
		{
			// prgBarLoginVal must stay within the bar's Minimum and Maximum, or setting Value
			// throws.
			prgBarLogin.Value = prgBarLoginVal;
		}
		// スレッドにするためのワーカー
		public void prgBarWorker()
		{
			try
			{
				// Same queue-and-discard pattern as outputStbarLoginWorker, applied to prgBar.
				this.BeginInvoke(
			new prgBarDelegate(prgBar));
			}
			catch (Exception exp)
			{

			}
		}
		/// <summary>
		/// Requires rootNode to already hold its four children, since the first child (the inbox)
		/// is selected here.
		/// </summary>
		private void AddNode()
		{
			treeMailView.Nodes.Add(rootNode);
			treeMailView.ExpandAll();
			treeMailView.SelectedNode = rootNode.Nodes[0];
		}
		// スレッドにするためのワーカー
		public void addNodeWorker()
		{
			try
			{
				// Same queue-and-discard pattern, applied to AddNode.
				this.BeginInvoke(
			new AddNodeDelegate(AddNode));
			}
			catch (Exception exp)
			{

			}
		}

		// 表示を初期にもどす
		public void ItemClear()
		{
			// Clears the mail tree and list and resets the text colour that a failed login sets to
			// red.
			treeMailView.Nodes.Clear();
			listMailView.Items.Clear();
			UserID = string.Empty;
			// 色を戻す
			treeMailView.ForeColor = SystemColors.WindowText;
		}
		private void menuExit_Click(object sender, System.EventArgs e)
		{
			// Only hides the form; it is not closed or disposed.
			this.Visible = false;
		}
		

		/// <summary>
		/// Chooses which array to show from the selected node's text, matched as a substring
		/// because each label ends with a count.
		/// </summary>
		private void treeMailView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			//保存ボタン表示
			toolStripMixiMsg.Visible = true;
			listMailView.Visible = true;
			msgBrowser1.Visible = true;
			// キャプションのチェックで表示するものを変更
			if (treeMailView.SelectedNode.Text.IndexOf("受信箱") >= 0)
			{
				listMailView.Items.Clear();
				// リストビューのキャプションを変更
				listMailView.Columns[2].Text = "差出人";
				for (int i = 0; i < InBox.Length; i++)
				{
					// Column order is checkbox placeholder, MessageNo, from/to, UserID, subject,
					// date; column 1 is parsed later as the array index, and the sorter modes in
					// frmTalrovel_Load follow this order.
					String[] lvArr = { "", InBox[i].MessageNo.ToString(), InBox[i].messageFrom, InBox[i].UserID, InBox[i].messageSubject, InBox[i].messageDate };
					ListViewItem lvItem = new ListViewItem(lvArr);
					// Restores the tick from SaveChecked, so ticks survive switching between
					// boxes.
					if (InBox[i].SaveChecked)
						lvItem.Checked = true;
					else
						lvItem.Checked = false;
					listMailView.Items.Add(lvItem);
				}
			}
			else if (treeMailView.SelectedNode.Text.IndexOf("送信済み") >= 0)
			{
				listMailView.Items.Clear();
				listMailView.Columns[2].Text = "宛て先";
				for (int i = 0; i < OutBox.Length; i++)
				{
					String[] lvArr = { "", OutBox[i].MessageNo.ToString(), OutBox[i].messageFrom, OutBox[i].UserID, OutBox[i].messageSubject, OutBox[i].messageDate };
					ListViewItem lvItem = new ListViewItem(lvArr);
					if (OutBox[i].SaveChecked)
						lvItem.Checked = true;
					else
						lvItem.Checked = false;
					listMailView.Items.Add(lvItem);
				}
			}
			else if (treeMailView.SelectedNode.Text.IndexOf("マイミク申請") >= 0)
			{
				listMailView.Items.Clear();
				listMailView.Columns[2].Text = "差出人";
				for (int i = 0; i < MyMixiReqBox.Length; i++)
				{
					String[] lvArr = { "", MyMixiReqBox[i].MessageNo.ToString(), MyMixiReqBox[i].messageFrom, MyMixiReqBox[i].UserID,  MyMixiReqBox[i].messageSubject, MyMixiReqBox[i].messageDate };
					ListViewItem lvItem = new ListViewItem(lvArr);
					if (MyMixiReqBox[i].SaveChecked)
						lvItem.Checked = true;
					else
						lvItem.Checked = false;
					listMailView.Items.Add(lvItem);
				}
			}
			else if (treeMailView.SelectedNode.Text.IndexOf("コミュニティ参加申請") >= 0)
			{
				listMailView.Items.Clear();
				listMailView.Columns[2].Text = "差出人";
				for (int i = 0; i < ComuReqBox.Length; i++)
				{
					String[] lvArr = { "", ComuReqBox[i].MessageNo.ToString(),ComuReqBox[i].messageFrom, ComuReqBox[i].UserID, ComuReqBox[i].messageSubject, ComuReqBox[i].messageDate };
					ListViewItem lvItem = new ListViewItem(lvArr);
					if (ComuReqBox[i].SaveChecked)
						lvItem.Checked = true;
					else
						lvItem.Checked = false;
					listMailView.Items.Add(lvItem);
				}
			}
			else  if (treeMailView.SelectedNode == rootNode)
			{
				listMailView.Items.Clear();
				//保存ボタン非表示
				toolStripMixiMsg.Visible = false;
				listMailView.Visible = false;
				// The message list and save toolbar are hidden and the browser shows a local start
				// page under CurrentDirectory.
				msgBrowser1.Visible = true;
				//初期画面表示
				string url = "file://" + CurrentDirectory + @"\micobrowser\talrovel1.html";
				msgBrowser1.Navigate(url);
			}
		}

		/// <summary>
		/// Shows the selected message by prefixing strMessageDesign to its stored content; with
		/// several rows selected each one overwrites the last, so the last one in SelectedItems
		/// stays on screen.
		/// </summary>
		private void listMailView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// 選択されたメッセージ
			if (treeMailView.SelectedNode.Text.IndexOf("受信箱") >= 0)
			{
				foreach (ListViewItem lvItem in listMailView.SelectedItems)
				{
					htmlMsg = strMessageDesign;
					// The number in column 1 is used directly as the index into InBox, so it must
					// equal the message's position in the array.
					htmlMsg += InBox[int.Parse(lvItem.SubItems[1].Text)].messageContent;
					msgBrowser1.DocumentText = htmlMsg;
				}
			}
			else if (treeMailView.SelectedNode.Text.IndexOf("送信済み") >= 0)
			{
				foreach (ListViewItem lvItem in listMailView.SelectedItems)
				{
					htmlMsg = strMessageDesign;
					htmlMsg += OutBox[int.Parse(lvItem.SubItems[1].Text)].messageContent;
					msgBrowser1.DocumentText = htmlMsg;
				}
			}
			else if (treeMailView.SelectedNode.Text.IndexOf("マイミク申請") >= 0)
			{
				foreach (ListViewItem lvItem in listMailView.SelectedItems)
				{
					htmlMsg = strMessageDesign;
					htmlMsg += MyMixiReqBox[int.Parse(lvItem.SubItems[1].Text)].messageContent;
					msgBrowser1.DocumentText = htmlMsg;
				}
			}
			else if (treeMailView.SelectedNode.Text.IndexOf("コミュニティ") >= 0)
			{
				foreach (ListViewItem lvItem in listMailView.SelectedItems)
				{
					htmlMsg = strMessageDesign;
					htmlMsg += ComuReqBox[int.Parse(lvItem.SubItems[1].Text)].messageContent;
					msgBrowser1.DocumentText = htmlMsg;
				}
			}
		}
		// すべてのメールをチェック・解除するかを確認する機能
		public void CheckAllRcvMail()
		{
			// Setting Checked on items in the list raises listMailView_ItemCheck for each one,
			// which updates SaveChecked in the current box.
			foreach (ListViewItem lvItem in listMailView.Items)
			{
				lvItem.Checked = true;
			}
		}
		public void CheckOffAllRcvMail()
		{
			foreach (ListViewItem lvItem in listMailView.Items)
			{
				lvItem.Checked = false;
			}
		}
		/// <summary>
		/// Saves only the inbox.
		/// </summary>
		public void SaveRcvMail()
		{
			SaveMail("Inbox");
		}
		private void menuCheckAllRcvMail_Click(object sender, System.EventArgs e)
		{
			CheckAllRcvMail();
		}
		private void menuOffAllRcvMail_Click(object sender, System.EventArgs e)
		{
			CheckOffAllRcvMail();
		}
		private void menuSaveRcvMail_Click(object sender, System.EventArgs e)
		{
			SaveMail("Inbox");
			MessageBox.Show("受信箱メールを保存しました", "メール保存",MessageBoxButtons.OK,MessageBoxIcon.Information);
		}
		private void menuSaveSendMail_Click(object sender, System.EventArgs e)
		{
			SaveMail("Outbox");
			MessageBox.Show("送信メールを保存しました", "メール保存",MessageBoxButtons.OK,MessageBoxIcon.Information);
		}
		private void cMenuSaveMyMixiReq_Click(object sender, System.EventArgs e)
		{
			SaveMail("MyMixiReqBox");
			MessageBox.Show("マイミク申請を保存しました", "メール保存",MessageBoxButtons.OK,MessageBoxIcon.Information);
		}
        private void cMenuComuReq_Click(object sender, System.EventArgs e)
        {
            SaveMail("ComuReqBox");
            MessageBox.Show("コミュニティ参加申請を保存しました", "メール保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void cMenuSaveAllMail_Click(object sender, System.EventArgs e)
        {
            SaveMail("MyMixiReqBox");
            SaveMail("ComuReqBox");
            SaveMail("Inbox");
            SaveMail("Outbox");
            MessageBox.Show("すべてのメールを保存しました", "メール保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
		private void menuConfNewMsg_Click(object sender, System.EventArgs e)
		{
			// A notice appears only when confirmNewMsg returns false; the three numbers are the
			// notifier's timing arguments.
			if (!confirmNewMsg())
			{
				taskbarNotifier1.Show("* @micoよりお知らせ *", "新着メッセージはありませんです。", 3000, 5000, 3000);
			}
		}
		private void menuSaveRcvMails_Click(object sender, System.EventArgs e)
		{
			SaveMail("Inbox");
			MessageBox.Show("受信箱メールを保存しました", "メール保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		private void menuSaveSendMails_Click(object sender, System.EventArgs e)
		{
			SaveMail("Outbox");
			MessageBox.Show("送信済メールを保存しました", "メール保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		private void menuSaveMyMixi_Click(object sender, System.EventArgs e)
		{
			SaveMail("MyMixiReqBox");
			MessageBox.Show("マイミク申請を保存しました", "メール保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		private void menuSaveComuReq_Click(object sender, System.EventArgs e)
		{
			SaveMail("ComuReqBox");
			MessageBox.Show("コミュニティ参加申請を保存しました", "メール保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		private void menuSaveAllMail_Click(object sender, System.EventArgs e)
		{
			SaveMail("MyMixiReqBox");
			SaveMail("ComuReqBox");
			SaveMail("Inbox");
			SaveMail("Outbox");
			MessageBox.Show("すべてのメールを保存しました", "メール保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}


		/// <summary>
		/// ItemCheck fires before the tick changes, so a row that is still unchecked here is about
		/// to become checked, and SaveChecked is set to the new state. Using the message number in
		/// column 1 keeps this correct after the list is re-sorted.
		/// </summary>
		private void listMailView_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			// 並び替え・検索後も行のメッセージ番号(1列目)で対象を決める
			int msgNo = int.Parse(listMailView.Items[e.Index].SubItems[1].Text);
			// Shorter substrings than in AfterSelect; 受信 matches only the inbox label and 送信 only
			// the sent label.
			if (treeMailView.SelectedNode.Text.IndexOf("受信") >= 0)
			{
				if (listMailView.Items[e.Index].Checked == false)
					InBox[msgNo].SaveChecked = true;
				else
					InBox[msgNo].SaveChecked = false;
			}
			else if (treeMailView.SelectedNode.Text.IndexOf("送信") >= 0)
			{
				if (listMailView.Items[e.Index].Checked == false)
					OutBox[msgNo].SaveChecked = true;
				else
					OutBox[msgNo].SaveChecked = false;
			}
			else if (treeMailView.SelectedNode.Text.IndexOf("マイミク") >= 0)
			{
				if (listMailView.Items[e.Index].Checked == false)
					MyMixiReqBox[msgNo].SaveChecked = true;
				else
					MyMixiReqBox[msgNo].SaveChecked = false;
			}
			else if (treeMailView.SelectedNode.Text.IndexOf("コミュ") >= 0)
			{
				if (listMailView.Items[e.Index].Checked == false)
					ComuReqBox[msgNo].SaveChecked = true;
				else
					ComuReqBox[msgNo].SaveChecked = false;
			}
		}
		/// <summary>
		/// mailType is compared case-insensitively; a value other than the four box names writes
		/// nothing. Only messages with SaveChecked are written.
		/// </summary>
		public void SaveMail(string mailType)
		{
			// Inboxに保存
			if (mailType.ToLower() == "inbox")
			{
				foreach (MailBox mb in InBox)
				{
					if (mb.SaveChecked)
					{
						// The file name is the message date and md5data joined by an underscore,
						// e.g. date D and hash H give Inbox\D_H.xml. An existing file is never
						// overwritten, so saving the same message twice has no effect.
						if (File.Exists(CurrentDirectory + "\\Inbox\\" + mb.messageDate + "_" + mb.md5data + ".xml") == false)
						{
							// The Inbox folder must already exist, or the writer throws and the
							// rest of this box is not saved.
							XmlTextWriter w = new XmlTextWriter(CurrentDirectory + "\\Inbox\\" + mb.messageDate + "_" + mb.md5data + ".xml", System.Text.Encoding.UTF8);
							w.Formatting = Formatting.Indented;
							w.WriteStartDocument(true);
							// The root element name differs per box, but the loaders never check
							// it, because they match child element names only.
							w.WriteStartElement("InboxMail");
							w.WriteElementString("Subject", mb.messageSubject);
							w.WriteElementString("From", mb.messageFrom);
							w.WriteElementString("UserID", mb.UserID);
							w.WriteElementString("Date", mb.messageDate);
							// WriteElementString escapes the message HTML as text, so ReadString
							// in the loaders returns it unchanged.
							w.WriteElementString("Content", mb.messageContent);
							w.WriteEndElement();
							w.WriteEndDocument();
							w.Close();
						}
					}
				}
			}
			// Outboxに保存
			else if (mailType.ToLower() == "outbox")
			{
				foreach (MailBox mb in OutBox)
				{
					if (mb.SaveChecked)
					{
						if (File.Exists(CurrentDirectory + "\\Outbox\\" + mb.messageDate + "_" + mb.md5data + ".xml") == false)
						{
							XmlTextWriter w = new XmlTextWriter(CurrentDirectory + "\\Outbox\\" + mb.messageDate + "_" + mb.md5data + ".xml", System.Text.Encoding.UTF8);
							w.Formatting = Formatting.Indented;
							w.WriteStartDocument(true);
							w.WriteStartElement("OutboxMail");
							w.WriteElementString("Subject", mb.messageSubject);
							w.WriteElementString("From", mb.messageFrom);
							w.WriteElementString("UserID", mb.UserID);
							w.WriteElementString("Date", mb.messageDate);
							w.WriteElementString("Content", mb.messageContent);
							w.WriteEndElement();
							w.WriteEndDocument();
							w.Close();
						}
					}
				}
			}
			// マイミクリクエストに保存
			else if (mailType.ToLower() == "mymixireqbox")
			{
				foreach (MailBox mb in MyMixiReqBox)
				{
					if (mb.SaveChecked)
					{
						if (File.Exists(CurrentDirectory + "\\MyMixiReqBox\\" + mb.messageDate + "_" + mb.md5data + ".xml") == false)
						{
							XmlTextWriter w = new XmlTextWriter(CurrentDirectory + "\\MyMixiReqBox\\" + mb.messageDate + "_" + mb.md5data + ".xml", System.Text.Encoding.UTF8);
							w.Formatting = Formatting.Indented;
							w.WriteStartDocument(true);
							w.WriteStartElement("MyMixiReqBoxMail");
							w.WriteElementString("Subject", mb.messageSubject);
							w.WriteElementString("From", mb.messageFrom);
							w.WriteElementString("UserID", mb.UserID);
							w.WriteElementString("Date", mb.messageDate);
							w.WriteElementString("Content", mb.messageContent);
							w.WriteEndElement();
							w.WriteEndDocument();
							w.Close();
						}
					}
				}
			}
			// コミュ参加リクエストに保存
			else if (mailType.ToLower() == "comureqbox")
			{
				foreach (MailBox mb in ComuReqBox)
				{
					if (mb.SaveChecked)
					{
						if (File.Exists(CurrentDirectory + "\\ComuReqBox\\" + mb.messageDate + "_" + mb.md5data + ".xml") == false)
						{
							XmlTextWriter w = new XmlTextWriter(CurrentDirectory + "\\ComuReqBox\\" + mb.messageDate + "_" + mb.md5data + ".xml", System.Text.Encoding.UTF8);
							w.Formatting = Formatting.Indented;
							w.WriteStartDocument(true);
							w.WriteStartElement("ComuBoxMail");
							w.WriteElementString("Subject", mb.messageSubject);
							w.WriteElementString("From", mb.messageFrom);
							w.WriteElementString("UserID", mb.UserID);
							w.WriteElementString("Date", mb.messageDate);
							w.WriteElementString("Content", mb.messageContent);
							w.WriteEndElement();
							w.WriteEndDocument();
							w.Close();
						}
					}
				}
			}
		}
		/// <summary>
		/// Runs once when the form loads: it points the side browser at its start page and sets up
		/// images and sorting for both trees and lists.
		/// </summary>
		private void frmTalrovel_Load(object sender, System.EventArgs e)
		{
			webBrsTalrovel.Navigate("http://homepage.example/software/micouser.html");
			
			treeMailView.ImageList = imageListMail;
			treeSaveMailView.ImageList = imageListMail;
			listViewItemSorter1 = new ListViewItemComparer();
			// One mode per listMailView column, in the same order as the lvArr arrays: MessageNo
			// and UserID compare as integers and the last column compares as a date.
			listViewItemSorter1.ColumnModes = new ListViewItemComparer.ComparerMode[] { ListViewItemComparer.ComparerMode.String, ListViewItemComparer.ComparerMode.Integer, ListViewItemComparer.ComparerMode.String, ListViewItemComparer.ComparerMode.Integer, ListViewItemComparer.ComparerMode.String, ListViewItemComparer.ComparerMode.DateTime };
			listMailView.ListViewItemSorter = listViewItemSorter1;
			listViewItemSorter2 = new ListViewItemComparer();
			// The saved-mail list uses its own column layout, and its sort order is set to
			// descending.
			listViewItemSorter2.ColumnModes = new ListViewItemComparer.ComparerMode[] { ListViewItemComparer.ComparerMode.Integer, ListViewItemComparer.ComparerMode.String, ListViewItemComparer.ComparerMode.Integer, ListViewItemComparer.ComparerMode.String, ListViewItemComparer.ComparerMode.DateTime, ListViewItemComparer.ComparerMode.String };
			listSaveMailView.ListViewItemSorter = listViewItemSorter2;
			listViewItemSorter2.Order = SortOrder.Descending;
		}
		// 保存したメールのTreeViewとListViewを初期状態に戻す
		public void SaveItemClear()
		{
			treeSaveMailView.Nodes.Clear();
			listSaveMailView.Items.Clear();
		}
		// 受信箱読み込み
		public int LoadSaveInboxMail()
		{
			// Every file in Inbox is counted, whatever its extension, and the array is sized to
			// that count; an empty folder gives an empty array and a return of 0, and a missing
			// folder makes Directory.GetFiles throw.
			int numSaveMails = Directory.GetFiles(CurrentDirectory + "\\Inbox\\").Length;
			SaveInBox = new MailBox[numSaveMails];
			int index = 0;
			foreach (string file in Directory.GetFiles(CurrentDirectory + "\\Inbox\\"))
			{
				using XmlTextReader xr = new XmlTextReader(file);
				// With no resolver, the reader does not fetch external DTDs or entities named in
				// the file.
				xr.XmlResolver = null;
				SaveInBox[index] = new MailBox(index);
				// For loaded mails md5data holds the file's full path, not the hash part of the
				// name used when saving.
				SaveInBox[index].md5data = file;
				while (xr.Read())
				{
					// タグで振り分け値を取得
					switch (xr.LocalName)
					{
						case "Subject":
							SaveInBox[index].messageSubject = xr.ReadString();
							break;
						case "From":
							SaveInBox[index].messageFrom = xr.ReadString();
							break;
						case "Date":
							SaveInBox[index].messageDate = xr.ReadString();
							break;
						case "Content":
							SaveInBox[index].messageContent = xr.ReadString();
							break;
						default:
							break;
					}
				}
				index++;
				xr.Close();
			}
			// Returns how many files were read, which equals the length of SaveInBox.
			return index;
		}
		// 送信箱読み込み
		public int LoadSaveOutboxMail()
		{
			// Same steps as LoadSaveInboxMail, applied to the Outbox folder and SaveOutBox.
			int numSaveMails = Directory.GetFiles(CurrentDirectory + "\\Outbox\\").Length;
			SaveOutBox = new MailBox[numSaveMails];
			int index = 0;
			foreach (string file in Directory.GetFiles(CurrentDirectory + "\\Outbox\\"))
			{
				using XmlTextReader xr = new XmlTextReader(file);
				xr.XmlResolver = null;
				SaveOutBox[index] = new MailBox(index);
				SaveOutBox[index].md5data = file;
				while (xr.Read())
				{
					// タグで振り分け値を取得
					switch (xr.LocalName)
					{
						case "Subject":
							SaveOutBox[index].messageSubject = xr.ReadString();
							break;
						case "From":
							SaveOutBox[index].messageFrom = xr.ReadString();
							break;
						case "Date":
							SaveOutBox[index].messageDate = xr.ReadString();
							break;
						case "Content":
							SaveOutBox[index].messageContent = xr.ReadString();
							break;
						default:
							break;
					}
				}
				index++;
				xr.Close();
			}
			return index;
		}
		//メール読み込み
		public int LoadSaveMails(string MailType)
		{
			// One shared counter serves whichever branch runs, so the return value is the number
			// of files read from that one box; an unknown MailType returns 0 and leaves every
			// Save* array as it was.
			int index = 0;
			if (MailType.ToLower() == "inbox") // 受信箱
			{
				// Each branch replaces its Save* array with a new one sized to the file count, so
				// a reload drops anything loaded before.
				int numSaveMails = Directory.GetFiles(CurrentDirectory + "\\Inbox\\").Length;
				SaveInBox = new MailBox[numSaveMails];
				
				foreach (string file in Directory.GetFiles(CurrentDirectory + "\\Inbox\\"))
				{
					using XmlTextReader xr = new XmlTextReader(file);
					xr.XmlResolver = null;
					SaveInBox[index] = new MailBox(index);
					SaveInBox[index].md5data = file;
					while (xr.Read())
					{
						// タグで振り分け値を取得
						switch (xr.LocalName)
						{
							case "Subject":
								SaveInBox[index].messageSubject = xr.ReadString();
								break;
							case "From":
								SaveInBox[index].messageFrom = xr.ReadString();
								break;
							case "UserID":
								// Unlike the two single-box loaders, this one also restores UserID
								// from the file.
								SaveInBox[index].UserID = xr.ReadString();
								break;
							case "Date":
								SaveInBox[index].messageDate = xr.ReadString();
								break;
							case "Content":
								SaveInBox[index].messageContent = xr.ReadString();
								break;
							default:
								break;
						}
					}
					index++;
					xr.Close();
				}
				
			}
			else if (MailType.ToLower() == "outbox") // 送信箱
			{
				int numSaveMails = Directory.GetFiles(CurrentDirectory + "\\Outbox\\").Length;
				SaveOutBox = new MailBox[numSaveMails];

				foreach (string file in Directory.GetFiles(CurrentDirectory + "\\Outbox\\"))
				{
					using XmlTextReader xr = new XmlTextReader(file);
					xr.XmlResolver = null;
					SaveOutBox[index] = new MailBox(index);
					SaveOutBox[index].md5data = file;
					while (xr.Read())
					{
						// タグで振り分け値を取得
						switch (xr.LocalName)
						{
							case "Subject":
								SaveOutBox[index].messageSubject = xr.ReadString();
								break;
							case "From":
								SaveOutBox[index].messageFrom = xr.ReadString();
								break;
							case "UserID":
								SaveOutBox[index].UserID = xr.ReadString();
								break;
							case "Date":
								SaveOutBox[index].messageDate = xr.ReadString();
								break;
							case "Content":
								SaveOutBox[index].messageContent = xr.ReadString();
								break;
							default:
								break;
						}
					}
					index++;
					xr.Close();
				}
			}
			// マイミク申請
			else if (MailType.ToLower() == "mymixireqbox")
			{
				int numSaveMails = Directory.GetFiles(CurrentDirectory + "\\MyMixiReqBox\\").Length;
				SaveMyMixiReqBox = new MailBox[numSaveMails];

				foreach (string file in Directory.GetFiles(CurrentDirectory + "\\MyMixiReqBox\\"))
				{
					using XmlTextReader xr = new XmlTextReader(file);
					xr.XmlResolver = null;
					SaveMyMixiReqBox[index] = new MailBox(index);
					SaveMyMixiReqBox[index].md5data = file;
					while (xr.Read())
					{
						// タグで振り分け値を取得
						switch (xr.LocalName)
						{
							case "Subject":
								SaveMyMixiReqBox[index].messageSubject = xr.ReadString();
								break;
							case "From":
								SaveMyMixiReqBox[index].messageFrom = xr.ReadString();
								break;
							case "UserID":
								SaveMyMixiReqBox[index].UserID = xr.ReadString();
								break;
							case "Date":
								SaveMyMixiReqBox[index].messageDate = xr.ReadString();
								break;
							case "Content":
								SaveMyMixiReqBox[index].messageContent = xr.ReadString();
								break;
							default:
								break;
						}
					}
					index++;
					xr.Close();
				}
			}
			else if (MailType.ToLower() == "comureqbox") // コミュニティ参加申請
			{
				int numSaveMails = Directory.GetFiles(CurrentDirectory + "\\ComuReqBox\\").Length;
				SaveComuReqBox = new MailBox[numSaveMails];

				foreach (string file in Directory.GetFiles(CurrentDirectory + "\\ComuReqBox\\"))
				{
					using XmlTextReader xr = new XmlTextReader(file);
					xr.XmlResolver = null;
					SaveComuReqBox[index] = new MailBox(index);
					SaveComuReqBox[index].md5data = file;
					while (xr.Read())
					{
						// タグで振り分け値を取得
						switch (xr.LocalName)
						{
							case "Subject":
								SaveComuReqBox[index].messageSubject = xr.ReadString();
								break;
							case "From":
								SaveComuReqBox[index].messageFrom = xr.ReadString();
								break;
							case "UserID":
								SaveComuReqBox[index].UserID = xr.ReadString();
								break;
							case "Date":
								SaveComuReqBox[index].messageDate = xr.ReadString();
								break;
							case "Content":
								SaveComuReqBox[index].messageContent = xr.ReadString();
								break;
							default:
								break;
						}
					}
					index++;
					xr.Close();
				}
			}
			return index;
		}
		// TreeView作成    
		private void menuLoadSaveMail_Click(object sender, System.EventArgs e)
		{
			SaveItemClear();
			// Clears the saved-mail views first, then reads the files on a new thread without
			// waiting, so the menu returns at once.
			Thread loadingMailThread = new Thread(new ThreadStart(LoadSaveMailsExec));
			loadingMailThread.Start();
		}
	}
}
