using System;
using System.Windows.Forms;
using Xunit;

namespace talrovel.Tests
{
    public class CheckTests
    {
        [Fact]
        public void ReloadShowsTheNewMessage()
        {
            Ui.Run(() =>
            {
                frmTalrovel form = Mixi.StartLoggedIn();
                try
                {
                    // The message is unread and addressed to 2000001. The expected count of 13
                    // includes it.
                    Mixi.Server.AddMessage("2000002", "2000001", "追伸", "もう一通です。", "2026年12月03日 09時00分", false);
                    form.Get<ToolStripMenuItem>("menuReload").PerformClick();
                    Ui.PumpUntil(() => Mixi.Loaded(form));
                    Assert.Equal("受信箱(13)", form.Tree().Nodes[0].Nodes[0].Text);

                    // mixi goes away while the messages load: the load ends and says so
                    Ui.Messages.Clear();
                    form.Get<ToolStripMenuItem>("menuReload").PerformClick();
                    // The server is stopped right after the reload starts, so the message load
                    // fails partway through. The test then waits for the error notice and for
                    // bWhileLoadMessages to clear.
                    Mixi.Server.Stop();
                    Mixi.Server = null;
                    Ui.PumpUntil(() => Ui.Messages.Exists(m => m.Contains("メッセージの読み込み中にエラーが発生しました。")));
                    Ui.PumpUntil(() => !form.bWhileLoadMessages);
                }
                finally { Program.Stop(form); }
            });
        }

        [Fact]
        public void NewMessageCheckShowsTheNoticesOfHomeAndTheGrownSentBox()
        {
            Ui.Run(() =>
            {
                frmTalrovel form = Mixi.StartLoggedIn();
                try
                {
                    // the load has read every message, so only the requests and comments are new
                    form.Get<ToolStripMenuItem>("menuConfNewMsg").PerformClick();
                    // The popup's contentText field is private, so it is read by name.
                    string shown = form.taskbarNotifier1.Get<string>("contentText");
                    Assert.DoesNotContain("新着メッセージが", shown);
                    Assert.Contains("マイミクシィ追加リクエストが2件あります！", shown);
                    Assert.Contains("コミュニティ参加承認待ちの友人が2人います！", shown);
                    Assert.Contains("2件の日記に対して新着コメントがあります！", shown);

                    // One message is addressed to 2000001 and one is sent by it. The next check
                    // should report one new inbox message and one new sent message.
                    Mixi.Server.AddMessage("2000003", "2000001", "新着", "こんにちは", "2026年12月04日 09時00分", false);
                    Mixi.Server.AddMessage("2000001", "2000002", "送信", "こんばんは", "2026年12月04日 21時00分", false);
                    form.Get<ToolStripMenuItem>("menuNewMsg").PerformClick();
                    shown = form.taskbarNotifier1.Get<string>("contentText");
                    Assert.Contains("新着メッセージが1件あります！", shown);
                    Assert.Contains("新着の送信済みメッセージが1件あります！", shown);
                    Assert.True(form.taskbarNotifier1.Visible);
                }
                finally { Program.Stop(form); }
            });
        }

        [Fact]
        public void TimerCheckLoadsNewMailWhenAutomaticLoadIsOnAndSaysWhenNothingIsNew()
        {
            Ui.Run(() =>
            {
                // This login has automatic loading switched on, so a check that finds new mail
                // also starts a load.
                frmTalrovel form = Mixi.StartLoggedIn("hanako@example.jp", "hanakopass", autoLoadMixi: "on");
                try
                {
                    form.Get<ToolStripMenuItem>("menuConfNewMsg").PerformClick();
                    Assert.Equal("新着メッセージはありませんです。", form.taskbarNotifier1.Get<string>("contentText"));

                    Mixi.Server.AddMessage("2000003", "2000002", "お知らせ", "読んでください", "2026年12月05日 09時00分", false);
                    // Calls the timer handler directly instead of waiting for the check interval.
                    Ui.Call(form, "OnConfTermTimer", form, EventArgs.Empty);
                    Assert.Contains("新着メッセージが1件あります！", form.taskbarNotifier1.Get<string>("contentText"));
                    Ui.PumpUntil(() => Mixi.Loaded(form));
                    Assert.Equal("受信箱(2)", form.Tree().Nodes[0].Nodes[0].Text);

                    // the load has read it, so the next check finds nothing new
                    form.Get<ToolStripMenuItem>("menuNewMsg").PerformClick();
                    // The load marked the new message as read on the server, so this check finds
                    // nothing new.
                    Assert.Equal("新着メッセージはありませんです。", form.taskbarNotifier1.Get<string>("contentText"));
                }
                finally { Program.Stop(form); }
            });
        }

        [Fact]
        public void PopUpOfTheCheckAppearsStaysWhileTheMouseIsOverThenHidesAndItsCloseButtonCloses()
        {
            Ui.Run(() =>
            {
                frmTalrovel form = Mixi.StartLoggedIn("hanako@example.jp", "hanakopass");
                frmTaskbarNotifier notifier = form.taskbarNotifier1;
                try
                {
                    // nothing is new: shown for 1500 ms coming up, 5000 ms staying, 1500 ms going
                    form.Get<ToolStripMenuItem>("menuNewMsg").PerformClick();
                    Assert.True(notifier.Visible);
                    Assert.Equal("* @micoよりお知らせ *", notifier.Get<string>("titleText"));
                    // The 3000 ms wait covers the 1500 ms slide-in. Afterwards the position
                    // follows Show: the bottom edge is on the working area and the right edge is
                    // one pixel inside it.
                    Ui.PumpUntil(() => notifier.Get<frmTaskbarNotifier.TaskbarStates>("taskbarState") == frmTaskbarNotifier.TaskbarStates.visible, 3000);
                    System.Drawing.Rectangle area = Screen.PrimaryScreen.WorkingArea;
                    Assert.Equal(area.Bottom - notifier.Height, notifier.Top);
                    Assert.Equal(area.Right - 1, notifier.Right);

                    // OnMouseEnter raises MouseEnter, whose handler sets bMouseOver. The 5500 ms
                    // pump then passes the 5000 ms stay time, and the default
                    // KeepVisibleOnMouseOver keeps the state visible.
                    Ui.Call(notifier, "OnMouseEnter", EventArgs.Empty);
                    Ui.Pump(5500);
                    Assert.Equal(frmTaskbarNotifier.TaskbarStates.visible, notifier.Get<frmTaskbarNotifier.TaskbarStates>("taskbarState"));
                    // After the mouse leaves, the next tick starts disappearing. The 3000 ms wait
                    // covers the 1500 ms slide-out.
                    Ui.Call(notifier, "OnMouseLeave", EventArgs.Empty);
                    Ui.PumpUntil(() => !notifier.Visible, 3000);
                    Assert.Equal(frmTaskbarNotifier.TaskbarStates.hidden, notifier.Get<frmTaskbarNotifier.TaskbarStates>("taskbarState"));

                    form.Get<ToolStripMenuItem>("menuNewMsg").PerformClick();
                    Assert.True(notifier.Visible);
                    // The point 385,15 must lie in the close button rectangle that the main form
                    // gives the popup. HideNotifier hides the popup synchronously, so Visible is
                    // false at once.
                    Ui.Call(notifier, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 385, 15, 0));
                    Assert.False(notifier.Visible);
                }
                finally { Program.Stop(form); }
            });
        }
    }
}
