using System.IO;
using System.Net;
using System.Windows.Forms;
using MixiStandIn;

namespace talrovel.Tests
{
    /// <summary>
    /// The mixi stand-in, started in the tests' own process with its data file's state.
    /// </summary>
    static class Mixi
    {
        public static MixiServer Server;

        public static MixiServer Fresh()
        {
            Server?.Stop();
            Server = new MixiServer(Path.Combine(Program.Dir, "data.xml"));
            Server.Start();
            Ui.SetStatic(typeof(frmTalrovel), "cookie", new CookieContainer());
            return Server;
        }

        public static TreeView Tree(this frmTalrovel form) => form.Get<TreeView>("treeMailView");

        public static bool Loaded(frmTalrovel form) =>
            form.Tree().Nodes.Count == 1 && form.Tree().Nodes[0].Nodes.Count == 4 && !form.bWhileLoadMessages;

        /// <summary>Starts the program with automatic login as the member with this email and waits for the load.</summary>
        public static frmTalrovel StartLoggedIn(string email = "taro@example.jp", string password = "taropass",
            string autoLoadMixi = "off", string autoLoadSave = "off", string autoSave = "off")
        {
            Program.Reset();
            Fresh();
            Program.WriteConfig(autoLogin: "on", autoLoadMixi: autoLoadMixi, autoLoadSave: autoLoadSave, autoSave: autoSave);
            Program.WriteLogin(email, password, "all");
            Ui.Answer = Ui.Yes;
            frmTalrovel form = Program.Start();
            Ui.PumpUntil(() => Loaded(form));
            return form;
        }
    }
}
