/*
 * Holds the main form's shared static state and its mail-box handlers: configuration, login
 * values, cookies, HTML marker strings for cutting messages out of fetched pages, and progress and
 * tree-view state. CreateDir prepares the working folders and, when the Config folder is missing,
 * writes default configuration files. The reply and search handlers read the selected tree node's
 * index (0 to 3) to choose one of four message arrays, either the fetched set (InBox, OutBox,
 * MyMixiReqBox, ComuReqBox) or the saved set with the Save prefix. Search splits the query on
 * spaces, keeps the messages that contain every word, and refills the matching list view. Reply
 * treats the selected row's message number as an index into that same array.
 */
namespace talrovel 
{
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Runtime;
using System.ServiceProcess;
using System.Net;

	public partial class frmTalrovel : System.Windows.Forms.Form
	{

		#region フィールド定義

		//設定ファイル名
		public static string configFile = @"\Config\appConfig.xml";

		//アプリケーション設定クラス
		private static AppConfigClass acc = new AppConfigClass();

		//カレントディレクトリ
		public static string CurrentDirectory = string.Empty;

		//ログイン状態ラベル表示用文字列
		private static string strLoginState = string.Empty;

		//保存メール自動読み込み表示用文字列
		private static string strLoadSaveMail = string.Empty;

		//ログインプログレスバー表示用int
		private static int prgBarLoginVal = 0;

		//ログインプログレスバー表示用max
		private static int prgBarLoginMax = 0;

		//保存メール自動読み込みプログレスバー表示用int
		private static int prgBarSaveMailVal = 0;

		//read treenode
		private static TreeNode rootNode = null;

		//save treenode
		private static TreeNode rootSaveNode = null;

		//ログイン実行判定フラグ
		private static bool loginExec = false;

		//文字エンコーダの設定
		public static Encoding encoder = Encoding.GetEncoding("EUC-JP");

		//確認用のタイムアウト時間
		private static Int32 confirmTerm = 300000;

		//Mixiから取得する時のタイムアウト時間
		private static int mixiTimeOut = 10 * 1000;

		//取得データ抽出用文字列
		//ユーザーID取得用文字列
		private static string strUserID = "<td colspan=\"3\"";

		//受信箱用開始文字
		private static string strInbox = "=message_id";
		//受信箱表示用メッセージ開始文字
		private static string strInboxMsgStart = "<input type=hidden name=body";
		//受信箱表示用メッセージ終了文字
		private static string strInboxMsgEnd = "このメッセージを通報する";

		//送信箱用開始文字
		private static string strOutbox = "=message_id";
		//送信箱表示用メッセージ開始文字
		private static string strOutboxMsgStart = "<tr><td CLASS=h120>";
		//送信箱表示用メッセージ終了文字
		private static string strOutboxMsgEnd = "</td></tr></table>";

		//メッセージ表示用デザイン文字列
		private static string strMessageDesign = @"
<table BORDER=0 CELLSPACING=0 CELLPADDING=0 WIDTH=570 BGCOLOR=#FFCC99>
<tr>
    <td ALIGN=center COLSPAN=2><table BORDER=0 CELLSPACING=0 CELLPADDING=1 BGCOLOR=#FFCC99>
    <tr>
        <td>
            <table BORDER=0 CELLSPACING=0 CELLPADDING=0 WIDTH=555 BGCOLOR=#FFFFFF>
                <tr>
                    <td WIDTH=35 background=http://img.mixi.jp/img/bg_w.gif>
                        <img src=http://img.mixi.jp/img/arw_bw.gif WIDTH=25 HEIGHT=20>
                    </td>
                    <td WIDTH=520 background=http://img.mixi.jp/img/bg_w.gif><b>メッセージの詳細</b>
                    </td>
                </tr>
            </table>
        </td>
    </tr>
</table><table BORDER=0 CELLSPACING=0 CELLPADDING=0 BGCOLOR=#FFCC99><tr><td><table BORDER=0 CELLSPACING=1 CELLPADDING=4 WIDTH=555>
    <tr>
        <td ALIGN=center ROWSPAN=3 BGCOLOR=#FFFFFF background=http://img.mixi.jp/img/bg_line.gif WIDTH=110>
        <tr>
            <td ALIGN=center VALIGN=top COLSPAN=2 BGCOLOR=#FFFFFF HEIGHT=200>
            <table BORDER=0 CELLSPACING=0 CELLPADDING=5 WIDTH=500><tr><td CLASS=h120 width=""500""><div id=""message_body"">";

		//マイミク申請・招待受信用文字列
		private static string strMyMixiReqBox = "<dd><a href=\"show_friend.pl?id";

		/// <summary>
		/// Community join-request marker: the whole opening list tag with its class attribute,
		/// unlike the shorter link-prefix marker used for friend requests above it.
		/// </summary>
		private static string strComuReqBox = "<dl class=\"listMemberBlock joinRequest clearfix\">";

		//mixiログイン用ID文字列
		internal static string id = string.Empty;

		//mixiログイン用パスワード文字列
		internal static string password = string.Empty;

		//クッキー用コンテナ
		internal static CookieContainer cookie = new CookieContainer();

		//ミニブラウザ用パスポスト値
		internal static string postData = string.Empty;

		//暗号接続判定用フラグ
		private static bool encryptConnect = false;

		//プログレスバーのデリゲート
		public delegate void prgBarDelegate();
		/// <summary>
		/// Private parameterless delegate type with the same shape as the public progress-bar
		/// delegate above; none of these delegate types take arguments or return a value.
		/// </summary>
		private delegate void SetProgressBarMaxDelegate();

		//メール保存のプログレスバーデリゲート
		public delegate void prgBarLoadSaveMailDelegate();
		//メール未読件数更新用デリゲート
		private delegate void ShowMsgCountDelegate();

		//read treeview追加デリゲート
		public delegate void AddNodeDelegate();
		//save treeview追加デリゲート
		public delegate void AddSaveNodeDelegate();

		//stbarステータスメッセージ表示デリゲート
		public delegate void OutputStbarDelegate();

		//save load ステータスメッセージ表示デリゲート
		public delegate void OutputSBLoadSaveMailDelegate();

		#endregion

		#region 設定変更
		//mixiメール自動保存の設定
		public void  SetAutoSaveMixiMail(string OnOff)
		{
			// ToLower makes the switch case-insensitive, so "ON" and "On" act like "on"; any other
			// value matches neither case and leaves the menus and acc untouched, and a null
			// argument throws here.
			switch (OnOff.ToLower())
			{
				// The two menu items are kept mutually exclusive, and acc receives the lowercase
				// literal whatever case the caller used.
				case "on":
					this.menuAutoSaveMixiMailON.Checked  = true;
					this.menuAutoSaveMixiMailOFF.Checked = false;
					acc.AutoSaveMixiMail                 = "on";
					break;
				case "off":
					this.menuAutoSaveMixiMailON.Checked  = false;
					this.menuAutoSaveMixiMailOFF.Checked = true;
					acc.AutoSaveMixiMail                 = "off";
					break;
			}
		}
		/// <summary>
		/// Both menu handlers go through SetAutoSaveMixiMail so the check marks and acc stay in
		/// step.
		/// </summary>
		private void menuAutoSaveMixiMailON_Click(object sender, System.EventArgs e)
		{
			this.SetAutoSaveMixiMail("on");
		}

		
		private void menuAutoSaveMixiMailOFF_Click(object sender, System.EventArgs e)
		{
			this.SetAutoSaveMixiMail("off");
		}

		
		/// <summary>
		/// Only shows an explanation; no setting changes.
		/// </summary>
		private void menuAutoSaveMixiMailExp_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("新しいmixiメールがあった場合に自動でローカルに保存します。",
					 "メール自動保存の説明",
					 MessageBoxButtons.OK,
					 MessageBoxIcon.Information);
			
		}

		//アプリケーション自動メール読み込みの設定
		public void  SetAutoLoadSaveMail(string OnOff)
		{
			// Same rules as SetAutoSaveMixiMail, applied to the saved-mail auto-load menu pair and
			// acc.AutoLoadSaveMail.
			switch (OnOff.ToLower())
			{
				case "on":
					this.menuAutoLoadSaveMailON.Checked  = true;
					this.menuAutoLoadSaveMailOFF.Checked = false;
					acc.AutoLoadSaveMail                 = "on";
					break;
				case "off":
					this.menuAutoLoadSaveMailON.Checked  = false;
					this.menuAutoLoadSaveMailOFF.Checked = true;
					acc.AutoLoadSaveMail                 = "off";
					break;
			}
		}
		/// <summary>
		/// Like the auto-save handlers, these route through the setter so the menu checks and acc
		/// agree.
		/// </summary>
		private void menuAutoLoadSaveMailON_Click(object sender, System.EventArgs e)
		{
			this.SetAutoLoadSaveMail("on");
		}

		
		private void menuAutoLoadSaveMailOFF_Click(object sender, System.EventArgs e)
		{
			this.SetAutoLoadSaveMail("off");
		}

		
		private void menuAutoLoadSaveMailExp_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("保存したメールを自動で読み込みます。",
					 "メール自動読み込みの説明",
					 MessageBoxButtons.OK,
					 MessageBoxIcon.Information);
			
		}		

		#endregion

		//ディレクトリ作成
		public void CreateDir()
		{
			// Each box folder is created only if missing, so repeated calls leave existing folders
			// and their contents in place.
			if (!Directory.Exists(GetCurrentDir()+@"\Inbox"))
			{
				Directory.CreateDirectory(GetCurrentDir()+@"\Inbox");

			}

			if (!Directory.Exists(GetCurrentDir()+@"\Outbox"))
			{
				Directory.CreateDirectory(GetCurrentDir()+@"\Outbox");
			}

			if (!Directory.Exists(GetCurrentDir()+@"\MyMixiReqBox"))
			{
				Directory.CreateDirectory(GetCurrentDir()+@"\MyMixiReqBox");

			}
			if (!Directory.Exists(GetCurrentDir()+@"\ComuReqBox"))
			{
				Directory.CreateDirectory(GetCurrentDir()+@"\ComuReqBox");
			}
			// Default configuration files are written only when the Config folder itself is
			// absent; if the folder exists but appConfig.xml or login.xml is gone, this method
			// does not recreate them.
			if (!Directory.Exists(GetCurrentDir()+@"\Config"))
			{
				Directory.CreateDirectory(GetCurrentDir()+@"\Config");
				//Config/appConfig.xmlを作成する
				acc                           = new AppConfigClass();
				// Defaults for a first run: the timeout is mixiTimeOut (10 seconds), and the mail
				// confirmation term is confirmTerm (5 minutes).
				acc.StartUp                   = "off";
				acc.TimeOut                   = mixiTimeOut;
				acc.AutoLogin                 = "off";
				acc.ConfirmMailTerm           = confirmTerm;
				acc.AutoLoadMixiMail          = "on";
				acc.AutoLoadSaveMail          = "on";
				acc.AutoSaveMixiMail          = "on";
				// The new acc also becomes the live settings object, since it replaced the static
				// instance; properties not set above keep their AppConfigClass defaults.
				XmlSerializer s               = new XmlSerializer(typeof(AppConfigClass));
				// The path is CurrentDirectory plus configFile, not GetCurrentDir(), so
				// CurrentDirectory must already name the same folder for the file to land in the
				// Config folder just made; FileMode.Create overwrites any existing file.
				FileStream fs                 = new FileStream(CurrentDirectory+configFile,
																FileMode.Create);
				s.Serialize(fs,acc);
				fs.Close();
				//Config/login.xmlを作成する		
				XmlTextWriter xtw1            = new XmlTextWriter(GetCurrentDir()+@"\Config\login.xml",
																  System.Text.Encoding.UTF8);
				xtw1.Formatting               = Formatting.Indented;
				// The true argument writes standalone="yes" into the XML declaration.
				xtw1.WriteStartDocument(true);
				// login.xml starts with empty email and password elements and saveCondition set to
				// nosave.
				xtw1.WriteStartElement("login");
				xtw1.WriteElementString("email","");
				xtw1.WriteElementString("password","");
				xtw1.WriteElementString("saveCondition","nosave");
				xtw1.WriteEndElement();
				xtw1.WriteEndDocument();
				xtw1.Close();
			}
			// The micobrowser folder follows the same create-if-missing rule as the box folders.
			if (!Directory.Exists(GetCurrentDir()+@"\micobrowser"))
			{
				Directory.CreateDirectory(GetCurrentDir()+@"\micobrowser");				
			}
			//micobroswerに説明用のファイルを作成する
			Bitmap b = new Bitmap(talrovel.Properties.Resources.micoexplanation);
			// Unlike the folders, the explanation bitmap and the HTML page are rewritten on every
			// call, replacing any copies already in micobrowser.
			b.Save(GetCurrentDir()+@"\micobrowser\micoexplanation.bmp",System.Drawing.Imaging.ImageFormat.Bmp);
			b.Dispose();
			//micobroswerに説明用のファイルを作成する
			StreamWriter sw = new StreamWriter(GetCurrentDir()+@"\micobrowser\talrovel1.html");
			sw.Write(talrovel.Properties.Resources.talrovel1);
			sw.Close();
			sw.Dispose();

		}

		private void menuSendMsgForm_Click(object sender, EventArgs e)
		{
			// A new send form is built on each click, and ShowDialog blocks this form until it
			// closes.
			frmSendMsg fsmsg = new frmSendMsg();
			fsmsg.ShowDialog();
		}

		private void tbMailOperation_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			// Only a button whose Tag is the string "reply" does anything; a null Tag matches no
			// case, and a non-string Tag makes the cast throw.
			switch ((string)e.Button.Tag)
			{
				// This branch repeats tbReply_Click line for line, so a change to one belongs in
				// both.
				case "reply":
					//コントロールの選択数
					int iCnt = 0;
					// Counts the selected rows; the loop gives the same answer as testing
					// SelectedIndices.Count > 0.
					foreach (int found in listMailView.SelectedIndices)
					{
						iCnt++;
					}
					// Only the first selected row is used when several are selected. Its column 1
					// holds MessageNo, which is then used directly as an index into the box array,
					// so message numbers must equal array positions.
					if (iCnt > 0)
					{
						//表示中のメールの通し番号
						int mailSerial = Convert.ToInt32(this.listMailView.SelectedItems[0].SubItems[1].Text);
						//treeview選択先に分岐
						switch (treeMailView.SelectedNode.Index)
						{
							// Node index 0 to 3 picks InBox, OutBox, MyMixiReqBox or ComuReqBox;
							// any other index does nothing. Columns 3 and 4 are the user ID and
							// subject, passed along with the full message body.
							case 0:
								//返信ダイアログを開く
								this.ReplyMessage(this.listMailView.SelectedItems[0].SubItems[3].Text
												 ,this.listMailView.SelectedItems[0].SubItems[4].Text
												 ,InBox[mailSerial].messageContent);
								break;
							case 1:
								this.ReplyMessage(this.listMailView.SelectedItems[0].SubItems[3].Text
												 ,this.listMailView.SelectedItems[0].SubItems[4].Text
												 ,OutBox[mailSerial].messageContent);
								break;
							case 2:
								this.ReplyMessage(this.listMailView.SelectedItems[0].SubItems[3].Text
												 ,this.listMailView.SelectedItems[0].SubItems[4].Text
												 ,MyMixiReqBox[mailSerial].messageContent);
								break;
							case 3:
								this.ReplyMessage(this.listMailView.SelectedItems[0].SubItems[3].Text
												 ,this.listMailView.SelectedItems[0].SubItems[4].Text
												 ,ComuReqBox[mailSerial].messageContent);
								break;
						}
					}
					break;
			}
		}

		//ウィンドウメッセージ処理
		protected override void WndProc(ref Message m)
		{
			// On the end-of-session query the shutdown flag is set and acc is written to
			// CurrentDirectory plus configFile before the message reaches the base handler.
			if(m.Msg == 0x0011) //WM_QUERYENDSESSION
			{
				//シャットダウン処理
				bShutdown = true;
				//アプリケーションの終了時にフォームの情報をAppConfig.xmlに保存する
				SaveAppConfig(acc, typeof(AppConfigClass), CurrentDirectory + configFile);
			}
			base.WndProc( ref m ); //処理をシステムに引き渡し。if入れないとReturn料がTRUEになってしまう。
		}

		//save読返信
		private void tbBtnReply_Click(object sender, EventArgs e)
		{
			//コントロールの選択数
			int iCnt = 0;
			// Same selection count and node dispatch as tbReply_Click, but for the saved list,
			// whose rows have no leading empty column.
			foreach (int found in listSaveMailView.SelectedIndices)
			{
				iCnt++;
			}
			// Here MessageNo is in column 0 and the user ID and subject are in columns 2 and 3,
			// one to the left of the fetched list; the number indexes the Save arrays directly, so
			// it must match the array position.
			if (iCnt > 0)
			{
				//表示中のメールの通し番号
				int mailSerial = Convert.ToInt32(this.listSaveMailView.SelectedItems[0].SubItems[0].Text);
				//treeview選択先に分岐
				switch (treeSaveMailView.SelectedNode.Index)
				{
					// Node indexes 0 to 3 map to SaveInBox, SaveOutBox, SaveMyMixiReqBox and
					// SaveComuReqBox; other indexes do nothing.
					case 0:
						//返信ダイアログを開く
						this.ReplyMessage(this.listSaveMailView.SelectedItems[0].SubItems[2].Text
										 ,this.listSaveMailView.SelectedItems[0].SubItems[3].Text
										 ,SaveInBox[mailSerial].messageContent);
						break;
					case 1:
						this.ReplyMessage(this.listSaveMailView.SelectedItems[0].SubItems[2].Text
										 ,this.listSaveMailView.SelectedItems[0].SubItems[3].Text
										 ,SaveOutBox[mailSerial].messageContent);
						break;
					case 2:
						this.ReplyMessage(this.listSaveMailView.SelectedItems[0].SubItems[2].Text
										 ,this.listSaveMailView.SelectedItems[0].SubItems[3].Text
										 ,SaveMyMixiReqBox[mailSerial].messageContent);
						break;
					case 3:
						this.ReplyMessage(this.listSaveMailView.SelectedItems[0].SubItems[2].Text
										 ,this.listSaveMailView.SelectedItems[0].SubItems[3].Text
										 ,SaveComuReqBox[mailSerial].messageContent);
						break;
				}
			}
		}

		//read返信
		private void tbReply_Click(object sender, EventArgs e)
		{
			//コントロールの選択数
			int iCnt = 0;
			// Identical to the reply case of tbMailOperation_ButtonClick.
			foreach (int found in listMailView.SelectedIndices)
			{
				iCnt++;
			}
			if (iCnt > 0)
			{
				//表示中のメールの通し番号
				int mailSerial = Convert.ToInt32(this.listMailView.SelectedItems[0].SubItems[1].Text);
				//treeview選択先に分岐
				switch (treeMailView.SelectedNode.Index)
				{
					case 0:
						//返信ダイアログを開く
						this.ReplyMessage(this.listMailView.SelectedItems[0].SubItems[3].Text
										 ,this.listMailView.SelectedItems[0].SubItems[4].Text
										 ,InBox[mailSerial].messageContent);
						break;
					case 1:
						this.ReplyMessage(this.listMailView.SelectedItems[0].SubItems[3].Text
										 ,this.listMailView.SelectedItems[0].SubItems[4].Text
										 ,OutBox[mailSerial].messageContent);
						break;
					case 2:
						this.ReplyMessage(this.listMailView.SelectedItems[0].SubItems[3].Text
										 ,this.listMailView.SelectedItems[0].SubItems[4].Text
										 ,MyMixiReqBox[mailSerial].messageContent);
						break;
					case 3:
						this.ReplyMessage(this.listMailView.SelectedItems[0].SubItems[3].Text
										 ,this.listMailView.SelectedItems[0].SubItems[4].Text
										 ,ComuReqBox[mailSerial].messageContent);
						break;
				}
			}
		}
		#region　メールの検索メソッド
		/// <summary>
		///  メッセージの該当するメッセージ通し番号リストを返す
		/// </summary>
		/// <param name="MsgBox">検索対象</param>
		/// <param name="arrStrSearch">検索文字の配列</param>
		/// <returns></returns>
		private List<Int32> SearchHitMsgNoList(MailBox [] MsgBox, string [] arrStrSearch)
		{
			//メッセージナンバーリスト
			List<Int32> MsgNoLst = new List<Int32>();
			// Reset to 0 at the bottom of each pass, so counts never carry over from one message
			// to the next.
			int seqHitCnt = 0;
			for (int i=0; i<MsgBox.Length; i++)
			{
				// Counts how many search words the body contains; a word repeated in the array is
				// counted once per repetition, so the body still needs it only once.
				foreach (string s in arrStrSearch)
				{
					// String.Contains is an ordinal, case-sensitive match, and an empty word
					// always matches; a null messageContent throws here.
					if (MsgBox[i].messageContent.Contains(s) == true)
					{
						seqHitCnt++;
					}
				}
				// A message is a hit only if every word matched (AND search). Example: words
				// {"a","b"} and a body containing only "a" give 1, which is not 2, so the message
				// is skipped. An empty word array gives 0 == 0, so every message is returned.
				if (seqHitCnt==arrStrSearch.Length)
				{
					// The array index i is recorded, not MessageNo; the callers index the box with
					// it.
					MsgNoLst.Add(i);
				}
				seqHitCnt = 0;
			}
			return MsgNoLst;
		}
		/// <summary>
		/// Search button for the fetched-mail list; tsTxtSearchMixiMsg_KeyPress runs the same code
		/// when Enter is pressed.
		/// </summary>
		private void tBtnSearchMixiMsg_Click(object sender, EventArgs e)
		{
			//スペース区切りの文字列を配列に収める
			char[] delimiterChars = { ' ', '　' };

			// Splits on the ASCII space and the full-width space. Split keeps empty entries, so
			// empty text or doubled, leading or trailing spaces produce empty words that match
			// every message; empty text lists the whole box.
			string [] words = tsTxtSearchMixiMsg.Text.Split(delimiterChars);
			//検索ヒットメッセージ番号リスト
			List<Int32> lstMsgNo = new List<Int32>();
			//検索文字列で分岐
			switch (treeMailView.SelectedNode.Index)
			{
				// Node index picks the box: 0 InBox, 1 OutBox, 2 MyMixiReqBox, 3 ComuReqBox; any
				// other index leaves the list unchanged.
				case 0:
					// The list is cleared before it is refilled, so it shows only hits and ends up
					// empty when nothing matches.
					listMailView.Items.Clear();
					lstMsgNo = SearchHitMsgNoList(InBox, words);
					foreach (Int32 i in lstMsgNo)
					{
						//リストビューに値の挿入
						string [] subItem ={""
										   ,InBox[i].MessageNo.ToString()
										   ,InBox[i].messageFrom
										   ,InBox[i].UserID
										   ,InBox[i].messageSubject
										   ,InBox[i].messageDate
										   };
						// Column 0 is left empty so MessageNo sits in column 1, where the reply
						// handlers read it; the row's check state copies SaveChecked.
						ListViewItem item = new ListViewItem(subItem);
						if (InBox[i].SaveChecked)
						{
							item.Checked = true;
						}
						else
						{
							item.Checked = false;
						}
						// Rows are added in array order, the order in which SearchHitMsgNoList
						// returns them.
						listMailView.Items.Add(item);
					}
					break;
				// Cases 1 to 3 build the same row layout from OutBox, MyMixiReqBox and ComuReqBox.
				case 1:
					listMailView.Items.Clear();
					lstMsgNo = SearchHitMsgNoList(OutBox, words);
					foreach (Int32 i in lstMsgNo)
					{
						//リストビューに値の挿入
						string [] subItem ={""
										   ,OutBox[i].MessageNo.ToString()
										   ,OutBox[i].messageFrom
										   ,OutBox[i].UserID
										   ,OutBox[i].messageSubject
										   ,OutBox[i].messageDate
										   };
						ListViewItem item = new ListViewItem(subItem);
						if (OutBox[i].SaveChecked)
						{
							item.Checked = true;
						}
						else
						{
							item.Checked = false;
						}
						listMailView.Items.Add(item);
					}
					break;
				case 2:
					listMailView.Items.Clear();
					lstMsgNo = SearchHitMsgNoList(MyMixiReqBox, words);
					foreach (Int32 i in lstMsgNo)
					{
						//リストビューに値の挿入
						string [] subItem ={""
										   ,MyMixiReqBox[i].MessageNo.ToString()
										   ,MyMixiReqBox[i].messageFrom
										   ,MyMixiReqBox[i].UserID
										   ,MyMixiReqBox[i].messageSubject
										   ,MyMixiReqBox[i].messageDate
										   };
						ListViewItem item = new ListViewItem(subItem);
						if (MyMixiReqBox[i].SaveChecked)
						{
							item.Checked = true;
						}
						else
						{
							item.Checked = false;
						}
						listMailView.Items.Add(item);
					}
					break;
				case 3:
					listMailView.Items.Clear();
					lstMsgNo = SearchHitMsgNoList(ComuReqBox, words);
					foreach (Int32 i in lstMsgNo)
					{
						//リストビューに値の挿入
						string [] subItem ={""
										   ,ComuReqBox[i].MessageNo.ToString()
										   ,ComuReqBox[i].messageFrom
										   ,ComuReqBox[i].UserID
										   ,ComuReqBox[i].messageSubject
										   ,ComuReqBox[i].messageDate
										   };
						ListViewItem item = new ListViewItem(subItem);
						if (ComuReqBox[i].SaveChecked)
						{
							item.Checked = true;
						}
						else
						{
							item.Checked = false;
						}
						listMailView.Items.Add(item);
					}
					break;
			}
		}

		/// <summary>
		/// Search button for the saved list; rows here have five columns with MessageNo first, and
		/// no check state is copied.
		/// </summary>
		private void tBtnSearchPCMsg_Click(object sender, EventArgs e)
		{
			//スペース区切りの文字列を配列に収める
			char[] delimiterChars = { ' ', '　' };

			// Same splitting rule as the fetched-mail search, so empty words again match every
			// message.
			string [] words = tsTxtSearchPCMsg.Text.Split(delimiterChars);
			//検索ヒットメッセージ番号リスト
			List<Int32> lstMsgNo = new List<Int32>();
			//検索文字列で分岐
			switch (treeSaveMailView.SelectedNode.Index)
			{
				// 0 SaveInBox, 1 SaveOutBox, 2 SaveMyMixiReqBox, 3 SaveComuReqBox; other indexes
				// leave the list as it was.
				case 0:
					listSaveMailView.Items.Clear();
					lstMsgNo = SearchHitMsgNoList(SaveInBox, words);
					foreach (Int32 i in lstMsgNo)
					{
						//リストビューに値の挿入
						string [] subItem ={SaveInBox[i].MessageNo.ToString()
										   ,SaveInBox[i].messageFrom
										   ,SaveInBox[i].UserID
										   ,SaveInBox[i].messageSubject
										   ,SaveInBox[i].messageDate
										   };
						// No Checked value is set, unlike the rows of the fetched list.
						ListViewItem item = new ListViewItem(subItem);
						listSaveMailView.Items.Add(item);
					}
					break;
				case 1:
					listSaveMailView.Items.Clear();
					lstMsgNo = SearchHitMsgNoList(SaveOutBox, words);
					foreach (Int32 i in lstMsgNo)
					{
						//リストビューに値の挿入
						string [] subItem ={SaveOutBox[i].MessageNo.ToString()
										   ,SaveOutBox[i].messageFrom
										   ,SaveOutBox[i].UserID
										   ,SaveOutBox[i].messageSubject
										   ,SaveOutBox[i].messageDate
										   };
						ListViewItem item = new ListViewItem(subItem);
						listSaveMailView.Items.Add(item);
					}
					break;
				case 2:
					listSaveMailView.Items.Clear();
					lstMsgNo = SearchHitMsgNoList(SaveMyMixiReqBox, words);
					foreach (Int32 i in lstMsgNo)
					{
						//リストビューに値の挿入
						string [] subItem ={SaveMyMixiReqBox[i].MessageNo.ToString()
										   ,SaveMyMixiReqBox[i].messageFrom
										   ,SaveMyMixiReqBox[i].UserID
										   ,SaveMyMixiReqBox[i].messageSubject
										   ,SaveMyMixiReqBox[i].messageDate
										   };
						ListViewItem item = new ListViewItem(subItem);
						listSaveMailView.Items.Add(item);
					}
					break;
				case 3:
					listSaveMailView.Items.Clear();
					lstMsgNo = SearchHitMsgNoList(SaveComuReqBox, words);
					foreach (Int32 i in lstMsgNo)
					{
						//リストビューに値の挿入
						string [] subItem ={SaveComuReqBox[i].MessageNo.ToString()
										   ,SaveComuReqBox[i].messageFrom
										   ,SaveComuReqBox[i].UserID
										   ,SaveComuReqBox[i].messageSubject
										   ,SaveComuReqBox[i].messageDate
										   };
						ListViewItem item = new ListViewItem(subItem);
						listSaveMailView.Items.Add(item);
					}
					break;
			}
		}

		//mixi検索テキストでのEnter押下時
		private void tsTxtSearchMixiMsg_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only Return starts a search; other keys do nothing here. The body repeats
			// tBtnSearchMixiMsg_Click.
			if (e.KeyChar == (char)Keys.Return)
			{
				//スペース区切りの文字列を配列に収める
				char[] delimiterChars = { ' ', '　' };

				string [] words = tsTxtSearchMixiMsg.Text.Split(delimiterChars);
				//検索ヒットメッセージ番号リスト
				List<Int32> lstMsgNo = new List<Int32>();
				//検索文字列で分岐
				switch (treeMailView.SelectedNode.Index)
				{
					// Same box mapping and row layout as the button handler, including the empty
					// first column.
					case 0:
						listMailView.Items.Clear();
						lstMsgNo = SearchHitMsgNoList(InBox, words);
						foreach (Int32 i in lstMsgNo)
						{
							//リストビューに値の挿入
							string [] subItem ={""
											   ,InBox[i].MessageNo.ToString()
											   ,InBox[i].messageFrom
											   ,InBox[i].UserID
											   ,InBox[i].messageSubject
											   ,InBox[i].messageDate
											   };
							ListViewItem item = new ListViewItem(subItem);
							if (InBox[i].SaveChecked)
							{
								item.Checked = true;
							}
							else
							{
								item.Checked = false;
							}
							listMailView.Items.Add(item);
						}
						break;
					case 1:
						listMailView.Items.Clear();
						lstMsgNo = SearchHitMsgNoList(OutBox, words);
						foreach (Int32 i in lstMsgNo)
						{
							//リストビューに値の挿入
							string [] subItem ={""
											   ,OutBox[i].MessageNo.ToString()
											   ,OutBox[i].messageFrom
											   ,OutBox[i].UserID
											   ,OutBox[i].messageSubject
											   ,OutBox[i].messageDate
											   };
							ListViewItem item = new ListViewItem(subItem);
							if (OutBox[i].SaveChecked)
							{
								item.Checked = true;
							}
							else
							{
								item.Checked = false;
							}
							listMailView.Items.Add(item);
						}
						break;
					case 2:
						listMailView.Items.Clear();
						lstMsgNo = SearchHitMsgNoList(MyMixiReqBox, words);
						foreach (Int32 i in lstMsgNo)
						{
							//リストビューに値の挿入
							string [] subItem ={""
											   ,MyMixiReqBox[i].MessageNo.ToString()
											   ,MyMixiReqBox[i].messageFrom
											   ,MyMixiReqBox[i].UserID
											   ,MyMixiReqBox[i].messageSubject
											   ,MyMixiReqBox[i].messageDate
											   };
							ListViewItem item = new ListViewItem(subItem);
							if (MyMixiReqBox[i].SaveChecked)
							{
								item.Checked = true;
							}
							else
							{
								item.Checked = false;
							}
							listMailView.Items.Add(item);
						}
						break;
					case 3:
						listMailView.Items.Clear();
						lstMsgNo = SearchHitMsgNoList(ComuReqBox, words);
						foreach (Int32 i in lstMsgNo)
						{
							//リストビューに値の挿入
							string [] subItem ={""
											   ,ComuReqBox[i].MessageNo.ToString()
											   ,ComuReqBox[i].messageFrom
											   ,ComuReqBox[i].UserID
											   ,ComuReqBox[i].messageSubject
											   ,ComuReqBox[i].messageDate
											   };
							ListViewItem item = new ListViewItem(subItem);
							if (ComuReqBox[i].SaveChecked)
							{
								item.Checked = true;
							}
							else
							{
								item.Checked = false;
							}
							listMailView.Items.Add(item);
						}
						break;
				}
			}
		}
		//PC検索テキストでのEnter押下時
		private void tsTxtSearchPCMsg_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only Return starts a search; the body repeats tBtnSearchPCMsg_Click for the saved
			// list.
			if (e.KeyChar == (char)Keys.Return)
			{
				//スペース区切りの文字列を配列に収める
				char[] delimiterChars = { ' ', '　' };

				string [] words = tsTxtSearchPCMsg.Text.Split(delimiterChars);
				//検索ヒットメッセージ番号リスト
				List<Int32> lstMsgNo = new List<Int32>();
				//検索文字列で分岐
				switch (treeSaveMailView.SelectedNode.Index)
				{
					// Same saved-box mapping as the button handler; rows again start with
					// MessageNo.
					case 0:
						listSaveMailView.Items.Clear();
						lstMsgNo = SearchHitMsgNoList(SaveInBox, words);
						foreach (Int32 i in lstMsgNo)
						{
							//リストビューに値の挿入
							string [] subItem ={SaveInBox[i].MessageNo.ToString()
											   ,SaveInBox[i].messageFrom
											   ,SaveInBox[i].UserID
											   ,SaveInBox[i].messageSubject
											   ,SaveInBox[i].messageDate
											   };
							ListViewItem item = new ListViewItem(subItem);
							listSaveMailView.Items.Add(item);
						}
						break;
					case 1:
						listSaveMailView.Items.Clear();
						lstMsgNo = SearchHitMsgNoList(SaveOutBox, words);
						foreach (Int32 i in lstMsgNo)
						{
							//リストビューに値の挿入
							string [] subItem ={SaveOutBox[i].MessageNo.ToString()
											   ,SaveOutBox[i].messageFrom
											   ,SaveOutBox[i].UserID
											   ,SaveOutBox[i].messageSubject
											   ,SaveOutBox[i].messageDate
											   };
							ListViewItem item = new ListViewItem(subItem);
							listSaveMailView.Items.Add(item);
						}
						break;
					case 2:
						listSaveMailView.Items.Clear();
						lstMsgNo = SearchHitMsgNoList(SaveMyMixiReqBox, words);
						foreach (Int32 i in lstMsgNo)
						{
							//リストビューに値の挿入
							string [] subItem ={SaveMyMixiReqBox[i].MessageNo.ToString()
											   ,SaveMyMixiReqBox[i].messageFrom
											   ,SaveMyMixiReqBox[i].UserID
											   ,SaveMyMixiReqBox[i].messageSubject
											   ,SaveMyMixiReqBox[i].messageDate
											   };
							ListViewItem item = new ListViewItem(subItem);
							listSaveMailView.Items.Add(item);
						}
						break;
					case 3:
						listSaveMailView.Items.Clear();
						lstMsgNo = SearchHitMsgNoList(SaveComuReqBox, words);
						foreach (Int32 i in lstMsgNo)
						{
							//リストビューに値の挿入
							string [] subItem ={SaveComuReqBox[i].MessageNo.ToString()
											   ,SaveComuReqBox[i].messageFrom
											   ,SaveComuReqBox[i].UserID
											   ,SaveComuReqBox[i].messageSubject
											   ,SaveComuReqBox[i].messageDate
											   };
							ListViewItem item = new ListViewItem(subItem);
							listSaveMailView.Items.Add(item);
						}
						break;
				}
			}
		}
		#endregion

		//mixi検索文字列削除
		private void tsBtnDelMixiMsgSearch_Click(object sender, EventArgs e)
		{
			// Only the text box is emptied; this handler does not touch the list view's rows.
			this.tsTxtSearchMixiMsg.Text = string.Empty;
		}
		//PC検索文字列削除
		private void tsBtnDelPCMsgSearch_Click(object sender, EventArgs e)
		{
			// Like the handler above, this clears the text box alone and leaves the saved list as
			// it is.
			this.tsTxtSearchPCMsg.Text = string.Empty;
		}
	}	//public class frmTalrovel
}
