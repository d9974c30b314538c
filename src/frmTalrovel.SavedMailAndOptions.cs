/*
 * Loads four saved-mail boxes, builds a tree of them with item counts, and shows the chosen box in
 * a list view and the chosen message as HTML. Background threads hand status text, progress values
 * and the tree root to the UI thread through BeginInvoke, using the shared fields strLoadSaveMail,
 * prgBarSaveMailVal and rootSaveNode, so each field must be set before its worker thread starts.
 * Column 0 of each list row holds the message's array index, and the reply and view handlers parse
 * that index back. Option menus keep their check marks in step with fields on acc, which
 * SaveAppConfig writes as XML at shutdown. A timer handler polls for new messages and can reload
 * mail automatically.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Net;
using System.Web;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace talrovel
{
	public partial class frmTalrovel : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// 保存メールの読み込みを行います
		/// </summary>
		public void LoadSaveMailsExec()
		{
			// Counts returned by LoadSaveMails for each box; they become the node labels, e.g.
			// three inbox items give "受信箱(3)".
			int nInBoxMailCount = 0;
			int nOutBoxMailCount = 0;
			int nMyMixiReqMailCount = 0;
			int nComuReqMailCount = 0;
			
			//ステータスバーメッセージ
			strLoadSaveMail = "受信箱メールを受信中...";
			// The status text is read later by OutputSBLoadSaveMail on the UI thread. This thread
			// is not joined and BeginInvoke only queues the call, so the label shows whatever
			// strLoadSaveMail holds when the UI thread runs it.
			System.Threading.Thread thrd5 = new System.Threading.Thread(new System.Threading.ThreadStart(OutputSBLoadSaveMailWorker));
			thrd5.Start();
			nInBoxMailCount = LoadSaveMails("Inbox");

			//ステータスバーメッセージ
			strLoadSaveMail = "送信済みメールを受信中...";
			System.Threading.Thread thrd6 = new System.Threading.Thread(new System.Threading.ThreadStart(OutputSBLoadSaveMailWorker));
			thrd6.Start();
			nOutBoxMailCount = LoadSaveMails("Outbox");
			
			//ステータスバーのプログレスバー表示	
			prgBarSaveMailVal = 80;
			// Join only waits until BeginInvoke has queued the call, not until the progress bar
			// has been repainted.
			System.Threading.Thread thrd3 = new System.Threading.Thread(new System.Threading.ThreadStart(prgBarLoadSaveMailWorker));
			thrd3.Start();
			thrd3.Join();
			
			// These two boxes load without a status message of their own.
			nMyMixiReqMailCount = LoadSaveMails("MyMixiReqBox");
			nComuReqMailCount = LoadSaveMails("ComuReqBox");
			
			// Child order matters: tbSaveMailOperation_ButtonClick maps node Index 0–3 to the
			// inbox, sent, my-mixi request and community request arrays, and AddSaveNode selects
			// Nodes[0]. treeSaveMail_AfterSelect matches on substrings of these labels.
			rootSaveNode = new TreeNode("保存箱");
			rootSaveNode.Nodes.Add("受信箱(" + nInBoxMailCount.ToString() + ")");
			rootSaveNode.Nodes.Add("送信済み(" + nOutBoxMailCount.ToString() + ")");
			rootSaveNode.Nodes.Add("マイミク申請(" + nMyMixiReqMailCount.ToString() + ")");
			rootSaveNode.Nodes.Add("コミュニティ参加申請(" + nComuReqMailCount.ToString() + ")");
			
			// Indices refer to the tree's image list; each node has a separate image for its
			// selected state.
			rootSaveNode.ImageIndex = 1;
			rootSaveNode.SelectedImageIndex = 7;
			rootSaveNode.Nodes[0].ImageIndex = 2;
			rootSaveNode.Nodes[0].SelectedImageIndex = 8;
			rootSaveNode.Nodes[1].ImageIndex = 3;
			rootSaveNode.Nodes[1].SelectedImageIndex = 9;
			rootSaveNode.Nodes[2].ImageIndex = 10;
			rootSaveNode.Nodes[2].SelectedImageIndex = 11;
			rootSaveNode.Nodes[3].ImageIndex = 12;
			rootSaveNode.Nodes[3].SelectedImageIndex = 13;
			
			// The tree must be changed on the UI thread, so the finished rootSaveNode is passed
			// through the field and added by AddSaveNode through BeginInvoke.
			System.Threading.Thread thrd7 = new System.Threading.Thread(new System.Threading.ThreadStart(addSaveNodeWorker));
			thrd7.Start();
			thrd7.Join();
			
			//ステータスメッセージ
			strLoadSaveMail = "読み込み完了！";
			System.Threading.Thread thrd4 = new System.Threading.Thread(new System.Threading.ThreadStart(OutputSBLoadSaveMailWorker));
			thrd4.Start();
			thrd4.Join();
			
			//ステータスバーの表示
			prgBarSaveMailVal = 100;
			// Not joined: the method returns as soon as the final progress value is queued.
			System.Threading.Thread thrd2 = new System.Threading.Thread(new System.Threading.ThreadStart(prgBarLoadSaveMailWorker));
			thrd2.Start();
		}
		
		/// <summary>
		/// ステータスバーにmixiから受信操作状況メッセージをアウトプットします。
		/// </summary>
		private void OutputSBLoadSaveMail()
		{
			// Runs on the UI thread and reads the shared field at that moment, not at the moment
			// the worker was started.
			stBarLoadSaveMail.Text = strLoadSaveMail;
		}
		
		/// <summary>
		/// ステータスバーにメッセージをアウトプットするデリゲートです
		/// </summary>
		public void OutputSBLoadSaveMailWorker()
		{
			// BeginInvoke throws when the form has no window handle; any such exception is
			// swallowed, so the status update is silently skipped.
			try
			{
				this.BeginInvoke(new OutputSBLoadSaveMailDelegate(this.OutputSBLoadSaveMail));
			}
			catch(Exception)
			{
			}
		}
		
		/// <summary>
		/// ステータスバーのプログレスバーの値を設定する際に呼び出されます。
		/// </summary>
		private void prgBarSetLoadSaveMailVal()
		{
			// ProgressBar.Value throws if set outside its Minimum–Maximum range; this file sets 80
			// and 100.
			prgBarLoadSaveMail.Value = prgBarSaveMailVal;
		}
		
		/// <summary>
		/// ステータスバーのプログレスバーの値を設定するデリゲートです
		/// </summary>
		public void prgBarLoadSaveMailWorker()
		{
			try
			{
				// Failures are swallowed here too, so a missing handle only skips the progress
				// update.
				this.BeginInvoke(new prgBarLoadSaveMailDelegate(this.prgBarSetLoadSaveMailVal));
			}
			catch(Exception)
			{
			}	
		}	
		
		/// <summary>
		/// 保存メールノードを保存メールツリービューに追加します
		/// </summary>
		private void AddSaveNode()
		{
		//保存箱
			treeSaveMailView.Nodes.Add(rootSaveNode);
			// Setting SelectedNode raises the tree's AfterSelect event, which fills the list with
			// the inbox items.
			treeSaveMailView.ExpandAll();
			treeSaveMailView.SelectedNode = rootSaveNode.Nodes[0];
		}
		
		public void addSaveNodeWorker()
		{
			try
			{
				this.BeginInvoke(new AddSaveNodeDelegate(this.AddSaveNode));
			}
			catch(Exception)
			{
			}
		}
		
		//受信　or 送信ボックス選択ツリービュー
		private void treeSaveMail_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Visibility is reset on every selection; only the root branch hides the list and
			// toolbar again.
			toolStripPCMsg.Visible = true;
			listSaveMailView.Visible = true;
			msgBrowser2.Visible = true;
			
			// Labels carry a count suffix, so the branch is chosen by substring rather than
			// equality. The root label contains none of the four words and falls through to the
			// reference check.
			if(treeSaveMailView.SelectedNode.Text.IndexOf("受信箱") >= 0)
			{
				listSaveMailView.Items.Clear();
				listSaveMailView.Columns[1].Text = "差出人";

				for(int i = 0;i < SaveInBox.Length; i++) 
				{
					// MessageNo is rewritten to the array position so column 0 holds the index
					// parsed by the view and reply handlers. Column 5 (md5data) is the value
					// DeleteSaveMail passes to File.Delete.
					SaveInBox[i].MessageNo = i;
					string[] itm = {SaveInBox[i].MessageNo.ToString(), SaveInBox[i].messageFrom, SaveInBox[i].UserID, SaveInBox[i].messageSubject, SaveInBox[i].messageDate, SaveInBox[i].md5data};
					ListViewItem lstItem = new ListViewItem(itm);
					listSaveMailView.Items.Add(lstItem);
				}		
			}
			//送信済みメールフォルダ一覧
			else if(treeSaveMailView.SelectedNode.Text.IndexOf("送信済み") >= 0)
			{
				listSaveMailView.Items.Clear();
				// Column 1 is relabelled as recipient for this box but is still filled from
				// messageFrom.
				listSaveMailView.Columns[1].Text = "宛て先";

				for(int i = 0;i < SaveOutBox.Length; i++) 
				{
					SaveOutBox[i].MessageNo = i;
					string[] itm = {SaveOutBox[i].MessageNo.ToString(), SaveOutBox[i].messageFrom, SaveOutBox[i].UserID, SaveOutBox[i].messageSubject, SaveOutBox[i].messageDate, SaveOutBox[i].md5data};
					ListViewItem lstItem = new ListViewItem(itm);
					listSaveMailView.Items.Add(lstItem);
				}
			}
			else if(treeSaveMailView.SelectedNode.Text.IndexOf("マイミク") >= 0)
			{
				listSaveMailView.Items.Clear();
				listSaveMailView.Columns[1].Text = "差出人";

				for(int i = 0;i < SaveMyMixiReqBox.Length; i++) 
				{
					SaveMyMixiReqBox[i].MessageNo = i;
					string[] itm = {SaveMyMixiReqBox[i].MessageNo.ToString(), SaveMyMixiReqBox[i].messageFrom, SaveMyMixiReqBox[i].UserID, SaveMyMixiReqBox[i].messageSubject, SaveMyMixiReqBox[i].messageDate, SaveMyMixiReqBox[i].md5data};
					ListViewItem lstItem = new ListViewItem(itm);
					listSaveMailView.Items.Add(lstItem);
				}	
			}
			else if(treeSaveMailView.SelectedNode.Text.IndexOf("コミュ") >= 0)
			{
				listSaveMailView.Items.Clear();
				listSaveMailView.Columns[1].Text = "差出人";

				for(int i = 0;i < SaveComuReqBox.Length; i++) 
				{
					SaveComuReqBox[i].MessageNo = i;
					string[] itm = {SaveComuReqBox[i].MessageNo.ToString(), SaveComuReqBox[i].messageFrom, SaveComuReqBox[i].UserID, SaveComuReqBox[i].messageSubject, SaveComuReqBox[i].messageDate, SaveComuReqBox[i].md5data};
					ListViewItem lstItem = new ListViewItem(itm);
					listSaveMailView.Items.Add(lstItem);
				}	
			}
			//保存箱ノード 
			else if(treeSaveMailView.SelectedNode == rootSaveNode)
			{
				listSaveMailView.Items.Clear();
				toolStripPCMsg.Visible = false;
				listSaveMailView.Visible = false;
				msgBrowser2.Visible = true;
				// The root node shows a local HTML page from the program directory instead of a
				// message list.
				string url = "file://" + CurrentDirectory + @"\micobrowser\talrovel1.html";
				msgBrowser2.Navigate(url);
			}
		}
				
		//メール一覧の取得
		private void listSaveMailView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int idx = 0;
			if(treeSaveMailView.SelectedNode.Text.IndexOf("受信箱") >= 0)
			{
				// The index comes from column 0, not the row position, because column sorting
				// reorders rows. With several rows selected, each is loaded in turn and the last
				// one stays displayed.
				foreach(int i in listSaveMailView.SelectedIndices)
				{
					idx = int.Parse(listSaveMailView.Items[i].SubItems[0].Text);
					htmlMsg = SaveInBox[idx].messageContent;
					msgBrowser2.DocumentText = htmlMsg;
				}
			}
			else if(treeSaveMailView.SelectedNode.Text.IndexOf("送信済み") >= 0)
			{
				foreach(int i in listSaveMailView.SelectedIndices)
				{
					idx = int.Parse(listSaveMailView.Items[i].SubItems[0].Text);
					htmlMsg = SaveOutBox[idx].messageContent;
					msgBrowser2.DocumentText = htmlMsg;
				}
			}
			else if(treeSaveMailView.SelectedNode.Text.IndexOf("マイミク") >= 0)
			{
				foreach(int i in listSaveMailView.SelectedIndices)
				{
					idx = int.Parse(listSaveMailView.Items[i].SubItems[0].Text);
					htmlMsg = SaveMyMixiReqBox[idx].messageContent;
					msgBrowser2.DocumentText = htmlMsg;
				}
			}
			else if(treeSaveMailView.SelectedNode.Text.IndexOf("コミュ") >= 0)
			{
				foreach(int i in listSaveMailView.SelectedIndices)
				{
					idx = int.Parse(listSaveMailView.Items[i].SubItems[0].Text);
					htmlMsg = SaveComuReqBox[idx].messageContent;
					msgBrowser2.DocumentText = htmlMsg;
				}
			}
		}
		
		//ツールバーボタン押下処理
		private void tbSaveMailOperation_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			int cnt = 0, idx = 0;
			// Buttons are told apart by their Tag string; a tag other than "delete" or "reply"
			// does nothing.
			switch(e.Button.Tag as string)
			{
				case "delete":
					DialogResult result = MessageBox.Show("選択したメールをPCから削除します。\r\nよろしいですか？", "メールの削除", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
					if(result == DialogResult.OK)
					{
						DeleteSaveMail();
					}
					break;
				case "reply":
					// Only the number of selected rows is checked; the reply always uses the first
					// selected item.
					foreach(int i in listSaveMailView.SelectedIndices)
					{
						cnt++;
					}

					if(cnt > 0)
					{
						idx = int.Parse(listSaveMailView.SelectedItems[0].SubItems[0].Text);
					
						// Index is the node's position among its siblings, matching the child
						// order built in LoadSaveMailsExec. SubItems[2] is the user ID and
						// SubItems[3] the subject.
						switch (treeSaveMailView.SelectedNode.Index)
						{
							case 0:
								ReplyMessage(listSaveMailView.SelectedItems[0].SubItems[2].Text, listSaveMailView.SelectedItems[0].SubItems[3].Text, 
									SaveInBox[idx].messageContent);
								break;						
							
							case 1:
								ReplyMessage(listSaveMailView.SelectedItems[0].SubItems[2].Text, listSaveMailView.SelectedItems[0].SubItems[3].Text, 
									SaveOutBox[idx].messageContent);
								break;

							case 2:
								ReplyMessage(listSaveMailView.SelectedItems[0].SubItems[2].Text, listSaveMailView.SelectedItems[0].SubItems[3].Text, 
									SaveMyMixiReqBox[idx].messageContent);
								break;
							
							case 3:
								ReplyMessage(listSaveMailView.SelectedItems[0].SubItems[2].Text, listSaveMailView.SelectedItems[0].SubItems[3].Text, 
									SaveComuReqBox[idx].messageContent);
								break;
						}
					}
					break;
			}
		}
		
		public void ReplyMessage(string UserID, string subject, string body)
		{
			// ShowDialog blocks until the send form is closed.
			frmSendMsg frm = new frmSendMsg(UserID, subject, body);
			frm.ShowDialog();
		}
		
		//メール受信タブのリストビューのソート
		private void listMailView_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			 // Sort re-applies the list's sorter with the clicked column.
			 listViewItemSorter1.Column = e.Column;
			 listMailView.Sort();
		}
		
		//メール送受信タブのソート用のメソッド
		private void listSaveMailView_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			 // Sorting changes only row order; column 0 still holds each message's array index, so
			 // lookups stay correct.
			 listViewItemSorter2.Column = e.Column;
			 listSaveMailView.Sort();
		}
		
		//コンテキストメニュー　メッセージ削除
		private void menuDelSaveMail_Click(object sender, System.EventArgs e)
		{
			DialogResult result = MessageBox.Show("選択したメールをPCから削除します。\r\nよろしいですか？", "メールの削除", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
			if(result == DialogResult.OK)
			{
				DeleteSaveMail();
			}
		}
			
		//リストビューでのDeleteキー押下処理
		private void listSaveMailView_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
				// The key name is compared in lower case, so Keys.Delete yields "delete".
				switch(e.KeyCode.ToString().ToLower())
				{
					case "delete":
						DialogResult result = MessageBox.Show("選択したメールをPCから削除します。\r\nよろしいですか？", "メールの削除", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
						if(result == DialogResult.OK)
						{
							DeleteSaveMail();
						}
						break;
				}
		}
		
		public void DeleteSaveMail()
		{
			try
			{
				// Each selected row's column 5 is deleted from disk and the row removed. The first
				// exception ends the loop and is shown in a message box; files deleted before it
				// stay deleted.
				foreach(ListViewItem item in listSaveMailView.SelectedItems)
				{
					File.Delete(item.SubItems[5].Text);
					listSaveMailView.Items[item.Index].Remove();
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}			

		private void menuAbout_Click(object sender, System.EventArgs e)
		{
			frmAbout aboutDialog = new frmAbout();
			aboutDialog.ShowDialog();
		}
		
		/// <summary>
		/// スタートアップ登録
		/// </summary>
		private void menuRegist_Click(object sender, System.EventArgs e)
		{
			// The Run registry value is written before the menu checks and acc.StartUp are
			// changed.
			SetCurrentVerRun();
			SetStartUp("on");
			MessageBox.Show("スタートアップに登録されました。", "スタートアップに登録", 
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			MessageBox.Show("OS起動時に@micoが起動します。", "@talrovel", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		
		private void menuDelete_Click(object sender, System.EventArgs e)
		{
			DeleteCurrentVerRun();
			SetStartUp("off");
			MessageBox.Show("スタートアップから削除されました。", "削除", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	
		/// <summary>
		/// Stores the executable path under ProductName in the current user's Run key, so Windows
		/// starts the program at logon. This method has no catch, so a registry failure reaches
		/// menuRegist_Click.
		/// </summary>
		public static void SetCurrentVerRun()
		{
			//「HKEY_CURRENT_USER」から
			//「Software\Microsoft\Windows\CurrentVersion\Run」を開く
			Microsoft.Win32.RegistryKey regkey =
				Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
				@"Software\Microsoft\Windows\CurrentVersion\Run", true);
			//指定したキーに値を設定
			regkey.SetValue(Application.ProductName, Application.ExecutablePath);
			//閉じる
			regkey.Close();
		}
	
		/// <summary>
		/// DeleteValue throws when the value does not exist; this is caught and shown in an error
		/// box.
		/// </summary>
		public static void DeleteCurrentVerRun()
		{
			//エラーが出てもキャンセルするようにする
			try
			{
				//「HKEY_CURRENT_USER」から
				//「Software\Microsoft\Windows\CurrentVersion\Run」を開く
				Microsoft.Win32.RegistryKey regkey =
					Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
					@"Software\Microsoft\Windows\CurrentVersion\Run", true);
				//指定した値を削除
				regkey.DeleteValue(Application.ProductName);
				//閉じる
				regkey.Close();
			}
			catch(Exception ee)
			{
				MessageBox.Show(ee.Message, "レジストリから削除", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		public void SetStartUp(string OnOff)
		{
			// Any other string sets acc.StartUp to "off" but leaves both menu checks unchanged.
			switch(OnOff.ToLower())
			{
				case "on":
					menuRegist.Checked = true;
					menuDelete.Checked = false;
					acc.StartUp = "on";
					break;
				
				case "off":
					menuRegist.Checked = false;
					menuDelete.Checked = true;
					acc.StartUp = "off";
					break;
				
				default:
					acc.StartUp = "off";
					break;
			}
		}

		private void menuExpStartUp_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("スタートアップに登録すると、Windows起動時に@micoも起動するようになります。", "スタートアップ登録の説明", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void menuTEST_Click(object sender, System.EventArgs e)
		{
			// Creates an empty Cookie and does nothing else with it.
			Cookie myCookie = new Cookie();
		}

		private void menuStart_Click(object sender, System.EventArgs e)
		{
			this.Visible = true;
		}

		private void menuClose_Click(object sender, System.EventArgs e)
		{
			DialogResult result = MessageBox.Show("@micoを停止しますか？", "停止", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
			if(result == DialogResult.OK)
			{
				// bShutdown must be set before Close, or frmTalrovel_Closing cancels the close and
				// only hides the window. The configuration is saved after the window closes.
				bShutdown = true;
				this.Close();
				notifyIcon.Visible = false;
				SaveAppConfig(acc, typeof(AppConfigClass), CurrentDirectory + configFile);
				Application.Exit();
			}
		}

		private void frmTalrovel_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Unless a shutdown was requested, closing is cancelled and the form is hidden, so the
			// close button and menuHide only send the app to the tray.
			if(bShutdown == false)
			{
				e.Cancel = true;
				this.Visible = false;
			}
		}

		private void notifyIcon_DoubleClick(object sender, System.EventArgs e)
		{
			this.Visible = true;
			// A hidden form may still be minimized, so it is restored before Activate brings it to
			// the front.
			if(this.WindowState == FormWindowState.Minimized)
			{
				this.WindowState = FormWindowState.Normal;
			}
			this.Activate();
		}

		private void menuStop_Click(object sender, System.EventArgs e)
		{
			// Same shutdown order as menuClose_Click.
			DialogResult result = MessageBox.Show("@micoを停止しますか？", "停止", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
			if(result == DialogResult.OK)
			{
				bShutdown = true;
				this.Close();
				notifyIcon.Visible = false;
				SaveAppConfig(acc, typeof(AppConfigClass), CurrentDirectory + configFile);
				Application.Exit();
			}
		}

		private void menuHide_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void menuNewMsg_Click(object sender, System.EventArgs e)
		{
			// confirmNewMsg shows its own balloon when it finds news; this covers only the
			// nothing-new case.
			if(!confirmNewMsg())
			{
				taskbarNotifier1.Show("* @micoよりお知らせ *", "新着メッセージはありませんです。", 1500, 5000, 1500);
			}
		}

		private void OnConfTermTimer(object sender, System.EventArgs e)
		{
			try
			{
				// bWhileLoadMessages skips polling while messages are being loaded.
				if(!bWhileLoadMessages)
				{
					// Work runs only when confirmNewMsg reports news. Any exception from the whole
					// chain, including login, is shown as a network error.
					if(confirmNewMsg())
					{
						if(acc.AutoLoadMixiMail == "on")
						{
							//ステータスバーのプログレスバーの値を設定
							prgBarLogin.Value = 0;
							stBarLogin.Text = "ログイン認証中です...";

							//ツリービューの表示を更新
							ItemClear();
						
							//ログイン		
							if(GetUserID())
							{
								//マイミクコミュニティの新着メッセージ確認
								confirmNewMsg();
							
								//メールの読み込み
								System.Threading.Thread thrd = new System.Threading.Thread(new System.Threading.ThreadStart(LoadMails));
								// LoadMails runs on a background thread so the timer handler
								// returns at once.
								thrd.Start();
							}
							else
							{
								treeMailView.ForeColor = Color.Red;
								treeMailView.Nodes.Add("mixiにログインできませんでした。");
								
								//メッセージ表示
								taskbarNotifier1.Show("* @micoよりお知らせ *", "mixiにログインできませんでした。\r\nユーザーID、パスワードを確認してください。", 3000, 8000, 3000);

								//ステータスバーの表示を更新
								prgBarLogin.Value = 0;
								stBarLogin.Text = "";
							}
						}
						// Saved mail is only cleared here when its auto-load option is on.
						if(acc.AutoLoadSaveMail == "on")
						{
							SaveItemClear();
						}
					}
				}
			}
			catch (Exception)
			{
				MessageBox.Show("mixiに接続する際にエラーが発生しました。ネットワークを確認してください。", "通信エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void menuStartBrowser_Click(object sender, System.EventArgs e)
		{
			//既定のブラウザでmixiトップを開く
			Process.Start("http://mixi.jp");
		}

		private void menuStartBrowser2_Click(object sender, System.EventArgs e)
		{
			//既定のブラウザでmixiトップを開く
			Process.Start("http://mixi.jp");
		}
				
		public AppConfigClass LoadAppConfig(AppConfigClass obj, string path)
		{
			// FileMode.Open throws if the file does not exist. The obj argument is replaced by the
			// deserialized object.
			XmlSerializer serializer = new XmlSerializer(typeof(AppConfigClass));
			using FileStream fs = new FileStream(path, FileMode.Open);
			obj = (AppConfigClass)serializer.Deserialize(fs);
			fs.Close();
			return obj;
		}

		public void SaveAppConfig(AppConfigClass obj, System.Type type, string path)
		{
			XmlSerializer serializer = new XmlSerializer(type);
			using FileStream fs = new FileStream(path, FileMode.Create);
			serializer.Serialize(fs, obj);
			fs.Close();
		}

		public void SetConfirmMailTerm(int term, System.Windows.Forms.Timer timer)
		{
			// In both menus, only the item whose Tag parses to term (milliseconds) is checked.
			// Every Tag must be an integer string, or int.Parse throws.
			foreach(ToolStripMenuItem item in this.menuNewMsgTiming.DropDownItems)
			{
				item.Checked = false;	
				if(term == int.Parse(item.Tag.ToString()))
				{
					item.Checked = true;
				}
			}
					
			foreach(ToolStripMenuItem item in this.menuConfNewMsgTiming.DropDownItems)
			{
				item.Checked = false;	
				if(term == int.Parse(item.Tag.ToString()))
				{
					item.Checked = true;
				}
			}
						
			acc.ConfirmMailTerm = term;
			// The interval is set on ConfTermTimer whatever timer is passed; every caller in this
			// file passes ConfTermTimer.
			ConfTermTimer.Interval = term;
			timer.Start();
		}
		
		/// <summary>
		/// mixi上から新着メッセージ情報を取得します。
		/// </summary>
		public bool confirmNewMsg()
		{
			bool bResult = false;
			
			string res = string.Empty;
			string resTxt = string.Empty;
			int idx = 0, idx2 = 0;
			
			// Fetches the home page HTML with the session cookie.
			resTxt = ReadHome(cookie);
			
			// Lines are scanned only if one of these three phrases appears. The community phrase
			// is looked for per line but cannot start the scan on its own.
			if(resTxt.IndexOf("新着メッセージが") >= 0 || resTxt.IndexOf("マイミクシィ追加リクエストが") >= 0 || resTxt.IndexOf("件の日記に対して新着コメントがあります！") >= 0)
			{
				foreach(string line in resTxt.Split('\n'))
				{
					if((idx = line.IndexOf("新着メッセージが")) >= 0)
					{
						if(res != string.Empty) 
						{
							res += "\r\n";
						}	
						// Each snippet runs from the phrase to the first "！" inclusive: idx 10 and
						// idx2 25 give 25 − 10 + 1 = 16 characters. A matching line must contain
						// "！" after the phrase, otherwise Substring throws.
						idx2 = line.IndexOf("！");
						res += line.Substring(idx, idx2 - idx +1);
						idx = 0;
						idx2 = 0;
					}

					if((idx = line.IndexOf("コミュニティ参加承認待ちの友人")) >= 0)
					{
						if(res != string.Empty) 
						{
							res += "\r\n";
						}	
						idx2 = line.IndexOf("！");
						res += line.Substring(idx, idx2 - idx +1);
						idx = 0;
						idx2 = 0;
					}
					
					if((idx = line.IndexOf("マイミクシィ追加リクエストが")) >= 0)
					{
						if(res != string.Empty) 
						{
							res += "\r\n";
						}	
						idx2 = line.IndexOf("！");
						res += line.Substring(idx, idx2 - idx +1);
						idx = 0;
						idx2 = 0;
					}
							
					if(line.IndexOf("件の日記に対して新着コメントがあります！") >= 0)
					{
						if(res != string.Empty) 
						{
							res += "\r\n";
						}	
						// The diary-comment snippet starts just after the first "<b>" (3
						// characters).
						idx = line.IndexOf("<b>") + 3;
						idx2 = line.IndexOf("！");
						res += line.Substring(idx, idx2 - idx +1);
						idx = 0;
						idx2 = 0;
					}
				}
				
				bResult = true;
			}
			

			
			//送信済みメールチェック
			if(OutBox != null)
			{
				int res2 = 0;
						
				// Only a positive difference against the current sent-box length counts as news.
				if((res2 = confirmNewOutboxMsg(OutBox.Length)) > 0)
				{
					if(res != string.Empty)
					{
						res += "\r\n";
					}
					res += "新着の送信済みメッセージが" + res2 + "件あります！";

					bResult = true;
				}
			}
				
			//新着メッセージがあったら通知バルンを表示
			if(bResult)
			{
				taskbarNotifier1.Show("@micoよりお知らせ", res, 1500, 30000, 1500);
			}
			
			// True if any phrase or any new sent message was found.
			return bResult;
		}

		public int confirmNewOutboxMsg(int CurrentOutboxCount)
		{
			//最初に送信済みメッセージの件数取得
			int count = 2;
			string res = string.Empty;
			while(true)
			{
				res	 = ReadOutboxMessage(cookie, count.ToString());
				if(res.IndexOf("=message_id") < 0) break;

				count++;
			}
				
			//件数の数が終わるまで繰り返す
			int count2 = 0;
			// Reads pages 1 through count and counts every line containing "message_id". Example:
			// pages 2 and 3 have IDs and page 4 does not, so count is 4 and pages 1–4 are read.
			for(int i = 1; i <= count; i++)
			{
				string res2 = ReadOutboxMessage(cookie, i.ToString());
						
				foreach(string line in res2.Split('\n'))
				{
					if(line.IndexOf("message_id") >= 0)
					{
						count2++;
					}
				}
			}
					
			// Returns a negative number when fewer messages are found than CurrentOutboxCount.
			return count2 - CurrentOutboxCount;
		}
		
		private void menu30Sec_Click(object sender, System.EventArgs e)
		{
			// Intervals are in milliseconds: 30 × 1000 = 30000.
			SetConfirmMailTerm(30 * 1000, this.ConfTermTimer);
		}

		private void menu1Min_Click(object sender, System.EventArgs e)
		{
			SetConfirmMailTerm(60 * 1000, this.ConfTermTimer);
		}

		private void menu3Min_Click(object sender, System.EventArgs e)
		{
			SetConfirmMailTerm(180 * 1000, this.ConfTermTimer);
		}

		private void menu5Min_Click(object sender, System.EventArgs e)
		{
			SetConfirmMailTerm(300 * 1000, this.ConfTermTimer);
		}

		private void menu10Min_Click(object sender, System.EventArgs e)
		{
			SetConfirmMailTerm(600 * 1000, this.ConfTermTimer);
		}

		private void menu15Min_Click(object sender, System.EventArgs e)
		{
			SetConfirmMailTerm(900 * 1000, this.ConfTermTimer);
		}

		private void menu30Min_Click(object sender, System.EventArgs e)
		{
			SetConfirmMailTerm(30 * 60 * 1000, this.ConfTermTimer);
		}
		
		/// <summary>
		/// The N-prefixed items repeat the same intervals for the second menu; SetConfirmMailTerm
		/// updates checks in both menus.
		/// </summary>
		private void menuN30Sec_Click(object sender, System.EventArgs e)
		{
			SetConfirmMailTerm(30 * 1000, this.ConfTermTimer);
		}

		private void menuN1Min_Click(object sender, System.EventArgs e)
		{
			SetConfirmMailTerm(60 * 1000, this.ConfTermTimer);
		}

		private void menuN3Min_Click(object sender, System.EventArgs e)
		{
			SetConfirmMailTerm(180 * 1000, this.ConfTermTimer);
		}

		private void menuN5Min_Click(object sender, System.EventArgs e)
		{
			SetConfirmMailTerm(300 * 1000, this.ConfTermTimer);
		}

		private void menuN10Min_Click(object sender, System.EventArgs e)
		{
			SetConfirmMailTerm(600 * 1000, this.ConfTermTimer);
		}

		private void menuN15Min_Click(object sender, System.EventArgs e)
		{
			SetConfirmMailTerm(900 * 1000, this.ConfTermTimer);
		}

		private void menuN30Min_Click(object sender, System.EventArgs e)
		{
			SetConfirmMailTerm(30 * 60 * 1000, this.ConfTermTimer);
		}
		
		private void menuExpNewMsgTerm_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("指定した時間でmixi新着メッセージを確認します。", "説明", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		public void SetTimeOut(int time)
		{
			// Only these five values are accepted; any other time leaves the menus and acc.TimeOut
			// unchanged.
			switch(time)
			{
				case 10000:
					menuTimeOut10.Checked = true;
					menuTimeOut30.Checked = false;
					menuTimeOut60.Checked = false;
					menuTimeOut90.Checked = false;
					menuTimeOut120.Checked = false;

					acc.TimeOut = time;
					break;
				
				case 30000:
					menuTimeOut10.Checked = false;
					menuTimeOut30.Checked = true;
					menuTimeOut60.Checked = false;
					menuTimeOut90.Checked = false;
					menuTimeOut120.Checked = false;

					acc.TimeOut = time;
					break;
				
				case 60000:
					menuTimeOut10.Checked = false;
					menuTimeOut30.Checked = false;
					menuTimeOut60.Checked = true;
					menuTimeOut90.Checked = false;
					menuTimeOut120.Checked = false;

					acc.TimeOut = time;
					break;
				
				case 90000:
					menuTimeOut10.Checked = false;
					menuTimeOut30.Checked = false;
					menuTimeOut60.Checked = false;
					menuTimeOut90.Checked = true;
					menuTimeOut120.Checked = false;

					acc.TimeOut = time;
					break;
				
				case 120000:
					menuTimeOut10.Checked = false;
					menuTimeOut30.Checked = false;
					menuTimeOut60.Checked = false;
					menuTimeOut90.Checked = false;
					menuTimeOut120.Checked = true;

					acc.TimeOut = time;
					break;
			}		
		}
		
		private void menuTimeOut10_Click(object sender, System.EventArgs e)
		{
			SetTimeOut(10 * 1000);
		}

		private void menuTimeOut30_Click(object sender, System.EventArgs e)
		{
			SetTimeOut(30 * 1000);
		}

		private void menuTimeOut60_Click(object sender, System.EventArgs e)
		{
			SetTimeOut(60 * 1000);
		}

		private void menuTimeOut90_Click(object sender, System.EventArgs e)
		{
			SetTimeOut(90 * 1000);
		}

		private void menuTimeOut120_Click(object sender, System.EventArgs e)
		{
			SetTimeOut(120 * 1000);
		}
		
		private void menuTimeOutExp_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("mixiへの接続タイムアウト時間を設定します。", "説明", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		
		public void SetAutoLogin(string OnOff)
		{
			// Strings other than "on" and "off" are ignored, leaving checks and acc.AutoLogin
			// unchanged.
			switch(OnOff.ToLower())
			{
				case "on":
					menuAutoLoginON.Checked = true;
					menuAutoLoginOFF.Checked = false;

					acc.AutoLogin = "on";
					break;
				
				case "off":
					menuAutoLoginON.Checked = false;
					menuAutoLoginOFF.Checked = true;

					acc.AutoLogin = "off";
					break;
			}		
		}

		private void menuAutoLoginON_Click(object sender, System.EventArgs e)
		{
			SetAutoLogin("on");
		}

		private void menuAutoLoginOFF_Click(object sender, System.EventArgs e)
		{
			SetAutoLogin("off");
		}

		private void menuExpAutoLogin_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("@mico起動時に自動でmixiにログインします。\r\nemail、passwordの両方を保存しておく必要があります。", "自動ログインの説明", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		
		public void SetAutoLoadMixiMail(string OnOff)
		{
			// Same rule: only "on" or "off" changes the checks and acc.AutoLoadMixiMail, which
			// OnConfTermTimer reads.
			switch(OnOff.ToLower())
			{
				case "on":
					menuAutoLoadMixiMailON.Checked = true;
					menuAutoLoadMixiMailOFF.Checked = false;

					acc.AutoLoadMixiMail = "on";
					break;
				
				case "off":
					menuAutoLoadMixiMailON.Checked = false;
					menuAutoLoadMixiMailOFF.Checked = true;

					acc.AutoLoadMixiMail = "off";
					break;
			}		
		}

		private void menuAutoLoadMixiMailON_Click(object sender, System.EventArgs e)
		{
			SetAutoLoadMixiMail("on");
		}

		private void menuAutoLoadMixiMailOFF_Click(object sender, System.EventArgs e)
		{
			SetAutoLoadMixiMail("off");
		}

		private void menuAutoLoadMixiMailExp_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("新着メッセージがあった場合に、自動で受信します。", "メール自動受信の説明", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);			
		}


	}
} 
