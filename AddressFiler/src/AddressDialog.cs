/*
 * The dialog registers a new address entry, updates an existing one, or shows one read-only,
 * depending on the processing code passed to its constructor. The Load handler, wired only by the
 * two constructors that take a code, runs once to set the button caption, fill the fields from the
 * selected row and lock them for viewing. The procedure button asks for confirmation, builds a
 * trimmed seven-column array from the fields, validates it, and rewrites the whole CSV file whose
 * path comes from the application settings. An update replaces the first row whose columns all
 * equal the originally selected row.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using AddressFilerConstant;
using AddressFilerUtility;

namespace AddressFiler
{
    public partial class AddressDialog : Form
    {
        //FirstLoad以外のLoadは何もさせないために初回をチェックする
        bool firstAccess = true;

        //コントローラを呼び出す時に何の処理か（新規＝regist、更新＝update、参照＝show）
        string shoriCD;

        //更新と参照の場合は選択した行のデータを引数でもらう
        string[] selectedRowData;

        #region "コンストラクタ"
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AddressDialog()
        {
            // This constructor does not subscribe Load, so shoriCD stays null, the button caption
            // stays empty and pressing it does nothing, because neither confirmation case matches.
            this.InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ（新規用）
        /// </summary>
        /// <param name="shoriCD">処理区分</param>
        public AddressDialog(string shoriCD)
        {
            this.InitializeComponent();
            this.shoriCD = shoriCD;
            // The designer code does not wire Load, so the handler is attached here.
            Load += new EventHandler(this.AddressDialog_Load);
        }

        /// <summary>
        /// コンストラクタ（更新、参照用）
        /// </summary>
        /// <param name="shoriCD"></param>
        /// <param name="selectedRowData"></param>
        public AddressDialog(string shoriCD, string[] selectedRowData)
        {
            this.InitializeComponent();
            this.shoriCD = shoriCD;
            // SetShowAddressData reads indexes 0 to 6, so update and show need at least seven
            // elements, in the same column order as the CSV rows.
            this.selectedRowData = selectedRowData;
            this.Load += new EventHandler(this.AddressDialog_Load);
        }
        #endregion

        #region "表示時処理"
        /// <summary>
        /// Load処理
        /// 処理区分（新規、更新、参照）で表示を変える
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddressDialog_Load(object sender, EventArgs e)
        {
            //初回処理
            if(this.firstAccess)
            {
                //処理に応じて建ち上げ時表示の編集
                switch(this.shoriCD)
                {
                    //新規時は登録ボタンを登録にするのみ
                    case ProcedureConstant.REGIST_CODE:
                        // Registration leaves every field empty; the caption has to be set here
                        // because the designer gives the button no text.
                        this.ButtonProcedure.Text = ProcedureConstant.REGIST;
                        break;

                    case ProcedureConstant.UPDATE_CODE:
                        this.ButtonProcedure.Text = ProcedureConstant.UPDATE;
                        // This needs selectedRowData, which only the two-argument constructor
                        // sets.
                        SetShowAddressData();
                        break;

                    case ProcedureConstant.SHOW_CODE:
                        SetShowAddressData();
                        this.TextBoxFirstName.ReadOnly = true;
                        this.TextBoxFirstNameKana.ReadOnly = true;
                        this.TextBoxLastName.ReadOnly = true;
                        this.TextBoxLastNameKana.ReadOnly = true;
                        this.TextBoxAddress.ReadOnly = true;
                        this.TextBoxMail.ReadOnly = true;
                        this.TextBoxPhone.ReadOnly = true;
                        // Read-only text boxes take a grey background, so white is set back to
                        // keep the viewed data looking like the other forms.
                        this.TextBoxFirstName.BackColor = System.Drawing.Color.White;
                        this.TextBoxFirstNameKana.BackColor = System.Drawing.Color.White;
                        this.TextBoxLastName.BackColor = System.Drawing.Color.White;
                        this.TextBoxLastNameKana.BackColor = System.Drawing.Color.White;
                        this.TextBoxAddress.BackColor = System.Drawing.Color.White;
                        this.TextBoxMail.BackColor = System.Drawing.Color.White;
                        this.TextBoxPhone.BackColor = System.Drawing.Color.White;
                        // With the button hidden, ButtonProcedure_Click cannot run in view mode;
                        // only closing is possible.
                        this.ButtonProcedure.Visible = false;
                        break;
                }
                // Clearing the flag makes any later Load event do nothing.
                this.firstAccess = false;
            }
        }            
        #endregion

        #region"登録ボタン押下時処理"
        /// <summary>
        /// 入力値すべてを登録
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonProcedure_Click(object sender, EventArgs e)
        {
            // Starting at No means any code other than registration or update skips all processing
            // and leaves the dialog open.
            DialogResult dialogResult = DialogResult.No;
            //新規登録時の確認メッセージ
            switch (this.shoriCD)
            {
                case ProcedureConstant.REGIST_CODE:
                    dialogResult = MsgBoxUtility.Question(MsgConstant.REGIST_KAKUNIN, MsgConstant.REGIST_CAPTION);
                    break;

                case ProcedureConstant.UPDATE_CODE:
                    dialogResult = MsgBoxUtility.Question(MsgConstant.UPDATE_KAKUNIN, MsgConstant.UPDATE_CAPTION);
                    break;
            }
            //ダイアログ返答がはいの場合処理を行う
            if (dialogResult == DialogResult.Yes)
            {
                List<string[]> addressData = null;
                string[] inputArray = null;
                switch (this.shoriCD)
                {
                    //新規登録の時は入力チェックをして登録する
                    case ProcedureConstant.REGIST_CODE:
                        // The whole file is loaded first because WriteCsvFile rewrites it
                        // completely; the new row ends up appended at the end.
                        addressData = CsvUtility.GetCsvReadLines(ConfigurationManager.AppSettings[AppConstant.ADDRESS_DATA]);
                        inputArray = CreateInputArray();
                        if (!this.isCorrectInput(inputArray))
                        {
                            // isCorrectInput has already shown the error, so returning keeps the
                            // dialog open with the user's input intact.
                            return;
                        }
                        addressData.Add(inputArray);
                        CsvUtility.WriteCsvFile(ConfigurationManager.AppSettings[AppConstant.ADDRESS_DATA], addressData);
                        break;

                    //更新時は入力チェックと値変更チェックを行い、問題なければ更新する
                    case ProcedureConstant.UPDATE_CODE:
                        addressData = CsvUtility.GetCsvReadLines(ConfigurationManager.AppSettings[AppConstant.ADDRESS_DATA]);
                        inputArray = CreateInputArray();
                        //値が変更出ていなければ更新しない
                        if (!isChangeData(inputArray))
                        {
                            return;
                        }
                        //入力が正しくなければ更新しない
                        if (!this.isCorrectInput(inputArray))
                        {
                            return;
                        }

                        //更新を行う
                        for (int i=0; i < addressData.Count; i++)
                        {
                            string[] rowData = addressData[i];
                            bool isSame = true;
                            for (int j=0; j < rowData.Length; j++)
                            {
                                // A row matches only when every column equals the original; e.g.
                                // if just the phone differs, isSame becomes false and the row is
                                // kept. The loop runs over rowData.Length, so selectedRowData must
                                // be at least as long as each row.
                                if (rowData[j] != selectedRowData[j])
                                {
                                    isSame = false;
                                }
                            }

                            if (isSame)
                            {
                                // Only the first matching row is replaced; if none match, the file
                                // is written back with unchanged content.
                                addressData[i] = inputArray;
                                break;
                            }
                        }
                        CsvUtility.WriteCsvFile(ConfigurationManager.AppSettings[AppConstant.ADDRESS_DATA], addressData);
                        break;
                }
                // The dialog closes only after a confirmed, successful write; the early returns
                // above keep it open.
                this.Close();
            }
        }
        #endregion

        #region"閉じるボタン押下時処理"
        /// <summary>
        /// 閉じるボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region "メソッド定義"
        /// <summary>
        /// 更新と参照時のダイアログを表示する
        /// </summary>
        private void SetShowAddressData()
        {
            // Column order is last name, first name, last name kana, first name kana, phone, mail,
            // address, the same order CreateInputArray builds.
            this.TextBoxLastName.Text = this.selectedRowData[0];
            this.TextBoxFirstName.Text = this.selectedRowData[1];
            this.TextBoxLastNameKana.Text = this.selectedRowData[2];
            this.TextBoxFirstNameKana.Text = this.selectedRowData[3];
            this.TextBoxPhone.Text = this.selectedRowData[4];
            this.TextBoxMail.Text = this.selectedRowData[5];
            this.TextBoxAddress.Text = this.selectedRowData[6];
        }

        private string[] CreateInputArray()
        {
            // Trimming makes a whitespace-only field empty, so it fails the required check; it
            // also means editing only surrounding spaces, e.g. "山田" to " 山田 ", is seen by
            // isChangeData as no change.
            string[] inputArray = { this.TextBoxLastName.Text.Trim(), this.TextBoxFirstName.Text.Trim(), this.TextBoxLastNameKana.Text.Trim(), this.TextBoxFirstNameKana.Text.Trim(),
                                          this.TextBoxPhone.Text.Trim(), this.TextBoxMail.Text.Trim(), this.TextBoxAddress.Text.Trim() };
            return inputArray;
        }

        /// <summary>
        /// 入力チェック
        /// 必須項目が正しく入力されており、同じ名前のデータがないことを確認する
        /// </summary>
        /// <returns></returns>
        private bool isCorrectInput(string[] inputArray)
        {
            bool isCorrectInput = true;
            string messageStr = string.Empty;
            // The else-if chain reports only the first missing required field, checked in column
            // order; phone, mail and address may be empty.
            if (string.IsNullOrEmpty(inputArray[0]))
            {
                messageStr = MsgConstant.NO_INPUT_LASTNAME;
                isCorrectInput = false;
            }
            else if (string.IsNullOrEmpty(inputArray[1]))
            {
                messageStr = MsgConstant.NO_INPUT_FIRSTNAME;
                isCorrectInput = false;
            }
            else if (string.IsNullOrEmpty(inputArray[2]))
            {
                messageStr = MsgConstant.NO_INPUT_LASTNAME_KANA;
                isCorrectInput = false;
            }
            else if (string.IsNullOrEmpty(inputArray[3]))
            {
                messageStr = MsgConstant.NO_INPUT_FIRSTNAME_KANA;
                isCorrectInput = false;
            }

            string titleStr = string.Empty;
            if (!isCorrectInput)
            {
                titleStr = MsgConstant.NO_INPUT_CAPTION;
            }
            else
            {
                // The duplicate search runs only once all four name fields are present; any
                // returned row counts as an existing entry and rejects the input.
                List<string[]> searchInfo = CsvUtility.GetSearchInfo(ConfigurationManager.AppSettings[AppConstant.ADDRESS_DATA], inputArray);
                if (searchInfo.Count != 0)
                {
                    titleStr = MsgConstant.ERROR_CAPTION;
                    messageStr = MsgConstant.EXIST_GAITO_ERROR;
                    isCorrectInput = false;
                }
            } 
            
            // One error box is shown with whichever title and message were chosen above, either
            // for missing input or for a duplicate.
            if(!isCorrectInput)
            {
                MsgBoxUtility.Error(messageStr, titleStr);
                isCorrectInput = false;
            }
            return isCorrectInput;
        }
        #endregion

        #region "修正チェック"
        private bool isChangeData(string[] inputArray)
        {
            bool isChange = false;
            //そもそも値に差異があるか確認して更新の必要がないかを確認する
            for (int i = 0; i < this.selectedRowData.Length; i++)
            {
                // Any single differing column marks the input as changed; the loop runs over
                // selectedRowData.Length, so inputArray must be at least that long.
                if (this.selectedRowData[i] != inputArray[i])
                {
                    isChange = true;
                }
            }

            //そもそも、修正が行われていない場合はアラートを出して修正しない
            if (!isChange)
            {
                // The warning is shown here, so the caller only needs to return when false comes
                // back.
                MsgBoxUtility.Exclamation(MsgConstant.NO_CHANGE_EXCLAMINATION, MsgConstant.NO_CHANGE_CAPTION);
            }

            return isChange;
        }
        #endregion
    }
}
