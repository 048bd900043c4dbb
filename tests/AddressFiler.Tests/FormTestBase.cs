/*
 * Gives each screen test its own temporary folder. The constructor copies the combo CSV and login
 * settings there from the build output, makes the folder the current directory so the configured
 * relative paths resolve into it, and seeds the address file with three rows. Dispose stops the
 * timers, disposes the forms and removes the folder. Modal dialogs and message boxes are driven by
 * Windows Forms timers queued before the blocking click, whose ticks still run inside the dialog's
 * message loop.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using AddressFilerConstant;
using Xunit;

// 作業フォルダを切り替えるため、テストは順に実行する
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AddressFiler.Tests
{
    /// <summary>
    /// 画面テストの共通処理
    /// 一時フォルダを作業フォルダにして設定ファイルのデータを置き、
    /// モーダル表示の画面とメッセージボックスはタイマーで操作する
    /// </summary>
    public abstract class FormTestBase : IDisposable
    {
        /// <summary>
        /// These arrays are shared, so a test clones one before editing it, as the registration
        /// check does.
        /// </summary>
        protected static readonly string[] Yamada = { "山田", "太郎", "やまだ", "たろう", "03-1111-2222", "taro@example.com", "東京都" };
        protected static readonly string[] Sato = { "佐藤", "花子", "さとう", "はなこ", "06-3333-4444", "hanako@example.com", "大阪府" };
        protected static readonly string[] Goto = { "後藤", "一郎", "ごとう", "いちろう", "011-555-6666", "ichiro@example.com", "北海道" };

        protected readonly string addressFile = ConfigurationManager.AppSettings[AppConstant.ADDRESS_DATA];
        protected readonly string loginFile = ConfigurationManager.AppSettings[AppConstant.LOGIN_ENV];

        //表示されたメッセージボックスの本文
        protected readonly List<string> messages = new List<string>();

        readonly string outputDir = Directory.GetCurrentDirectory();
        readonly string workDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Timers are inserted at the front and forms appended, so Dispose stops every timer before
        /// disposing any form.
        /// </summary>
        readonly List<IDisposable> disposables = new List<IDisposable>();

        protected FormTestBase()
        {
            foreach (string file in new[] { ConfigurationManager.AppSettings[AppConstant.COMBO_CSV], this.loginFile })
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(this.workDir, file)));
                File.Copy(Path.Combine(this.outputDir, file), Path.Combine(this.workDir, file));
            }
            // This runs only after the copies, which read from the output folder, and before
            // WriteAddress, whose path is relative.
            Directory.SetCurrentDirectory(this.workDir);
            this.WriteAddress(Yamada, Sato, Goto);
        }

        public void Dispose()
        {
            this.disposables.ForEach(disposable => disposable.Dispose());
            Directory.SetCurrentDirectory(this.outputDir);
            Directory.Delete(this.workDir, true);
        }

        #region "データ"
        protected void WriteAddress(params string[][] rows)
        {
            File.WriteAllLines(this.addressFile, Lines(rows), Encoding.GetEncoding(ProcedureConstant.SHIFT_JIS));
        }

        protected string[] ReadAddress()
        {
            return File.ReadAllLines(this.addressFile, Encoding.GetEncoding(ProcedureConstant.SHIFT_JIS));
        }

        protected static string[] Lines(params string[][] rows)
        {
            // A plain comma join with no quoting, so expected lines for fields holding commas or
            // quotes are written by hand.
            return rows.Select(row => string.Join(",", row)).ToArray();
        }
        #endregion

        #region "画面操作"
        /// <summary>
        /// 住所録画面を表示する
        /// </summary>
        protected AddressFiler ShowMainForm()
        {
            AddressFiler form = new AddressFiler();
            this.disposables.Add(form);
            form.Show();
            return form;
        }

        /// <summary>
        /// 一覧の表示行（CSVの行の形）
        /// </summary>
        protected static string[] GridLines(AddressFiler form)
        {
            // Cells are joined the same way, with a null value giving an empty column, so grid
            // lines compare directly with Lines.
            return Find<DataGridView>(form, "DataGridViewAddress").Rows.Cast<DataGridViewRow>()
                .Select(row => string.Join(",", row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value))).ToArray();
        }

        protected static void SelectRow(AddressFiler form, int index)
        {
            Find<DataGridView>(form, "DataGridViewAddress").Rows[index].Selected = true;
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches nested controls too; an unknown name throws on the index.
            return (T)parent.Controls.Find(name, true)[0];
        }

        protected static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        /// <summary>
        /// メッセージボックスの本文を記録し、answerで閉じ続ける
        /// </summary>
        protected void AnswerMessages(DialogResult answer)
        {
            // The text is read by reflection from the non-public msgbox_text field of the nested
            // MessageBoxForm type.
            FieldInfo textField = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
                .GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            // A box can still be visible on the next tick after its answer is set, so this set
            // records each box once. The timer is never stopped and answers every later box.
            HashSet<Form> answered = new HashSet<Form>();
            this.StartTimer(timer =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (box.GetType().Name == "MessageBoxForm" && box.Visible && answered.Add(box))
                    {
                        this.messages.Add((string)textField.GetValue(box));
                        // Setting DialogResult closes the modal box with that answer.
                        box.DialogResult = answer;
                    }
                }
            });
        }

        /// <summary>
        /// T の画面が表示されたら一度だけ action を実行する
        /// </summary>
        protected void OnForm<T>(Action<T> action) where T : Form
        {
            this.StartTimer(timer =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(shown => shown.Visible);
                if (form != null)
                {
                    // The timer is stopped before the action runs, because the action may click
                    // buttons that open message boxes. Their loops would tick this timer again and
                    // repeat the action.
                    timer.Stop();
                    action(form);
                }
            });
        }

        void StartTimer(Action<Timer> tick)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) => tick(timer);
            this.disposables.Insert(0, timer);
            timer.Start();
        }
        #endregion
    }
}
