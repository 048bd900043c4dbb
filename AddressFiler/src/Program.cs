/*
 * Starts the program: when the INI login flag equals TRUE_VALUE, a modal login dialog must end
 * with OK before the main address form runs; any other result ends the program without showing it.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using AddressFilerConstant;
using AddressFilerUtility;

namespace AddressFiler
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// ログイン機能が有効の場合はログインしてから住所録を表示する
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string loginFlg = IniUtility.GetIniInfo(ProcedureConstant.LOGIN_SECTION, ProcedureConstant.LOGIN_FLG,
                                                    ConfigurationManager.AppSettings[AppConstant.LOGIN_ENV]);
            if (loginFlg == ProcedureConstant.TRUE_VALUE)
            {
                using (LoginDialog loginDialog = new LoginDialog())
                {
                    //ログインせずに閉じた場合は終了する
                    if (loginDialog.ShowDialog() != DialogResult.OK)
                    {
                        // The message loop has not started yet, so returning here exits the
                        // program.
                        return;
                    }
                }
            }
            // Reached when login is off or has passed.
            Application.Run(new AddressFiler());
        }
    }
}
