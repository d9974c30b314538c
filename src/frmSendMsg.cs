/*
 * Lets the user write and send a message to a user of a social site, and keeps a local address
 * book of recipients. Both constructors wire the key, column and closing handlers, then load
 * Config\address.xml into listViewAddress. The reply constructor also selects or adds the sender
 * and fills in a quoted subject and body. Entries are added by fetching a profile page and
 * scraping handle name, user name and picture into four columns, and the whole list is written
 * back to the XML file when the form closes. SendMessage first fetches the form page for its
 * hidden keys, then posts the message.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Web;
using System.Web.Security;

namespace talrovel
{
	public partial class frmSendMsg : System.Windows.Forms.Form
	{
		/// <summary>
		/// HTML shown in profBrowser: an img tag for the selected entry's picture, or the
		/// send-complete banner after a successful send.
		/// </summary>
		private string htmlImage = "";
		private System.Drawing.Size normalFormSize;

		/// <summary>
		/// Default constructor: opens with only the saved address book loaded and nothing selected.
		/// </summary>
		public frmSendMsg()
		{
			// Windows フォーム デザイナ サポートに必要
			InitializeComponent();
			// フォームが閉じる時に呼ばれるイベント・ハンドラの追加
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmSendMsg_Closing);
			this.listViewAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listViewAddress_KeyUp);
			this.listViewAddress.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewAddress_ColumnClick);
			this.txtUserID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUserID_KeyPress);
			// GetAddress must follow InitializeComponent, because it fills listViewAddress, which
			// exists only once the designer code has created it.
			GetAddress();
		}

		/// <summary>
		/// Reply constructor: UserID is the sender to answer, subject and body come from the
		/// received message, and body is page HTML that is turned into a quoted plain-text reply.
		/// </summary>
		public frmSendMsg(string UserID,string subject,string body)
		{
			// Windows フォーム デザイナ サポートに必要
			InitializeComponent();
			// フォームが閉じる時に呼ばれるイベント・ハンドラの追加
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmSendMsg_Closing);
			this.listViewAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listViewAddress_KeyUp);
			this.listViewAddress.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewAddress_ColumnClick);
			this.txtUserID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUserID_KeyPress);
			GetAddress();
			// 宛先選択
			bool finded = false;
			// i is declared outside the loop so that, after the break, it still indexes the
			// matching row for the selection below.
			int i = 0;
			if(listViewAddress.Items.Count > 0)
			{
				for(i=0 ; i < listViewAddress.Items.Count; i++)
				{
					if (listViewAddress.Items[i].SubItems[0].Text.Equals(UserID ) )
					{
						finded = true;
						break;
					}
				}
			}
			// When the ID is not in the book, RegisterUserID fetches the profile and appends a
			// row, and the second loop then finds and selects that new row.
			if(finded) 
			{
				listViewAddress.Items[i].Selected = true;
			} 
			else 
			{
				// アドレス未登録
				this.RegisterUserID(UserID);
				for(i=0 ; i < listViewAddress.Items.Count; i++)
				{
					if (listViewAddress.Items[i].SubItems[0].Text.Equals(UserID ) )
					{
						listViewAddress.Items[i].Selected = true;
					}
				}
			}
			// 件名入力
			txtSubject.Text = "Re:"+ subject;
			// 本文入力
			// Takes everything after the first "messageDetailBody" marker. If the marker is
			// absent, IndexOf gives -1 and the body is kept from character 18 on, so the quote
			// starts partway into the page.
			string content = body.Substring(body.IndexOf("\"messageDetailBody\"") + "\"messageDetailBody\"" .Length);
			content = content.Replace("<br />","\n");
			// Emoji images become [m:N] tags, with up to three digits taken just before ".gif".
			// For example, an img tag whose file is 123.gif becomes [m:123].
			content = Regex.Replace(content,"<img src=.*?(\\d)?(\\d)?(\\d)?.gif.*?>","[m:$1$2$3]");
			content = content.Replace("</div>","");
			content = content.Replace("&gt;",">");
			// Only the opening tag up to its first ">" and the closing </a> are removed, so the
			// link text itself stays in the quote.
			content = Regex.Replace(content,"<a href=.*?>","");
			content = Regex.Replace(content,"<wbr/>","");
			content = Regex.Replace(content,"</a>","");
			// Each line is followed by "\n>", so every line after the first starts with ">". For
			// example, "hi\nyo" gives "hi\n>yo\n>".
			string[] contentArray = content.Split('\n');
			foreach ( string a in contentArray)
			{
				txtBody.Text += a + "\n>";
			}

		}

		//ユーザー追加ボタンのイベントハンドラ
		private void btnUserAdd_Click(object sender, System.EventArgs e)
		{
			// The ID must be non-empty and parse as an int. A parse failure, or any exception
			// thrown while RegisterUserID fetches the page, is shown in a message box and no row
			// is added.
			if(txtUserID.Text != "")
			{
				try
				{
					int.Parse(txtUserID.Text);
					//txtUserIDのユーザ情報をlistBoxAddressに登録
					this.RegisterUserID(txtUserID.Text);
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message,"入力エラー");
				}
			} 
			else 
			{
				MessageBox.Show("ユーザーIDを入力してください。","エラー");
			}
		}
		//ユーザーID入力欄キー押下時のイベントハンドラ
		private void txtUserID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Pressing Enter ('\r') in the ID box runs the same check and registration as the add
			// button.
			if(e.KeyChar == '\r') 
			{
				if(txtUserID.Text != "")
				{
					try
					{
						int.Parse(txtUserID.Text);
						//txtUserIDのユーザ情報をlistBoxAddressに登録
						this.RegisterUserID(txtUserID.Text);
					}
					catch(Exception ex)
					{
						MessageBox.Show(ex.Message,"入力エラー");
					}
				} 
				else 
				{
					MessageBox.Show("ユーザーIDを入力してください。","エラー");
				}
			}
		}

		//ユーザーID登録メソッド
		public void RegisterUserID(string UserID)
		{
			// プロフィールイメージ、ハンドルネーム、ユーザー名取得
			string getURL = "http://mixi.jp/show_friend.pl?id=" + UserID;
			// Fields the page lacks stay String.Empty, so the row still gets four columns.
			string strUserName = String.Empty;
			string strHndlName = String.Empty;
			string strImage= String.Empty;

			// The profile is fetched with the shared cookie container held by frmTalrovel.
			string rsp = frmTalrovel.HttpGet(getURL, frmTalrovel.cookie);
			string[] values = rsp.Split('\n');
			// The page is scanned line by line. The title gives the handle name and the line
			// containing "名前" gives the user name. The picture URL is read from the line after
			// the contents01 div.
			for (int i = 0;i < values.Length;i++){
				if(values[i].IndexOf("<title>[mixi]") >= 0) {
					strHndlName = values[i].Replace("<title>[mixi]","").Replace("</title>","");
				} else if(values[i].IndexOf("名前") >= 0) {
					strUserName = values[i].Replace("<li><dl><dt>名前</dt><dd>","").Replace("</dd></dl></li>","");
				} else if(values[i].IndexOf("<div class=\"contents01\">") >= 0) {
					// The start is 10 past the last "<img src=", which skips the 9 characters of
					// that text plus the opening quote. The length runs up to the last '" alt="',
					// so only the URL is kept.
					int idx = values[i+1].LastIndexOf("<img src=") + 10;
					int len = values[i+1].LastIndexOf("\" alt=\"") - idx;
					strImage = values[i+1].Substring(idx, len);
					// The image line is checked. A placeholder picture swaps 180 for 76, and any
					// other picture gets the "s.jpg" suffix.
					if(values[i+1].IndexOf("noimage_member180.gif") >= 0) {
						strImage = strImage.Replace("180","76");
					} else {
						strImage = strImage.Replace(".jpg","s.jpg");
					}
				}
			}
			// The column order is ID, handle name, user name, image. SaveAddress and GetAddress
			// rely on this same order.
			string[] result = {UserID,strHndlName,strUserName,strImage};

			ListViewItem li = new ListViewItem(result);
			// No existing row is looked up here, so adding the same ID twice gives two rows.
			this.listViewAddress.Items.Add(li);

		}
		//アドレス帳選択時ののイベントハンドラ
		private void listViewAddress_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// With several rows selected, each pass overwrites the labels and image HTML, so the
			// last selected row wins. With none selected, htmlImage keeps its previous value and
			// is shown again.
			foreach(ListViewItem li in this.listViewAddress.SelectedItems) 
			{
				htmlImage = "<img SRC=\"";
				// The picture URL is attribute-encoded before it goes inside the quoted SRC value.
				htmlImage += HttpUtility.HtmlAttributeEncode(li.SubItems[3].Text);
				htmlImage += "\" border=0>";
				this.labelUserID.Text = li.SubItems[0].Text;
				this.labelHandleName.Text = li.SubItems[1].Text;
				this.labelUserName.Text = li.SubItems[2].Text;
			}
			profBrowser.DocumentText = htmlImage;
		}
		//絵文字リストを閉じるボタンのイベントハンドラ
		private void btnCloseEmoji_Click(object sender, System.EventArgs e)
		{
			panelEmoji.Visible = false;
		}
		//絵文字ボタンのイベントハンドラ(絵文字リストの表示・非表示)
		private void btnEmoji_Click(object sender, System.EventArgs e)
		{
			panelEmoji.Visible = !panelEmoji.Visible;
		}
		//絵文字アイコンをクリックしたら本文に絵文字タグ([m:N])を挿入する
		private void MouseBehaveOnEmojiIcons()
		{
			// Only PictureBoxes whose Tag is a string get the handler, and that string is the text
			// pBoxEmoji_Click inserts. Each call attaches the handler again, so this runs once,
			// from frmSendMsg_Load.
			foreach(Control c in panelEmoji.Controls)
			{
				if(c is PictureBox && c.Tag is string)
				{
					c.Click += new System.EventHandler(this.pBoxEmoji_Click);
				}
			}
		}
		private void pBoxEmoji_Click(object sender, System.EventArgs e)
		{
			// Setting SelectedText replaces any selected body text, or inserts at the caret when
			// nothing is selected.
			txtBody.SelectedText = (string)((Control)sender).Tag;
			txtBody.Focus();
		}
        //メッセージ送信処理		
		public static string SendMessage(string subject,string content,string url,string memberId,System.Net.CookieContainer cookie) {
            // Two requests are made: a GET of url to read the hidden form fields, then a POST of
            // the filled form to the same url.
            Hashtable param = new Hashtable();
            // post_keyを取得する
            string frmMessage = frmTalrovel.HttpGet(url,frmTalrovel.cookie);
            string[] values = frmMessage.Split('\n');
            string post_key = String.Empty;
			string reply_message_id = String.Empty;
            foreach(string value in values) {
				if(value.IndexOf("post_key") >=0 && value.IndexOf("hidden") >= 0) {
					// Each hidden value is taken as exactly 32 characters after value=". The last
					// matching line wins, and if no line matches, the field is sent empty.
					post_key = value.Substring(value.IndexOf("value=\"") + 7 ,32);
				}
				if(value.IndexOf("reply_message_id") >=0 && value.IndexOf("hidden") >= 0) {
					reply_message_id = value.Substring(value.IndexOf("value=\"") + 7 ,32);
				}
			}
            // パラメータを書く
            param["subject"] = HttpUtility.UrlEncode(subject,frmTalrovel.encoder);
            param["mode"] = HttpUtility.UrlEncode("commit_or_edit",frmTalrovel.encoder);
            param["body"] = HttpUtility.UrlEncode(content,frmTalrovel.encoder);
            param["post_key"] = HttpUtility.UrlEncode(post_key,frmTalrovel.encoder);
            param["id"] = HttpUtility.UrlEncode(memberId,frmTalrovel.encoder);
            param["original_message_id"] = HttpUtility.UrlEncode("",frmTalrovel.encoder);
            param["reply_message_id"] = HttpUtility.UrlEncode(reply_message_id,frmTalrovel.encoder);
            param["from_show_friend"] = HttpUtility.UrlEncode("1",frmTalrovel.encoder);
            param["yes"] = HttpUtility.UrlEncode("送信する",frmTalrovel.encoder);
            // 送信する
            return frmTalrovel.HttpPost(url,param,ref cookie);
        }

		// 送信ボタンのイベントハンドラ
		private void btnSend_Click(object sender, System.EventArgs e)
		{
			// Success is judged only by whether the response contains 送信完了. On success the banner
			// replaces the picture and the subject and body are cleared; otherwise the inputs are
			// kept.
			if(DialogResult.Yes == MessageBox.Show("メッセージを送信します。よろしいですか？","送信",MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk))
			{
				string lastURL = "";
				string rsp= "";
				if(this.txtSubject.Text != "" && this.txtBody.Text != "" )
				{
					// labelUserID is set only by selecting a row, and deleting rows does not clear
					// it, so it holds the last selected recipient.
					if(this.labelUserID.Text != "")
					{
						lastURL = "http://mixi.jp/send_message.pl";
						rsp = SendMessage(txtSubject.Text,txtBody.Text,lastURL,labelUserID.Text,frmTalrovel.cookie);
						if(rsp.IndexOf("送信完了") >= 0) 
						{
							this.htmlImage = "<img src=http://img.mixi.jp/img/mail_send.gif WIDTH=25 HEIGHT=28><font size=2><b>送信完了</b></font>";
							this.profBrowser.DocumentText = htmlImage;
							this.txtSubject.Text = String.Empty;
							this.txtBody.Text = String.Empty;
						} else {
							// 送信失敗
							MessageBox.Show("送信失敗しました。ネットワーク、ログイン、ユーザーIDを確認してください。","送信失敗",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
						}
					} else {
						MessageBox.Show("宛先を選択してください。","宛先エラー",MessageBoxButtons.OK,MessageBoxIcon.Hand);
					}
				} else {
					MessageBox.Show("件名、内容を入力してください。","入力エラー",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				}
			}
		}
		// 送信ボタンのイベントハンドラ(ご連絡)
		private void btnCSend_Click(object sender, System.EventArgs e)
		{
			if(DialogResult.Yes == MessageBox.Show("メッセージを送信します。よろしいですか？","送信",MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk))
			{
				string lastURL = "";
				string rsp= "";
				if(this.txtCSubject.Text != "" && this.txtCBody.Text != "" )
				{
						// This contact tab always sends to the fixed ID 1000001, given both in the
						// URL and as the id field; the address book is not used.
						lastURL = "http://mixi.jp/send_message.pl?id=1000001";
						rsp = SendMessage(txtCSubject.Text,txtCBody.Text,lastURL,"1000001",frmTalrovel.cookie);
						if(rsp.IndexOf("送信完了") >= 0) 
						{
							this.txtCBody.Text = "";
							this.txtCSubject.Text = "";
							MessageBox.Show("ご連絡ありがとうございますm(_ _)m","@talrovel",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
						} else {
							// 送信失敗
							MessageBox.Show("送信失敗しました。ネットワーク、ログイン、ユーザーIDを確認してください。","送信失敗",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
						}
				} else {
					MessageBox.Show("件名、内容を入力してください。","入力エラー",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				}
			}
		}

		//削除ボタンのイベントハンドラ
		private void btnUserDel_Click(object sender, System.EventArgs e)
		{
			foreach(ListViewItem li in this.listViewAddress.SelectedItems) 
			{
				//選択したアイテムを削除
				this.listViewAddress.Items.Remove(li);
			}
		}
		/// <summary>
		/// Every close saves the current list, including an empty one, which gives an Address
		/// element with no Friend children.
		/// </summary>
		private void frmSendMsg_Closing(object sender,System.ComponentModel.CancelEventArgs e) 
		{
			//アドレスを保存
			SaveAddress();
		}
		//アドレス保存メソッド
		public void SaveAddress() 
		{
			// The file at this path is rewritten from scratch on each save.
			XmlTextWriter xtw = new XmlTextWriter(frmTalrovel.CurrentDirectory + "\\Config\\address.xml",System.Text.Encoding.UTF8);

			xtw.Formatting = Formatting.Indented;
			//データ宣言の開始タグを書き込む。
			xtw.WriteStartDocument(true);
			//rootの開始タグを書き込む
			xtw.WriteStartElement("Address");
				foreach(ListViewItem li in this.listViewAddress.Items) 
				{
					//子要素の開始タグを書き込む
					xtw.WriteStartElement("Friend");
					// These element names must match the ones GetAddress compares
					// case-insensitively: UserID, HN, Name and Image.
					xtw.WriteElementString("UserID",li.SubItems[0].Text);
					xtw.WriteElementString("HN"    ,li.SubItems[1].Text);
					xtw.WriteElementString("Name"  ,li.SubItems[2].Text);
					xtw.WriteElementString("Image" ,li.SubItems[3].Text);
					//子要素の終了タグを書き込む
					xtw.WriteEndElement();
				}
			//rootの終了タグを書き込む
			xtw.WriteEndElement();
			xtw.WriteEndDocument();
			xtw.Close();
		}
		//アドレス取得メソッド
		public void GetAddress() 
		{
			string path = frmTalrovel.CurrentDirectory + "\\Config\\address.xml";
			if(System.IO.File.Exists(path)) 
			{
				XmlTextReader xtr = new XmlTextReader(path);
				// With a null resolver, no external resources are resolved while reading.
				xtr.XmlResolver = null;
				// The four slots are filled as elements are read and turned into a row at each
				// closing Friend tag. They are not cleared between friends, so a missing element
				// leaves the earlier friend's value, or null for the first friend.
				string[] values = new String[4];

				while (xtr.Read()) {
					switch(xtr.NodeType){
						case XmlNodeType.Element:
							if(xtr.LocalName.ToLower() == "userid") 
							{
								// ReadString returns the element's text content.
								values[0] = xtr.ReadString();
							} 
							else if(xtr.LocalName.ToLower() == "hn") 
							{
								values[1] = xtr.ReadString();
							} 
							else if(xtr.LocalName.ToLower() == "name") 
							{
								values[2] = xtr.ReadString();
							} 
							else if(xtr.LocalName.ToLower() == "image") 
							{
								values[3] = xtr.ReadString();
							}
							break;
						case XmlNodeType.EndElement:
							// A row is added only at </Friend>, so an entry's four child elements
							// must come before that closing tag.
							if(xtr.LocalName.ToLower() == "friend")
							{
								//ListViewItemを生成
								ListViewItem li = new ListViewItem(values);
								this.listViewAddress.Items.Add(li);
							}
							break;
					}
				}
				xtr.Close();
			}
		}

		//アドレス帳ヘッダークリック時のイベントハンドラ
		private void listViewAddress_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			//このコントロールの ListViewItemSorterプロパティで設定されているIComparerが、いわゆる比較クラスにあたるのですが、

			//listViewItemSorter3.Columnに比較を行いたい列の番号を入れます。そして、ListViewコントロールのSortプロパティを呼びます。
			listViewItemSorter3.Column = e.Column;
			// Sort uses listViewItemSorter3, attached in frmSendMsg_Load, with Column set from the
			// clicked header.
			this.listViewAddress.Sort();
		}

		private void frmSendMsg_Load(object sender, System.EventArgs e)
		{
			listViewItemSorter3 = new ListViewItemComparer();
			// One mode per column. Only the ID column is compared as integers; the other three
			// keep the array's default enum value.
			ListViewItemComparer.ComparerMode[] columnModes = new ListViewItemComparer.ComparerMode[4];
			columnModes[0] = ListViewItemComparer.ComparerMode.Integer;
			this.listViewItemSorter3.ColumnModes = columnModes;

			this.listViewAddress.ListViewItemSorter = listViewItemSorter3;

            // The emoji click handlers are attached here, once per load.
            MouseBehaveOnEmojiIcons();
		}

		//アドレス帳キーアップ時のイベントハンドラ(Deleteキーで削除)
		private void listViewAddress_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The key is matched by name, and the selected rows are removed in the same way as
			// with btnUserDel.
			if(e.KeyCode.ToString().ToLower() == "delete") 
			{
				foreach(ListViewItem li in this.listViewAddress.SelectedItems) 
				{
					//選択したアイテムを削除
					this.listViewAddress.Items.Remove(li);
				}
			}
		}
		//メニュー終了時のイベントハンドラ
		private void menuExit_Click(object sender, System.EventArgs e)
		{
			// Close raises Closing, so exiting from the menu also saves the address book.
			Close();
		}

	}
}
