using System.Windows.Forms;

namespace AddressFilerUtility
{
    /// <summary>
    /// メッセージボックス表示の共通処理
    /// </summary>
    public class MsgBoxUtility
    {
        #region "メッセージボックス表示"
        /// <summary>
        /// 確認メッセージ（はい／いいえ）
        /// </summary>
        /// <param name="text">本文</param>
        /// <param name="caption">タイトル</param>
        /// <returns>押されたボタン</returns>
        public static DialogResult Question(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        /// <param name="text">本文</param>
        /// <param name="caption">タイトル</param>
        public static void Error(string text, string caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 警告メッセージ
        /// </summary>
        /// <param name="text">本文</param>
        /// <param name="caption">タイトル</param>
        public static void Exclamation(string text, string caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// 情報メッセージ
        /// </summary>
        /// <param name="text">本文</param>
        /// <param name="caption">タイトル</param>
        public static void Information(string text, string caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
    }
}
