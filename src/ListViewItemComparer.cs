/*
 * Orders ListView rows by the text of one column so the list can be sorted from a header click;
 * the column and direction are fixed when the comparer is built.
 */
namespace CookieManager {
    using System;
    using System.Collections;
    using System.Windows.Forms;

    //列ヘッダのクリックで並べ替えるための比較クラス
    public class ListViewItemComparer : IComparer {
        private int column;
        private bool direction;

        /// <summary>
        /// columnで指定された列の文字列で比較する
        /// </summary>
        /// <param name="column">列の番号</param>
        /// <param name="direction">昇順ならtrue、降順ならfalse</param>
        public ListViewItemComparer(int column, bool direction) {
            this.column = column;
            this.direction = direction;
        }

        public int Compare(object x, object y) {
            // string.Compare with two strings compares by the current culture, so cart sorts
            // before SID despite the capitals; a column past a row's subitems throws.
            int result = string.Compare(((ListViewItem)x).SubItems[column].Text, ((ListViewItem)y).SubItems[column].Text);
            // Descending just negates the result, e.g. 1 becomes -1.
            return direction ? result : -result;
        }
    }
}
