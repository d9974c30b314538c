/*
 * Builds a mail viewer window that has two tabs, each with a tree, a list and a browser for the
 * messages, along with the MailBox arrays those views show and the menus that hold the option
 * settings. The constructor runs in a fixed order: first the designer layout, then extra event
 * hookups, then a repeating timer, the popup notifier and the folders on disk. Last, it loads the
 * saved configuration and pushes each value into the timer and the option menus before
 * AutoLoginProcess runs. Dispose releases the designer's component container before the base form
 * cleans up.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace talrovel
{
    public partial class frmTalrovel : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Splitter splitter2;
        /// <summary>
        /// The tree and list on the first tab. In the constructor, listMailView alone gets an
        /// ItemCheck handler, so only this list reacts to check-box changes.
        /// </summary>
        private System.Windows.Forms.TreeView treeMailView;
        private System.Windows.Forms.ListView listMailView;
        private System.Windows.Forms.ColumnHeader colNum;
        private System.Windows.Forms.ColumnHeader colFrom;
        private System.Windows.Forms.ColumnHeader colSubject;
        private System.Windows.Forms.ColumnHeader colDate;
        private System.Windows.Forms.ColumnHeader colCheck;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tpMixiMail;
        private System.Windows.Forms.Panel panelMail;
        private System.Windows.Forms.Panel panelTree;
        private System.Windows.Forms.TabPage tpSaveMail;
        private System.Windows.Forms.StatusBarPanel stBarLogin;
        private System.Windows.Forms.StatusBar statusBar;
        private System.Windows.Forms.Splitter splitter3;
        private System.Windows.Forms.Splitter splitter4;
        private System.Windows.Forms.Panel panelSaveMail;
        private System.Windows.Forms.Panel panelSaveTree;
        private System.Windows.Forms.ColumnHeader colSaveFrom;
        private System.Windows.Forms.ColumnHeader colSaveDate;
        private System.Windows.Forms.ColumnHeader colSaveSub;
        private System.Windows.Forms.ColumnHeader colSaveMD5;
        /// <summary>
        /// The list on the saved-mail tab. The constructor gives it ColumnClick and KeyUp handlers,
        /// but no ItemCheck handler.
        /// </summary>
        private System.Windows.Forms.ListView listSaveMailView;
        private System.Windows.Forms.TreeView treeSaveMailView;
        private System.Windows.Forms.ImageList imageListMail;
        private System.Windows.Forms.ColumnHeader colSaveNo;
        private System.Windows.Forms.StatusBarPanel stBarLoadSaveMail;
        private System.Windows.Forms.ProgressBar prgBarLoadSaveMail;
        private System.Windows.Forms.ProgressBar prgBarLogin;
        private System.Windows.Forms.NotifyIcon notifyIcon;

        /// <summary>
        /// This is the designer's container. Dispose checks it for null before disposing it, so a
        /// form whose designer code created no container still disposes without error.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Protected, so subclasses can reach it. The constructor creates it with confirmTerm as
        /// its first interval, and SetConfirmMailTerm then receives this same timer to apply the
        /// configured value.
        /// </summary>
        protected System.Windows.Forms.Timer ConfTermTimer;

        private System.Windows.Forms.ColumnHeader colID;
        private System.Windows.Forms.ColumnHeader colSaveID;

        private System.Windows.Forms.StatusBarPanel stBarSaveMail;

        /// <summary>
        /// Static, so it is shared by every frmTalrovel instance rather than held per window.
        /// </summary>
        private static string        UserID;

        /// <summary>
        /// These folder arrays start as null, not empty, so any reader that runs before a load has
        /// filled them must check for null. The four Save-prefixed arrays below match these four
        /// one for one by name.
        /// </summary>
        private MailBox[] InBox     =  null;
        private MailBox[] OutBox    =  null;
        private MailBox[] MyMixiReqBox =  null;
        private MailBox[] ComuReqBox =  null;
        private MailBox[] SaveInBox =  null;
        private MailBox[] SaveOutBox =  null;
        private MailBox[] SaveMyMixiReqBox =  null;
        private MailBox[] SaveComuReqBox =  null;
        private System.Windows.Forms.WebBrowser msgBrowser1;
        private System.Windows.Forms.WebBrowser msgBrowser2;
        private System.Windows.Forms.ToolStrip toolStripMixiMsg;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripButton tbReply;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripTextBox tsTxtSearchMixiMsg;
        private System.Windows.Forms.ToolStripButton tBtnSearchMixiMsg;
        /// <summary>
        /// The constructor sets this to the empty string as its very last step, after auto-login
        /// has already run.
        /// </summary>
        private string htmlMsg;
        private System.Windows.Forms.ToolStripMenuItem menuSaveRcvMail;
        private System.Windows.Forms.ToolStripMenuItem menuSaveSendMail;
        private System.Windows.Forms.ToolStripMenuItem cMenuSaveMyMixiReq;
        private System.Windows.Forms.ToolStripMenuItem cMenuComuReq;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem cMenuSaveAllMail;
        /// <summary>
        /// A public flag, so code outside this form can set it. It has no initializer, so it is
        /// false when the form is built.
        /// </summary>
        public bool       bWhileLoadMessages;

        /// <summary>
        /// This flag has no initializer, so it is false until something sets it.
        /// </summary>
        private bool bShutdown;

        private ListViewItemComparer listViewItemSorter1;
        private ListViewItemComparer listViewItemSorter2;
        private System.Windows.Forms.ToolStripMenuItem menuCheckAllRcvMail;
        private System.Windows.Forms.ToolStripMenuItem menuOffAllRcvMail;
        private System.Windows.Forms.ToolStrip toolStripPCMsg;
        private System.Windows.Forms.ToolStripButton menuDelSaveMail;
        private System.Windows.Forms.ToolStripButton tbBtnReply;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton tBtnSearchPCMsg;
        private System.Windows.Forms.ToolStripTextBox tsTxtSearchPCMsg;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton tsBtnDelMixiMsgSearch;
        private System.Windows.Forms.ToolStripButton tsBtnDelPCMsgSearch;
        private System.Windows.Forms.ContextMenuStrip contextMenuNotify;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuLogin;
        private System.Windows.Forms.ToolStripSeparator sep01ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuConfNewMsg;
        private System.Windows.Forms.ToolStripMenuItem menuReload;
        private System.Windows.Forms.ToolStripSeparator sep02ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuStop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.ToolStripMenuItem menuMessage;
        private System.Windows.Forms.ToolStripMenuItem menuSendMsgForm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuSaveEachMail;
        private System.Windows.Forms.ToolStripMenuItem menuSaveRcvMails;
        private System.Windows.Forms.ToolStripMenuItem menuSaveSendMails;
        private System.Windows.Forms.ToolStripMenuItem menuSaveMyMixi;
        private System.Windows.Forms.ToolStripMenuItem menuSaveComuReq;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuSaveAllMail;
        private System.Windows.Forms.ToolStripMenuItem menuLoadSaveMail;
        private System.Windows.Forms.ToolStripMenuItem menuView;
        private System.Windows.Forms.ToolStripMenuItem menuStartBrowser;
        private System.Windows.Forms.ToolStripMenuItem menuOption;
        private System.Windows.Forms.ToolStripMenuItem menuStartup;
        private System.Windows.Forms.ToolStripMenuItem menuRegist;
        private System.Windows.Forms.ToolStripMenuItem menuDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem menuExpStartUp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem menuNewMsgTiming;
        private System.Windows.Forms.ToolStripMenuItem menu30Sec;
        private System.Windows.Forms.ToolStripMenuItem menu1Min;
        private System.Windows.Forms.ToolStripMenuItem menu3Min;
        private System.Windows.Forms.ToolStripMenuItem menu5Min;
        private System.Windows.Forms.ToolStripMenuItem menu10Min;
        private System.Windows.Forms.ToolStripMenuItem menu15Min;
        private System.Windows.Forms.ToolStripMenuItem menu30Min;
        private System.Windows.Forms.ToolStripMenuItem menuTimeOut;
        private System.Windows.Forms.ToolStripMenuItem menuTimeOut10;
        private System.Windows.Forms.ToolStripMenuItem menuTimeOut30;
        private System.Windows.Forms.ToolStripMenuItem menuTimeOut60;
        private System.Windows.Forms.ToolStripMenuItem menuTimeOut90;
        private System.Windows.Forms.ToolStripMenuItem menuTimeOut120;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem menuTimeOutExp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem menuAutoLogin;
        private System.Windows.Forms.ToolStripMenuItem menuAutoLoginON;
        private System.Windows.Forms.ToolStripMenuItem menuAutoLoginOFF;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem menuExpAutoLogin;
        private System.Windows.Forms.ToolStripMenuItem menuAutoLoadMixiMail;
        private System.Windows.Forms.ToolStripMenuItem menuAutoLoadMixiMailON;
        private System.Windows.Forms.ToolStripMenuItem menuAutoLoadMixiMailOFF;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem menuAutoLoadMixiMailExp;
        private System.Windows.Forms.ToolStripMenuItem menuAutoSaveMixiMail;
        private System.Windows.Forms.ToolStripMenuItem menuAutoSaveMixiMailON;
        private System.Windows.Forms.ToolStripMenuItem menuAutoSaveMixiMailOFF;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem menuAutoSaveMixiMailExp;
        private System.Windows.Forms.ToolStripMenuItem menuAutoLoadSaveMail;
        private System.Windows.Forms.ToolStripMenuItem menuAutoLoadSaveMailON;
        private System.Windows.Forms.ToolStripMenuItem menuAutoLoadSaveMailOFF;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem menuAutoLoadSaveMailExp;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuAbout;
        private System.Windows.Forms.ToolStripMenuItem menuTEST;
        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem menuStart;
        private System.Windows.Forms.ToolStripMenuItem menuHide;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem menuNewMsg;
        private System.Windows.Forms.ToolStripMenuItem menuConfNewMsgTiming;
        private System.Windows.Forms.ToolStripMenuItem menuN30Sec;
        private System.Windows.Forms.ToolStripMenuItem menuN1Min;
        private System.Windows.Forms.ToolStripMenuItem menuN3Min;
        private System.Windows.Forms.ToolStripMenuItem menuN5Min;
        private System.Windows.Forms.ToolStripMenuItem menuN10Min;
        private System.Windows.Forms.ToolStripMenuItem menuN15Min;
        private System.Windows.Forms.ToolStripMenuItem menuN30Min;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem menuStartBrowser2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem menuClose;
        private System.Windows.Forms.WebBrowser webBrsTalrovel;

        /// <summary>
        /// Public, so other code can show popups through it. It is built and fully set up in the
        /// constructor before the configuration is loaded.
        /// </summary>
        public frmTaskbarNotifier taskbarNotifier1;

        private System.Windows.Forms.StatusBarPanel stBarLoadCount;
        /// <summary>
        /// Starts as an empty string rather than null, so code can append to it or compare it
        /// without checking for null first.
        /// </summary>
        private string loadMsgCount = string.Empty;

        public frmTalrovel()
        {
            InitializeComponent();
            // The directory comes from the executable's path, not from the process's working
            // directory, so finding the config file does not depend on how the program was
            // launched. GetDirectoryName returns the folder with no trailing separator, and the
            // config path below is built by plain concatenation. So configFile has to supply its
            // own leading separator.
            CurrentDirectory = System.IO.Path.GetDirectoryName( System.Windows.Forms.Application.ExecutablePath );

            // These handlers are attached here, after InitializeComponent, so the controls they
            // refer to already exist.
            this.listMailView.ItemCheck += new ItemCheckEventHandler(this.listMailView_ItemCheck);
            this.listMailView.ColumnClick += new ColumnClickEventHandler(this.listMailView_ColumnClick);
            this.listSaveMailView.ColumnClick += new ColumnClickEventHandler(this.listSaveMailView_ColumnClick);
            this.listSaveMailView.KeyUp += new KeyEventHandler(this.listSaveMailView_KeyUp);
            // Closing is the cancellable close event, so frmTalrovel_Closing can still stop the form
            // from closing.
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmTalrovel_Closing);
            this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
            // Mono sizes a ToolStripTextBox from its text, so the search boxes keep the designer's
            // width through their hosted TextBox.
            this.tsTxtSearchMixiMsg.TextBox.MinimumSize = new Size(150, 0);
            this.tsTxtSearchPCMsg.TextBox.MinimumSize = new Size(150, 0);

            // A Windows Forms timer raises Tick on the UI thread through the message loop.
            // OnConfTermTimer can therefore touch controls directly. For the same reason, no tick
            // can fire until this constructor has returned, even though the timer is started
            // before the configuration is read.
            ConfTermTimer       =   new System.Windows.Forms.Timer();
            // Interval is in milliseconds. confirmTerm only sets the starting value, because
            // SetConfirmMailTerm later replaces it with the configured term.
            ConfTermTimer.Interval                =   confirmTerm;
            ConfTermTimer.Tick += new EventHandler(OnConfTermTimer);

            ConfTermTimer.Start();

            // Runs before the configuration is loaded from CurrentDirectory, so any folders that
            // CreateDir makes are in place before anything reads from them.
            CreateDir();

            taskbarNotifier1             =   new frmTaskbarNotifier();
            // Bitmap(Type, string) reads a resource embedded in this form's assembly, looked up
            // under the type's namespace. If the resource name is missing, it throws, and
            // constructing the form fails. Both bitmaps are passed the same color, 255,0,255, and
            // the close button is placed at 380,12.
            taskbarNotifier1.SetBitmapBG(new System.Drawing.Bitmap(GetType(), "taskbarNotifier04.bmp"), Color.FromArgb(255, 0, 255));
            taskbarNotifier1.SetBitmapCloseBtn(new System.Drawing.Bitmap(GetType(), "CloseBtn5.bmp"), Color.FromArgb(255, 0, 255), new Point(380, 12));

            // These two rectangles are in the notifier's own coordinates. The title covers x 30 to
            // 180 and y 8 to 33, and the content covers x 30 to 360 and y 50 to 150. So the
            // content's right edge ends 20 pixels left of the close button at x 380.
            taskbarNotifier1.rectTitle              =   new Rectangle(30, 8, 150, 25);
            taskbarNotifier1.rectContent            =   new Rectangle(30, 50, 330, 100);

            // This makes the close button, title and content all clickable, and keeps the popup
            // visible while the mouse is over it.
            taskbarNotifier1.bClickableCloseBtn     =   true;
            taskbarNotifier1.bClickableContent      =   true;
            taskbarNotifier1.bClickableTitle        =   true;
            taskbarNotifier1.bEnableSelectionRectangle      =   true;
            taskbarNotifier1.KeepVisibleOnMouseOver         =   true;
            taskbarNotifier1.ReShowOnMouseOver              =   true;

            // LoadAppConfig receives the current acc as well as the path, and its return value
            // replaces acc. Every setting applied below therefore comes from the loaded result,
            // not from the object passed in.
            acc                     =   LoadAppConfig(acc, CurrentDirectory + configFile);

            // This gets the already-running timer so it can change the interval in place. The
            // other Set calls only receive a value each.
            SetConfirmMailTerm(acc.ConfirmMailTerm, ConfTermTimer);
            SetTimeOut(acc.TimeOut);
            SetStartUp(acc.StartUp);
            SetAutoLogin(acc.AutoLogin);
            SetAutoLoadMixiMail(acc.AutoLoadMixiMail);
            SetAutoSaveMixiMail(acc.AutoSaveMixiMail);
            SetAutoLoadSaveMail(acc.AutoLoadSaveMail);
            // Called last, so it sees the timer, the timeout and every auto-option already applied
            // from the configuration.
            AutoLoginProcess();

            htmlMsg = "";
        }

        /// <summary>
        /// disposing is true when called through Dispose() and false from the finalizer. Only in
        /// the true case is it valid to touch other managed objects such as components.
        /// base.Dispose runs in both cases, so the form's own resources are always released.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

    }





}
