/*
 * Drives the main window's settings, startup, tray and about menus by clicking ToolStrip items
 * found by field name, with each test's work run on the shared UI thread through Ui.Run. Each test
 * resets the program, starts it with the login dialog cancelled and other dialogs answered Yes or
 * OK, and stops the form in a finally block so a failed assertion still tears it down. The first
 * test stops the program to save its choices, then starts again to check they come back.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace talrovel.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Sets the answer before starting, so a login dialog opened during start is cancelled
        /// while other dialogs get Yes or OK.
        /// </summary>
        static frmTalrovel StartWithoutLogin()
        {
            Ui.Answer = f => f is frmLogin ? DialogResult.Cancel : Ui.Yes(f);
            return Program.Start();
        }

        static ToolStripMenuItem Menu(frmTalrovel form, string name) => form.Get<ToolStripMenuItem>(name);

        [Fact]
        public void SettingsMenusCheckTheirChoiceAndAreSavedOnStopForTheNextStart()
        {
            Ui.Run(() =>
            {
                Program.Reset();
                frmTalrovel form = StartWithoutLogin();
                try
                {
                    // Minute items come in mirrored pairs such as menu3Min and menuN3Min, and the
                    // interval is minutes times 60000, so 3 minutes gives 180000 ms and 10 minutes
                    // 600000 ms.
                    Menu(form, "menu3Min").PerformClick();
                    Assert.True(Menu(form, "menuN3Min").Checked);
                    Assert.Equal(180000, form.Get<Timer>("ConfTermTimer").Interval);
                    Menu(form, "menuN10Min").PerformClick();
                    Assert.True(Menu(form, "menu10Min").Checked);
                    // Picking 10 minutes from the other menu must clear both 3-minute items, so
                    // only one term is checked at a time.
                    Assert.False(Menu(form, "menu3Min").Checked || Menu(form, "menuN3Min").Checked);
                    Assert.Equal(600000, form.Get<Timer>("ConfTermTimer").Interval);
                    Menu(form, "menuTimeOut90").PerformClick();
                    // The five timeout items act as one choice: after clicking 90 it alone is
                    // checked.
                    Assert.Equal(new[] { false, false, false, true, false },
                        new[] { "menuTimeOut10", "menuTimeOut30", "menuTimeOut60", "menuTimeOut90", "menuTimeOut120" }.Select(n => Menu(form, n).Checked));
                    // Turns auto-login on and the three mail options off; the assertion after the
                    // loop checks that the opposite item of each pair was cleared.
                    foreach (string item in new[] { "menuAutoLoginON", "menuAutoLoadMixiMailOFF", "menuAutoSaveMixiMailOFF", "menuAutoLoadSaveMailOFF" })
                        Menu(form, item).PerformClick();
                    Assert.False(Menu(form, "menuAutoLoginOFF").Checked || Menu(form, "menuAutoLoadMixiMailON").Checked ||
                                 Menu(form, "menuAutoSaveMixiMailON").Checked || Menu(form, "menuAutoLoadSaveMailON").Checked);

                    // Counting from the current total keeps earlier boxes out; each of the six
                    // explanation items shows one box, and the second one clicked lands at index
                    // shown + 1.
                    int shown = Ui.Messages.Count;
                    foreach (string item in new[] { "menuExpStartUp", "menuTimeOutExp", "menuExpAutoLogin", "menuAutoLoadMixiMailExp", "menuAutoSaveMixiMailExp", "menuAutoLoadSaveMailExp" })
                        Menu(form, item).PerformClick();
                    Assert.Contains("mixiへの接続タイムアウト時間を設定します。", Ui.Messages[shown + 1]);
                    Assert.Equal(6, Ui.Messages.Count - shown);

                    // Cancel keeps the program and the old file; OK saves and ends the main window
                    string before = File.ReadAllText(Program.PathOf("Config/appConfig.xml"));
                    // With every dialog cancelled, menuClose must leave the file unchanged and the
                    // window visible.
                    Ui.Answer = f => DialogResult.Cancel;
                    Menu(form, "menuClose").PerformClick();
                    Assert.Equal(before, File.ReadAllText(Program.PathOf("Config/appConfig.xml")));
                    Assert.True(form.Visible);
                    // With Yes or OK answers, menuStop saves, disposes the form and hides the tray
                    // icon, which the restart below relies on.
                    Ui.Answer = Ui.Yes;
                    Menu(form, "menuStop").PerformClick();
                    Assert.True(form.IsDisposed);
                    Assert.False(form.Get<NotifyIcon>("notifyIcon").Visible);
                }
                finally { Program.Stop(form); }

                Program.WriteLogin("", "", "nosave");
                form = StartWithoutLogin();
                try
                {
                    // The second start must read back the first run's choices: 10 minutes in both
                    // menus, timeout 90, auto-login on and the mail options off.
                    Assert.True(Menu(form, "menu10Min").Checked && Menu(form, "menuN10Min").Checked && Menu(form, "menuTimeOut90").Checked);
                    Assert.True(Menu(form, "menuAutoLoginON").Checked && Menu(form, "menuAutoLoadMixiMailOFF").Checked &&
                                Menu(form, "menuAutoSaveMixiMailOFF").Checked && Menu(form, "menuAutoLoadSaveMailOFF").Checked);
                }
                finally { Program.Stop(form); }
            });
        }

        [Fact]
        public void StartupRegistrationWritesAndRemovesTheRunValue()
        {
            Ui.Run(() =>
            {
                Program.Reset();
                frmTalrovel form = StartWithoutLogin();
                try
                {
                    // menuRegist writes a value named after the product under the current user's
                    // Run key with the executable path as data; menuDelete later removes it again.
                    Menu(form, "menuRegist").PerformClick();
                    using (RegistryKey run = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
                        Assert.Equal(Application.ExecutablePath, run.GetValue(Application.ProductName));
                    Assert.True(Menu(form, "menuRegist").Checked);
                    Assert.False(Menu(form, "menuDelete").Checked);
                    Menu(form, "menuDelete").PerformClick();
                    using (RegistryKey run = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
                        Assert.Null(run.GetValue(Application.ProductName));
                    Assert.True(Menu(form, "menuDelete").Checked);
                    // Deletion ends with a message box, so its text is the last entry Ui recorded.
                    Assert.StartsWith("削除", Ui.Messages.Last());
                }
                finally { Program.Stop(form); }
            });
        }

        [Fact]
        public void TrayAndWindowShowHideAndCloseOnlyHides()
        {
            Ui.Run(() =>
            {
                Program.Reset();
                frmTalrovel form = StartWithoutLogin();
                try
                {
                    // Closing from code only hides the window; the form stays alive so the tray
                    // menu can show it again.
                    form.Close();
                    Assert.False(form.Visible);
                    Assert.False(form.IsDisposed);
                    Menu(form, "menuStart").PerformClick();
                    Assert.True(form.Visible);
                    Menu(form, "menuHide").PerformClick();
                    Assert.False(form.Visible);
                    // Minimizing first lets the tray double-click prove it both shows the window
                    // and restores Normal; the handler is invoked by reflection instead of a real
                    // mouse.
                    form.WindowState = FormWindowState.Minimized;
                    Ui.Call(form.Get<NotifyIcon>("notifyIcon"), "OnDoubleClick", System.EventArgs.Empty);
                    Assert.True(form.Visible);
                    Assert.Equal(FormWindowState.Normal, form.WindowState);
                    Menu(form, "menuExit").PerformClick();
                    Assert.False(form.Visible);

                    // when Windows ends the session the settings are saved and closing goes through
                    File.Delete(Program.PathOf("Config/appConfig.xml"));
                    // The message is passed straight to the protected WndProc through Ui.Call.
                    var end = Message.Create(form.Handle, 0x0011, System.IntPtr.Zero, System.IntPtr.Zero);
                    Ui.Call(form, "WndProc", end);
                    Assert.True(File.Exists(Program.PathOf("Config/appConfig.xml")));
                    // After that message Close no longer only hides: the form is disposed.
                    form.Close();
                    Assert.True(form.IsDisposed);
                }
                finally { Program.Stop(form); }
            });
        }

        [Fact]
        public void AboutOpensTheAboutDialog()
        {
            Ui.Run(() =>
            {
                Program.Reset();
                frmTalrovel form = StartWithoutLogin();
                try
                {
                    // Waits for the frmAbout opened by the click, checks its caption inside the
                    // modal loop, then closes it; the test fails if no such dialog appears.
                    Ui.InDialog<frmAbout>(() => Menu(form, "menuAbout").PerformClick(), f => Assert.Equal("バージョン情報", f.Text));
                }
                finally { Program.Stop(form); }
            });
        }

        [Fact]
        public void MXMailerWindowOpensWithItsBackgroundImage()
        {
            Ui.Run(() =>
            {
                // Built directly, without Program.Reset or Program.Start; DoEvents after Show lets
                // pending window messages be handled before the checks.
                var window = new MXMailer.Form1();
                try
                {
                    window.Show();
                    Application.DoEvents();
                    Assert.True(window.Visible);
                    Assert.NotNull(window.BackgroundImage);
                }
                finally { window.Dispose(); }
            });
        }
    }
}
