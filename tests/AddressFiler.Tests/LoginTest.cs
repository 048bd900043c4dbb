/*
 * Exercises the login feature against a login settings file that the constructor rewrites with a
 * known user ID, password and LoginFlg=true, so each test starts with login enabled. Startup tests
 * call the assembly entry point through RunMain and drive the login dialog with queued timer
 * callbacks. The other tests work on a shown main window and check the settings file through
 * IniUtility.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AddressFilerConstant;
using AddressFilerUtility;
using Xunit;

namespace AddressFiler.Tests
{
    /// <summary>
    /// ログイン機能（起動時のログイン、有効・無効の切り替え、ID・パスワード変更）と設定ファイルの読み書き
    /// </summary>
    public class LoginTest : FormTestBase
    {
        public LoginTest()
        {
            // Runs after the base constructor has made the work folder current, so it replaces the
            // copied login file there.
            File.WriteAllText(this.loginFile, "[LoginEnv]\r\nUserID=taro\r\nPassWord=secret\r\nLoginFlg=true\r\n");
        }

        #region "各処理"
        [Fact]
        public void StartWithLoginOnOpensMainWindowAfterTheRightPair()
        {
            bool asked = false, shown = false;
            this.OnForm<LoginDialog>(dialog =>
            {
                asked = true;
                this.Login(dialog, "taro", "secret");
            });
            this.OnForm<AddressFiler>(form =>
            {
                // This is true only if the login dialog was handled before the main window
                // appeared.
                shown = asked;
                form.Close();
            });
            this.RunMain();
            Assert.True(shown);
        }

        [Fact]
        public void LoginFlagIsSwitchedOffAndOn()
        {
            AddressFiler form = this.ShowMainForm();
            CheckBox checkBox = Find<CheckBox>(form, "CheckBoxLogin");
            // CheckBox has no PerformClick, so the protected OnClick is invoked by reflection to
            // click it.
            MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
            Assert.True(checkBox.Checked);
            this.AnswerMessages(DialogResult.Yes);

            // The first click turns the stored flag off and unchecks the box, and the second turns
            // it back on. Each click shows a confirmation followed by a completion message.
            onClick.Invoke(checkBox, new object[] { System.EventArgs.Empty });
            Assert.Equal(ProcedureConstant.FALSE_VALUE, this.ReadLogin(ProcedureConstant.LOGIN_FLG));
            Assert.False(checkBox.Checked);
            onClick.Invoke(checkBox, new object[] { System.EventArgs.Empty });
            Assert.Equal(ProcedureConstant.TRUE_VALUE, this.ReadLogin(ProcedureConstant.LOGIN_FLG));

            Assert.Equal(new[] { MsgConstant.LOGIN_OFF_KAKUNIN, MsgConstant.LOGIN_OFF_END,
                                 MsgConstant.LOGIN_ON_KAKUNIN, MsgConstant.LOGIN_ON_END }, this.messages);
        }

        [Fact]
        public void LoginChangeWritesTheNewPair()
        {
            AddressFiler form = this.ShowMainForm();
            this.AnswerMessages(DialogResult.Yes);
            // The same login dialog takes the new pair, which replaces the constructor's pair in
            // the file.
            this.OnForm<LoginDialog>(dialog => this.Login(dialog, "hanako", "newpass"));
            Click(form, "ButtonLoginChange");

            Assert.Equal(new[] { MsgConstant.LOGIN_CHANGE_KAKUNIN, MsgConstant.LOGIN_CHANGE_END }, this.messages);
            Assert.Equal("hanako", this.ReadLogin(ProcedureConstant.LOGIN_USER_ID));
            Assert.Equal("newpass", this.ReadLogin(ProcedureConstant.LOGIN_PASSWORD));
        }
        #endregion

        #region "入力チェック、エラー"
        [Fact]
        public void LoginRefusesAnEmptyFieldAndAWrongPairAndClosingEndsTheProgram()
        {
            bool shown = false;
            this.AnswerMessages(DialogResult.OK);
            this.OnForm<LoginDialog>(dialog =>
            {
                // An empty password is refused before the pair is checked, and a wrong password is
                // refused as a login error. Closing the dialog then ends the run without the main
                // window, so its handler never fires.
                this.Login(dialog, "taro", "");
                this.Login(dialog, "taro", "wrong");
                Click(dialog, "ButtonClose");
            });
            this.OnForm<AddressFiler>(form =>
            {
                shown = true;
                form.Close();
            });
            this.RunMain();

            Assert.Equal(new[] { MsgConstant.NO_INPUT_USERID_OR_PASSWORD, MsgConstant.LOGIN_ERROR }, this.messages);
            Assert.False(shown);
        }

        [Fact]
        public void IniUtilityReadsDefaultsAndWrittenValues()
        {
            // A missing key and a missing file both yield an empty string; none.ini cannot exist
            // in the fresh work folder.
            Assert.Equal(string.Empty, IniUtility.GetIniInfo(ProcedureConstant.LOGIN_SECTION, "NoKey", this.loginFile));
            Assert.Equal(string.Empty, IniUtility.GetIniInfo(ProcedureConstant.LOGIN_SECTION, ProcedureConstant.LOGIN_USER_ID, "none.ini"));

            // Writing to another section adds it without touching the login section. Rewriting the
            // user ID leaves the password as the constructor wrote it.
            IniUtility.WriteIni("Other", ProcedureConstant.LOGIN_USER_ID, "jiro", this.loginFile);
            IniUtility.WriteIni(ProcedureConstant.LOGIN_SECTION, ProcedureConstant.LOGIN_USER_ID, "saburo", this.loginFile);
            Assert.Equal("jiro", IniUtility.GetIniInfo("Other", ProcedureConstant.LOGIN_USER_ID, this.loginFile));
            Assert.Equal("saburo", this.ReadLogin(ProcedureConstant.LOGIN_USER_ID));
            Assert.Equal("secret", this.ReadLogin(ProcedureConstant.LOGIN_PASSWORD));
        }
        #endregion

        void Login(LoginDialog dialog, string userID, string password)
        {
            Find<TextBox>(dialog, "TextBoxUserID").Text = userID;
            Find<TextBox>(dialog, "TextBoxPassword").Text = password;
            Click(dialog, "ButtonLogin");
        }

        string ReadLogin(string key)
        {
            return IniUtility.GetIniInfo(ProcedureConstant.LOGIN_SECTION, key, this.loginFile);
        }

        void RunMain()
        {
            // Main is invoked with a null argument array, so it must take no parameters.
            typeof(AddressFiler).Assembly.EntryPoint.Invoke(null, null);
        }
    }
}
