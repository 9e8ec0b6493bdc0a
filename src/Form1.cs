/*
 * Reads the cookie records from every .txt file in the cookie folder and shows each one as a
 * checkable list row that can be sorted, selected, searched and deleted. Each file is split into
 * records on "\n*\n". Cookie parses one record, and its string[] conversion lays out the row
 * cells: domain path, name, value, timestamp, expire, flag and file name. The delete and search
 * code read those cells by position. Deleting rewrites the record's file without it and then
 * removes the row.
 */
namespace CookieManager {
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;
    using System.IO;

    public partial class Form1 : System.Windows.Forms.Form {
        /// <summary>
        /// Sort state: true means ascending; sorted_current is the index of the last column
        /// clicked.
        /// </summary>
        private bool sorted_direction;
        private int sorted_current;
        private Form2 form2;

        public Form1() {
            InitializeComponent();
            Cookie[] cookies = this.LoadAllCookie();
            foreach (Cookie cookie in cookies) { listView1.Items.Add(new ListViewItem((string[])cookie)); }
            sorted_current = 0;
            sorted_direction = true;
            updateStatusMessage();
        }


        //イベント

        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e) {
            // Clicking the same column again flips the direction, while a new column keeps the
            // current direction. For example, after column 0 ascending, clicking 0 gives
            // descending, and clicking 2 next stays descending.
            sorted_direction = e.Column == sorted_current ? !sorted_direction : sorted_direction;
            sorted_current = e.Column;
            // Assigning a new comparer makes the ListView re-sort at once.
            listView1.ListViewItemSorter = new ListViewItemComparer(sorted_current, sorted_direction);
        }

        //メニュー[わたしにできること]のクリックイベント
        private void menu_ExtractByWord(object sender, System.EventArgs e) {
            // A closed form is disposed, so a new one is created only then; otherwise the same
            // instance is reused and brought to front.
            if (form2 == null || form2.IsDisposed) {
                form2 = new Form2();
            }
            form2.SetOwner(this);
            form2.Show();
            form2.Activate();
        }
        private void menu_Exit(object sender, System.EventArgs e) {
            this.Dispose();
        }
        private void menu_DeleteChecked(object sender, System.EventArgs e) {

            if (MessageBox.Show("指定されたCookieを削除します。\nよろしいですか？", "確認",
                MessageBoxButtons.YesNo, MessageBoxIcon.Information)
                != DialogResult.Yes) { return; }

            foreach (ListViewItem item in listView1.Items) {
                if (item.Checked) {
                    // Cells 6, 1 and 0 hold the file name, the name and the domain path, in the
                    // order set by Cookie's string[] conversion. The file is read and rewritten
                    // once per checked row.
                    DeleteCookie(item.SubItems[6].Text, item.SubItems[1].Text, item.SubItems[0].Text);
                    item.Remove();
                }
            }
            this.updateStatusMessage();
        }
        private void menu_InverseCheck(object sender, System.EventArgs e) {
            foreach (ListViewItem item in listView1.Items) {
                if (item.Selected) { item.Checked = !item.Checked; }
            }
        }
        private void menu_SelectAll(object sender, System.EventArgs e) {
            foreach (ListViewItem item in listView1.Items) {
                item.Selected = true;
            }
        }
        private void menu_SelectInverse(object sender, System.EventArgs e) {
            foreach (ListViewItem item in listView1.Items) {
                item.Selected = !item.Selected;
            }
        }
        /// <summary>
        /// keywordで指定されたキーワードをもとに、アイテムを抽出する
        /// </summary>
        /// <param name="keyword">キーワード</param>
        /// <param name="forDomain">ドメインを検索対象とするか</param>
        /// <param name="forName">名前を検索対象とするか</param>
        /// <param name="forValue">値を検索対象とするか</param>
        /// <param name="fromSelected">選択されたアイテムからのみ検索するか</param>
        /// <param name="addflag">現在の選択を残して、検索結果を追加するか</param>

        public void ExtractByKeyword(string keyword,
                                     bool forDomain, bool forName, bool forValue,
                                     bool fromSelected, bool addflag) {

            // With fromSelected, unselected rows are skipped and stay unselected. Without addflag,
            // each visited row is first deselected, and it is selected again if any enabled column
            // contains the keyword. For example, keyword "ab" with forName reselects a selected
            // row named "tab" and deselects one named "x".
            foreach (ListViewItem item in listView1.Items) {
                if (fromSelected && !item.Selected) { continue; }
                if (!addflag) { item.Selected = false; }
                if (forDomain) { if (item.SubItems[0].Text.IndexOf(keyword) != -1) { item.Selected = true; } }
                if (forName) { if (item.SubItems[1].Text.IndexOf(keyword) != -1) { item.Selected = true; } }
                if (forValue) { if (item.SubItems[2].Text.IndexOf(keyword) != -1) { item.Selected = true; } }
            }
        }
        //画面やメニューの表示更新　

        private void updateStatusMessage() {
            this.toolStripStatusLabel1.Text = "" + listView1.Items.Count + "個のCookie情報";
        }

        //Cookieフォルダ（Windows以外では空になるので、環境変数COOKIE_FOLDERを使う）
        static string CookieFolder() {
            // GetFolderPath gives "" where the folder has no meaning; the fallback returns null if
            // COOKIE_FOLDER is also unset.
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.Cookies);
            return folder != "" ? folder : Environment.GetEnvironmentVariable("COOKIE_FOLDER");
        }

        //Cookieの検索、処理  （行数が多いので別メソッドにしました）
        Cookie[] LoadAllCookie() {
            string cookieFolder = CookieFolder();
            List<Cookie> cookies = new List<Cookie>();
            string[] cookiefiles = Directory.GetFiles(cookieFolder, "*.txt");
            foreach (string file in cookiefiles) {
                StreamReader sr = new StreamReader(file, Encoding.ASCII);
                // RemoveEmptyEntries drops the empty piece left after a trailing separator.
                string[] cookieData = sr.ReadToEnd().Split(new string[] { "\n*\n" }, StringSplitOptions.RemoveEmptyEntries);
                sr.Close();
                foreach (string c in cookieData) {
                    Cookie item = new Cookie(c, Path.GetFileName(file));
                    // A record with fewer than 8 lines returns from the constructor with Domain
                    // still null, so it is left out here.
                    if (item.Domain != null) { cookies.Add(item); }
                }
            }
            return cookies.ToArray();
        }
        void DeleteCookie(string file, string name, string domainpath) {

            string cookieFolder = CookieFolder();
            string filepath = cookieFolder + "/" + file;

            //ファイルのCookieを保持
            StreamReader sr = new StreamReader(filepath, Encoding.ASCII);
            string olddata = sr.ReadToEnd();
            string[] oldcookies = olddata.Split(new string[] { "\n*\n" }, StringSplitOptions.RemoveEmptyEntries);
            sr.Close();
            //書き込み用ファイルを作成
            StreamWriter sw = new StreamWriter(filepath, false, Encoding.ASCII);
            //各Cookieの確認
            foreach (string olddat in oldcookies) {
                // Every record is written back except one whose domain path and name both match.
                // So several matching records are all dropped, and unparsable records have a null
                // DomainPath and are kept.
                Cookie old = new Cookie(olddat, Path.GetFileName(filepath));
                if (old.DomainPath != domainpath || old.Name != name) {
                    sw.Write(olddat + "\n*\n");
                }
            }
            sw.Close();
        }
    }


    public class Cookie {
        private const long DELTA_FILEDATE = 504911232000000000;
        public string Name;
        public string Value;
        public string Domain;
        public string Path;
        public string DomainPath;
        public DateTime TimeStamp;
        public DateTime Expire;
        public string Flag;
        public string Filename;
        public Cookie(string data, string filename) {
            string[] parameter = data.Split(new string[] { "\n" }, StringSplitOptions.None);
            // Records with fewer than 8 lines leave every field at its default.
            if (parameter.Length < 8) { return; }
            Name = parameter[0];
            Value = parameter[1];
            // The third line is split at its first '/': the text before it is Domain, and the
            // rest, '/' included, is Path.
            Domain = parameter[2].Substring(0, parameter[2].IndexOf('/'));
            Path = parameter[2].Substring(parameter[2].IndexOf('/'));
            DomainPath = parameter[2];
            Expire = new DateTime((long.Parse(parameter[5]) << 32) + long.Parse(parameter[4]) + DELTA_FILEDATE, DateTimeKind.Utc);
            TimeStamp = new DateTime((long.Parse(parameter[7]) << 32) + long.Parse(parameter[6]) + DELTA_FILEDATE, DateTimeKind.Utc);
            Flag = parameter[3];
            Filename = filename;
        }

        /// <summary>
        /// The cell order must match the column order set in InitializeComponent. Both times are
        /// shown in local time.
        /// </summary>
        public static explicit operator string[](Cookie c) {
            return new string[] { c.DomainPath, c.Name, c.Value,
                                  c.TimeStamp.ToLocalTime().ToString("yyyy/MM/dd HH:mm:ss"),
                                  c.Expire.ToLocalTime().ToString("yyyy/MM/dd HH:mm:ss"),
                                  c.Flag, c.Filename };
        }
    }
}
