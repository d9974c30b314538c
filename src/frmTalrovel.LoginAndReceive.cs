/*
 * Signs in to a web site over HTTP and then scrapes four kinds of message list (received, sent,
 * friend requests and community join requests) into MailBox arrays. It does this by splitting each
 * returned HTML page into lines and searching for marker substrings. HttpGet and HttpPost make
 * every network call, and each page reader passes the same CookieContainer, so the session cookies
 * gathered by Login are sent with every later request. The login handlers confirm the session with
 * GetUserID, run confirmNewMsg and then start LoadMails on a new thread. Each box method probes
 * for the page count, counts entries to size its array, then reads the pages again to fill that
 * array; progress reaches the form through short threads that call Invoke and are joined.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Text;
using System.IO;
using System.Net;
using System.Threading;
using Microsoft.Win32;
using System.Collections;

namespace talrovel
{
	/// <summary>
	/// frmTalrovel の概要の説明です。
	/// </summary>
	public partial class frmTalrovel : System.Windows.Forms.Form
	{
		/// <summary>
		/// Main
		/// </summary>
		[STAThread]
		static void Main() 
		{
            // Visual styles have to be enabled before any form or control is created, or the
            // controls keep the unthemed look.
            Application.EnableVisualStyles();
            Application.DoEvents();
			// Run shows the main form and pumps its message loop, returning only when that form
			// closes.
			Application.Run(new frmTalrovel());
		}

        //ログイン進行中プロパティ
        public static bool loginExecProp
        {
            // Wraps the static loginExec flag, which is shared by every instance; LoginProcess and
            // AutoLoginProcess read it to refuse to start another receive while one is marked as
            // running.
            set { loginExec = value; }
            get { return loginExec; }
        }

        //ログイン処理中
        //プログレスバーの最大値を設定するデリゲート
        private void SetProgressBarMaxWorker()
        {
            // This is the entry point of a freshly started Thread, where InvokeRequired is true,
            // so it marshals SetProgressBarMax onto the UI thread; called directly on the UI
            // thread it does nothing, because there is no else branch.
            if (this.InvokeRequired)
            {
                // An exception from Invoke, such as one raised when the form's handle is gone, is
                // swallowed so the calling thread finishes and its Join returns.
                try
                {
                    this.Invoke(new SetProgressBarMaxDelegate(SetProgressBarMax));
                }
                catch (Exception)
                {
                }
            }
        }

        //プログレスバーの最大値を設定する処理
        public void SetProgressBarMax()
        {
            // Reads prgBarLoginMax, which the box methods write just before starting the worker
            // thread, so the field must be set before that thread starts.
            prgBarLogin.Maximum = prgBarLoginMax;
        }

        //メール件数を設定するデリゲート
        private void ShowMsgCount()
        {
            // Same marshalling pattern as SetProgressBarMaxWorker, but it applies the status-bar
            // count text.
            if (this.InvokeRequired)
            {
                try
                {
                    this.Invoke(new ShowMsgCountDelegate(SetMsgCount));
                }
                catch (Exception)
                {
                }
            }
        }

        //メール件数を設定する処理
        public void SetMsgCount()
        {
            // loadMsgCount is built by GetInbox and GetOutbox, for example "受信箱 10 件中 3 件 読み込み "
            // after the third of ten received messages.
            stBarLoadCount.Text = loadMsgCount;
        }

        #region Http通信
		public static string GetCurrentDir()
		{
			// Returns the static CurrentDirectory field unchanged.
			return CurrentDirectory;
		}
        // HTTP通信 Getメソッド
        public static string HttpGet(string url, CookieContainer cookie )
        {
            // The caller's CookieContainer is attached, so cookies from earlier responses are
            // sent, and any cookies this response sets are stored back into the same object.
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);		//リクエスト作成
        	req.CookieContainer = cookie;										//クッキーをセット
        	// HttpWebRequest.Timeout is in milliseconds and covers waiting for the response.
        	req.Timeout = acc.TimeOut;											//タイムアウト設定
            //mixi攻略本ネタ
            req.Proxy = null;													//Proxyクリア
			
            // None of the catch blocks rethrow: on any failure the user sees the message in a box
            // and the caller gets null instead of page text.
            try
            {
                using HttpWebResponse res = (HttpWebResponse)req.GetResponse();		//レスポンス取得
				// The body is decoded with the shared encoder field, not with the charset the
				// response declares.
				Stream resStream = res.GetResponseStream();						//ストリームを取得
                StreamReader sr = new StreamReader( resStream, encoder );		//文字コードを設定
                // The whole page becomes one string, which the callers later split on '\n'.
                string strResult = sr.ReadToEnd();								//文字列を取得
                sr.Close();
                resStream.Close();

                // The using declaration disposes the response when the method returns, after the
                // text has been read.
                return strResult;
            }
            catch (HttpListenerException e)
            {
                MessageBox.Show(e.Message);
                return null;
            }

            catch (WebException e)
            {
                // GetResponse throws WebException for timeouts, name-resolution failures and
                // non-success status codes such as 404 or 500, so those all end here and return
                // null.
                MessageBox.Show(e.Message);
                return null;
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
        }

        // HTTP通信 Postメソッド
        public static string HttpPost(string url, Hashtable HTable, ref CookieContainer cookie)
        {
            // Stays null unless the whole round trip completes.
            string strPost = null;

            try
            {
                // POSTする文字列の作成
                StringBuilder sb = new StringBuilder();
                //（ハッシュテーブルをひとつづつ取り出して、文字連結 bla1=hoge&bla2=blabla）
                foreach (string key in HTable.Keys)
                {
                    // Pairs are joined as key=value& with no escaping, so callers must pass values
                    // that are already URL-encoded, as Login does. The body keeps a trailing '&',
                    // for example "email=a%40b&password=x&". Hashtable enumeration order is
                    // unspecified, so the order of the fields is not fixed.
                    sb.Append(String.Format("{0}={1}&", key, HTable[key]));
                }

                //一応、バイト文字列に変換しておく
                byte[] PostDataBytes = System.Text.Encoding.ASCII.GetBytes(sb.ToString());

                //このリクエストで送るデータ
               	HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);		//リクエスト作成(指定URLに)			
                // ContentLength is taken from the StringBuilder's character count; that equals
                // PostDataBytes.Length only while the body is pure ASCII, which percent-encoded
                // values satisfy.
                req.Method = "POST";											//Post送信
                //変換バイトごとPOSTするよって伝える(application/x-www-form-urlencoded) enctype指定
                //formデータをPOSTする場合は以下の通り
                req.ContentType = "application/x-www-form-urlencoded";
                //変換バイトを送るからMETDATAに教える
                req.ContentLength = sb.Length;
                //送信用クッキーをセット
                req.CookieContainer = cookie;
            	// Same millisecond timeout as HttpGet.
            	req.Timeout = acc.TimeOut;
                //mixi攻略本ネタ
                req.Proxy = null;											//Proxyクリア

                //送信
                Stream st = req.GetRequestStream();
                // The body has to be written and the request stream closed before GetResponse,
                // which sends the request and waits for the reply.
                st.Write(PostDataBytes, 0, PostDataBytes.Length);
                st.Close();
                
                //受信して結果を取得
                using WebResponse webresp = req.GetResponse();                                
                //リクエストストリーム取得
                Stream resst = webresp.GetResponseStream();
                //文字コード指定で読み込み
                StreamReader sr = new StreamReader(resst, encoder);
                // The reply is decoded with the shared encoder, the same way as in HttpGet.
                strPost = sr.ReadToEnd();
                sr.Close();
                resst.Close();

                // Echoes the whole response body to standard output.
                Console.WriteLine(strPost);
                // Assigns the container back through ref; it is the same object the caller passed
                // in, so the caller's variable ends up holding the cookies collected by this
                // exchange.
                cookie = req.CookieContainer;

                // Returns the decoded page; every catch below returns null instead.
                return strPost;
            }
            catch (HttpListenerException e)
            {
                MessageBox.Show(e.Message);
                return null;
            }

            catch (WebException e)
            {
                // Timeouts and HTTP error statuses land here.
                MessageBox.Show(e.Message);
                return null;
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }

        }        
        #endregion

        #region 固有処理（URL指定）        
        // mixiログイン処理 戻り値：HTMLの文字列, 引数：ドメイン
        //mixi公式ではメールアドレスと呼んでいるが、実際はAccountID
        //通常は1ユーザ1アカウントなのでIDをメールアドレスと思っている人が多い
        internal static string Login(string id, string password, CookieContainer cookie)// mixiログイン処理、戻り値：HTMLの文字列
        {
            // HttpPost does no escaping, so the ID and password are URL-encoded here with the
            // shared encoder before being stored in the table.
            Hashtable postInfo = new Hashtable();
            postInfo["next_url"] = "/home.pl";
            postInfo["email"] = System.Web.HttpUtility.UrlEncode(id, encoder);       //メールアドレスにログインIDを指定する
            postInfo["password"] = System.Web.HttpUtility.UrlEncode(password, encoder);

			string domain;
			string checkUrl;
            // encryptConnect selects the scheme for both the login and the check endpoint; the
            // page readers further down in this file use plain http whatever this flag says.
            if (!encryptConnect)
            {
            	//SSL非対応
                domain = "http://mixi.jp/login.pl";
                checkUrl = "http://mixi.jp/check.pl";
            }
            else
            {
                domain = "https://mixi.jp/login.pl";         //暗号化して接続
                checkUrl = "https://mixi.jp/check.pl";
            }
            
            // The HTML of this first post is overwritten by the second post below; its effect is
            // the cookies it leaves in the container, which reaches the check request through ref.
            string strhtml = HttpPost(domain, postInfo, ref cookie);

            //ログインチェック
            postInfo["next_url"] = "/home.pl";
            // The same fields are set again, and "sticky" is added as an empty value, so the
            // second body carries an extra "sticky=&" pair.
            postInfo["email"] = System.Web.HttpUtility.UrlEncode(id, encoder);
            postInfo["password"] = System.Web.HttpUtility.UrlEncode(password, encoder);
            postInfo["sticky"] = "";                          //Cookieを渡すにはこれが必要
            // Posted with the container updated by the first call, so the session cookies from the
            // login page go along with the check request.
            strhtml = HttpPost(checkUrl, postInfo, ref cookie);

            // Only the check page's HTML is returned, and it is null if that second post failed,
            // regardless of how the first one went.
            return strhtml;
        }

        // ログ取得画面
        private static string ReadLog(CookieContainer cookie)
        {
            // A fixed page fetched over plain http with the session cookies.
            string url = "http://mixi.jp/show_log.pl";

            // ページ取得
            return HttpGet(url, cookie);
        }

        //ホーム画面取得
        private static string ReadHome(CookieContainer cookie)
        {
            // The home page is what GetUserID scans for the signed-in user's name.
            string url = "http://mixi.jp/home.pl";

            // ページ取得
            return HttpGet(url, cookie);
        }

        // メッセージ取得画面
        private static string ReadInboxMessage(CookieContainer cookie, string pageNo)
        {
            // pageNo is appended unescaped; page 3, for example, gives the query
            // "page=3&box=inbox". The page loops in this file count from 1.
            string url = "http://mixi.jp/list_message.pl?page=" + pageNo + "&box=inbox";

            // ページ取得
            return HttpGet(url, cookie);

        }

        // 送信メッセージ一覧取得
        public static string ReadOutboxMessage(CookieContainer cookie, string pageNo)
        {
            // Same list page as the inbox reader but with box=outbox; GetOutbox uses it for
            // probing, counting and filling.
            string url = "http://mixi.jp/list_message.pl?page=" + pageNo + "&box=outbox";

            // ページ取得
            return HttpGet(url, cookie);

        }

        // マイミク申請メッセージ一覧取得
        public static string ReadMyMixiReqMessage(CookieContainer cookie, string pageNo)
        {
            // Request list pages are numbered the same way; GetMyMixiReqBox probes them for the
            // "show_friend.pl?id=" marker.
            string url = "http://mixi.jp/list_request.pl?page=" + pageNo;

            // ページ取得
            return HttpGet(url, cookie);
        }

        // コミュニティ参加申請メッセージ一覧取得
        public static string ReadComuReqMessage(CookieContainer cookie, string pageNo)
        {
            // Join-request list pages, read by GetComuReqBox.
            string url = "http://mixi.jp/list_join_request.pl?page=" + pageNo;

            // ページ取得
            return HttpGet(url, cookie);
        }

        // メッセージ内容取得
        private static string ReadMessage(CookieContainer cookie, string url)
        {
            // ページ取得
            return HttpGet(url, cookie);
        }

        #endregion



        #region ユーザーID取得処理
        /// <summary>
        /// Each line containing "&lt;h3&gt;" overwrites UserID, so the last such line on the home
        /// page wins. Only the tags are removed, and any other text on that line is kept: "
        /// &lt;h3&gt;Name&lt;/h3&gt;" yields "  Name".
        /// </summary>
        public bool GetUserID()
        {
            try
            {
                string MixiReadHtml = ReadHome(cookie);
                foreach (string h in MixiReadHtml.Split('\n'))
                {
                    if(h.IndexOf("<h3>")>=0)
                    {
                        UserID = h.Replace("<h3>","").Replace("</h3>","");
                    }
                }                
            }
            catch (Exception e)
            {
                // A fetch or parse failure is shown to the user, and the result then depends on
                // whatever UserID already held.
                MessageBox.Show(e.Message);
            }

            // A non-empty UserID is taken as proof that the session from Login is valid; the login
            // paths call this right after authenticating.
            if(UserID!=String.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
            
        }
        #endregion

        #region 受信処理
        // 受信箱メッセージ処理
        public void GetInbox()
        {
            // Probing starts at page 2 and stops at the first page with no "checkbox" text; if
            // pages 1 to 3 hold entries, the loop ends with page = 4.
            int page = 2;                   //mixi受信箱取得ページ数初期値
            string Html;
            while (true)                    //受信箱取得ページ数カウント用
            {
                Html = ReadInboxMessage(cookie, page.ToString());
                if (Html.IndexOf("checkbox") < 0)
                {
                    break;
                }
                page++;
            }

            //受信箱取得件数取得
            int inboxCount = 0;
            // The count pass reads pages 1 to page - 1, so with page = 4 it counts checkbox lines
            // on pages 1, 2 and 3.
            for (int i = 1; i < page; i++)
            {
                string Html2 = ReadInboxMessage(cookie, i.ToString());
                foreach (string h in Html2.Split('\n'))
                {
                    if (h.IndexOf("checkbox") >= 0)
                    {
                        inboxCount++;
                    }
                }
            }

            // The maximum is applied through a worker thread that is joined, so the bar's Maximum
            // is in place before any progress value is pushed.
            prgBarLoginMax = inboxCount;
            Thread t = new Thread(new ThreadStart(SetProgressBarMaxWorker));//値を動的に変更する
	        t.Start();
	        t.Join();//同期
	        
            // The array length is fixed by the count pass; the fill pass writes entries at index j
            // from 0 upward into it.
            InBox = new MailBox[inboxCount];

            int j = 0;
            // The fill pass reads pages 1 through page inclusive.
            for (int iCnt = 1; iCnt <= page; iCnt++)
            {
                string mixiReadInboxHtml = ReadInboxMessage(cookie, iCnt.ToString());

                int indexof_top = 0;
                int subjectFrom = 0;
                int subjectEnd = 0;

                string[] inboxLines = mixiReadInboxHtml.Split('\n');
                for (int lineNo = 0; lineNo < inboxLines.Length; lineNo++)
                {
                    string h = inboxLines[lineNo];
                    // An entry line here must contain both "message_id" and "checkbox", while the
                    // count pass matched "checkbox" alone.
                    if (h.IndexOf("message_id") >= 0 && h.IndexOf("checkbox") >= 0)
                    {
                        InBox[j] = new MailBox(j);
                        InBox[j].SaveChecked = true;

                        // md5data is exactly the 32 characters that follow the first value=" on
                        // the line; a shorter remainder makes Substring throw.
                        indexof_top = h.IndexOf("value=\"") + "value=\"".Length;
                        InBox[j].md5data = h.Substring(indexof_top, 32);
                        // Scans forward from the checkbox line, taking the sender from any line
                        // that has the sender cell, and stops at the first line that has the
                        // subject cell.
                        for (int jCnt = lineNo; jCnt < mixiReadInboxHtml.Split('\n').Length; jCnt++)
                        {
                            string messageFromText = "<td class=\"sender\">";
                            int messageFromIndexOf = mixiReadInboxHtml.Split('\n')[jCnt].IndexOf(messageFromText);

                            if (messageFromIndexOf >= 0)
                            {
                                // Keeps everything after the sender cell's opening tag with
                                // "</td>" removed: <td class="sender">Taro</td> gives "Taro".
                                InBox[j].messageFrom = mixiReadInboxHtml.Split('\n')[jCnt].Substring(messageFromIndexOf + messageFromText.Length).Replace("</td>", "");
                            }
                            string messageAndLinkTextTop = "<td class=\"subject\">";
                            int messageAndLinkTextTopIndexOf = mixiReadInboxHtml.Split('\n')[jCnt].IndexOf(messageAndLinkTextTop);
                            if (messageAndLinkTextTopIndexOf >= 0)
                            {
                                // The subject starts after the last "\">" on the line and the link
                                // is the href between "<a href=\"" and that "\">". For <td
                                // class="subject"><a href="view_message.pl?id=5">Hi</a></td> the
                                // subject is "Hi" and the link is the site root plus
                                // "view_message.pl?id=5".
                                int messageAndLinkTextEnd = mixiReadInboxHtml.Split('\n')[jCnt].LastIndexOf("\">") + "\">".Length;
                                subjectFrom = mixiReadInboxHtml.Split('\n')[jCnt].IndexOf("<a href=\"") + "<a href=\"".Length;
                                subjectEnd = messageAndLinkTextEnd;
                                InBox[j].messageSubject = mixiReadInboxHtml.Split('\n')[jCnt].Substring(messageAndLinkTextEnd).Replace("</a></td>", "");
                                InBox[j].messageLink = "http://mixi.jp/" + mixiReadInboxHtml.Split('\n')[jCnt].Substring(subjectFrom, subjectEnd - subjectFrom - "\">".Length);

                                break;
                            }
                        }

                        ReadMessage(cookie, InBox[j].messageLink);
                        // The fetched message page is scanned line by line for the sender's
                        // numeric ID, the body block and the date.
                        string MixiReadMessage = ReadMessage(cookie, InBox[j].messageLink);
                        string MessageHtml = string.Empty;
                        string[] messageLines = MixiReadMessage.Split('\n');
                        for (int msgLineNo = 0; msgLineNo < messageLines.Length; msgLineNo++)
                        {
                            string mixiMessageLine = messageLines[msgLineNo];
                            // The ID runs from the first "id=" on the line to "\"><img": <a
                            // href="show_friend.pl?id=123"><img ...> gives "123".
                            if (mixiMessageLine.IndexOf("\"show_friend.pl?id=") >= 0 && mixiMessageLine.IndexOf("img") >= 0)
                            {
                                int userIDIndexOfStart = mixiMessageLine.IndexOf("id=") + "id=".Length;
                                int userIDIndexOfEnd = mixiMessageLine.IndexOf("\"><img");
                                InBox[j].UserID = mixiMessageLine.Substring(userIDIndexOfStart, userIDIndexOfEnd - userIDIndexOfStart);
                            }

                            // The body begins at the MainArea marker line and takes every line up
                            // to, but not including, the first line with "formButtons01". The
                            // lines are joined without newlines, because Split removed them.
                            if (mixiMessageLine.IndexOf("<!--[MainArea]-->") >= 0)
                            {
                                int cntl = msgLineNo;
                                while (MixiReadMessage.Split('\n')[cntl].IndexOf("\"formButtons01\"") < 0)
                                {
                                    MessageHtml += MixiReadMessage.Split('\n')[cntl];
                                    cntl++;
                                }
                                // Relative href attributes in the body are prefixed with the site
                                // root so links work outside the site; both the lowercase and the
                                // uppercase attribute spellings are rewritten.
                                MessageHtml = MessageHtml.Replace("href=\"", "href=\"http://mixi.jp/");
                                MessageHtml = MessageHtml.Replace("HREF=\"", "HREF=\"http://mixi.jp/");
                            }
                            // The date is the line after the 日付 heading, with the <dd> tags
                            // removed.
                            if (mixiMessageLine.IndexOf("<dt>日付</dt>") >= 0)
                            {
                                InBox[j].messageDate = MixiReadMessage.Split('\n')[msgLineNo + 1].Replace("<dd>", "").Replace("</dd>", "");
                            }
                        }
                        InBox[j].messageContent = MessageHtml;
                        j++;
                        // j has already been incremented, so the text reports how many messages
                        // have finished loading.
                        loadMsgCount = "受信箱 " + inboxCount.ToString() + " 件中 " + j + " 件 読み込み ";
                        // Joining each UI-update thread makes the message loop wait until the
                        // count text has been applied before it fetches the next message.
                        Thread t2 = new Thread(new ThreadStart(ShowMsgCount));
                        t2.Start();
                        t2.Join();
                        
                        //プログレスバー連携
                        prgBarLoginVal = j;
                        // prgBarWorker is expected to apply prgBarLoginVal, which was set to j
                        // just above.
                        Thread t3 = new Thread(new ThreadStart(prgBarWorker));
                        t3.Start();
                        t3.Join();//同期
                    }
                }
            }
        }

        // 送信箱メッセージ処理
        public void GetOutbox()
        {
            //送信箱取得件数取得
            int outboxCount = 0;
            // Same page probing as GetInbox, stopping at the first page with no "checkbox" text.
            int page = 2;                   //mixi取得ページ数初期値
            string Html;
            while (true)                    //送信箱取得ページ数カウント用
            {
                Html = ReadOutboxMessage(cookie, page.ToString());
                if (Html.IndexOf("checkbox") < 0)
                {
                    break;
                }
                page++;
            }

            // Unlike the inbox, this count pass includes the stopping page itself (i <= page).
            for (int i = 1; i <= page; i++)
            {
                string Html2 = ReadOutboxMessage(cookie, i.ToString());
                foreach (string h in Html2.Split('\n'))
                {
                    if (h.IndexOf("checkbox") >= 0)
                    {
                        outboxCount++;
                    }
                }
            }

            prgBarLoginMax = outboxCount;
            Thread t = new Thread(new ThreadStart(SetProgressBarMaxWorker));//値を動的に変更する
	        t.Start();
	        t.Join();//同期
	        
            OutBox = new MailBox[outboxCount];

            int j = 0;
            for (int iCnt = 1; iCnt <= page; iCnt++)
            {
                string mixiReadOutboxHtml = ReadOutboxMessage(cookie, iCnt.ToString());

                int indexof_top = 0;
                int subjectFrom = 0;
                int subjectEnd = 0;

                string[] outboxLines = mixiReadOutboxHtml.Split('\n');
                for (int lineNo = 0; lineNo < outboxLines.Length; lineNo++)
                {
                    string h = outboxLines[lineNo];
                    // Any line containing "checkbox" starts an outbox entry; no "message_id" check
                    // is made here.
                    if (h.IndexOf("checkbox") >= 0)
                    {
                        OutBox[j] = new MailBox(j);
                        OutBox[j].SaveChecked = true;
                        indexof_top = h.IndexOf("value=\"") + "value=\"".Length;
                        OutBox[j].md5data = h.Substring(indexof_top, 32);
                        for (int jCnt = lineNo; jCnt < mixiReadOutboxHtml.Split('\n').Length; jCnt++)
                        {
                            string messageFromText = "<td class=\"sender\">";
                            int messageFromIndexOf = mixiReadOutboxHtml.Split('\n')[jCnt].IndexOf(messageFromText);

                            if (messageFromIndexOf >= 0)
                            {
                                OutBox[j].messageFrom = mixiReadOutboxHtml.Split('\n')[jCnt].Substring(messageFromIndexOf + messageFromText.Length).Replace("</td>", "");
                            }

                            string messageAndLinkTextTop = "<td class=\"subject\">";
                            int messageAndLinkTextTopIndexOf = mixiReadOutboxHtml.Split('\n')[jCnt].IndexOf(messageAndLinkTextTop);
                            if (messageAndLinkTextTopIndexOf >= 0)
                            {
                                int messageAndLinkTextEnd = mixiReadOutboxHtml.Split('\n')[jCnt].LastIndexOf("\">") + "\">".Length;
                                subjectFrom = mixiReadOutboxHtml.Split('\n')[jCnt].IndexOf("<a href=\"") + "<a href=\"".Length;
                                subjectEnd = messageAndLinkTextEnd;
                                OutBox[j].messageSubject = mixiReadOutboxHtml.Split('\n')[jCnt].Substring(messageAndLinkTextEnd).Replace("</a></td>", "");
                                OutBox[j].messageLink = "http://mixi.jp/" + mixiReadOutboxHtml.Split('\n')[jCnt].Substring(subjectFrom, subjectEnd - subjectFrom - "\">".Length);
                                break;
                            }
                        }
                        string MessageHtml = string.Empty;
                        string MixiReadMessage = ReadMessage(cookie, OutBox[j].messageLink);
                        string[] messageLines = MixiReadMessage.Split('\n');
                        for (int msgLineNo = 0; msgLineNo < messageLines.Length; msgLineNo++)
                        {
                            string mixiMessageLine = messageLines[msgLineNo];
                            if (mixiMessageLine.IndexOf("\"show_friend.pl?id=") >= 0 && mixiMessageLine.IndexOf("img") >= 0)
                            {
                                int userIDIndexOfStart = mixiMessageLine.IndexOf("id=") + "id=".Length;
                                int userIDIndexOfEnd = mixiMessageLine.IndexOf("\"><img");
                                OutBox[j].UserID = mixiMessageLine.Substring(userIDIndexOfStart, userIDIndexOfEnd - userIDIndexOfStart);
                            }

                            if (mixiMessageLine.IndexOf("<dt>日付</dt>") >= 0)
                            {
                                OutBox[j].messageDate = MixiReadMessage.Split('\n')[msgLineNo + 1].Replace("<dd>", "").Replace("</dd>", "");
                            }
                            if (mixiMessageLine.IndexOf("<!--[MainArea]-->") >= 0)
                            {
                                int cntl = msgLineNo;
                                while (MixiReadMessage.Split('\n')[cntl].IndexOf("\"formButtons01\"") < 0)
                                {
                                    // Lines that contain a form opening with method="post" are
                                    // left out of the sent-message body; everything else up to the
                                    // "formButtons01" line is kept.
                                    if(MixiReadMessage.Split('\n')[cntl].IndexOf("method=\"post\">")<0)
                                    {
                                        MessageHtml += MixiReadMessage.Split('\n')[cntl];
                                    }
                                    cntl++;
                                }
                                MessageHtml = MessageHtml.Replace("href=\"", "href=\"http://mixi.jp/");
                                MessageHtml = MessageHtml.Replace("HREF=\"", "HREF=\"http://mixi.jp/");
                            }
                        }
                        OutBox[j].messageContent = MessageHtml;
                        j++;
                        // Here the status text and the progress value are both set before either
                        // UI thread runs, whereas GetInbox sets the progress value between the two
                        // threads.
                        loadMsgCount = "送信箱 " + outboxCount.ToString() + " 件中 " + j + " 件 読み込み ";
                        //プログレスバー連携
                        prgBarLoginVal = j;
                        Thread t2 = new Thread(new ThreadStart(ShowMsgCount));
                        t2.Start();
                        t2.Join();

                        Thread t3 = new Thread(new ThreadStart(prgBarWorker));
                        t3.Start();
                        t3.Join();//同期

                    }
                }
            }
        }

        //マイミク承認依頼メッセージ取得処理
        public void GetMyMixiReqBox()
        {
            //マイミク申請受信箱取得件数取得
            int myMixiReqBoxCount = 0;
            // Request pages are probed for a friend link ("show_friend.pl?id=") instead of a
            // checkbox.
            int page = 2;                   //mixi取得ページ数初期値
            string Html;
            while (true)                    //ページ数カウント用
            {
                Html = ReadMyMixiReqMessage(cookie, page.ToString());
                if (Html.IndexOf("show_friend.pl?id=") < 0)
                {
                    break;
                }
                page++;
            }

            // Entries are counted by the 自己紹介 heading on pages 1 through page, while the fill pass
            // finds entries by the strMyMixiReqBox marker; the two must match one to one for the
            // array size to fit.
            for (int i = 1; i <= page; i++)
            {
                string Html2 = ReadMyMixiReqMessage(cookie, i.ToString());
                foreach (string h in Html2.Split('\n'))
                {
                    if (h.IndexOf("<dt>自己紹介</dt>") >= 0)
                    {
                        myMixiReqBoxCount++;
                    }
                }
            }

            MyMixiReqBox = new MailBox[myMixiReqBoxCount];
            int j = 0;
            for (int iCnt = 1; iCnt <= page; iCnt++)
            {
                string MixiReadMyMixiReqHtml = ReadMyMixiReqMessage(cookie, iCnt.ToString());

                int userIDFrom = 0;
                int userIDEnd = 0;
                int groupAndLinkTextTop = 0;
                int groupFrom = 0;
                string[] reqLines = MixiReadMyMixiReqHtml.Split('\n');
                for (int lineNo = 0; lineNo < reqLines.Length; lineNo++)
                {
                    string h = reqLines[lineNo];
                    if (h.IndexOf(strMyMixiReqBox) >= 0)
                    {
                        MyMixiReqBox[j] = new MailBox(j);
                        MyMixiReqBox[j].SaveChecked = true;
                        // Request pages carry no date, so the current local time, formatted down
                        // to the hour, is stored.
                        MyMixiReqBox[j].messageDate = DateTime.Now.ToString("yyyy年MM月dd日 HH時");     //マイミク申請の場合には日付情報がないので現行時間セットのみ

                        // The requester ID lies between "?id=" and the last "\">", and the name
                        // lies between the first "\">" and the last "</a>": <a
                        // href="show_friend.pl?id=77">Hanako</a> gives "77" and "Hanako".
                        userIDFrom = h.IndexOf("?id=") + "?id=".Length;           //ユーザーIDのx文字目から
                        userIDEnd = h.LastIndexOf("\">");        //ユーザーID終わりまで
                        MyMixiReqBox[j].md5data = h.Substring(userIDFrom, userIDEnd - userIDFrom);

                        // The ID is stored both as md5data and as UserID.
                        MyMixiReqBox[j].UserID = MyMixiReqBox[j].md5data;               //画像取得用にUserIDに設定する
                        //申請者名取得
                        groupAndLinkTextTop = h.IndexOf("\">") + "\">".Length;
                        groupFrom = h.LastIndexOf("</a>");
                        MyMixiReqBox[j].messageFrom = h.Substring(groupAndLinkTextTop, groupFrom - groupAndLinkTextTop);

                        MyMixiReqBox[j].messageSubject = "マイミク申請";

                        string MessageHtml = string.Empty;
                        // The body block starts 9 lines above the marker line, so the marker must
                        // be at least 9 lines into the page. Lines holding accept or reject links
                        // are dropped until the "formButtons01" list item is reached.
                        int comment_start = lineNo - 9;
                        while (MixiReadMyMixiReqHtml.Split('\n')[comment_start].IndexOf("<li class=\"formButtons01\">") < 0)
                        {
                            if (MixiReadMyMixiReqHtml.Split('\n')[comment_start].IndexOf("<a href=\"accept") < 0 && MixiReadMyMixiReqHtml.Split('\n')[comment_start].IndexOf("<a href=\"reject") < 0)
                            { 
                                MessageHtml += MixiReadMyMixiReqHtml.Split('\n')[comment_start];
                            }
                            comment_start++;
                        }
                        // The "formButtons01" line and the two lines after it are appended as
                        // well, so the page needs at least two lines beyond it.
                        MessageHtml += MixiReadMyMixiReqHtml.Split('\n')[comment_start];
                        MessageHtml += MixiReadMyMixiReqHtml.Split('\n')[comment_start + 1];
                        MessageHtml += MixiReadMyMixiReqHtml.Split('\n')[comment_start + 2];
                        MessageHtml = MessageHtml.Replace("href=\"", "href=\"http://mixi.jp/");
                        MessageHtml = MessageHtml.Replace("HREF=\"", "HREF=\"http://mixi.jp/");

                        MyMixiReqBox[j].messageContent = MessageHtml;
                        j++;
                    }
                }
            }
        }
        
        //コミュニティ参加申請メッセージ取得処理
        public void GetComuReqBox()
        {
            //コミュニティ参加申請受信箱取得件数取得
            int ComuReqBoxCount = 0;
            // Join-request pages are probed for a friend link in the same way as friend requests.
            int page = 2;                   //mixi取得ページ数初期値
            string Html;
            while (true)                    //ページ数カウント用
            {
                Html = ReadComuReqMessage(cookie, page.ToString());
                if (Html.IndexOf("show_friend.pl?id=") < 0)
                {
                    break;
                }
                page++;
            }

            // The count covers pages 1 to page - 1 and matches the 参加希望 line, while the fill pass
            // reads pages 1 through page and matches strComuReqBox.
            for (int i = 1; i < page; i++)
            {
                string Html2 = ReadComuReqMessage(cookie, i.ToString());
                foreach (string h in Html2.Split('\n'))
                {
                    if (h.IndexOf("参加希望<br />コミュニティ") >= 0)
                    {
                        ComuReqBoxCount++;
                    }
                }
            }

            ComuReqBox = new MailBox[ComuReqBoxCount];
            int j = 0;
            for (int iCnt = 1; iCnt <= page; iCnt++)
            {
                string MixiReadComuReqHtml = ReadComuReqMessage(cookie, iCnt.ToString());

                int userIDFrom = 0;
                int userIDEnd = 0;
                int groupAndLinkTextTop = 0;
                int groupFrom = 0;
                for(int kCnt = 0; kCnt < MixiReadComuReqHtml.Split('\n').Length; kCnt++)
                {
                    if (MixiReadComuReqHtml.Split('\n')[kCnt].IndexOf(strComuReqBox) >= 0)
                    {
                        ComuReqBox[j] = new MailBox(j);
                        ComuReqBox[j].SaveChecked = true;
                        ComuReqBox[j].messageDate = DateTime.Now.ToString("yyyy年MM月dd日 HH時");     //参加申請の場合には日付情報がないので現行時間セットのみ

                        // Applicant details come from the line right after the marker, and the ID
                        // lies between "?id=" and the last "\">" on it.
                        userIDFrom = MixiReadComuReqHtml.Split('\n')[kCnt + 1].IndexOf("?id=") + "?id=".Length;           //ユーザーIDのx文字目から
                        userIDEnd = MixiReadComuReqHtml.Split('\n')[kCnt + 1].LastIndexOf("\">");        //ユーザーID終わりまで
                        ComuReqBox[j].md5data = MixiReadComuReqHtml.Split('\n')[kCnt + 1].Substring(userIDFrom, userIDEnd - userIDFrom);

                        ComuReqBox[j].UserID = ComuReqBox[j].md5data;               //画像取得用にUserIDに設定する
                        // The name starts one character after "alt=", skipping the opening quote,
                        // and ends 4 characters before the last "</a>". For <a
                        // href="show_friend.pl?id=9"><img alt="Ken" /></a>, the characters '" />'
                        // are trimmed and "Ken" remains.
                        ComuReqBox[j].messageFrom = MixiReadComuReqHtml.Split('\n')[kCnt + 1].Substring(MixiReadComuReqHtml.Split('\n')[kCnt + 1].IndexOf("alt=") + "alt=".Length + 1, (MixiReadComuReqHtml.Split('\n')[kCnt + 1].LastIndexOf("</a>")) - 4  - (MixiReadComuReqHtml.Split('\n')[kCnt + 1].IndexOf("alt=") + "alt=".Length + 1));
                        // From the marker line onward, the first 参加希望 line is found, and the
                        // community name is taken from the next line, between its first "\">" and
                        // its last "</a>".
                        for (int zCnt = kCnt; zCnt < MixiReadComuReqHtml.Split('\n').Length; zCnt++)
                        {
                            if (MixiReadComuReqHtml.Split('\n')[zCnt].IndexOf("参加希望<br />コミュニティ") >= 0)
                            {
                                // The next line is used only when it exists; otherwise the search
                                // continues and messageSubject stays unset.
                                if (MixiReadComuReqHtml.Split('\n').Length > zCnt + 1)
                                {
                                        groupAndLinkTextTop = MixiReadComuReqHtml.Split('\n')[zCnt + 1].IndexOf("\">") + "\">".Length;
                                        groupFrom = MixiReadComuReqHtml.Split('\n')[zCnt + 1].LastIndexOf("</a>");
                                    	//Group名の取得
                                        ComuReqBox[j].messageSubject = "コミュニティ名：" + MixiReadComuReqHtml.Split('\n')[zCnt + 1].Substring(groupAndLinkTextTop, groupFrom - groupAndLinkTextTop);
                                    
                                    break;

                                }
                            }
                        }
                        string MessageHtml = string.Empty;
                        // The body runs from the marker line up to the first line containing
                        // "</div>", leaving out lines that hold accept or reject links.
                        int comment_start = kCnt;
                        while (MixiReadComuReqHtml.Split('\n')[comment_start].IndexOf("</div>") < 0)
                        {
                            if (MixiReadComuReqHtml.Split('\n')[comment_start].IndexOf("<a href=\"accept") < 0 && MixiReadComuReqHtml.Split('\n')[comment_start].IndexOf("<a href=\"reject") < 0)
                            { 
                                MessageHtml += MixiReadComuReqHtml.Split('\n')[comment_start];
                            }
                            comment_start++;
                        }
                        MessageHtml = MessageHtml.Replace("href=\"", "href=\"http://mixi.jp/");
                        MessageHtml = MessageHtml.Replace("HREF=\"", "HREF=\"http://mixi.jp/");
                        ComuReqBox[j].messageContent = MessageHtml;
                        j++;
                    }
                }
                
            }
        }        
		#endregion

        #region ログイン処理
        //メニューからのログイン
        private void menuLogin_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The login dialog is modal, and LoginProcess acts on its result.
                frmLogin loginForm = new frmLogin();
                DialogResult result = loginForm.ShowDialog();
                LoginProcess(result);
                // SaveItemClear runs as soon as LoginProcess returns, which can be while the
                // LoadMails thread it started is still running.
                if (acc.AutoLoadSaveMail == "on" && result == DialogResult.OK)
                {
                    try
                    {
                        SaveItemClear();
                    }
                    catch (Exception clearEx)
                    {
                        // A failure in SaveItemClear is reported on its own and does not abort the
                        // login that has already started.
                        MessageBox.Show(clearEx.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //ログインダイアログの結果に応じて受信を開始する
        public void LoginProcess(DialogResult result)
        {
            // A cancelled dialog leaves the form untouched.
            if (result != DialogResult.OK)
            {
                return;
            }

            // While a receive is marked as running, a taskbar notice is shown and no second
            // receive is started.
            if (loginExecProp)
            {
                taskbarNotifier1.Show("* @micoよりお知らせ *", "メッセージ受信中です！", 1500, 5000, 1500);
                return;
            }

            // These steps run on the calling thread, so the home-page request made inside
            // GetUserID blocks that thread until it returns.
            prgBarLogin.Value = 0;
            stBarLogin.Text = "ログイン認証中です...";
            ItemClear();
            prgBarLogin.Value = 30;
            if (GetUserID())
            {
                // confirmNewMsg completes before the load thread starts.
                confirmNewMsg();
                // A Thread created this way is a foreground thread by default, so it keeps the
                // process alive until LoadMails returns.
                Thread loadThread = new Thread(new ThreadStart(LoadMails));
                loadThread.Start();
            }
            else
            {
                // On failure the notice fades using 3000 as its timing value.
                ShowLoginFailed(3000);
            }
        }

        //起動時の自動ログイン
        public void AutoLoginProcess()
        {
            // The login form is created but shown only on some paths; on the saved-credential path
            // only its field getters and mixiLoginExec are used.
            frmLogin loginForm = new frmLogin();
            // When automatic login is "off", the dialog is shown, and an OK with no receive
            // running starts the receive with a 1500 notice timing.
            if (acc.AutoLogin == "off")
            {
                if (loginForm.ShowDialog() == DialogResult.OK)
                {
                    if (!loginExecProp)
                    {
                        StartAutoLogin(1500);
                    }
                    else
                    {
                        MessageBox.Show("メッセージ受信中です！", "受信中", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            else if (loginForm.GettxtEmail != string.Empty && loginForm.GettxtPassword != string.Empty)
            {
                // When automatic login is not "off" and both saved fields are non-empty, the
                // form's own login routine runs without the dialog appearing.
                if (!loginExecProp)
                {
                    loginForm.mixiLoginExec();
                    StartAutoLogin(3000);
                }
                else
                {
                    MessageBox.Show("メッセージ受信中です！", "受信中", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else if (loginForm.ShowDialog() == DialogResult.OK && !loginExecProp)
            {
                // In this fallback branch a receive already running makes the method return
                // without any message.
                StartAutoLogin(3000);
            }
        }

        //認証して受信スレッドを開始、失敗時は通知する
        private void StartAutoLogin(int notifyFadeTime)
        {
            // Same sequence as LoginProcess without the intermediate progress value of 30; the
            // parameter affects only the failure notice.
            prgBarLogin.Value = 0;
            stBarLogin.Text = "ログイン認証中です...";
            ItemClear();
            if (GetUserID())
            {
                confirmNewMsg();
                Thread loadThread = new Thread(new ThreadStart(LoadMails));
                loadThread.Start();
            }
            else
            {
                ShowLoginFailed(notifyFadeTime);
            }
        }

        //ログイン失敗表示
        private void ShowLoginFailed(int notifyFadeTime)
        {
            // The failure text is added as a red tree node, a notice is shown, and the progress
            // bar and status text are reset.
            treeMailView.ForeColor = Color.Red;
            treeMailView.Nodes.Add("mixiにログインできませんでした。");
            taskbarNotifier1.Show("* @micoよりお知らせ *", "mixiにログインできませんでした。\r\nユーザーID、パスワードを確認してください。", notifyFadeTime, 10000, notifyFadeTime);
            prgBarLogin.Value = 0;
            stBarLogin.Text = "";
        }
        #endregion
    }
}
