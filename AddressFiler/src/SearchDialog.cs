/*
 * Collects seven search criteria from text boxes and passes them to the owning form for lookup.
 * The search button trims each box into a seven-element array in a fixed order: family name, given
 * name, their kana readings, phone, e-mail and address. If every entry is empty, it shows an error
 * and keeps the dialog open. Otherwise the owner's SetSearchDetailData receives the array; a true
 * result closes the dialog, and false shows a not-found message. The dialog must be shown with its
 * Owner set to the AddressFiler form, because the search handler casts Owner to that type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AddressFilerConstant;
using AddressFilerUtility;

namespace AddressFiler
{
    /// <summary>
    /// 検索ダイアログクラス
    /// </summary>
    public class SearchDialog : Form
    {
        /// <summary>
        /// デザイナ変数
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 検索ボタン
        /// </summary>
        private Button ButtonSearch;

        /// <summary>
        /// 戻るボタン
        /// </summary>
        private Button ButtonBack;

        /// <summary>
        /// 姓ラベル
        /// </summary>
        private Label LabelLastName;

        /// <summary>
        /// 名ラベル
        /// </summary>
        private Label LabelFirstName;

        /// <summary>
        /// 姓（かな）ラベル
        /// </summary>
        private Label LabelLastNameKana;

        /// <summary>
        /// 名（かな）ラベル
        /// </summary>
        private Label LabelFirstNameKana;

        /// <summary>
        /// 電話番号ラベル
        /// </summary>
        private Label LabelPhone;

        /// <summary>
        /// メールアドレスラベル
        /// </summary>
        private Label LabelMail;

        /// <summary>
        /// 住所ラベル
        /// </summary>
        private Label LabelAddress;

        /// <summary>
        /// 姓テキストボックス
        /// </summary>
        private TextBox TextBoxLastName;

        /// <summary>
        /// 名テキストボックス
        /// </summary>
        private TextBox TextBoxFirstName;

        /// <summary>
        /// 姓（かな）テキストボックス
        /// </summary>
        private TextBox TextBoxLastNameKana;

        /// <summary>
        /// 名（かな）テキストボックス
        /// </summary>
        private TextBox TextBoxFirstNameKana;

        /// <summary>
        /// 電話番号テキストボックス
        /// </summary>
        private TextBox TextBoxPhone;

        /// <summary>
        /// メールアドレステキストボックス
        /// </summary>
        private TextBox TextBoxMail;

        /// <summary>
        /// 住所テキストボックス
        /// </summary>
        private TextBox TextBoxAddress;

        #region FormDesigner生成コード
        /// <summary>
        /// Releases the designer component container only when called through Dispose rather than
        /// the finalizer, then lets the base form dispose its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the labels, text boxes and buttons, lines them up as a label column and a
        /// text-box column, and wires both button click handlers; layout is suspended while
        /// controls are added, so it is computed once.
        /// </summary>
        private void InitializeComponent()
        {
            this.ButtonSearch = new System.Windows.Forms.Button();
            this.ButtonBack = new System.Windows.Forms.Button();
            this.LabelLastName = new System.Windows.Forms.Label();
            this.LabelFirstName = new System.Windows.Forms.Label();
            this.LabelLastNameKana = new System.Windows.Forms.Label();
            this.LabelFirstNameKana = new System.Windows.Forms.Label();
            this.LabelPhone = new System.Windows.Forms.Label();
            this.LabelMail = new System.Windows.Forms.Label();
            this.LabelAddress = new System.Windows.Forms.Label();
            this.TextBoxLastName = new System.Windows.Forms.TextBox();
            this.TextBoxFirstName = new System.Windows.Forms.TextBox();
            this.TextBoxLastNameKana = new System.Windows.Forms.TextBox();
            this.TextBoxFirstNameKana = new System.Windows.Forms.TextBox();
            this.TextBoxPhone = new System.Windows.Forms.TextBox();
            this.TextBoxMail = new System.Windows.Forms.TextBox();
            this.TextBoxAddress = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // ButtonSearch
            // 
            this.ButtonSearch.Location = new System.Drawing.Point(66, 225);
            this.ButtonSearch.Name = "ButtonSearch";
            this.ButtonSearch.Size = new System.Drawing.Size(75, 23);
            this.ButtonSearch.TabIndex = 0;
            this.ButtonSearch.Text = "検索";
            this.ButtonSearch.UseVisualStyleBackColor = true;
            this.ButtonSearch.Click += new System.EventHandler(this.ButtonSearch_Click);
            // 
            // ButtonBack
            // 
            this.ButtonBack.Location = new System.Drawing.Point(147, 225);
            this.ButtonBack.Name = "ButtonBack";
            this.ButtonBack.Size = new System.Drawing.Size(75, 23);
            this.ButtonBack.TabIndex = 1;
            this.ButtonBack.Text = "戻る";
            this.ButtonBack.UseVisualStyleBackColor = true;
            this.ButtonBack.Click += new System.EventHandler(this.ButtonBack_Click);
            // 
            // LabelLastName
            // 
            this.LabelLastName.AutoSize = true;
            this.LabelLastName.Location = new System.Drawing.Point(12, 20);
            this.LabelLastName.Name = "LabelLastName";
            this.LabelLastName.Size = new System.Drawing.Size(17, 12);
            this.LabelLastName.TabIndex = 2;
            this.LabelLastName.Text = "姓";
            // 
            // LabelFirstName
            // 
            this.LabelFirstName.AutoSize = true;
            this.LabelFirstName.Location = new System.Drawing.Point(12, 46);
            this.LabelFirstName.Name = "LabelFirstName";
            this.LabelFirstName.Size = new System.Drawing.Size(17, 12);
            this.LabelFirstName.TabIndex = 3;
            this.LabelFirstName.Text = "名";
            // 
            // LabelLastNameKana
            // 
            this.LabelLastNameKana.AutoSize = true;
            this.LabelLastNameKana.Location = new System.Drawing.Point(12, 75);
            this.LabelLastNameKana.Name = "LabelLastNameKana";
            this.LabelLastNameKana.Size = new System.Drawing.Size(49, 12);
            this.LabelLastNameKana.TabIndex = 4;
            this.LabelLastNameKana.Text = "姓（かな）";
            // 
            // LabelFirstNameKana
            // 
            this.LabelFirstNameKana.AutoSize = true;
            this.LabelFirstNameKana.Location = new System.Drawing.Point(12, 103);
            this.LabelFirstNameKana.Name = "LabelFirstNameKana";
            this.LabelFirstNameKana.Size = new System.Drawing.Size(49, 12);
            this.LabelFirstNameKana.TabIndex = 5;
            this.LabelFirstNameKana.Text = "名（かな）";
            // 
            // LabelPhone
            // 
            this.LabelPhone.AutoSize = true;
            this.LabelPhone.Location = new System.Drawing.Point(12, 134);
            this.LabelPhone.Name = "LabelPhone";
            this.LabelPhone.Size = new System.Drawing.Size(53, 12);
            this.LabelPhone.TabIndex = 6;
            this.LabelPhone.Text = "電話番号";
            // 
            // LabelMail
            // 
            this.LabelMail.AutoSize = true;
            this.LabelMail.Location = new System.Drawing.Point(12, 166);
            this.LabelMail.Name = "LabelMail";
            this.LabelMail.Size = new System.Drawing.Size(69, 12);
            this.LabelMail.TabIndex = 7;
            this.LabelMail.Text = "メールアドレス";
            // 
            // LabelAddress
            // 
            this.LabelAddress.AutoSize = true;
            this.LabelAddress.Location = new System.Drawing.Point(12, 194);
            this.LabelAddress.Name = "LabelAddress";
            this.LabelAddress.Size = new System.Drawing.Size(29, 12);
            this.LabelAddress.TabIndex = 8;
            this.LabelAddress.Text = "住所";
            // 
            // TextBoxLastName
            // 
            this.TextBoxLastName.Location = new System.Drawing.Point(98, 17);
            this.TextBoxLastName.Name = "TextBoxLastName";
            this.TextBoxLastName.Size = new System.Drawing.Size(124, 19);
            this.TextBoxLastName.TabIndex = 9;
            // 
            // TextBoxFirstName
            // 
            this.TextBoxFirstName.Location = new System.Drawing.Point(98, 43);
            this.TextBoxFirstName.Name = "TextBoxFirstName";
            this.TextBoxFirstName.Size = new System.Drawing.Size(124, 19);
            this.TextBoxFirstName.TabIndex = 10;
            // 
            // TextBoxLastNameKana
            // 
            this.TextBoxLastNameKana.Location = new System.Drawing.Point(98, 72);
            this.TextBoxLastNameKana.Name = "TextBoxLastNameKana";
            this.TextBoxLastNameKana.Size = new System.Drawing.Size(124, 19);
            this.TextBoxLastNameKana.TabIndex = 11;
            // 
            // TextBoxFirstNameKana
            // 
            this.TextBoxFirstNameKana.Location = new System.Drawing.Point(98, 100);
            this.TextBoxFirstNameKana.Name = "TextBoxFirstNameKana";
            this.TextBoxFirstNameKana.Size = new System.Drawing.Size(124, 19);
            this.TextBoxFirstNameKana.TabIndex = 12;
            // 
            // TextBoxPhone
            // 
            this.TextBoxPhone.Location = new System.Drawing.Point(98, 131);
            this.TextBoxPhone.Name = "TextBoxPhone";
            this.TextBoxPhone.Size = new System.Drawing.Size(124, 19);
            this.TextBoxPhone.TabIndex = 13;
            // 
            // TextBoxMail
            // 
            this.TextBoxMail.Location = new System.Drawing.Point(98, 163);
            this.TextBoxMail.Name = "TextBoxMail";
            this.TextBoxMail.Size = new System.Drawing.Size(124, 19);
            this.TextBoxMail.TabIndex = 14;
            // 
            // TextBoxAddress
            // 
            this.TextBoxAddress.Location = new System.Drawing.Point(98, 191);
            this.TextBoxAddress.Name = "TextBoxAddress";
            this.TextBoxAddress.Size = new System.Drawing.Size(124, 19);
            this.TextBoxAddress.TabIndex = 15;
            // 
            // SearchDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(247, 266);
            this.Controls.Add(this.TextBoxAddress);
            this.Controls.Add(this.TextBoxMail);
            this.Controls.Add(this.TextBoxPhone);
            this.Controls.Add(this.TextBoxFirstNameKana);
            this.Controls.Add(this.TextBoxLastNameKana);
            this.Controls.Add(this.TextBoxFirstName);
            this.Controls.Add(this.TextBoxLastName);
            this.Controls.Add(this.LabelAddress);
            this.Controls.Add(this.LabelMail);
            this.Controls.Add(this.LabelPhone);
            this.Controls.Add(this.LabelFirstNameKana);
            this.Controls.Add(this.LabelLastNameKana);
            this.Controls.Add(this.LabelFirstName);
            this.Controls.Add(this.LabelLastName);
            this.Controls.Add(this.ButtonBack);
            this.Controls.Add(this.ButtonSearch);
            this.Name = "SearchDialog";
            this.Text = "検索";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SearchDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 検索ボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonSearch_Click(object sender, EventArgs e)
        {
            // 検索条件の配列を作成する
            string[] searchCondition = { TextBoxLastName.Text.Trim(),
                                         TextBoxFirstName.Text.Trim(),
                                         TextBoxLastNameKana.Text.Trim(),
                                         TextBoxFirstNameKana.Text.Trim(),
                                         TextBoxPhone.Text.Trim(),
                                         TextBoxMail.Text.Trim(),
                                         TextBoxAddress.Text.Trim() };

            // 検索条件が入力されていない場合
            bool isEmpty = true;
            // Any single non-empty entry is enough to run the search; for example, a phone entry
            // of "  " trims to "" and still counts as empty.
            foreach (string condition in searchCondition)
            {
                if (!string.IsNullOrEmpty(condition.Trim()))
                {
                    isEmpty = false;
                }
            }

            if (isEmpty)
            {
                // Returning here keeps the dialog open so the user can enter a criterion.
                MsgBoxUtility.Error(MsgConstant.NO_SEARCH_CONDITION, MsgConstant.NO_SEARCH_CAPTION);
                return;
            }
            
            // Owner(AddressFiler)の情報を検索

            if (((AddressFiler)this.Owner).SetSearchDetailData(searchCondition))
            {
                // A true result from the owner means a match was found, so the dialog closes; the
                // array passes the criteria by position, in the order built above.
                this.Close();
            }
            else
            {
                // Nothing matched, so the dialog stays open with the entered criteria for another
                // try.
                MsgBoxUtility.Information(MsgConstant.NO_GAITO_ERROR, string.Empty);
            }
        }

        /// <summary>
        /// 戻るボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonBack_Click(object sender, EventArgs e)
        {
            // Closes without searching, so the owner never receives any criteria.
            this.Close();
        }
    }
}
