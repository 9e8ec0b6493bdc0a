namespace CookieManager {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class Form1 : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.メニューToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.抽出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.すべて選択ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.選択中のアイテムのチェックを反転ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.選択の反転ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.選択したクッキーを削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listView1 = new System.Windows.Forms.ListView();
            this.domain = new System.Windows.Forms.ColumnHeader();
            this.name = new System.Windows.Forms.ColumnHeader();
            this.value = new System.Windows.Forms.ColumnHeader();
            this.modify = new System.Windows.Forms.ColumnHeader();
            this.expire = new System.Windows.Forms.ColumnHeader();
            this.flag = new System.Windows.Forms.ColumnHeader();
            this.file = new System.Windows.Forms.ColumnHeader();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.終了XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.メニューToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(970, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // メニューToolStripMenuItem
            // 
            this.メニューToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.抽出ToolStripMenuItem,
            this.すべて選択ToolStripMenuItem,
            this.選択中のアイテムのチェックを反転ToolStripMenuItem,
            this.選択の反転ToolStripMenuItem,
            this.選択したクッキーを削除ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.終了XToolStripMenuItem});
            this.メニューToolStripMenuItem.Name = "メニューToolStripMenuItem";
            this.メニューToolStripMenuItem.Size = new System.Drawing.Size(145, 20);
            this.メニューToolStripMenuItem.Text = "わたしにできること(&C)";
            // 
            // 抽出ToolStripMenuItem
            // 
            this.抽出ToolStripMenuItem.Name = "抽出ToolStripMenuItem";
            this.抽出ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.抽出ToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            this.抽出ToolStripMenuItem.Text = "抽出(&E)";
            this.抽出ToolStripMenuItem.Click += new System.EventHandler(this.menu_ExtractByWord);
            // 
            // すべて選択ToolStripMenuItem
            // 
            this.すべて選択ToolStripMenuItem.Name = "すべて選択ToolStripMenuItem";
            this.すべて選択ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.すべて選択ToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            this.すべて選択ToolStripMenuItem.Text = "すべて選択(&A)";
            this.すべて選択ToolStripMenuItem.Click += new System.EventHandler(this.menu_SelectAll);
            // 
            // 選択中のアイテムのチェックを反転ToolStripMenuItem
            // 
            this.選択中のアイテムのチェックを反転ToolStripMenuItem.Name = "選択中のアイテムのチェックを反転ToolStripMenuItem";
            this.選択中のアイテムのチェックを反転ToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            this.選択中のアイテムのチェックを反転ToolStripMenuItem.Text = "選択中のチェックを反転(&V)";
            this.選択中のアイテムのチェックを反転ToolStripMenuItem.Click += new System.EventHandler(this.menu_InverseCheck);
            // 
            // 選択の反転ToolStripMenuItem
            // 
            this.選択の反転ToolStripMenuItem.Name = "選択の反転ToolStripMenuItem";
            this.選択の反転ToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            this.選択の反転ToolStripMenuItem.Text = "選択の切り替え(&I)";
            this.選択の反転ToolStripMenuItem.Click += new System.EventHandler(this.menu_SelectInverse);
            // 
            // 選択したクッキーを削除ToolStripMenuItem
            // 
            this.選択したクッキーを削除ToolStripMenuItem.Name = "選択したクッキーを削除ToolStripMenuItem";
            this.選択したクッキーを削除ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.選択したクッキーを削除ToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            this.選択したクッキーを削除ToolStripMenuItem.Text = "チェックしたクッキーを削除(&D)";
            this.選択したクッキーを削除ToolStripMenuItem.Click += new System.EventHandler(this.menu_DeleteChecked);
            // 
            // listView1
            // 
            this.listView1.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listView1.AllowColumnReorder = true;
            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.domain,
            this.name,
            this.value,
            this.modify,
            this.expire,
            this.flag,
            this.file});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(0, 24);
            this.listView1.Name = "listView1";
            this.listView1.ShowItemToolTips = true;
            this.listView1.Size = new System.Drawing.Size(970, 436);
            this.listView1.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listView1.TabIndex = 2;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.VirtualListSize = 200;
            this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            // 
            // domain
            // 
            this.domain.Text = "ドメイン";
            this.domain.Width = 256;
            // 
            // name
            // 
            this.name.Text = "名前";
            this.name.Width = 128;
            // 
            // value
            // 
            this.value.Text = "値";
            this.value.Width = 256;
            // 
            // modify
            // 
            this.modify.Text = "更新日時";
            this.modify.Width = 128;
            // 
            // expire
            // 
            this.expire.Text = "有効期限";
            this.expire.Width = 128;
            // 
            // flag
            // 
            this.flag.Text = "フラグ";
            this.flag.Width = 48;
            // 
            // file
            // 
            this.file.Text = "保存ファイル";
            this.file.Width = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 460);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(970, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(146, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(278, 6);
            // 
            // 終了XToolStripMenuItem
            // 
            this.終了XToolStripMenuItem.Name = "終了XToolStripMenuItem";
            this.終了XToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt;
            this.終了XToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            this.終了XToolStripMenuItem.Text = "終了(&X)";
            this.終了XToolStripMenuItem.Click += new System.EventHandler(this.menu_Exit);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(970, 482);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "CookieManager";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region コンポーネント
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader name;
        private System.Windows.Forms.ColumnHeader value;
        private System.Windows.Forms.ColumnHeader modify;
        private System.Windows.Forms.ColumnHeader expire;
        private System.Windows.Forms.ColumnHeader flag;
        private System.Windows.Forms.ColumnHeader domain;
        private System.Windows.Forms.ColumnHeader file;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem メニューToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 選択したクッキーを削除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 選択中のアイテムのチェックを反転ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 抽出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 選択の反転ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem すべて選択ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 終了XToolStripMenuItem;
        #endregion
    }
}
