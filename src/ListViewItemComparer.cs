/*
 * Sorts ListView rows by the text of one column, compared as integers, dates or strings according
 * to a per-column mode table. Assigning Column to the index it already holds flips the direction,
 * so a column-click handler can toggle the sort just by setting it. Compare reads the shared
 * column, order and mode state on every call.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace talrovel
{
	/// <summary>
	/// ListViewの項目の並び替えに使用するクラス
	/// </summary>
	public class ListViewItemComparer : IComparer
	{
		/// <summary>
		/// 比較する方法
		/// </summary>
		public enum ComparerMode
		{
			String,
			Integer,
			DateTime
		}

		private int _column = 0;
		private SortOrder _order = SortOrder.Ascending;
		private ComparerMode[] _columnModes = null;

		//日付列の書式（mixiの日付と、申請に付ける現在時刻）
		private static readonly string[] dateFormats = { "yyyy年MM月dd日 HH時mm分", "yyyy年MM月dd日 HH時" };

		/// <summary>
		/// 並び替えるListView列の番号
		/// 同じ列を続けて指定すると並び順が逆になります
		/// </summary>
		public int Column
		{
			set
			{
				if (_column == value)
				{
					// On a repeat of the same column, Descending becomes Ascending, and Ascending
					// or None becomes Descending.
					_order = (_order == SortOrder.Descending) ? SortOrder.Ascending : SortOrder.Descending;
				}
				else
				{
					_order = SortOrder.Ascending;
				}
				_column = value;
			}
			get { return _column; }
		}

		/// <summary>
		/// 昇順か降順か
		/// </summary>
		public SortOrder Order
		{
			set { _order = value; }
			get { return _order; }
		}

		/// <summary>
		/// 列ごとの並び替えの方法
		/// </summary>
		public ComparerMode[] ColumnModes
		{
			set { _columnModes = value; }
		}

		//xがyより小さいときはマイナスの数、大きいときはプラスの数、同じときは0を返す
		public int Compare(object x, object y)
		{
			if (_order == SortOrder.None)
			{
				return 0;
			}
			string textX = ((ListViewItem)x).SubItems[_column].Text;
			string textY = ((ListViewItem)y).SubItems[_column].Text;
			// With no mode table, or a column past its end, the column is compared as a string.
			ComparerMode mode = (_columnModes != null && _column < _columnModes.Length) ? _columnModes[_column] : ComparerMode.String;

			int result;
			int intX, intY;
			DateTime dateX, dateY;
			// If either cell fails to parse, such as "12" against "-", the pair falls through to
			// plain string comparison.
			if (mode == ComparerMode.Integer && int.TryParse(textX, out intX) && int.TryParse(textY, out intY))
			{
				result = intX.CompareTo(intY);
			}
			else if (mode == ComparerMode.DateTime && ParseDate(textX, out dateX) && ParseDate(textY, out dateY))
			{
				result = DateTime.Compare(dateX, dateY);
			}
			else
			{
				result = string.Compare(textX, textY);
			}

			return (_order == SortOrder.Descending) ? -result : result;
		}

		private static bool ParseDate(string text, out DateTime date)
		{
			// Tries the two fixed formats with the invariant culture first, then general parsing
			// with the current culture.
			return DateTime.TryParseExact(text, dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
				|| DateTime.TryParse(text, out date);
		}
	}
}
