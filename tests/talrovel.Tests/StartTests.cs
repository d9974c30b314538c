/*
 * Checks what the first start on reset state creates, folders plus default configuration and login
 * files, and how values written to the configuration before start appear as checked menu items and
 * the timer interval. Both tests cancel the login dialog, answer other dialogs Yes or OK, and stop
 * the form in a finally block.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace talrovel.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartMakesFoldersAndConfigAndCancelledLoginLeavesWindowOpen()
        {
            Ui.Run(() =>
            {
                Program.Reset();
                Ui.Answer = f => f is frmLogin ? DialogResult.Cancel : Ui.Yes(f);
                frmTalrovel form = Program.Start();
                try
                {
                    // The second argument names the missing folder in the failure message.
                    foreach (string d in new[] { "Inbox", "Outbox", "MyMixiReqBox", "ComuReqBox", "Config" })
                        Assert.True(Directory.Exists(Program.PathOf(d)), d);
                    string config = File.ReadAllText(Program.PathOf("Config/appConfig.xml"));
                    // Defaults expected: a 10000 ms timeout, auto-login off, login details not
                    // saved, and 5 minutes as the checked term.
                    Assert.Contains("<TimeOut>10000</TimeOut>", config);
                    Assert.Contains("<AutoLogin>off</AutoLogin>", config);
                    Assert.Contains("<saveCondition>nosave</saveCondition>", File.ReadAllText(Program.PathOf("Config/login.xml")));
                    Assert.Contains("micoexplanation.bmp", File.ReadAllText(Program.PathOf("micobrowser/talrovel1.html")));
                    Assert.True(form.Visible);
                    Assert.True(form.Get<ToolStripMenuItem>("menu5Min").Checked);
                    Assert.Equal(0, form.Get<TreeView>("treeMailView").Nodes.Count);
                }
                finally { Program.Stop(form); }
            });
        }

        [Fact]
        public void SettingsInAppConfigReachTheMenus()
        {
            Ui.Run(() =>
            {
                Program.Reset();
                // A term of 60000 ms is 1 minute, so both 1-minute items are checked and not the
                // 5-minute default; a 30000 ms timeout maps to menuTimeOut30 and startUp on checks
                // menuRegist.
                Program.WriteConfig(term: 60000, timeOut: 30000, startUp: "on", autoLoadMixi: "off", autoLoadSave: "on", autoSave: "off");
                Ui.Answer = f => f is frmLogin ? DialogResult.Cancel : Ui.Yes(f);
                frmTalrovel form = Program.Start();
                try
                {
                    Assert.True(form.Get<ToolStripMenuItem>("menu1Min").Checked);
                    Assert.True(form.Get<ToolStripMenuItem>("menuN1Min").Checked);
                    Assert.False(form.Get<ToolStripMenuItem>("menu5Min").Checked);
                    Assert.Equal(60000, form.Get<Timer>("ConfTermTimer").Interval);
                    Assert.True(form.Get<ToolStripMenuItem>("menuTimeOut30").Checked);
                    Assert.True(form.Get<ToolStripMenuItem>("menuRegist").Checked);
                    // No auto-login value is passed, and the OFF item is expected to be checked.
                    Assert.True(form.Get<ToolStripMenuItem>("menuAutoLoginOFF").Checked);
                    Assert.True(form.Get<ToolStripMenuItem>("menuAutoLoadMixiMailOFF").Checked);
                    Assert.True(form.Get<ToolStripMenuItem>("menuAutoLoadSaveMailON").Checked);
                    // auto-save is read from its own setting, not from auto-load of saved mail
                    Assert.True(form.Get<ToolStripMenuItem>("menuAutoSaveMixiMailOFF").Checked);
                    Assert.False(form.Get<ToolStripMenuItem>("menuAutoSaveMixiMailON").Checked);
                }
                finally { Program.Stop(form); }
            });
        }
    }
}
