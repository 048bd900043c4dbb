/*
 * Shows the address book in a read-only grid filled from a CSV file whose path comes from the
 * application settings, and routes register, update, view and delete through that grid. After each
 * change to the file, ShowAddressData rereads the file and filters it by the initial picked in the
 * kana combo box, so the grid reflects the file rather than a kept copy. kanaList is loaded once
 * at Load from another CSV and is shared by the combo box and the "other" filter. The login check
 * box mirrors a flag in an INI file and is written only after the user confirms.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using AddressFilerConstant;
using AddressFilerUtility;

namespace AddressFiler
{
    public partial class AddressFiler : Form
    {
        //住所録データファイル
        string addressFile = ConfigurationManager.AppSettings[AppConstant.ADDRESS_DATA];

        //ログイン設定ファイル
        string loginFile = ConfigurationManager.AppSettings[AppConstant.LOGIN_ENV];

        //かなコンボボックスの頭文字一覧（空白、その他を除く）
        List<string> kanaList = new List<string>();

        #region "コンストラクタ"
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AddressFiler()
        {
            this.InitializeComponent();
            // Load is hooked here rather than in the designer code; the combo box and grid are
            // filled in that handler, after all controls exist.
            this.Load += new EventHandler(this.AddressFiler_Load);
        }
        #endregion

        #region "表示時処理"
        /// <summary>
        /// Load処理
        /// かなコンボボックス、ログイン機能の状態、住所録一覧を表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddressFiler_Load(object sender, EventArgs e)
        {
            // Only the first field of each row in the combo CSV is kept as an initial.
            foreach (string[] row in CsvUtility.GetCsvReadLines(ConfigurationManager.AppSettings[AppConstant.COMBO_CSV]))
            {
                this.kanaList.Add(row[0]);
            }
            // The empty entry comes first and means no filter, the initials follow in file order,
            // and the "other" entry comes last.
            this.ComboBoxKana.Items.Add(string.Empty);
            this.ComboBoxKana.Items.AddRange(this.kanaList.ToArray());
            this.ComboBoxKana.Items.Add(ProcedureConstant.COMBOBOX_OTHER);

            // Checked is true only when the INI value equals TRUE_VALUE exactly; a missing or
            // different value leaves it unchecked.
            this.CheckBoxLogin.Checked = IniUtility.GetIniInfo(ProcedureConstant.LOGIN_SECTION, ProcedureConstant.LOGIN_FLG, this.loginFile)
                                         == ProcedureConstant.TRUE_VALUE;
            // Adding items selects none, so no selection event has fired and the first list must
            // be loaded here; with empty Text this shows every row.
            this.ShowAddressData();
        }
        #endregion

        #region "かなコンボボックス選択時処理"
        /// <summary>
        /// 選択したかなで一覧を絞り込む
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBoxKana_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ShowAddressData();
        }
        #endregion

        #region "ボタン押下時処理"
        /// <summary>
        /// 登録ボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonRegist_Click(object sender, EventArgs e)
        {
            // Registration opens the dialog without row data, and the list is reloaded however the
            // dialog was closed.
            using (AddressDialog addressDialog = new AddressDialog(ProcedureConstant.REGIST_CODE))
            {
                addressDialog.ShowDialog(this);
            }
            this.ShowAddressData();
        }

        /// <summary>
        /// 修正ボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonUpdate_Click(object sender, EventArgs e)
        {
            this.ShowAddressDialog(ProcedureConstant.UPDATE_CODE);
        }

        /// <summary>
        /// 参照ボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonShow_Click(object sender, EventArgs e)
        {
            this.ShowAddressDialog(ProcedureConstant.SHOW_CODE);
        }

        /// <summary>
        /// 削除ボタン押下時処理
        /// 選択行と同じデータをファイルから削除する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            string[] selectedRowData = this.GetSelectedRowData();
            if (selectedRowData == null)
            {
                return;
            }
            // The question is asked only after a row is known to be selected.
            if (MsgBoxUtility.Question(MsgConstant.DELETE_KAKUNIN, MsgConstant.DELETE_CAPTION) != DialogResult.Yes)
            {
                return;
            }
            List<string[]> addressData = CsvUtility.GetCsvReadLines(this.addressFile);
            // The file is reread, and FindIndex picks the first row whose fields equal the grid's
            // cell strings in count and order, so with duplicate rows only the first copy goes;
            // this depends on the grid columns following the CSV field order.
            addressData.RemoveAt(addressData.FindIndex(rowData => rowData.SequenceEqual(selectedRowData)));
            // The whole remaining list is written back to the file.
            CsvUtility.WriteCsvFile(this.addressFile, addressData);
            this.ShowAddressData();
        }

        /// <summary>
        /// 検索ボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonSearch_Click(object sender, EventArgs e)
        {
            // Unlike the register, update and view paths, the list is not reloaded after this
            // dialog closes; SetSearchDetailData is the public method that replaces the grid with
            // search results.
            using (SearchDialog searchDialog = new SearchDialog())
            {
                searchDialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// データ初期化ボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonInitialize_Click(object sender, EventArgs e)
        {
            if (MsgBoxUtility.Question(MsgConstant.INITIALIZE_KAKUNIN, MsgConstant.INITIALIZE_CAPTION) != DialogResult.Yes)
            {
                return;
            }
            // Writing an empty list empties the file, so the grid is cleared directly instead of
            // rereading; the combo selection is left as it is.
            CsvUtility.WriteCsvFile(this.addressFile, new List<string[]>());
            this.DataGridViewAddress.Rows.Clear();
            MsgBoxUtility.Information(MsgConstant.INITIALIZE_END, MsgConstant.INITIALIZE_CAPTION);
        }

        /// <summary>
        /// ログイン機能チェックボックス押下時処理
        /// 確認後、ログイン機能の有効、無効を切り替える
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBoxLogin_Click(object sender, EventArgs e)
        {
            // AutoCheck is false, so the click does not toggle Checked; it still holds the current
            // state and its negation is the requested one, e.g. unchecked gives loginOn true, the
            // ON question and TRUE_VALUE written.
            bool loginOn = !this.CheckBoxLogin.Checked;
            if (MsgBoxUtility.Question(loginOn ? MsgConstant.LOGIN_ON_KAKUNIN : MsgConstant.LOGIN_OFF_KAKUNIN,
                                       MsgConstant.LOGIN_CAPTION) != DialogResult.Yes)
            {
                return;
            }
            IniUtility.WriteIni(ProcedureConstant.LOGIN_SECTION, ProcedureConstant.LOGIN_FLG,
                                loginOn ? ProcedureConstant.TRUE_VALUE : ProcedureConstant.FALSE_VALUE, this.loginFile);
            // The box changes only after the INI write, so answering No leaves both the file and
            // the box unchanged.
            this.CheckBoxLogin.Checked = loginOn;
            MsgBoxUtility.Information(loginOn ? MsgConstant.LOGIN_ON_END : MsgConstant.LOGIN_OFF_END, MsgConstant.LOGIN_CAPTION);
        }

        /// <summary>
        /// ログイン変更ボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonLoginChange_Click(object sender, EventArgs e)
        {
            // UPDATE_CODE opens the dialog in ID and password change mode rather than as a login
            // check.
            using (LoginDialog loginDialog = new LoginDialog(ProcedureConstant.UPDATE_CODE))
            {
                loginDialog.ShowDialog(this);
            }
        }
        #endregion

        #region "メソッド定義"
        /// <summary>
        /// 検索ダイアログの条件で一覧を表示する
        /// </summary>
        /// <param name="searchCondition">検索条件（CSVと同じ項目順）</param>
        /// <returns>該当情報があればtrue</returns>
        public bool SetSearchDetailData(string[] searchCondition)
        {
            List<string[]> searchData = CsvUtility.GetSearchDetailInfo(this.addressFile, searchCondition);
            // With no match the grid is left untouched and false is returned, so the previous list
            // stays visible.
            if (searchData.Count == 0)
            {
                return false;
            }
            this.SetAddressData(searchData);
            return true;
        }

        /// <summary>
        /// かなコンボボックスの選択に応じた住所録を一覧に表示する
        /// </summary>
        private void ShowAddressData()
        {
            // The combo box is a drop-down list, so Text is the selected item; the empty entry or
            // no selection gives an empty string and the whole file.
            string kana = this.ComboBoxKana.Text;
            if (string.IsNullOrEmpty(kana))
            {
                this.SetAddressData(CsvUtility.GetCsvReadLines(this.addressFile));
            }
            else if (kana == ProcedureConstant.COMBOBOX_OTHER)
            {
                // The "other" entry passes the whole list of initials instead of a single one.
                this.SetAddressData(CsvUtility.GetSearchLiteralInfo(this.addressFile, this.kanaList));
            }
            else
            {
                this.SetAddressData(CsvUtility.GetSearchLiteralInfo(this.addressFile, kana));
            }
        }

        /// <summary>
        /// 一覧にデータを表示する（選択なし）
        /// </summary>
        /// <param name="addressData">表示するデータ</param>
        private void SetAddressData(List<string[]> addressData)
        {
            // Clearing first keeps rows from piling up across reloads.
            this.DataGridViewAddress.Rows.Clear();
            foreach (string[] rowData in addressData)
            {
                // Each string array fills the columns left to right in CSV field order.
                this.DataGridViewAddress.Rows.Add(rowData);
            }
            // No row stays selected, so update, view and delete each need an explicit pick.
            this.DataGridViewAddress.ClearSelection();
        }

        /// <summary>
        /// 選択行のデータを取得する
        /// 未選択の場合はエラーを表示してnullを返す
        /// </summary>
        /// <returns>選択行のデータ</returns>
        private string[] GetSelectedRowData()
        {
            // MultiSelect is off with full-row selection, so at most one row is selected and index
            // 0 is that row.
            if (this.DataGridViewAddress.SelectedRows.Count == 0)
            {
                MsgBoxUtility.Error(MsgConstant.NO_SELECT_ERROR, MsgConstant.ERROR_CAPTION);
                return null;
            }
            DataGridViewCellCollection cells = this.DataGridViewAddress.SelectedRows[0].Cells;
            string[] selectedRowData = new string[cells.Count];
            for (int i = 0; i < cells.Count; i++)
            {
                // A null cell value becomes an empty string, which keeps the field comparison in
                // delete consistent.
                selectedRowData[i] = Convert.ToString(cells[i].Value);
            }
            return selectedRowData;
        }

        /// <summary>
        /// 選択行で住所ダイアログを表示する（修正、参照）
        /// </summary>
        /// <param name="shoriCD">処理区分</param>
        private void ShowAddressDialog(string shoriCD)
        {
            // Update and view share this path; shoriCD only sets the dialog's mode, and the list
            // is reloaded once the dialog closes.
            string[] selectedRowData = this.GetSelectedRowData();
            if (selectedRowData == null)
            {
                return;
            }
            using (AddressDialog addressDialog = new AddressDialog(shoriCD, selectedRowData))
            {
                addressDialog.ShowDialog(this);
            }
            this.ShowAddressData();
        }
        #endregion
    }
}
