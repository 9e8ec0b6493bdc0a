/*
 * Starts the program with visual styles and runs Form1 as the main window until it closes.
 */
namespace CookieManager {
    using System;
    using System.Windows.Forms;

    static class Program {
        //アプリケーションのエントリポイント
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
