/*
 * Tests the send window frmSendMsg, opened from the main window. It covers the address book, the
 * emoji palette, sending a message, sending from the contact tab, and replying from either tab.
 * OpenSendForm and Ui.InDialog open the window and run the test body against it while it is shown.
 * Address-book changes are checked in Config/address.xml after the window closes. Messages the
 * window sends are read back from Mixi.Server.Messages.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace talrovel.Tests
{
    public class SendTests
    {
        /// <summary>
        /// Reads a named control or private field of the form through Ui.Get.
        /// </summary>
        static T C<T>(Form f, string name) => Ui.Get<T>(f, name);

        /// <summary>
        /// SingleOrDefault returns null when no row has the ID, which the delete checks rely on.
        /// Duplicate IDs throw.
        /// </summary>
        static ListViewItem Row(frmSendMsg f, string id) =>
            C<ListView>(f, "listViewAddress").Items.Cast<ListViewItem>().SingleOrDefault(i => i.SubItems[0].Text == id);

        static void OpenSendForm(frmTalrovel form, Action<frmSendMsg> body) =>
            Ui.InDialog(() => form.Get<ToolStripMenuItem>("menuSendMsgForm").PerformClick(), body);

        [Fact]
        public void AddressBookAddsFromProfilesRemovesSortsAndIsKeptInConfig()
        {
            Ui.Run(() =>
            {
                frmTalrovel form = Mixi.StartLoggedIn();
                try
                {
                    OpenSendForm(form, f =>
                    {
                        // Adding by ID fetches the profile, and the row's four columns are the ID,
                        // the nickname, the full name and the image address.
                        C<TextBox>(f, "txtUserID").Text = "2000002";
                        C<Button>(f, "btnUserAdd").PerformClick();
                        Assert.Equal(new[] { "2000002", "はなこ", "鈴木 花子", "http://img.mixi.jp/photo/member/2000002s.jpg" },
                            Row(f, "2000002").SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

                        TextBox id = C<TextBox>(f, "txtUserID");
                        id.Text = "2000004";
                        // Enter in the ID box adds the member just as the button does. A member
                        // with no photo gets the default image address.
                        Ui.Call(id, "OnKeyPress", new KeyPressEventArgs('\r'));
                        Assert.Equal("http://img.mixi.jp/img/noimage_member76.gif", Row(f, "2000004").SubItems[3].Text);

                        id.Text = "1000001";
                        C<Button>(f, "btnUserAdd").PerformClick();
                        id.Text = "2000003";
                        C<Button>(f, "btnUserAdd").PerformClick();
                        // A non-numeric ID is refused with an input error message, and an empty ID
                        // with Enter asks for an ID.
                        id.Text = "abc";
                        C<Button>(f, "btnUserAdd").PerformClick();
                        Assert.StartsWith("入力エラー", Ui.Messages.Last());
                        id.Text = "";
                        Ui.Call(id, "OnKeyPress", new KeyPressEventArgs('\r'));
                        Assert.Contains("ユーザーIDを入力してください。", Ui.Messages.Last());
                        ListView list = C<ListView>(f, "listViewAddress");
                        // Only the four valid IDs were added.
                        Assert.Equal(4, list.Items.Count);

                        // the book is kept sorted by ID as rows come in; a click on that column reverses it
                        Assert.Equal(new[] { "1000001", "2000002", "2000003", "2000004" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                        // The click on the ID column reverses the order the book already keeps.
                        Ui.Call(list, "OnColumnClick", new ColumnClickEventArgs(0));
                        Assert.Equal(new[] { "2000004", "2000003", "2000002", "1000001" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));

                        // Selecting a row shows its ID, nickname and full name in the labels, and
                        // its photo in htmlImage.
                        Row(f, "2000002").Selected = true;
                        Application.DoEvents();
                        Assert.Equal(new[] { "2000002", "はなこ", "鈴木 花子" },
                            new[] { C<Label>(f, "labelUserID").Text, C<Label>(f, "labelHandleName").Text, C<Label>(f, "labelUserName").Text });
                        Assert.Contains("2000002s.jpg", C<string>(f, "htmlImage"));

                        // The selection is cleared, so the delete button removes only the row
                        // selected next.
                        list.SelectedItems.Clear();
                        Row(f, "1000001").Selected = true;
                        C<Button>(f, "btnUserDel").PerformClick();
                        Row(f, "2000003").Selected = true;
                        // The Delete key removes the selected row just as the button does.
                        Ui.Call(list, "OnKeyUp", new KeyEventArgs(Keys.Delete));
                        Assert.Null(Row(f, "1000001"));
                        Assert.Null(Row(f, "2000003"));
                    });
                    // Closing the window stores the book, so the member added with Enter is in
                    // address.xml.
                    Assert.Contains("<UserID>2000004</UserID>", File.ReadAllText(Program.PathOf("Config/address.xml")));
                    OpenSendForm(form, f =>
                    {
                        // The test sorts the IDs itself, so the check does not depend on the order
                        // the window loads them in.
                        Assert.Equal(new[] { "2000002", "2000004" }, C<ListView>(f, "listViewAddress").Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(x => x));
                        Assert.Equal("鈴木 花子", Row(f, "2000002").SubItems[2].Text);
                    });
                }
                finally { Program.Stop(form); }
            });
        }

        [Fact]
        public void EmojiButtonTogglesThePaletteAndAnEmojiGoesIntoTheBody()
        {
            Ui.Run(() =>
            {
                frmTalrovel form = Mixi.StartLoggedIn();
                try
                {
                    OpenSendForm(form, f =>
                    {
                        Panel palette = C<Panel>(f, "panelEmoji");
                        C<Button>(f, "btnEmoji").PerformClick();
                        Assert.True(palette.Visible);
                        C<TextBox>(f, "txtBody").Text = "こんにちは";
                        // The caret is set after the five characters. Each emoji click inserts its
                        // [m:N] code at the caret, and the codes end up in click order.
                        C<TextBox>(f, "txtBody").SelectionStart = 5;
                        Ui.Call(C<PictureBox>(f, "pBoxEM58"), "OnClick", EventArgs.Empty);
                        Ui.Call(C<PictureBox>(f, "pBoxEM214"), "OnClick", EventArgs.Empty);
                        Assert.Equal("こんにちは[m:58][m:214]", C<TextBox>(f, "txtBody").Text);
                        C<Button>(f, "btnEmoji").PerformClick();
                        Assert.False(palette.Visible);
                    });
                }
                finally { Program.Stop(form); }
            });
        }

        [Fact]
        public void SendChecksItsFieldsThenReachesTheRecipientAndTheContactTabSendsToTheDeveloper()
        {
            Ui.Run(() =>
            {
                frmTalrovel form = Mixi.StartLoggedIn();
                try
                {
                    OpenSendForm(form, f =>
                    {
                        Button send = C<Button>(f, "btnSend");
                        // The bounds checks show that both send buttons lie inside their tab
                        // pages.
                        Assert.True(C<TabPage>(f, "tabPageMsg").ClientRectangle.Contains(send.Bounds), send.Bounds.ToString());
                        Assert.True(C<TabPage>(f, "tabPageClame").ClientRectangle.Contains(C<Button>(f, "btnCSend").Bounds), C<Button>(f, "btnCSend").Bounds.ToString());
                        // An empty subject and body give an input error. With text but no selected
                        // recipient, sending gives an address error.
                        send.PerformClick();
                        Assert.StartsWith("入力エラー", Ui.Messages.Last());
                        C<TextBox>(f, "txtSubject").Text = "こんばんは";
                        C<TextBox>(f, "txtBody").Text = "明日会えますか？\n[m:58]";
                        send.PerformClick();
                        Assert.StartsWith("宛先エラー", Ui.Messages.Last());

                        C<TextBox>(f, "txtUserID").Text = "2000002";
                        C<Button>(f, "btnUserAdd").PerformClick();
                        Row(f, "2000002").Selected = true;
                        Application.DoEvents();
                        send.PerformClick();
                        MixiStandIn.Message sent = Mixi.Server.Messages.Last();
                        // From is the logged-in member's ID. The body keeps its newline and emoji
                        // code unchanged on the way to the server.
                        Assert.Equal(new[] { "2000001", "2000002", "こんばんは", "明日会えますか？\n[m:58]" }, new[] { sent.From, sent.To, sent.Subject, sent.Body });
                        Assert.Contains("送信完了", C<string>(f, "htmlImage"));
                        // A successful send clears both the subject and the body.
                        Assert.Equal("", C<TextBox>(f, "txtSubject").Text + C<TextBox>(f, "txtBody").Text);

                        C<TabControl>(f, "tabCtrlMsg").SelectedTab = C<TabPage>(f, "tabPageClame");
                        C<TextBox>(f, "txtCSubject").Text = "ご意見";
                        C<TextBox>(f, "txtCBody").Text = "使いやすいです。";
                        // The contact tab sends to member 1000001, not to an address-book entry.
                        C<Button>(f, "btnCSend").PerformClick();
                        sent = Mixi.Server.Messages.Last();
                        Assert.Equal(new[] { "2000001", "1000001", "ご意見" }, new[] { sent.From, sent.To, sent.Subject });
                        Assert.Contains("ご連絡ありがとうございます", Ui.Messages.Last());
                        Assert.Equal("", C<TextBox>(f, "txtCSubject").Text);
                    });
                    // the recipient's inbox and the sender's sent box
                    form.Get<ToolStripMenuItem>("menuReload").PerformClick();
                    Ui.PumpUntil(() => Mixi.Loaded(form));
                    // The sent box had 3 messages, and the two sent above make 5 after reload.
                    Assert.Equal("送信済み(5)", form.Tree().Nodes[0].Nodes[1].Text);
                }
                finally { Program.Stop(form); }
            });
        }

        [Fact]
        public void ReplyFromEitherTabChoosesTheSenderAndQuotesTheMessage()
        {
            Ui.Run(() =>
            {
                frmTalrovel form = Mixi.StartLoggedIn();
                try
                {
                    form.Tree().SelectedNode = form.Tree().Nodes[0].Nodes[0];
                    ListView list = form.Get<ListView>("listMailView");
                    list.Items.Cast<ListViewItem>().Single(i => i.SubItems[4].Text == "引っ越し").Selected = true;
                    Action<frmSendMsg> check = f =>
                    {
                        // A reply selects the sender in the book and prefixes the subject with
                        // "Re:". It quotes each body line with ">", including the empty last one.
                        // \r\n is normalized before comparing.
                        Assert.Equal("2000003", C<ListView>(f, "listViewAddress").SelectedItems.Cast<ListViewItem>().Single().Text);
                        Assert.Equal("Re:引っ越し", C<TextBox>(f, "txtSubject").Text);
                        Assert.Equal(">来月引っ越します。\n>新しい住所は後で送ります。\n>", C<TextBox>(f, "txtBody").Text.Replace("\r\n", "\n"));
                    };
                    Ui.InDialog(() => form.Get<ToolStripButton>("tbReply").PerformClick(), check);
                    // Replying adds the sender to the address book.
                    Assert.Contains("<UserID>2000003</UserID>", File.ReadAllText(Program.PathOf("Config/address.xml")));

                    form.Get<ToolStripMenuItem>("menuSaveRcvMails").PerformClick();
                    form.Get<TabControl>("tabControl").SelectedIndex = 1;
                    form.Get<ToolStripMenuItem>("menuLoadSaveMail").PerformClick();
                    TreeView tree = form.Get<TreeView>("treeSaveMailView");
                    Ui.PumpUntil(() => tree.Nodes.Count == 1 && tree.SelectedNode != null);
                    form.Get<ListView>("listSaveMailView").Items.Cast<ListViewItem>().Single(i => i.SubItems[3].Text == "引っ越し").Selected = true;
                    Ui.InDialog(() => form.Get<ToolStripButton>("tbBtnReply").PerformClick(), check);
                    // Splitting on <Friend> and skipping the first piece counts the entries. The
                    // second reply, made from the saved tab, did not add the sender a second time.
                    Assert.Single(File.ReadAllText(Program.PathOf("Config/address.xml")).Split(new[] { "<Friend>" }, StringSplitOptions.None).Skip(1));
                }
                finally { Program.Stop(form); }
            });
        }
    }
}
