/*
 * Keeps a list of timed task rows in a top-down panel, saves them to an XML file beside the
 * executable when the form closes, and rebuilds them from that file when it loads. Each row is a
 * TimeTrackControl added through AddTimeTrackControl, which sets its Index to its position in the
 * panel. After a removal, the ControlRemoved handler renumbers the rest so Index keeps matching
 * position. A half-second timer sums every row's Time into the status-bar total, and the same sum
 * is written to the file on close.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Zalvirio.Nordezo.TaskClock
{
    /// <summary>
    /// タスクの一覧と合計時間を表示するメイン画面です。
    /// </summary>
    public partial class TaskClockForm : Form
    {
        #region 定数

        /// <summary>
        /// Combined with the application's base directory in DataFilePath, so the test driver,
        /// which builds the same path, reads and deletes this same file.
        /// </summary>
        private const string DATA_FILE_NAME = "TaskClock.xml";
        private const string DATE_FORMAT = "yyyy/MM/dd";
        private const string TIMER_FORMAT = "{0:00}:{1:00}:{2:00}";

        #endregion

        #region コンストラクタ

        public TaskClockForm()
        {
            InitializeComponent();
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 保存ファイルのパスを取得します。
        /// </summary>
        private string DataFilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DATA_FILE_NAME); }
        }

        #endregion

        #region イベントハンドラ

        /// <summary>
        /// ロードイベント
        /// </summary>
        private void TaskClockForm_Load(object sender, EventArgs e)
        {
            // With no saved file the form opens with an empty list.
            if (!File.Exists(this.DataFilePath))
            {
                return;
            }

            TimerData timerData;
            using (FileStream stream = new FileStream(this.DataFilePath, FileMode.Open))
            {
                timerData = (TimerData)new XmlSerializer(typeof(TimerData)).Deserialize(stream);
            }

            // Only TaskList is read back; ToDay and TotalTime are written on close but not used
            // here.
            foreach (Task task in timerData.TaskList)
            {
                TimeTrackControl timeTrackControl = new TimeTrackControl();
                timeTrackControl.TaskName = task.Name;
                timeTrackControl.TimeString = task.Time;
                this.AddTimeTrackControl(timeTrackControl);
            }
        }

        // 終了時に全タスクを保存します
        private void TaskClockForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            TimerData timerData = new TimerData();
            // The cast holds because the panel is filled only through AddTimeTrackControl, and
            // panel order becomes the saved order.
            foreach (TimeTrackControl timeTrackControl in this.flpTaskList.Controls)
            {
                Task task = new Task();
                task.Name = timeTrackControl.TaskName;
                task.Time = timeTrackControl.TimeString;
                timerData.TaskList.Add(task);
            }

            timerData.ToDay = DateTime.Today.ToString(DATE_FORMAT);
            timerData.TotalTime = this.GetTotalTimeString();

            // FileMode.Create replaces any earlier file.
            using (FileStream stream = new FileStream(this.DataFilePath, FileMode.Create))
            {
                new XmlSerializer(typeof(TimerData)).Serialize(stream, timerData);
            }
        }

        // タスク追加メニューイベント
        private void tsmAdd_Click(object sender, EventArgs e)
        {
            this.AddTimeTrackControl(new TimeTrackControl());
        }

        // バージョン情報メニューイベント
        private void tsmInfomation_Click(object sender, EventArgs e)
        {
            using (InfomationForm infomationForm = new InfomationForm())
            {
                infomationForm.ShowDialog(this);
            }
        }

        // タスク削除時に表示順を振り直します
        private void flpTaskList_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Example: with rows at 0, 1 and 2, removing row 1 leaves two rows renumbered 0 and 1.
            for (int i = 0; i < this.flpTaskList.Controls.Count; i++)
            {
                ((TimeTrackControl)this.flpTaskList.Controls[i]).Index = i;
            }
        }

        // 合計時間タイマーイベント
        private void totalTimer_Tick(object sender, EventArgs e)
        {
            this.tsslTotalTime.Text = this.GetTotalTimeString();
        }

        #endregion

        #region プライベート メソッド

        private void AddTimeTrackControl(TimeTrackControl timeTrackControl)
        {
            // The count before adding is the new row's position at the bottom, e.g. 2 for a third
            // row.
            timeTrackControl.Index = this.flpTaskList.Controls.Count;
            this.flpTaskList.Controls.Add(timeTrackControl);
        }

        private string GetTotalTimeString()
        {
            TimeSpan totalTimeSpan = new TimeSpan();
            foreach (TimeTrackControl timeTrackControl in this.flpTaskList.Controls)
            {
                totalTimeSpan += timeTrackControl.Time;
            }

            // Example: 01:00:00 plus 00:30:15 gives hours 1, minutes 30 and seconds 15, padded to
            // 01:30:15.
            return string.Format(TIMER_FORMAT, totalTimeSpan.Hours, totalTimeSpan.Minutes, totalTimeSpan.Seconds);
        }

        #endregion
    }
}
