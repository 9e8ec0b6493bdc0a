/*
 * Keyword extraction dialog: the [抽出] button passes the text box and the five check box states
 * straight to the owner's ExtractByKeyword, so SetOwner must be called before a click.
 */
namespace CookieManager {
    using System;
    using System.Windows.Forms;

    //キーワードで抽出するダイアログ
    public partial class Form2 : System.Windows.Forms.Form {

        public Form2() {
            InitializeComponent();
        }

        //抽出結果を反映するForm1を保持
        public void SetOwner(Form1 owner) {
            // button1_Click casts Owner back to Form1, so a missing or different owner makes the
            // click throw.
            this.Owner = owner;
        }

        //[抽出]ボタンのクリックイベント
        private void button1_Click(object sender, System.EventArgs e) {
            ((Form1)this.Owner).ExtractByKeyword(textBox1.Text,
                                                 checkBox1.Checked, checkBox2.Checked, checkBox3.Checked,
                                                 checkBox4.Checked, checkBox5.Checked);
        }
    }
}
