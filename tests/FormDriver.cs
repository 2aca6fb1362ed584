/*
 * Drives a real TaskClockForm for the tests the way a user would: it shows the form, clicks menu
 * items by name, finds row parts by control name, and raises protected input handlers through
 * reflection. ShowNewForm deletes the saved file first so each test starts with an empty list,
 * while ShowForm alone keeps the file so restoring can be checked.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Zalvirio.Nordezo.TaskClock.Tests
{
    /// <summary>
    /// メイン画面をプログラムと同じ形で組み立て、利用者と同じ操作で動かします。
    /// </summary>
    internal static class FormDriver
    {
        /// <summary>
        /// TaskClock.exe の横の保存ファイルのパスを取得します。
        /// </summary>
        public static string DataFilePath
        {
            // Same path the form builds from its base directory and file name.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TaskClock.xml"); }
        }

        // 保存ファイルのない状態でメイン画面を表示します
        public static TaskClockForm ShowNewForm()
        {
            // Deleting a file that does not exist is not an error, so this also works on a first
            // run.
            File.Delete(DataFilePath);
            return ShowForm();
        }

        public static TaskClockForm ShowForm()
        {
            TaskClockForm form = new TaskClockForm();
            form.Show();
            // Lets the queued show and load messages run before the test touches the form.
            Application.DoEvents();
            return form;
        }

        public static void ClickMenu(Form form, string name)
        {
            form.MainMenuStrip.Items[name].PerformClick();
        }

        public static TimeTrackControl[] Rows(Form form)
        {
            return form.Controls.Find("flpTaskList", true)[0].Controls.Cast<TimeTrackControl>().ToArray();
        }

        // メニューからタスクを追加し、名前を入力します
        public static TimeTrackControl AddRow(Form form, string taskName)
        {
            ClickMenu(form, "tsmAdd");
            // New rows are appended, so the last row is the one just added.
            TimeTrackControl row = Rows(form).Last();
            Part<TextBox>(row, "txtTaskName").Text = taskName;
            return row;
        }

        public static T Part<T>(Control row, string name) where T : Control
        {
            return (T)row.Controls.Find(name, true)[0];
        }

        // 行のコンテキストメニュー (タスクの移動の下も含む) の項目をクリックします
        public static void ClickRowMenu(Control row, string name)
        {
            ToolStripMenuItem move = (ToolStripMenuItem)row.ContextMenuStrip.Items["tmiMove"];
            (row.ContextMenuStrip.Items[name] ?? move.DropDownItems[name]).PerformClick();
        }

        // 経過時間の編集メニューから時間を入力し、Enter で確定します
        public static void EditTime(Control row, string time)
        {
            ClickRowMenu(row, "tsmEdit");
            MaskedTextBox box = Part<MaskedTextBox>(row, "mtxtEdit");
            box.Text = time;
            Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Return));
        }

        // デザイナが結び付けたイベントを、コントロール自身の On～ メソッドから発生させます
        public static void Raise(Control control, string method, EventArgs e)
        {
            // Invoking the base virtual method through reflection still runs the control's own
            // override and raises its event, so designer-wired handlers fire.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        // 条件が満たされるまで (最長 3 秒) メッセージを処理します
        public static bool PumpUntil(Func<bool> condition)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            // Polls every 20 ms and gives up after 3000 ms; the last check is returned so the
            // caller can assert on it.
            while (!condition() && stopwatch.ElapsedMilliseconds < 3000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }

            return condition();
        }

        // 各行を「名前 時間」の形で上から並べます
        public static string Describe(Form form)
        {
            // A row with an empty name gives a leading space, as in "mail 00:00:00, 00:00:00".
            return string.Join(",", Rows(form).Select(row => row.TaskName + " " + row.TimeString));
        }
    }
}
