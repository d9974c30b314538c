/*
 * Tests saving mixi mail into per-box folders beside the exe (Inbox, Outbox, MyMixiReqBox,
 * ComuReqBox), loading the saved copies into the second tab, and searching, checking, sorting and
 * deleting in both lists. Each test logs in through Mixi.StartLoggedIn, so the boxes hold 12, 3, 2
 * and 2 messages, and the number of files in each folder shows what was saved. Menu items are
 * clicked with PerformClick. Protected event methods of list views and text boxes are called by
 * name through Ui.Call, in place of real user input.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace talrovel.Tests
{
    public class SaveTests
    {
        /// <summary>
        /// Counts only the files directly in the folder. Directory.GetFiles throws if the folder is
        /// missing, which is why the test calls form.CreateDir after Program.Reset.
        /// </summary>
        static int Files(string box) => Directory.GetFiles(Program.PathOf(box)).Length;

        /// <summary>
        /// Calls a protected On… method, such as OnColumnClick or OnKeyUp, to raise the event as if
        /// the user had acted.
        /// </summary>
        static void Raise(object control, string method, object args) => Ui.Call(control, method, args);

        /// <summary>
        /// Single throws unless exactly one row has this text in the given column.
        /// </summary>
        static ListViewItem Row(ListView list, int column, string text) =>
            list.Items.Cast<ListViewItem>().Single(i => i.SubItems[column].Text == text);

        [Fact]
        public void EachSaveMenuWritesItsBoxOnceAndTheListsDropDownDoesTheSame()
        {
            Ui.Run(() =>
            {
                frmTalrovel form = Mixi.StartLoggedIn();
                try
                {
                    // Each tuple holds a menu item, its folder and the number of files one click
                    // must produce.
                    var counts = new[] { ("menuSaveRcvMails", "Inbox", 12), ("menuSaveSendMails", "Outbox", 3), ("menuSaveMyMixi", "MyMixiReqBox", 2), ("menuSaveComuReq", "ComuReqBox", 2) };
                    foreach (var (menu, box, count) in counts)
                    {
                        // Auto save is off in StartLoggedIn, so each folder starts empty.
                        Assert.Equal(0, Files(box));
                        form.Get<ToolStripMenuItem>(menu).PerformClick();
                        Assert.Equal(count, Files(box));
                    }
                    // A saved file's name starts with the message's date string followed by "_",
                    // and its XML keeps subject, sender, user ID, date and body.
                    string file = Directory.GetFiles(Program.PathOf("Inbox")).Single(f => f.Contains("2026年12月01日 10時15分_"));
                    string saved = File.ReadAllText(file);
                    foreach (string part in new[] { "<Subject>引っ越し</Subject>", "<From>じろう</From>", "<UserID>2000003</UserID>", "<Date>2026年12月01日 10時15分</Date>", "来月引っ越します。" })
                        Assert.Contains(part, saved);

                    // The file now holds a marker. Save-all must leave it unchanged, which shows
                    // that an existing file is not written again.
                    File.WriteAllText(file, "kept");
                    form.Get<ToolStripMenuItem>("menuSaveAllMail").PerformClick();
                    Assert.Equal("kept", File.ReadAllText(file));

                    Program.Reset();
                    // Reset deletes the folders, and CreateDir recreates them, so the drop-down
                    // menu items are counted from zero.
                    form.CreateDir();
                    foreach (var (menu, box, count) in new[] { ("menuSaveRcvMail", "Inbox", 12), ("menuSaveSendMail", "Outbox", 3), ("cMenuSaveMyMixiReq", "MyMixiReqBox", 2), ("cMenuComuReq", "ComuReqBox", 2) })
                    {
                        form.Get<ToolStripMenuItem>(menu).PerformClick();
                        Assert.Equal(count, Files(box));
                    }
                    Program.Reset();
                    form.CreateDir();
                    form.Get<ToolStripMenuItem>("cMenuSaveAllMail").PerformClick();
                    Assert.Equal(new[] { 12, 3, 2, 2 }, new[] { "Inbox", "Outbox", "MyMixiReqBox", "ComuReqBox" }.Select(Files));
                    // Ui.Messages records the message boxes shown, and the last one confirms the
                    // save-all.
                    Assert.Contains("すべてのメールを保存しました", Ui.Messages.Last());
                }
                finally { Program.Stop(form); }
            });
        }

        [Fact]
        public void OnlyCheckedRowsAreSavedWhenTheListIsSortedOrSearched()
        {
            Ui.Run(() =>
            {
                frmTalrovel form = Mixi.StartLoggedIn();
                try
                {
                    ListView list = form.Get<ListView>("listMailView");
                    form.Tree().SelectedNode = form.Tree().Nodes[0].Nodes[0];
                    // Column 5 is the date, so the list is sorted by date before a row is
                    // unchecked.
                    Raise(list, "OnColumnClick", new ColumnClickEventArgs(5));
                    Row(list, 4, "飲み会の件").Checked = false;

                    form.Get<ToolStripTextBox>("tsTxtSearchMixiMsg").Text = "写真";
                    form.Get<ToolStripButton>("tBtnSearchMixiMsg").PerformClick();
                    // The search narrows the list to a single matching row, and that row is
                    // unchecked while the filter is on.
                    Row(list, 4, "写真").Checked = false;

                    form.Get<ToolStripMenuItem>("menuSaveRcvMails").PerformClick();
                    string[] names = Directory.GetFiles(Program.PathOf("Inbox")).Select(Path.GetFileName).ToArray();
                    // 12 rows minus the 2 unchecked ones gives 10 files. The checked state
                    // survives both the sort and the search.
                    Assert.Equal(10, names.Length);
                    // The two absent file names are those that would start with the unchecked
                    // rows' dates.
                    Assert.DoesNotContain(names, n => n.StartsWith("2026年11月02日 19時30分_"));
                    Assert.DoesNotContain(names, n => n.StartsWith("2026年11月03日 12時10分_"));

                    form.Get<ToolStripMenuItem>("menuOffAllRcvMail").PerformClick();
                    // The uncheck-all and check-all menus act on every row of the list.
                    Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.False(i.Checked));
                    form.Get<ToolStripMenuItem>("menuCheckAllRcvMail").PerformClick();
                    Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.True(i.Checked));
                }
                finally { Program.Stop(form); }
            });
        }

        [Fact]
        public void AutomaticSaveAndAutomaticLoadOfSavedMailAfterLogin()
        {
            Ui.Run(() =>
            {
                // With auto save and auto load of saved mail on, login alone must fill the folders
                // and the saved-mail tree. The wait covers the load that follows the save.
                frmTalrovel form = Mixi.StartLoggedIn(autoSave: "on", autoLoadSave: "on");
                try
                {
                    TreeView tree = form.Get<TreeView>("treeSaveMailView");
                    Ui.PumpUntil(() => tree.Nodes.Count == 1);
                    Assert.Equal(new[] { 12, 3, 2, 2 }, new[] { "Inbox", "Outbox", "MyMixiReqBox", "ComuReqBox" }.Select(Files));
                    Assert.Equal("保存箱", tree.Nodes[0].Text);
                    Assert.Equal(new[] { "受信箱(12)", "送信済み(3)", "マイミク申請(2)", "コミュニティ参加申請(2)" },
                        tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                }
                finally { Program.Stop(form); }
            });
        }

        [Fact]
        public void SavedMailLoadsShowsSearchesAndDeletes()
        {
            Ui.Run(() =>
            {
                frmTalrovel form = Mixi.StartLoggedIn();
                try
                {
                    form.Get<ToolStripMenuItem>("menuSaveAllMail").PerformClick();
                    form.Get<TabControl>("tabControl").SelectedIndex = 1;
                    // Switching to tab 1 before loading puts the saved-mail tree on screen. The
                    // wait then needs both the root and a selected box.
                    form.Get<ToolStripMenuItem>("menuLoadSaveMail").PerformClick();
                    TreeView tree = form.Get<TreeView>("treeSaveMailView");
                    Ui.PumpUntil(() => tree.Nodes.Count == 1 && tree.SelectedNode != null);
                    Assert.Equal("送信済み(3)", tree.Nodes[0].Nodes[1].Text);

                    ListView list = form.Get<ListView>("listSaveMailView");
                    // Loading selects the first box by itself. In the saved list, column 1 is the
                    // sender, 2 the ID, 3 the subject, 4 the date and 5 the file path.
                    Assert.Same(tree.Nodes[0].Nodes[0], tree.SelectedNode);
                    Assert.Equal(12, list.Items.Count);
                    ListViewItem row = Row(list, 3, "引っ越し");
                    Assert.Equal(new[] { "じろう", "2000003", "2026年12月01日 10時15分" }, new[] { row.SubItems[1].Text, row.SubItems[2].Text, row.SubItems[4].Text });
                    row.Selected = true;
                    Application.DoEvents();
                    Assert.Contains("来月引っ越します。", form.Get<string>("htmlMsg"));

                    // delete: Cancel keeps the file and the row, OK removes both
                    string file = row.SubItems[5].Text;
                    // A Cancel answer to the confirmation leaves the file and the row in place, so
                    // the count stays 12.
                    Ui.Answer = f => DialogResult.Cancel;
                    form.Get<ToolStripButton>("menuDelSaveMail").PerformClick();
                    Assert.True(File.Exists(file));
                    Assert.Equal(12, list.Items.Count);
                    Ui.Answer = Ui.Yes;
                    // A Yes answer deletes both the file and the row: 12 becomes 11.
                    form.Get<ToolStripButton>("menuDelSaveMail").PerformClick();
                    Assert.False(File.Exists(file));
                    Assert.Equal(11, list.Items.Count);

                    row = Row(list, 3, "旅行");
                    row.Selected = true;
                    file = row.SubItems[5].Text;
                    // The Delete key on KeyUp takes the same path after its own confirmation
                    // message: 11 becomes 10.
                    Raise(list, "OnKeyUp", new KeyEventArgs(Keys.Delete));
                    Assert.False(File.Exists(file));
                    Assert.Equal(10, list.Items.Count);
                    Assert.Contains("選択したメールをPCから削除します。", Ui.Messages.Last());

                    // search by Enter with a full-width space: every word must occur
                    ToolStripTextBox text = form.Get<ToolStripTextBox>("tsTxtSearchPCMsg");
                    Assert.Equal(150, text.Width);
                    // A full-width space separates the words, and Enter starts the search. Both
                    // words must occur in a message, which leaves one row.
                    text.Text = "来月　住所";
                    Raise(text, "OnKeyPress", new KeyPressEventArgs('\r'));
                    Assert.Equal("引っ越し", list.Items.Cast<ListViewItem>().Single().SubItems[3].Text);
                    // With a half-width space, the second word matches nothing, so the list
                    // becomes empty.
                    text.Text = "来月 映画";
                    form.Get<ToolStripButton>("tBtnSearchPCMsg").PerformClick();
                    Assert.Empty(list.Items);
                    // The clear button empties the search box.
                    form.Get<ToolStripButton>("tsBtnDelPCMsgSearch").PerformClick();
                    Assert.Equal("", text.Text);
                }
                finally { Program.Stop(form); }
            });
        }

        [Fact]
        public void MixiTabSearchByButtonAndEnterAndClear()
        {
            Ui.Run(() =>
            {
                frmTalrovel form = Mixi.StartLoggedIn();
                try
                {
                    ListView list = form.Get<ListView>("listMailView");
                    form.Tree().SelectedNode = form.Tree().Nodes[0].Nodes[0];
                    ToolStripTextBox text = form.Get<ToolStripTextBox>("tsTxtSearchMixiMsg");
                    Assert.Equal(150, text.Width);
                    // The words are given in a different order than they occur in the message, and
                    // the match still holds.
                    text.Text = "住所 来月";
                    form.Get<ToolStripButton>("tBtnSearchMixiMsg").PerformClick();
                    Assert.Equal("引っ越し", list.Items.Cast<ListViewItem>().Single().SubItems[4].Text);
                    text.Text = "ありがとう";
                    // Enter in the search box searches just as the button does.
                    Raise(text, "OnKeyPress", new KeyPressEventArgs('\r'));
                    Assert.Equal("お礼", list.Items.Cast<ListViewItem>().Single().SubItems[4].Text);
                    form.Get<ToolStripButton>("tsBtnDelMixiMsgSearch").PerformClick();
                    Assert.Equal("", text.Text);
                }
                finally { Program.Stop(form); }
            });
        }

        [Fact]
        public void ColumnClickSortsByTheColumnsModeAndAgainReverses()
        {
            Ui.Run(() =>
            {
                frmTalrovel form = Mixi.StartLoggedIn();
                try
                {
                    ListView list = form.Get<ListView>("listMailView");
                    form.Tree().SelectedNode = form.Tree().Nodes[0].Nodes[0];
                    string[] Column(int c) => list.Items.Cast<ListViewItem>().Select(i => i.SubItems[c].Text).ToArray();

                    // Column 1 holds row indices. The first click sorts them 0 to 11, and a second
                    // click on the same column reverses them.
                    Raise(list, "OnColumnClick", new ColumnClickEventArgs(1));
                    Assert.Equal(Enumerable.Range(0, 12).Select(i => i.ToString()), Column(1));
                    Raise(list, "OnColumnClick", new ColumnClickEventArgs(1));
                    Assert.Equal(Enumerable.Range(0, 12).Reverse().Select(i => i.ToString()), Column(1));
                    Raise(list, "OnColumnClick", new ColumnClickEventArgs(5));
                    // The zero-padded date strings sort in ordinal order, and the first row is the
                    // earliest message.
                    Assert.Equal(Column(5).OrderBy(d => d, System.StringComparer.Ordinal), Column(5));
                    Assert.Equal("2026年11月01日 09時00分", Column(5)[0]);
                    Raise(list, "OnColumnClick", new ColumnClickEventArgs(2));
                    // Column 2 is compared with the current culture rather than ordinally.
                    Assert.Equal(Column(2).OrderBy(d => d, System.StringComparer.CurrentCulture), Column(2));
                }
                finally { Program.Stop(form); }
            });
        }
    }
}
