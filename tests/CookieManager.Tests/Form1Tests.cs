/*
 * Builds Form1 as Program does, with the COOKIE_FOLDER variable pointing at a fresh temporary
 * folder, and drives it through its private menu items and list view found by reflection. a.txt
 * holds two full records, and b.txt holds one full record and a short four-line one. Assertions
 * read rows back in list order and compare file text after deletion.
 */
namespace CookieManager.Tests {
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Xunit;

    //Form1をProgramと同じように作り、メニューとリストを通して確かめる
    public class Form1Tests : IDisposable {
        /// <summary>
        /// The times are fixed in UTC, and expected rows convert them to local time, so the asserts
        /// hold in any time zone.
        /// </summary>
        static readonly DateTime Created = new DateTime(2026, 11, 30, 9, 15, 0, DateTimeKind.Utc);
        static readonly DateTime Expire = new DateTime(2027, 6, 30, 12, 0, 1, DateTimeKind.Utc);
        /// <summary>
        /// Each test instance gets its own random folder, and Dispose deletes it recursively.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Form1 form;

        public Form1Tests() {
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "a.txt"), Rec("SID", "abc", "example.com/") + Rec("lang", "ja", "example.com/docs/"));
            // The trailing record has only three lines before its * line; the tests expect it not
            // to be listed and to stay in b.txt.
            File.WriteAllText(Path.Combine(folder, "b.txt"), Rec("cart", "Shop42", "shop.net/") + "short\nrecord\nshop.net/\n*\n");
        }

        public void Dispose() {
            if (form != null) { form.Dispose(); }
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// A record is name, value, domain/path and 1536, then the expiry and creation times, each
        /// split low half first, with a closing * line.
        /// </summary>
        static string Rec(string name, string value, string domainPath) {
            // A mask with 0xffffffff keeps the low 32 bits of the FILETIME and a shift by 32 keeps
            // the high part; both are written as decimal text.
            long e = Expire.ToFileTimeUtc(), c = Created.ToFileTimeUtc();
            return string.Join("\n", name, value, domainPath, "1536",
                               e & 0xffffffff, e >> 32, c & 0xffffffff, c >> 32) + "\n*\n";
        }

        void Open() {
            // Set before the constructor so the new form lists this folder.
            Environment.SetEnvironmentVariable("COOKIE_FOLDER", folder);
            form = new Form1();
            form.Show();
        }

        T Field<T>(object owner, string name) {
            // A wrong field name gives a null FieldInfo and a NullReferenceException here.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        ListView List { get { return Field<ListView>(form, "listView1"); } }

        void Menu(string item) { Field<ToolStripMenuItem>(form, item).PerformClick(); }

        //列番号columnの値を、リストの並び順で
        string Rows(Func<ListViewItem, bool> which, int column = 1) {
            // Texts are joined in the list's current order, so the result also checks sorting;
            // column 1 is the name.
            return string.Join(",", List.Items.Cast<ListViewItem>().Where(which).Select(i => i.SubItems[column].Text));
        }

        void Select(params string[] names) {
            // Replaces the whole selection: only rows whose name is given stay selected.
            foreach (ListViewItem item in List.Items) { item.Selected = names.Contains(item.SubItems[1].Text); }
        }

        [Fact]
        public void StartListsEveryFullRecordOfEveryFile() {
            Open();
            // Only the three full records are listed.
            Assert.Equal("SID,lang,cart", Rows(i => true));
            string[] row = List.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "cart")
                               .SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
            Assert.Equal(new[] { "shop.net/", "cart", "Shop42",
                                 Created.ToLocalTime().ToString("yyyy/MM/dd HH:mm:ss"),
                                 Expire.ToLocalTime().ToString("yyyy/MM/dd HH:mm:ss"), "1536", "b.txt" }, row);
            Assert.Equal("3個のCookie情報", Field<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
        }

        [Fact]
        public void CookieJoinsTheFiletimeHalvesLowFirst() {
            // Expiry halves 0 and 1 join to 1<<32 = 4294967296 ticks; creation 10000000 ticks is
            // one second after the FILETIME epoch.
            Cookie cookie = new Cookie("n\nv\nexample.com/\n0\n0\n1\n10000000\n0", "a.txt");
            Assert.Equal(new DateTime(1601, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(4294967296), cookie.Expire);
            Assert.Equal(new DateTime(1601, 1, 1, 0, 0, 1, DateTimeKind.Utc), cookie.TimeStamp);
        }

        [Fact]
        public void SelectionMenus() {
            Open();
            Menu("すべて選択ToolStripMenuItem");
            Assert.Equal("SID,lang,cart", Rows(i => i.Selected));
            Select("lang");
            // With only lang selected, inverting leaves SID and cart.
            Menu("選択の反転ToolStripMenuItem");
            Assert.Equal("SID,cart", Rows(i => i.Selected));
            List.Items[0].Checked = true;
            // Only selected rows toggle: SID goes from checked to unchecked and cart becomes
            // checked, while lang is not selected and stays unchecked.
            Menu("選択中のアイテムのチェックを反転ToolStripMenuItem");
            Assert.Equal("cart", Rows(i => i.Checked));
        }

        //確認のメッセージボックスにanswerで答える
        static void Answer(DialogResult answer) {
            // Ticks are handled on the UI thread while the menu click waits, so the open modal
            // form can be answered.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) {
                    // Disposing the timer means the answer is given to this prompt only.
                    timer.Dispose();
                    box.DialogResult = answer;
                }
            };
            timer.Start();
        }

        [Fact]
        public void DeleteRemovesCheckedRowsAndTheirRecordsOnlyOnYes() {
            Open();
            string a = File.ReadAllText(Path.Combine(folder, "a.txt"));
            string b = File.ReadAllText(Path.Combine(folder, "b.txt"));
            // Checks every row except lang.
            foreach (ListViewItem item in List.Items) { item.Checked = item.SubItems[1].Text != "lang"; }

            Answer(DialogResult.No);
            Menu("選択したクッキーを削除ToolStripMenuItem");
            Assert.Equal("SID,lang,cart", Rows(i => true));
            Assert.Equal(a, File.ReadAllText(Path.Combine(folder, "a.txt")));
            Assert.Equal(b, File.ReadAllText(Path.Combine(folder, "b.txt")));

            Answer(DialogResult.Yes);
            Menu("選択したクッキーを削除ToolStripMenuItem");
            // Yes removes the checked rows and their records from both files.
            Assert.Equal("lang", Rows(i => true));
            Assert.Equal("1個のCookie情報", Field<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
            Assert.Equal(Rec("lang", "ja", "example.com/docs/"), File.ReadAllText(Path.Combine(folder, "a.txt")));
            Assert.Equal("short\nrecord\nshop.net/\n*\n", File.ReadAllText(Path.Combine(folder, "b.txt")));
        }

        [Fact]
        public void ExitDisposesTheWindow() {
            Open();
            Menu("終了XToolStripMenuItem");
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void ColumnClickSortsAndASecondClickReverses() {
            Open();
            // OnColumnClick is protected, so reflection raises the event without a real header
            // click.
            MethodInfo click = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            click.Invoke(List, new object[] { new ColumnClickEventArgs(1) });
            Assert.Equal("cart,lang,SID", Rows(i => true));
            click.Invoke(List, new object[] { new ColumnClickEventArgs(1) });
            Assert.Equal("SID,lang,cart", Rows(i => true));
            click.Invoke(List, new object[] { new ColumnClickEventArgs(2) });
            // A newly chosen column is expected in descending order: abc, ja, Shop42 reversed.
            Assert.Equal("Shop42,ja,abc", Rows(i => true, 2));
        }

        [Fact]
        public void ExtractDialogSelectsTheMatchingRows() {
            Open();
            Menu("抽出ToolStripMenuItem");
            // The dialog is shown modeless and owned by the form, so it stays visible after
            // extraction.
            Form2 dialog = (Form2)form.OwnedForms.Single();
            Select("lang", "cart");
            Field<TextBox>(dialog, "textBox1").Text = "a";
            Field<CheckBox>(dialog, "checkBox2").Checked = false;
            Field<CheckBox>(dialog, "checkBox4").Checked = true;
            Field<Button>(dialog, "button1").PerformClick();
            // Within lang and cart, searching domain and value for a: only lang's value ja and
            // domain contain it, since the match is case-sensitive.
            Assert.Equal("lang", Rows(i => i.Selected));
            Assert.True(dialog.Visible);
        }

        [Fact]
        public void ExtractByKeywordRules() {
            Open();
            //検索対象の列だけを探し、大文字と小文字を区別する
            form.ExtractByKeyword("shop", false, true, true, false, false);
            // Shop42 does not match shop, and names are not searched.
            Assert.Equal("", Rows(i => i.Selected));
            form.ExtractByKeyword("shop", true, false, false, false, false);
            Assert.Equal("cart", Rows(i => i.Selected));
            form.ExtractByKeyword("Shop", false, false, true, false, false);
            Assert.Equal("cart", Rows(i => i.Selected));
            //選択中のアイテムからのみ
            Select("SID", "cart");
            form.ExtractByKeyword("example", true, false, false, true, false);
            // lang's domain matches as well, but it is not among the selected rows.
            Assert.Equal("SID", Rows(i => i.Selected));
            //現在の選択に追加
            form.ExtractByKeyword("lang", false, true, false, false, true);
            // lang is added, and SID stays selected.
            Assert.Equal("SID,lang", Rows(i => i.Selected));
        }
    }
}
