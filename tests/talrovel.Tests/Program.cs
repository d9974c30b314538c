/*
 * Prepares and tears down the program under test beside the test exe. Reset deletes the box,
 * Config and browser folders. WriteConfig and WriteLogin write the XML files the main window reads
 * at start. Start and Stop create and end the window. Call Reset before the Write methods, because
 * Reset deletes Config, and call the Write methods before Start.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace talrovel.Tests
{
    /// <summary>
    /// Starts the program the way Main does, beside the test exe, with the Config the test wants.
    /// </summary>
    static class Program
    {
        /// <summary>Exits instead of returning, so that Mono does not abort its Timer thread at the end.</summary>
        public static void Main(string[] args) =>
            Environment.Exit(Xunit.Runner.InProc.SystemConsole.ConsoleRunner.Run(args).GetAwaiter().GetResult());

        /// <summary>
        /// All paths used by the tests resolve against the directory of the running exe.
        /// </summary>
        public static readonly string Dir = Path.GetDirectoryName(Application.ExecutablePath);

        /// <summary>
        /// Backslashes become '/', so relative paths written with '\' still combine where '/' is
        /// the separator.
        /// </summary>
        public static string PathOf(string relative) => Path.Combine(Dir, relative.Replace('\\', '/'));

        public static void Reset()
        {
            foreach (string d in new[] { "Inbox", "Outbox", "MyMixiReqBox", "ComuReqBox", "Config", "micobrowser" })
                if (Directory.Exists(PathOf(d))) Directory.Delete(PathOf(d), true);
        }

        /// <summary>
        /// Each argument is copied as-is into the matching element of appConfig.xml.
        /// </summary>
        public static void WriteConfig(string autoLogin = "off", int term = 300000, int timeOut = 10000, string startUp = "off",
            string autoLoadMixi = "off", string autoLoadSave = "off", string autoSave = "off")
        {
            Directory.CreateDirectory(PathOf("Config"));
            File.WriteAllText(PathOf("Config/appConfig.xml"),
                "<?xml version=\"1.0\"?><AppConfigClass><StartUp>" + startUp + "</StartUp><TimeOut>" + timeOut +
                "</TimeOut><AutoLogin>" + autoLogin + "</AutoLogin><ConfirmMailTerm>" + term + "</ConfirmMailTerm><AutoLoadMixiMail>" +
                autoLoadMixi + "</AutoLoadMixiMail><AutoLoadSaveMail>" + autoLoadSave + "</AutoLoadSaveMail><AutoSaveMixiMail>" +
                autoSave + "</AutoSaveMixiMail></AppConfigClass>");
        }

        /// <summary>
        /// condition becomes the saveCondition element, for example "all" as StartLoggedIn passes
        /// it.
        /// </summary>
        public static void WriteLogin(string email, string password, string condition)
        {
            Directory.CreateDirectory(PathOf("Config"));
            File.WriteAllText(PathOf("Config/login.xml"), "<?xml version=\"1.0\"?><login><email>" + email + "</email><password>" +
                password + "</password><saveCondition>" + condition + "</saveCondition></login>");
        }

        /// <summary>Constructs the main window as Main does and shows it; call on the UI thread.</summary>
        public static frmTalrovel Start()
        {
            var form = new frmTalrovel();
            form.Show();
            // DoEvents runs pending messages, so start-up work queued by the form, such as auto
            // login, can begin.
            Application.DoEvents();
            return form;
        }

        public static void Stop(frmTalrovel form)
        {
            // The timer stops first so that no new check starts. The wait then lets a load in
            // progress finish before the notifier and the form are disposed.
            Ui.Get<Timer>(form, "ConfTermTimer").Stop();
            Ui.PumpUntil(() => !form.bWhileLoadMessages);
            form.taskbarNotifier1.Dispose();
            form.Dispose();
        }

        public static T Get<T>(this Form form, string name) => Ui.Get<T>(form, name);
    }
}
