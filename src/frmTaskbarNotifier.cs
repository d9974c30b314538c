/*
 * Shows a borderless, topmost popup that slides up from the bottom-right of the primary screen's
 * working area, stays for a while, then slides back down and hides. Show stores the texts and
 * three durations in milliseconds, places the form and picks a state. The 20 ms timerAnimation
 * from the designer file then runs timerAnimation_Tick, which reads stateWatch (restarted by every
 * SetState) to set Top for the current state. The mouse handlers keep bMouseOver and mousePos,
 * which the tick uses to hold or re-show the popup and OnPaint uses for focus rectangles. Call
 * SetBitmapBG before Show, since Show places the form by its current size.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace talrovel
{
	/// <summary>
	/// 画面右下に表示するお知らせポップアップ
	/// </summary>
	public partial class frmTaskbarNotifier : Form
	{
		//タイトルと内容の表示領域
		public Rectangle rectTitle = new Rectangle(2, 2, 200, 20);
		/// <summary>
		/// Both rectangles are in client coordinates: OnPaint draws the text inside them and the
		/// mouse handlers hit-test mousePos against them.
		/// </summary>
		public Rectangle rectContent = new Rectangle(2, 24, 200, 60);

		//クリックできる部分と、マウスが乗った時の動作
		public bool bClickableCloseBtn = true;
		/// <summary>
		/// Title and content clickability only choose the hand cursor in MouseMove and, with
		/// bEnableSelectionRectangle, which focus rectangle OnPaint draws.
		/// </summary>
		public bool bClickableContent = false;
		public bool bClickableTitle = false;
		public bool bEnableSelectionRectangle = false;
		/// <summary>
		/// While the mouse is over the popup, the visible state outlasts nStayTime, and
		/// disappearing snaps back to visible when ReShowOnMouseOver is set.
		/// </summary>
		public bool KeepVisibleOnMouseOver = true;
		public bool ReShowOnMouseOver = false;

		//表示状態
		public enum TaskbarStates { hidden, appearing, visible, disappearing }

		private Bitmap bmpBackground = null;
		private Bitmap bmpCloseBtn = null;
		/// <summary>
		/// Empty contains no point, so the close button ignores clicks until SetBitmapCloseBtn sets
		/// it.
		/// </summary>
		private Rectangle rectCloseBtn = Rectangle.Empty;
		private string titleText = string.Empty;
		private string contentText = string.Empty;
		private TaskbarStates taskbarState = TaskbarStates.hidden;
		private int nShowTime, nStayTime, nHideTime;
		/// <summary>
		/// Counts the time spent in the current state. HideNotifier resets it without restarting
		/// it.
		/// </summary>
		private readonly Stopwatch stateWatch = new Stopwatch();
		private bool bMouseOver = false;
		private Point mousePos = Point.Empty;

		public frmTaskbarNotifier()
		{
			InitializeComponent();
			this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
		}

		/// <summary>
		/// Returning true lets base.Show display the popup without taking focus from the active
		/// window.
		/// </summary>
		protected override bool ShowWithoutActivation
		{
			get { return true; }
		}

		//背景画像の設定（keyColorの部分は透過）
		public void SetBitmapBG(Bitmap bitmap, Color keyColor)
		{
			bmpBackground = bitmap;
			// MakeTransparent changes the caller's bitmap itself, since it is kept by reference.
			bmpBackground.MakeTransparent(keyColor);
			this.Size = bitmap.Size;
		}

		//閉じるボタン画像の設定（keyColorの部分は透過、位置はポップアップ上の座標）
		public void SetBitmapCloseBtn(Bitmap bitmap, Color keyColor, Point location)
		{
			bmpCloseBtn = bitmap;
			bmpCloseBtn.MakeTransparent(keyColor);
			rectCloseBtn = new Rectangle(location, bitmap.Size);
		}

		/// <summary>
		/// ポップアップを表示します（時間はミリ秒：出てくる時間、表示している時間、消える時間）
		/// </summary>
		public void Show(string title, string content, int timeToShow, int timeToStay, int timeToHide)
		{
			titleText = title;
			contentText = content;
			nShowTime = timeToShow;
			nStayTime = timeToStay;
			nHideTime = timeToHide;

			Rectangle area = Screen.PrimaryScreen.WorkingArea;
			switch (taskbarState)
			{
				case TaskbarStates.hidden:
					// The popup starts just below the working area. Example: with Right 1920 and
					// Width 400, Left is 1519 and Right is 1919.
					this.Location = new Point(area.Right - this.Width - 1, area.Bottom);
					SetState(TaskbarStates.appearing);
					base.Show();
					break;
				case TaskbarStates.disappearing:
				case TaskbarStates.visible:
					// There is no case for appearing, so calling Show during the slide-in only
					// swaps the texts and durations. Visible and disappearing snap fully up and
					// restart the stay time.
					this.Location = new Point(area.Right - this.Width - 1, area.Bottom - this.Height);
					SetState(TaskbarStates.visible);
					break;
			}
			timerAnimation.Start();
			Refresh();
		}

		//ポップアップを閉じる
		private void HideNotifier()
		{
			// The timer stops before the hide so that no later tick moves the hidden form.
			timerAnimation.Stop();
			taskbarState = TaskbarStates.hidden;
			stateWatch.Reset();
			base.Hide();
		}

		private void SetState(TaskbarStates state)
		{
			taskbarState = state;
			stateWatch.Reset();
			stateWatch.Start();
		}

		private void timerAnimation_Tick(object sender, EventArgs e)
		{
			Rectangle area = Screen.PrimaryScreen.WorkingArea;
			long elapsed = stateWatch.ElapsedMilliseconds;
			switch (taskbarState)
			{
				case TaskbarStates.appearing:
					if (elapsed >= nShowTime)
					{
						this.Top = area.Bottom - this.Height;
						SetState(TaskbarStates.visible);
					}
					else
					{
						// Example: Height 160, nShowTime 1500 and elapsed 750 give Top = Bottom -
						// 80. A zero time takes the branch above, and Math.Max still guards the
						// division.
						this.Top = area.Bottom - (int)(this.Height * elapsed / Math.Max(nShowTime, 1));
					}
					break;
				case TaskbarStates.visible:
					// If the stay time runs out while the mouse is over the popup, it stays
					// visible until the first tick after MouseLeave.
					if (elapsed >= nStayTime && !(KeepVisibleOnMouseOver && bMouseOver))
					{
						SetState(TaskbarStates.disappearing);
					}
					break;
				case TaskbarStates.disappearing:
					// This test comes before the hide-time check, so the mouse can rescue the
					// popup even on the tick that would hide it.
					if (ReShowOnMouseOver && bMouseOver)
					{
						this.Top = area.Bottom - this.Height;
						SetState(TaskbarStates.visible);
					}
					else if (elapsed >= nHideTime)
					{
						HideNotifier();
					}
					else
					{
						// This mirrors the slide-in. Elapsed 375 of 1500 with Height 160 lowers
						// the form 40 pixels from fully shown.
						this.Top = area.Bottom - this.Height + (int)(this.Height * elapsed / Math.Max(nHideTime, 1));
					}
					break;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			if (bmpBackground != null)
			{
				g.DrawImage(bmpBackground, 0, 0, bmpBackground.Width, bmpBackground.Height);
			}
			if (bmpCloseBtn != null)
			{
				g.DrawImage(bmpCloseBtn, rectCloseBtn);
			}
			using (Font titleFont = new Font(this.Font, FontStyle.Bold))
			{
				TextRenderer.DrawText(g, titleText, titleFont, rectTitle, Color.Black, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
			}
			TextRenderer.DrawText(g, contentText, this.Font, rectContent, Color.Black, TextFormatFlags.Left | TextFormatFlags.WordBreak);
			// If the two rectangles overlap, the title's focus rectangle takes precedence.
			if (bEnableSelectionRectangle)
			{
				if (bClickableTitle && rectTitle.Contains(mousePos))
				{
					ControlPaint.DrawFocusRectangle(g, rectTitle);
				}
				else if (bClickableContent && rectContent.Contains(mousePos))
				{
					ControlPaint.DrawFocusRectangle(g, rectContent);
				}
			}
		}

		private void frmTaskbarNotifier_MouseEnter(object sender, EventArgs e)
		{
			bMouseOver = true;
		}

		private void frmTaskbarNotifier_MouseLeave(object sender, EventArgs e)
		{
			bMouseOver = false;
			mousePos = Point.Empty;
			// Repaints so that any focus rectangle drawn for the last mouse position is cleared.
			Invalidate();
		}

		private void frmTaskbarNotifier_MouseMove(object sender, MouseEventArgs e)
		{
			bMouseOver = true;
			mousePos = e.Location;
			bool bHand = (bClickableCloseBtn && rectCloseBtn.Contains(mousePos))
				|| (bClickableTitle && rectTitle.Contains(mousePos))
				|| (bClickableContent && rectContent.Contains(mousePos));
			this.Cursor = bHand ? Cursors.Hand : Cursors.Default;
			Invalidate();
		}

		private void frmTaskbarNotifier_MouseUp(object sender, MouseEventArgs e)
		{
			// Any mouse button releases the close button, and only the close button acts on a
			// mouse-up.
			if (bClickableCloseBtn && rectCloseBtn.Contains(e.Location))
			{
				HideNotifier();
			}
		}
	}
}
