/*
 * Shows the designer-built about dialog; OK, Enter or Esc closes it.
 */
using System.Windows.Forms;

namespace talrovel
{
	/// <summary>
	/// バージョン情報ダイアログ
	/// </summary>
	public partial class frmAbout : Form
	{
		public frmAbout()
		{
			InitializeComponent();
		}
	}
}
