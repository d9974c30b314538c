/*
 * Tests the login paths of the main window against the mixi server that Mixi.Fresh starts from its
 * data file: automatic login from saved config, login through frmLogin, and a failed login
 * followed by a good one. Each test runs inside Ui.Run and builds fresh state with Program.Reset
 * and Mixi.Fresh, either directly or through Mixi.StartLoggedIn. Ui.Answer must be set before
 * Program.Start or a menuLogin click, because that callback answers each dialog the code shows.
 * Each test hands its form to Program.Stop in a finally block, so the timer and any load in
 * progress end before disposal.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace talrovel.Tests
{
    public class LoginTests
    {
        [Fact]
        public void AutomaticLoginLoadsTheFourBoxesAndShowsEachMessage()
        {
            Ui.Run(() =>
            {
                // StartLoggedIn defaults to auto login with credentials saved under "all", and
                // returns only after Mixi.Loaded is true.
                frmTalrovel form = Mixi.StartLoggedIn();
                try
                {
                    TreeNode root = form.Tree().Nodes[0];
                    Assert.Equal("たろう", root.Text);
                    Assert.Equal(new[] { "受信箱(12)", "送信済み(3)", "マイミク申請(2)", "コミュニティ参加申請(2)" },
                        root.Nodes.Cast<TreeNode>().Select(n => n.Text));

                    // In listMailView, sub-item 2 is the other party, 3 is the user ID, 4 is the
                    // subject and 5 is the date.
                    ListView list = form.Get<ListView>("listMailView");
                    form.Tree().SelectedNode = root.Nodes[0];
                    Assert.Equal(12, list.Items.Count);
                    // Single throws unless exactly one row has this subject, so the subjects used
                    // as keys must be unique in the data.
                    ListViewItem row = list.Items.Cast<ListViewItem>().Single(i => i.SubItems[4].Text == "引っ越し");
                    Assert.Equal(new[] { "じろう", "2000003", "2026年12月01日 10時15分" },
                        new[] { row.SubItems[2].Text, row.SubItems[3].Text, row.SubItems[5].Text });
                    row.Selected = true;
                    // DoEvents lets the selection handler run, and that handler renders the
                    // message into the private htmlMsg field. The line break in the body shows up
                    // there as <br />.
                    Application.DoEvents();
                    Assert.Contains("来月引っ越します。<br />新しい住所は後で送ります。", form.Get<string>("htmlMsg"));

                    form.Tree().SelectedNode = root.Nodes[1];
                    Assert.Equal("はなこ", list.Items.Cast<ListViewItem>().Single(i => i.SubItems[4].Text == "Re:お久しぶり").SubItems[2].Text);
                    form.Tree().SelectedNode = root.Nodes[2];
                    // Request rows are found by the requester's ID in column 3, because column 4
                    // holds the request type and not a unique subject.
                    row = list.Items.Cast<ListViewItem>().Single(i => i.SubItems[3].Text == "2000004");
                    Assert.Equal(new[] { "さぶろう", "マイミク申請" }, new[] { row.SubItems[2].Text, row.SubItems[4].Text });
                    row.Selected = true;
                    Application.DoEvents();
                    Assert.Contains("サークルで一緒だった三郎です。", form.Get<string>("htmlMsg"));
                    // The rendered request must not contain the text reject_request.
                    Assert.DoesNotContain("reject_request", form.Get<string>("htmlMsg"));
                    form.Tree().SelectedNode = root.Nodes[3];
                    row = list.Items.Cast<ListViewItem>().Single(i => i.SubItems[3].Text == "2000002");
                    Assert.Equal(new[] { "はなこ", "コミュニティ名：猫好きの会" }, new[] { row.SubItems[2].Text, row.SubItems[4].Text });
                }
                finally { Program.Stop(form); }
            });
        }

        /// <summary>
        /// Control lookup searches all child controls, and Single throws if a name is missing or
        /// appears twice. keep is the name of a radio button: rdoSaveEmail, rdoSaveAll or
        /// rdoNoSave. OK is clicked last, after the fields are filled in.
        /// </summary>
        static void FillLogin(Form dialog, string email, string password, string keep)
        {
            dialog.Controls.Find("txtEmail", true).OfType<TextBox>().Single().Text = email;
            dialog.Controls.Find("txtPassword", true).OfType<TextBox>().Single().Text = password;
            dialog.Controls.Find(keep, true).OfType<RadioButton>().Single().Checked = true;
            dialog.Controls.Find("btnOK", true).OfType<Button>().Single().PerformClick();
        }

        [Fact]
        public void LoginDialogLogsInAndKeepsWhatItWasToldToKeep()
        {
            Ui.Run(() =>
            {
                Program.Reset();
                Mixi.Fresh();
                Ui.Answer = f =>
                {
                    if (f is frmLogin) { FillLogin(f, "taro@example.jp", "taropass", "rdoSaveEmail"); return null; }
                    return Ui.Yes(f);
                };
                // Reset has just deleted Config, so there is no saved auto login, and the start
                // goes through the login dialog answered above.
                frmTalrovel form = Program.Start();
                try
                {
                    Ui.PumpUntil(() => Mixi.Loaded(form));
                    Assert.Equal("受信箱(12)", form.Tree().Nodes[0].Nodes[0].Text);

                    // each step shows what the step before kept: the email only, then all, then nothing
                    string[][] steps = { new[] { "rdoSaveAll", "taro@example.jp", "", "rdoSaveEmail" }, new[] { "rdoNoSave", "taro@example.jp", "taropass", "rdoSaveAll" },
                                         new[] { "rdoSaveEmail", "", "", "rdoNoSave" } };
                    // These values are captured inside the callback, because the dialog's fields
                    // can be read only while it is open. Each step row lists the option to choose
                    // now, then the email, the password and the radio button the dialog is
                    // expected to show.
                    string shownEmail = null, shownPassword = null, shownKeep = null;
                    foreach (string[] step in steps)
                    {
                        Ui.Answer = f =>
                        {
                            if (!(f is frmLogin)) return Ui.Yes(f);
                            var login = (frmLogin)f;
                            shownEmail = login.GettxtEmail;
                            shownPassword = login.GettxtPassword;
                            // Single(r => r.Checked) requires exactly one checked radio button in
                            // groupSave.
                            shownKeep = f.Controls.Find("groupSave", true)[0].Controls.OfType<RadioButton>().Single(r => r.Checked).Name;
                            FillLogin(f, "taro@example.jp", "taropass", step[0]);
                            return null;
                        };
                        form.Get<ToolStripMenuItem>("menuLogin").PerformClick();
                        Ui.PumpUntil(() => Mixi.Loaded(form));
                        Assert.Equal(step[1], shownEmail);
                        Assert.Equal(step[2], shownPassword);
                        Assert.Equal(step[3], shownKeep);
                    }
                    // The last step chose rdoSaveEmail, so the file keeps the email and an empty
                    // password.
                    string saved = File.ReadAllText(Program.PathOf("Config/login.xml"));
                    Assert.Contains("<email>taro@example.jp</email>", saved);
                    // The empty password can be written as <password /> or as an open and close
                    // tag pair, so the text is normalized before comparing.
                    Assert.Contains("<password></password>", saved.Replace("<password />", "<password></password>"));
                }
                finally { Program.Stop(form); }
            });
        }

        [Fact]
        public void WrongPasswordShowsTheFailureNodeAndPopUp()
        {
            Ui.Run(() =>
            {
                Program.Reset();
                Mixi.Fresh();
                Program.WriteConfig(autoLogin: "on");
                // Auto login is on, with the wrong password saved, and every dialog is answered
                // Yes.
                Program.WriteLogin("taro@example.jp", "wrong", "all");
                Ui.Answer = Ui.Yes;
                frmTalrovel form = Program.Start();
                try
                {
                    TreeView tree = form.Tree();
                    // On failure the tree holds exactly one node, the failure text, shown in red.
                    Assert.Equal("mixiにログインできませんでした。", tree.Nodes.Cast<TreeNode>().Single().Text);
                    Assert.Equal(System.Drawing.Color.Red, tree.ForeColor);
                    Assert.Contains("mixiにログインできませんでした。", form.taskbarNotifier1.Get<string>("contentText"));
                    Assert.True(form.taskbarNotifier1.Visible);
                    // The InBox field stays null, so no boxes were loaded.
                    Assert.Null(form.Get<MailBox[]>("InBox"));

                    // a password with &, + and kana reaches mixi whole
                    Mixi.Server.Members.Single(m => m.Email == "taro@example.jp").Password = "たろう&pass+1";
                    Ui.Answer = f =>
                    {
                        if (f is frmLogin) { FillLogin(f, "taro@example.jp", "たろう&pass+1", "rdoNoSave"); return null; }
                        return Ui.Yes(f);
                    };
                    form.Get<ToolStripMenuItem>("menuLogin").PerformClick();
                    Ui.PumpUntil(() => Mixi.Loaded(form));
                    Assert.Equal("たろう", tree.Nodes[0].Text);
                }
                finally { Program.Stop(form); }
            });
        }
    }
}
