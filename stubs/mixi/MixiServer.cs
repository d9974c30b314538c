// A stand-in for the mixi server (http://mixi.jp/), which can't be had here. It serves, on port 80
// with HttpListener, the pages that the program reads (login.pl, check.pl, home.pl, list_message.pl,
// view_message.pl, list_request.pl, list_join_request.pl, show_friend.pl, send_message.pl) in EUC-JP,
// behind a cookie session, built from its own state, which it loads from an XML data file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml.Linq;

namespace MixiStandIn
{
    public class Member
    {
        public string Id, Email, Password, Nickname, Name, Picture;
        public int DiaryComments;
    }

    public class Message
    {
        public string Id, From, To, Subject, Body, Date;
        public bool Read;
    }

    public class FriendRequest
    {
        public string From, To, Text;
    }

    public class JoinRequest
    {
        public string From, To, CommunityId, Community;
    }

    public class MixiServer
    {
        public const int PageSize = 10;
        const string NoImage = "http://img.mixi.jp/img/noimage_member180.gif";
        static readonly Encoding Euc = Encoding.GetEncoding("EUC-JP");

        public readonly List<Member> Members = new List<Member>();
        public readonly List<Message> Messages = new List<Message>();
        public readonly List<FriendRequest> FriendRequests = new List<FriendRequest>();
        public readonly List<JoinRequest> JoinRequests = new List<JoinRequest>();
        readonly Dictionary<string, string> sessions = new Dictionary<string, string>();
        readonly Dictionary<string, string> postKeys = new Dictionary<string, string>();
        readonly object gate = new object();
        HttpListener listener;
        int serial;

        public MixiServer(string dataFile)
        {
            XElement root = XElement.Load(dataFile);
            foreach (XElement e in root.Elements("member"))
                Members.Add(new Member
                {
                    Id = (string)e.Attribute("id"), Email = (string)e.Attribute("email"), Password = (string)e.Attribute("password"),
                    Nickname = (string)e.Attribute("nickname"), Name = (string)e.Attribute("name"),
                    Picture = (string)e.Attribute("picture"), DiaryComments = (int?)e.Attribute("diaryComments") ?? 0
                });
            foreach (XElement e in root.Elements("message"))
                AddMessage((string)e.Attribute("from"), (string)e.Attribute("to"), (string)e.Attribute("subject"), e.Value,
                    (string)e.Attribute("date"), (bool?)e.Attribute("read") ?? false);
            foreach (XElement e in root.Elements("friendRequest"))
                FriendRequests.Add(new FriendRequest { From = (string)e.Attribute("from"), To = (string)e.Attribute("to"), Text = e.Value });
            foreach (XElement e in root.Elements("joinRequest"))
                JoinRequests.Add(new JoinRequest
                {
                    From = (string)e.Attribute("from"), To = (string)e.Attribute("to"),
                    CommunityId = (string)e.Attribute("communityId"), Community = (string)e.Attribute("community")
                });
        }

        public Message AddMessage(string from, string to, string subject, string body, string date, bool read)
        {
            lock (gate)
            {
                var m = new Message { Id = Hex("message" + serial++), From = from, To = to, Subject = subject, Body = body, Date = date, Read = read };
                Messages.Add(m);
                return m;
            }
        }

        public void Start(string prefix = "http://+:80/")
        {
            listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            var thread = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { break; }
                    try { lock (gate) Serve(context); }
                    catch (Exception e) { Console.Error.WriteLine(e); }
                    finally { context.Response.Close(); }
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            listener.Stop();
            listener.Close();
        }

        static string Hex(string seed)
        {
            using (MD5 md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(seed)).Select(b => b.ToString("x2")));
        }

        static string H(string text) => HttpUtility.HtmlEncode(text ?? "");

        Member MemberById(string id) => Members.FirstOrDefault(m => m.Id == id);

        void Serve(HttpListenerContext context)
        {
            HttpListenerRequest req = context.Request;
            var query = HttpUtility.ParseQueryString(req.Url.Query, Euc);
            Dictionary<string, string> form = ReadForm(req);
            string page = req.Url.AbsolutePath.TrimStart('/');
            Cookie cookie = req.Cookies["session"];
            string sessionId = cookie != null && sessions.ContainsKey(cookie.Value) ? cookie.Value : null;
            Member me = sessionId != null ? MemberById(sessions[sessionId]) : null;

            string html;
            if (page == "login.pl" || page == "check.pl")
            {
                string email, password;
                form.TryGetValue("email", out email);
                form.TryGetValue("password", out password);
                Member who = Members.FirstOrDefault(m => m.Email == email && m.Password == password);
                if (who != null)
                {
                    if (me != who)
                    {
                        sessionId = Hex("session" + serial++ + who.Id);
                        sessions[sessionId] = who.Id;
                    }
                    context.Response.AppendHeader("Set-Cookie", "session=" + sessionId + "; path=/");
                    html = Page("ログイン", "<p>ログインしました。</p>");
                }
                else
                {
                    html = Page("ログイン", "<p>メールアドレスかパスワードが違います。</p>");
                }
            }
            else if (me == null)
            {
                html = Page("ログイン", "<p>ログインしてください。</p>");
            }
            else
            {
                switch (page)
                {
                    case "home.pl": html = Home(me); break;
                    case "list_message.pl": html = ListMessages(me, query["box"] == "outbox", PageNo(query)); break;
                    case "view_message.pl": html = ViewMessage(me, query["id"]); break;
                    case "list_request.pl": html = ListRequests(me, PageNo(query)); break;
                    case "list_join_request.pl": html = ListJoinRequests(me, PageNo(query)); break;
                    case "show_friend.pl": html = ShowFriend(query["id"]); break;
                    case "send_message.pl": html = req.HttpMethod == "POST" ? SendMessage(me, sessionId, form) : SendForm(sessionId); break;
                    default:
                        context.Response.StatusCode = 404;
                        html = Page("エラー", "<p>ページが見つかりません。</p>");
                        break;
                }
            }
            byte[] bytes = Euc.GetBytes(html);
            context.Response.ContentType = "text/html; charset=EUC-JP";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        static Dictionary<string, string> ReadForm(HttpListenerRequest req)
        {
            var form = new Dictionary<string, string>();
            if (!req.HasEntityBody) return form;
            string body;
            using (var reader = new StreamReader(req.InputStream, Encoding.ASCII)) body = reader.ReadToEnd();
            foreach (string pair in body.Split('&'))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0) form[pair.Substring(0, eq)] = HttpUtility.UrlDecode(pair.Substring(eq + 1), Euc);
            }
            return form;
        }

        static int PageNo(System.Collections.Specialized.NameValueCollection query)
        {
            int page;
            return int.TryParse(query["page"], out page) && page > 0 ? page : 1;
        }

        static IEnumerable<T> OnPage<T>(IEnumerable<T> all, int page) => all.Skip((page - 1) * PageSize).Take(PageSize);

        static string Page(string title, string body) =>
            "<html>\n<head>\n<meta http-equiv=\"Content-Type\" content=\"text/html; charset=EUC-JP\" />\n<title>[mixi] " + title +
            "</title>\n</head>\n<body>\n" + body + "\n</body>\n</html>\n";

        string Home(Member me)
        {
            var sb = new StringBuilder("<h3>" + H(me.Nickname) + "</h3>\n");
            int unread = Messages.Count(m => m.To == me.Id && !m.Read);
            int requests = FriendRequests.Count(r => r.To == me.Id);
            int joins = JoinRequests.Count(r => r.To == me.Id);
            if (unread > 0) sb.Append("<p>新着メッセージが" + unread + "件あります！</p>\n");
            if (requests > 0) sb.Append("<p>マイミクシィ追加リクエストが" + requests + "件あります！</p>\n");
            if (joins > 0) sb.Append("<p>コミュニティ参加承認待ちの友人が" + joins + "人います！</p>\n");
            if (me.DiaryComments > 0) sb.Append("<p><b>" + me.DiaryComments + "件の日記に対して新着コメントがあります！</b></p>\n");
            return Page("ホーム", sb.ToString());
        }

        string ListMessages(Member me, bool outbox, int page)
        {
            var sb = new StringBuilder("<table class=\"messageList\">\n");
            var box = Messages.Where(m => outbox ? m.From == me.Id : m.To == me.Id).Reverse();
            foreach (Message m in OnPage(box, page))
            {
                Member other = MemberById(outbox ? m.To : m.From);
                sb.Append("<tr>\n<td><input type=\"checkbox\" name=message_id value=\"" + m.Id + "\" /></td>\n");
                sb.Append("<td class=\"sender\">" + H(other?.Nickname) + "</td>\n");
                sb.Append("<td class=\"subject\"><a href=\"view_message.pl?id=" + m.Id + "&box=" + (outbox ? "outbox" : "inbox") + "\">" +
                          H(m.Subject) + "</a></td>\n</tr>\n");
            }
            return Page(outbox ? "送信済みメッセージ" : "受信箱", sb.Append("</table>").ToString());
        }

        string ViewMessage(Member me, string id)
        {
            Message m = Messages.FirstOrDefault(x => x.Id == id && (x.To == me.Id || x.From == me.Id));
            if (m == null) return Page("エラー", "<p>メッセージが見つかりません。</p>");
            bool inbox = m.To == me.Id;
            if (inbox) m.Read = true;
            Member other = MemberById(inbox ? m.From : m.To);
            string body = string.Join("<br />", H(m.Body).Replace("\r", "").Split('\n'));
            return Page(H(m.Subject),
                "<!--[MainArea]-->\n<div class=\"messageDetailHead\">\n<h3>" + H(m.Subject) + "</h3>\n" +
                "<a href=\"show_friend.pl?id=" + other?.Id + "\"><img src=\"" + H(other?.Picture ?? NoImage) + "\" alt=\"\" /></a>\n" +
                "<dl>\n<dt>" + (inbox ? "差出人" : "宛先") + "</dt>\n<dd>" + H(other?.Nickname) + "</dd>\n" +
                "<dt>日付</dt>\n<dd>" + H(m.Date) + "</dd>\n</dl>\n</div>\n" +
                "<div class=\"messageDetailBody\">" + body + "</div>\n" +
                "<ul><li class=\"formButtons01\"><a href=\"delete_message.pl?id=" + m.Id + "\">削除する</a></li></ul>");
        }

        string ListRequests(Member me, int page)
        {
            var sb = new StringBuilder();
            foreach (FriendRequest r in OnPage(FriendRequests.Where(x => x.To == me.Id), page))
            {
                Member from = MemberById(r.From);
                sb.Append("<div class=\"requestBlock\">\n<div class=\"requestPhoto\">\n" +
                          "<img src=\"" + H(from?.Picture ?? NoImage) + "\" alt=\"\" />\n</div>\n" +
                          "<div class=\"requestBody\">\n<dl>\n<dt>名前</dt>\n<dd>" + H(from?.Name) + "</dd>\n<dt>ニックネーム</dt>\n" +
                          "<dd><a href=\"show_friend.pl?id=" + r.From + "\">" + H(from?.Nickname) + "</a></dd>\n" +
                          "<dt>自己紹介</dt>\n<dd>" + H(r.Text) + "</dd>\n</dl>\n" +
                          "<p><a href=\"accept_request.pl?id=" + r.From + "\">承認する</a></p>\n" +
                          "<p><a href=\"reject_request.pl?id=" + r.From + "\">拒否する</a></p>\n" +
                          "<ul>\n<li class=\"formButtons01\">マイミクシィ追加リクエスト</li>\n</ul>\n</div>\n</div>\n");
            }
            return Page("マイミクシィ追加リクエスト", sb.ToString());
        }

        string ListJoinRequests(Member me, int page)
        {
            var sb = new StringBuilder();
            foreach (JoinRequest r in OnPage(JoinRequests.Where(x => x.To == me.Id), page))
            {
                Member from = MemberById(r.From);
                sb.Append("<div class=\"joinRequestBlock\">\n<dl class=\"listMemberBlock joinRequest clearfix\">\n" +
                          "<dt><a href=\"show_friend.pl?id=" + r.From + "\"><img src=\"" + H(from?.Picture ?? NoImage) + "\" alt=\"" +
                          H(from?.Nickname) + "\" /></a></dt>\n<dd>\n<dl>\n<dt>参加希望<br />コミュニティ</dt>\n" +
                          "<dd><a href=\"view_community.pl?id=" + r.CommunityId + "\">" + H(r.Community) + "</a></dd>\n</dl>\n" +
                          "<p><a href=\"accept_join_request.pl?id=" + r.From + "\">承認する</a></p>\n</dd>\n</dl>\n</div>\n");
            }
            return Page("コミュニティ参加承認待ち", sb.ToString());
        }

        string ShowFriend(string id)
        {
            Member m = MemberById(id);
            if (m == null) return Page("エラー", "<p>ユーザーが見つかりません。</p>");
            return "<html>\n<head>\n<title>[mixi]" + H(m.Nickname) + "</title>\n</head>\n<body>\n" +
                   "<div class=\"contents01\">\n<img src=\"" + H(m.Picture ?? NoImage) + "\" alt=\"" + H(m.Nickname) + "\" />\n</div>\n" +
                   "<ul>\n<li><dl><dt>名前</dt><dd>" + H(m.Name) + "</dd></dl></li>\n</ul>\n</body>\n</html>\n";
        }

        string SendForm(string sessionId)
        {
            string key = Hex("post_key" + serial++ + sessionId);
            postKeys[sessionId] = key;
            return Page("メッセージを書く",
                "<form action=\"send_message.pl\" method=\"post\">\n<input type=\"hidden\" name=\"post_key\" value=\"" + key + "\" />\n" +
                "<input type=\"text\" name=\"subject\" />\n<textarea name=\"body\"></textarea>\n</form>");
        }

        string SendMessage(Member me, string sessionId, Dictionary<string, string> form)
        {
            string key, to, subject, body;
            form.TryGetValue("post_key", out key);
            form.TryGetValue("id", out to);
            form.TryGetValue("subject", out subject);
            form.TryGetValue("body", out body);
            string issued;
            if (!postKeys.TryGetValue(sessionId, out issued) || issued != key || MemberById(to) == null ||
                string.IsNullOrEmpty(subject) || string.IsNullOrEmpty(body))
            {
                return Page("エラー", "<p>メッセージを送れませんでした。</p>");
            }
            postKeys.Remove(sessionId);
            AddMessage(me.Id, to, subject, body, DateTime.Now.ToString("yyyy年MM月dd日 HH時mm分"), false);
            return Page("送信完了", "<p>送信完了しました。</p>");
        }
    }
}
