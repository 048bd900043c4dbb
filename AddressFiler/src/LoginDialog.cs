/*
 * Checks a user ID and password against values in the login INI file, or, in change mode, writes
 * new values there. The constructor chosen sets the mode: without a code shoriCD stays null and
 * the dialog checks; with UPDATE_CODE it writes. Success sets DialogResult to OK, which closes the
 * modal dialog and tells the caller the step passed.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using AddressFilerConstant;
using AddressFilerUtility;

namespace AddressFiler
{
    public partial class LoginDialog : Form
    {
        //処理区分（ログイン＝なし、ID・パスワード変更＝update）
        string shoriCD;

        //ログイン設定ファイル
        string loginFile = ConfigurationManager.AppSettings[AppConstant.LOGIN_ENV];

        #region "コンストラクタ"
        /// <summary>
        /// コンストラクタ（ログイン用）
        /// </summary>
        public LoginDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ（ID・パスワード変更用）
        /// </summary>
        /// <param name="shoriCD">処理区分</param>
        public LoginDialog(string shoriCD)
        {
            this.InitializeComponent();
            this.shoriCD = shoriCD;
            // In change mode the same button is relabelled and writes instead of checking.
            this.ButtonLogin.Text = ProcedureConstant.UPDATE;
        }
        #endregion

        #region "ログインボタン押下時処理"
        /// <summary>
        /// ログイン時は設定と照合し、変更時は入力値を設定に書き込む
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonLogin_Click(object sender, EventArgs e)
        {
            // Both inputs are trimmed, so surrounding spaces are neither stored nor compared.
            string userID = this.TextBoxUserID.Text.Trim();
            string password = this.TextBoxPassword.Text.Trim();
            if (string.IsNullOrEmpty(userID) || string.IsNullOrEmpty(password))
            {
                MsgBoxUtility.Error(MsgConstant.NO_INPUT_USERID_OR_PASSWORD, MsgConstant.ERROR_CAPTION);
                return;
            }

            if (this.shoriCD == ProcedureConstant.UPDATE_CODE)
            {
                if (MsgBoxUtility.Question(MsgConstant.LOGIN_CHANGE_KAKUNIN, MsgConstant.LOGIN_CAPTION) != DialogResult.Yes)
                {
                    return;
                }
                // The ID and password are written as entered.
                IniUtility.WriteIni(ProcedureConstant.LOGIN_SECTION, ProcedureConstant.LOGIN_USER_ID, userID, this.loginFile);
                IniUtility.WriteIni(ProcedureConstant.LOGIN_SECTION, ProcedureConstant.LOGIN_PASSWORD, password, this.loginFile);
                MsgBoxUtility.Information(MsgConstant.LOGIN_CHANGE_END, MsgConstant.LOGIN_CAPTION);
            }
            else if (userID != IniUtility.GetIniInfo(ProcedureConstant.LOGIN_SECTION, ProcedureConstant.LOGIN_USER_ID, this.loginFile)
                  || password != IniUtility.GetIniInfo(ProcedureConstant.LOGIN_SECTION, ProcedureConstant.LOGIN_PASSWORD, this.loginFile))
            {
                MsgBoxUtility.Error(MsgConstant.LOGIN_ERROR, MsgConstant.ERROR_CAPTION);
                return;
            }
            // Setting DialogResult on the modal form closes it with OK.
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region "閉じるボタン押下時処理"
        /// <summary>
        /// 閉じるボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonClose_Click(object sender, EventArgs e)
        {
            // Closing this way leaves the result as something other than OK, which callers treat
            // as not logged in.
            this.Close();
        }
        #endregion
    }
}
