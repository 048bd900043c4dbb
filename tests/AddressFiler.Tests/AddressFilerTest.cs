/*
 * Drives the address book main window end to end over the three seeded rows. Each test queues
 * timer callbacks that fill and submit the modal dialogs or answer the message boxes, and only
 * then clicks the main window's button, which blocks until the dialog closes. Results are checked
 * in both the CSV file, through ReadAddress, and the grid, through GridLines. The error tests also
 * compare the exact sequence of message texts recorded by AnswerMessages.
 */
using System.Linq;
using System.Windows.Forms;
using AddressFilerConstant;
using Xunit;

namespace AddressFiler.Tests
{
    /// <summary>
    /// 住所録画面の処理（起動、一覧、かな絞り込み、登録、修正、参照、削除、検索、データ初期化）
    /// </summary>
    public class AddressFilerTest : FormTestBase
    {
        #region "各処理"
        /// <summary>
        /// The handler is queued before the entry point is called. It records whether the grid
        /// holds the three seeded lines and closes the window, and the flag is read only after the
        /// call returns.
        /// </summary>
        [Fact]
        public void StartOpensMainWindow()
        {
            bool shown = false;
            this.OnForm<AddressFiler>(form =>
            {
                shown = GridLines(form).Length == 3;
                form.Close();
            });
            typeof(AddressFiler).Assembly.EntryPoint.Invoke(null, null);
            Assert.True(shown);
        }

        [Fact]
        public void ListShowsEveryRow()
        {
            Assert.Equal(Lines(Yamada, Sato, Goto), GridLines(this.ShowMainForm()));
        }

        [Fact]
        public void KanaFilterShowsRowsOfTheKanaOrOther()
        {
            AddressFiler form = this.ShowMainForm();
            ComboBox comboBox = Find<ComboBox>(form, "ComboBoxKana");
            // The list begins with an empty entry and ends with COMBOBOX_OTHER.
            Assert.Equal(string.Empty, comboBox.Items[0]);
            Assert.Equal(ProcedureConstant.COMBOBOX_OTHER, comboBox.Items[comboBox.Items.Count - 1]);

            // Each assignment filters at once: "や" matches only Yamada's reading やまだ,
            // COMBOBOX_OTHER matches only Goto among these rows, and the empty entry brings back
            // all three.
            comboBox.SelectedItem = "や";
            Assert.Equal(Lines(Yamada), GridLines(form));
            comboBox.SelectedItem = ProcedureConstant.COMBOBOX_OTHER;
            Assert.Equal(Lines(Goto), GridLines(form));
            comboBox.SelectedItem = string.Empty;
            Assert.Equal(Lines(Yamada, Sato, Goto), GridLines(form));
        }

        [Fact]
        public void RegistAppendsTheRow()
        {
            // Phone and mail are empty and the address holds a comma and double quotes, so saving
            // must quote that field.
            string[] suzuki = { "鈴木", "次郎", "すずき", "じろう", "", "", "東京都港区1-2,\"A\"棟" };
            AddressFiler form = this.ShowMainForm();
            // Yes answers the registration confirmation; both timers are queued before the click,
            // which blocks while the dialog is open.
            this.AnswerMessages(DialogResult.Yes);
            this.OnForm<AddressDialog>(dialog =>
            {
                this.Input(dialog, suzuki);
                Click(dialog, "ButtonProcedure");
            });
            Click(form, "ButtonRegist");

            // カンマと二重引用符を含む項目は引用符で囲んで保存される
            Assert.Equal(Lines(Yamada, Sato, Goto).Concat(new[] { "鈴木,次郎,すずき,じろう,,,\"東京都港区1-2,\"\"A\"\"棟\"" }), this.ReadAddress());
            // The grid holds the unescaped text, so it matches the plain join of the input, with
            // empty columns for phone and mail.
            Assert.Equal(Lines(Yamada, Sato, Goto, suzuki), GridLines(form));
        }

        [Fact]
        public void UpdateReplacesTheSelectedRow()
        {
            string[] newSato = { "佐藤", "花子", "さとう", "はなこ", "06-9999-9999", "hanako@example.com", "京都府" };
            AddressFiler form = this.ShowMainForm();
            SelectRow(form, 1);
            this.AnswerMessages(DialogResult.Yes);
            this.OnForm<AddressDialog>(dialog =>
            {
                this.Input(dialog, newSato);
                Click(dialog, "ButtonProcedure");
            });
            Click(form, "ButtonUpdate");

            // Row 1 is replaced in place in both file and grid, not moved to the end.
            Assert.Equal(Lines(Yamada, newSato, Goto), this.ReadAddress());
            Assert.Equal(Lines(Yamada, newSato, Goto), GridLines(form));
        }

        [Fact]
        public void ShowDisplaysTheSelectedRowReadOnly()
        {
            AddressFiler form = this.ShowMainForm();
            SelectRow(form, 1);
            // The text box and the button's visibility are captured inside the callback and
            // asserted once the click returns.
            TextBox address = null;
            bool procedureVisible = true;
            this.OnForm<AddressDialog>(dialog =>
            {
                address = Find<TextBox>(dialog, "TextBoxAddress");
                procedureVisible = Find<Button>(dialog, "ButtonProcedure").Visible;
                dialog.Close();
            });
            Click(form, "ButtonShow");

            Assert.Equal("大阪府", address.Text);
            Assert.True(address.ReadOnly);
            Assert.False(procedureVisible);
        }

        [Fact]
        public void DeleteRemovesTheSelectedRow()
        {
            AddressFiler form = this.ShowMainForm();
            SelectRow(form, 1);
            this.AnswerMessages(DialogResult.Yes);
            Click(form, "ButtonDelete");

            // Deletion shows only its confirmation, with no completion message, unlike
            // initialization.
            Assert.Equal(new[] { MsgConstant.DELETE_KAKUNIN }, this.messages);
            Assert.Equal(Lines(Yamada, Goto), this.ReadAddress());
            Assert.Equal(Lines(Yamada, Goto), GridLines(form));
        }

        [Fact]
        public void SearchListsTheRowsContainingEveryCriterion()
        {
            AddressFiler form = this.ShowMainForm();
            Form owner = null;
            this.OnForm<SearchDialog>(dialog =>
            {
                owner = dialog.Owner;
                // Both 佐藤 and 後藤 contain 藤, but only Sato's address contains 大阪, so only rows
                // meeting every filled criterion are listed.
                Find<TextBox>(dialog, "TextBoxLastName").Text = "藤";
                Find<TextBox>(dialog, "TextBoxAddress").Text = "大阪";
                Click(dialog, "ButtonSearch");
            });
            Click(form, "ButtonSearch");

            Assert.Same(form, owner);
            Assert.Equal(Lines(Sato), GridLines(form));
        }

        [Fact]
        public void InitializeEmptiesTheData()
        {
            AddressFiler form = this.ShowMainForm();
            this.AnswerMessages(DialogResult.Yes);
            Click(form, "ButtonInitialize");

            // Initialization asks first and then reports completion, leaving the file with no
            // lines and the grid with no rows.
            Assert.Equal(new[] { MsgConstant.INITIALIZE_KAKUNIN, MsgConstant.INITIALIZE_END }, this.messages);
            Assert.Empty(this.ReadAddress());
            Assert.Empty(GridLines(form));
        }
        #endregion

        #region "入力チェック、エラー"
        [Fact]
        public void RegistRefusesMissingNamesAndAnIdenticalRow()
        {
            AddressFiler form = this.ShowMainForm();
            this.AnswerMessages(DialogResult.Yes);
            this.OnForm<AddressDialog>(dialog =>
            {
                // Each pass blanks one of the four name and reading fields with a single space, so
                // whitespace alone counts as missing. 新 is prefixed so the row never duplicates
                // Yamada and only the blank check can fail; on pass 0 that prefixed name is itself
                // blanked.
                for (int blank = 0; blank < 4; blank++)
                {
                    string[] input = (string[])Yamada.Clone();
                    input[0] = "新" + input[0];
                    input[blank] = " ";
                    this.Input(dialog, input);
                    Click(dialog, "ButtonProcedure");
                }
                // An exact copy of Yamada passes every required check and is refused as a
                // duplicate, after which the dialog is closed here.
                this.Input(dialog, Yamada);
                Click(dialog, "ButtonProcedure");
                dialog.Close();
            });
            Click(form, "ButtonRegist");

            // The confirmation precedes every check, so each refusal appears as a pair in the
            // recorded texts.
            Assert.Equal(new[] { MsgConstant.REGIST_KAKUNIN, MsgConstant.NO_INPUT_LASTNAME,
                                 MsgConstant.REGIST_KAKUNIN, MsgConstant.NO_INPUT_FIRSTNAME,
                                 MsgConstant.REGIST_KAKUNIN, MsgConstant.NO_INPUT_LASTNAME_KANA,
                                 MsgConstant.REGIST_KAKUNIN, MsgConstant.NO_INPUT_FIRSTNAME_KANA,
                                 MsgConstant.REGIST_KAKUNIN, MsgConstant.EXIST_GAITO_ERROR }, this.messages);
            Assert.Equal(Lines(Yamada, Sato, Goto), this.ReadAddress());
        }

        [Fact]
        public void UpdateRefusesAnUnchangedEntry()
        {
            AddressFiler form = this.ShowMainForm();
            SelectRow(form, 0);
            this.AnswerMessages(DialogResult.Yes);
            this.OnForm<AddressDialog>(dialog =>
            {
                // Nothing is typed, so the entry is submitted just as the dialog opened it for row
                // 0.
                Click(dialog, "ButtonProcedure");
                dialog.Close();
            });
            Click(form, "ButtonUpdate");

            Assert.Equal(new[] { MsgConstant.UPDATE_KAKUNIN, MsgConstant.NO_CHANGE_EXCLAMINATION }, this.messages);
            Assert.Equal(Lines(Yamada, Sato, Goto), this.ReadAddress());
        }

        [Fact]
        public void UpdateShowAndDeleteNeedASelectedRow()
        {
            AddressFiler form = this.ShowMainForm();
            this.AnswerMessages(DialogResult.Yes);
            // With no row selected, each button stops at the same error, and neither a dialog nor
            // a confirmation appears.
            Click(form, "ButtonUpdate");
            Click(form, "ButtonShow");
            Click(form, "ButtonDelete");

            Assert.Equal(new[] { MsgConstant.NO_SELECT_ERROR, MsgConstant.NO_SELECT_ERROR, MsgConstant.NO_SELECT_ERROR }, this.messages);
            Assert.Equal(Lines(Yamada, Sato, Goto), this.ReadAddress());
        }

        [Fact]
        public void SearchRefusesNoCriteriaAndReportsNoMatch()
        {
            AddressFiler form = this.ShowMainForm();
            this.AnswerMessages(DialogResult.OK);
            this.OnForm<SearchDialog>(dialog =>
            {
                // The first click has no criteria. The second pairs 田, found only in 山田, with 大阪,
                // found only in Sato's address, so no row meets both and the grid keeps all three.
                Click(dialog, "ButtonSearch");
                Find<TextBox>(dialog, "TextBoxLastName").Text = "田";
                Find<TextBox>(dialog, "TextBoxAddress").Text = "大阪";
                Click(dialog, "ButtonSearch");
                dialog.Close();
            });
            Click(form, "ButtonSearch");

            Assert.Equal(new[] { MsgConstant.NO_SEARCH_CONDITION, MsgConstant.NO_GAITO_ERROR }, this.messages);
            Assert.Equal(Lines(Yamada, Sato, Goto), GridLines(form));
        }

        [Fact]
        public void AnsweringNoChangesNothing()
        {
            AddressFiler form = this.ShowMainForm();
            SelectRow(form, 0);
            // No declines both confirmations, so neither deletion nor initialization changes the
            // file or the grid.
            this.AnswerMessages(DialogResult.No);
            Click(form, "ButtonDelete");
            Click(form, "ButtonInitialize");

            Assert.Equal(Lines(Yamada, Sato, Goto), this.ReadAddress());
            Assert.Equal(Lines(Yamada, Sato, Goto), GridLines(form));
        }
        #endregion

        /// <summary>
        /// 住所ダイアログに CSV の項目順で入力する
        /// </summary>
        void Input(AddressDialog dialog, string[] row)
        {
            // Text box names are in CSV column order; row needs at least seven elements.
            string[] names = { "TextBoxLastName", "TextBoxFirstName", "TextBoxLastNameKana", "TextBoxFirstNameKana",
                               "TextBoxPhone", "TextBoxMail", "TextBoxAddress" };
            for (int i = 0; i < names.Length; i++)
            {
                Find<TextBox>(dialog, names[i]).Text = row[i];
            }
        }
    }
}
