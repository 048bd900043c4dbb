/*
 * Holds the Japanese texts for dialog captions and bodies: confirmations asked before deleting,
 * registering, updating, initializing data or changing the login feature, the matching completion
 * notices, and validation and login errors. Constants that share a prefix, such as DELETE_CAPTION
 * and DELETE_KAKUNIN, form a caption and body pair, and all of them are fixed constants with no
 * state.
 */
using System;

namespace AddressFilerConstant
{
    public class MsgConstant
    {
        public const String DELETE_CAPTION = "削除確認";
        public const String DELETE_KAKUNIN = "選択された情報を削除します。よろしいですか？";
        public const String REGIST_CAPTION = "登録確認";
        public const String REGIST_KAKUNIN = "入力された情報を登録します。よろしいですか？";
        public const String UPDATE_CAPTION = "修正確認";
        public const String UPDATE_KAKUNIN = "入力された情報で修正します。よろしいですか？";
        public const String INITIALIZE_CAPTION = "データ初期化確認";
        public const String INITIALIZE_KAKUNIN = "データを初期化します。よろしいですか？";
        public const String INITIALIZE_END = "データを初期化しました。";
        /// <summary>
        /// Caption shared by the enable, disable and change texts for the login feature below,
        /// since there is no separate LOGIN_ON or LOGIN_OFF caption.
        /// </summary>
        public const String LOGIN_CAPTION = "ログイン機能";
        public const String LOGIN_ON_KAKUNIN = "ログイン機能が有効になりますがよろしいですか？";
        public const String LOGIN_ON_END = "ログイン機能を有効にしました。";
        public const String LOGIN_OFF_KAKUNIN = "ログイン機能が無効になりますがよろしいですか？";
        public const String LOGIN_OFF_END = "ログイン機能を無効にしました。";
        public const String LOGIN_CHANGE_KAKUNIN = "入力された情報でID、パスワードを変更しますか？";
        public const String LOGIN_CHANGE_END = "ログインID、パスワードを変更しました。";

        public const String ERROR_CAPTION = "エラー";
        public const String NO_SELECT_ERROR = "対象情報を選択してください。";
        public const String NO_GAITO_ERROR = "該当情報は存在しません。";
        public const String NO_INPUT_CAPTION = "必須項目未入力";
        /// <summary>
        /// One message per required name field, matching the labels LAST_NAME, FIRST_NAME and their
        /// kana forms in ProcedureConstant.
        /// </summary>
        public const String NO_INPUT_LASTNAME = "姓は必須入力です。";
        public const String NO_INPUT_FIRSTNAME = "名は必須入力です。";
        public const String NO_INPUT_LASTNAME_KANA = "姓（かな）は必須入力です。";
        public const String NO_INPUT_FIRSTNAME_KANA = "名（かな）は必須入力です。";
        public const String EXIST_GAITO_ERROR = "該当情報が既に存在しています。";
        public const String NO_CHANGE_CAPTION = "データ未修正";
        public const String NO_CHANGE_EXCLAMINATION =
            "修正が行われていません。データを変更してから修正ボタンを押してください。";
        public const String NO_SEARCH_CAPTION = "検索条件未入力";
        public const String NO_SEARCH_CONDITION = "検索条件が入力されていません。";
        public const String NO_INPUT_USERID_OR_PASSWORD = "ユーザーID、またはパスワードが未入力です。";
        public const String LOGIN_ERROR = "ユーザーID、またはパスワードが異なっています。";
    }
}
