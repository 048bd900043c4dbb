/*
 * Gathers the string constants the screens share: mode codes, Japanese action words and field
 * labels, an encoding name, a library file name, boolean text and login setting names. All are
 * public constants, so there is no state or call order to keep.
 */
using System;

namespace AddressFilerConstant
{
    public class ProcedureConstant
    {
        public const String REGIST_CODE = "regist";
        public const String UPDATE_CODE = "update";
        public const String SHOW_CODE = "show";
        public const String REGIST = "登録";
        public const String UPDATE = "修正";
        public const String LAST_NAME = "姓";
        public const String LAST_NAME_KANA = "姓（かな）";
        public const String FIRST_NAME = "名";
        public const String FIRST_NAME_KANA = "名（かな）";
        public const String PHONE = "電話番号";
        public const String MAIL = "メールアドレス";
        public const String ADDRESS = "住所";
        public const String SHIFT_JIS = "Shift_Jis";
        public const String COMBOBOX_OTHER = "その他";
        public const String KERNEL32_DLL = "KERNEL32.DLL";
        public const String TRUE_VALUE = "true";
        public const String FALSE_VALUE = "false";
        /// <summary>
        /// Section name that groups the three login key names below.
        /// </summary>
        public const String LOGIN_SECTION = "LoginEnv";
        public const String LOGIN_USER_ID = "UserID";
        public const String LOGIN_PASSWORD = "PassWord";
        public const String LOGIN_FLG = "LoginFlg";
    }
}
