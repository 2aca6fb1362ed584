/*
 * Tracks one task's elapsed time as a stopwatch run plus an offset, and shows it as HH:mm:ss in a
 * label that a 50 ms timer refreshes. The label text is the shared state: loading, editing and
 * reordering all parse it back into the offset and restart the stopwatch from zero. Moving a task
 * swaps its name and time with the sibling whose Index differs by one; the controls themselves
 * stay in place. Starting from the button or Enter stops every other running sibling first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Zalvirio.Nordezo.TaskClock
{
    /// <summary>
    /// タスクの経過時間を計測するコントロールです。
    /// </summary>
    public sealed partial class TimeTrackControl : UserControl
    {
        #region 定数

        private const string DATETIME_LABEL_FORMAT = "HH:mm:ss";
        /// <summary>
        /// Midnight baseline; subtracting it from a parsed time leaves just hours, minutes and
        /// seconds.
        /// </summary>
        private const string INTERNAL_TIME = "00:00:00";
        private const string TIMER_FORMAT = "{0:00}:{1:00}:{2:00}";

        #endregion

        #region フィールド

        private Stopwatch stopWatch = new Stopwatch();
        /// <summary>
        /// Time carried in from the label text; Time and the display add the stopwatch run to it.
        /// </summary>
        private TimeSpan offsetTimeSpan = new TimeSpan();
        /// <summary>
        /// Records whether the timer ran when editing began, so leaving the editor restores that
        /// state.
        /// </summary>
        private bool isAfterEditRunning;
        /// <summary>
        /// Position among siblings; the move commands find neighbours by this value, which this
        /// class never changes itself.
        /// </summary>
        private int index;

        #endregion

        #region コンストラクタ

        public TimeTrackControl()
        {
            InitializeComponent();
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 表示順を取得-設定をします。
        /// </summary>
        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        /// <summary>
        /// タスク名を取得-設定をします。
        /// </summary>
        public string TaskName
        {
            get { return this.txtTaskName.Text; }
            set { this.txtTaskName.Text = value; }
        }

        /// <summary>
        /// タスクの経過時間を取得します。
        /// </summary>
        public TimeSpan Time
        {
            get { return this.stopWatch.Elapsed + this.offsetTimeSpan; }
        }

        /// <summary>
        /// 経過時間文字列を取得-設定をします。
        /// </summary>
        public string TimeString
        {
            get { return this.lblTime.Text; }
            set { this.lblTime.Text = value; }
        }

        /// <summary>
        /// タイマーが作動中かどうかを取得します。
        /// </summary>
        public bool IsRunning
        {
            get { return this.stopWatch.IsRunning; }
        }

        #endregion

        #region パブリック メソッド

        /// <summary>
        /// 経過時間測定を開始します。
        /// </summary>
        public void Start()
        {
            this.btnAction.Text = "Stop";
            this.trackTimer.Enabled = true;
            this.stopWatch.Start();
            this.lblTime.ForeColor = Color.LawnGreen;
        }

        /// <summary>
        /// 経過時間測定を一時停止します。
        /// </summary>
        public void Stop()
        {
            this.btnAction.Text = "Start";
            this.trackTimer.Enabled = false;
            this.stopWatch.Stop();
            this.lblTime.ForeColor = Color.Red;
        }

        /// <summary>
        /// 経過時間測定のリセットを行います。
        /// </summary>
        public void Reset()
        {
            // Clears both parts of the elapsed time, writes 00:00:00 to the label through
            // UpdateTimer, then stops.
            this.stopWatch.Reset();
            this.offsetTimeSpan = new TimeSpan();
            this.UpdateTimer();
            this.Stop();
        }

        /// <summary>
        /// オフセット時間を更新します。
        /// </summary>
        public void UpdateOffsetTime(string strEndTime)
        {
            // Parsing only a time gives that time on the current date, so the difference is the
            // time of day: "01:30:15" yields 1 h 30 min 15 s. Text outside HH:mm:ss throws
            // FormatException.
            DateTime internalDate = DateTime.ParseExact(INTERNAL_TIME, DATETIME_LABEL_FORMAT, null);
            DateTime endDate = DateTime.ParseExact(strEndTime, DATETIME_LABEL_FORMAT, null);

            this.offsetTimeSpan = endDate - internalDate;
        }

        #endregion

        #region イベントハンドラ

        /// <summary>
        /// ロードイベント
        /// </summary>
        private void TimeTrackControl_Load(object sender, EventArgs e)
        {
            // Any time text already set through TimeString before loading becomes the starting
            // offset; the designer text gives zero.
            this.UpdateOffsetTime(this.lblTime.Text);
        }

        // StartStopボタンクリックイベント
        private void btnAction_Click(object sender, EventArgs e)
        {
            this.SwitchTimer();
        }

        // Timerタイマーイベント
        private void trackTimer_Tick(object sender, EventArgs e)
        {
            this.UpdateTimer();
        }

        // 編集コンテキストメニューイベント
        private void tsmEdit_Click(object sender, EventArgs e)
        {
            this.ToTimerEditMode();
        }

        // リセットコンテキストメニューイベント
        private void tsmReset_Click(object sender, EventArgs e)
        {
            this.Reset();
        }

        // 削除コンテキストメニューイベント
        private void tsmDelete_Click(object sender, EventArgs e)
        {
            this.Parent.Controls.Remove(this);
        }

        private void tmiTop_Click(object sender, EventArgs e)
        {
            // Each UpControl swaps the task into the row above and returns that row, so the loop
            // carries it upward: from Index 3 it swaps 3 and 2, 2 and 1, 1 and 0, then finds no
            // Index -1 and stops.
            TimeTrackControl current = this.UpControl(this);
            while (current != null)
            {
                current = this.UpControl(current);
            }
        }

        private void tmiLast_Click(object sender, EventArgs e)
        {
            TimeTrackControl current = this.DownControl(this);
            while (current != null)
            {
                current = this.DownControl(current);
            }
        }

        private void tmiUp_Click(object sender, EventArgs e)
        {
            this.UpControl(this);
        }

        private void tmiDown_Click(object sender, EventArgs e)
        {
            this.DownControl(this);
        }

        private TimeTrackControl UpControl(TimeTrackControl currentControl)
        {
            // No sibling with the next lower Index means the task is already at the top; null is
            // returned and nothing changes.
            TimeTrackControl beforeControl = this.GetTimeTrackControl(currentControl.Index - 1);

            if (beforeControl == null)
            {
                return null;
            }

            this.ChangeControlPosition(currentControl, beforeControl);
            return beforeControl;
        }

        private TimeTrackControl DownControl(TimeTrackControl currentControl)
        {
            TimeTrackControl nextControl = this.GetTimeTrackControl(currentControl.Index + 1);

            if (nextControl == null)
            {
                return null;
            }

            this.ChangeControlPosition(currentControl, nextControl);
            return nextControl;
        }

        private TimeTrackControl GetTimeTrackControl(int index)
        {
            // Returns the first TimeTrackControl under the parent with this Index, or null; Parent
            // must be set.
            foreach (Control control in this.Parent.Controls)
            {
                if (control is TimeTrackControl)
                {
                    TimeTrackControl timeTrackControl = (TimeTrackControl)control;
                    if (timeTrackControl.Index == index)
                    {
                        return timeTrackControl;
                    }
                }
            }

            return null;
        } 

        private void ChangeControlPosition(TimeTrackControl control1, TimeTrackControl control2)
        {
            bool isRunning1 = control1.IsRunning;
            bool isRunning2 = control2.IsRunning;

            control1.Stop();
            control2.Stop();

            string strTemp = control1.TaskName;
            control1.TaskName = control2.TaskName;
            control2.TaskName = strTemp;

            // Time is swapped as label text, which the timer last refreshed, so any part of a
            // second not yet shown is dropped.
            strTemp = control1.lblTime.Text;
            control1.lblTime.Text = control2.lblTime.Text;
            control2.lblTime.Text = strTemp;

            // Each side's new offset comes from its swapped label and its stopwatch restarts from
            // zero, so Time matches the swapped text.
            control1.UpdateOffsetTime(control1.lblTime.Text);
            control2.UpdateOffsetTime(control2.lblTime.Text);
            control1.stopWatch.Reset();
            control2.stopWatch.Reset();

            // The running state follows the task: control1's running task now lives in control2,
            // so control2 starts, and the other way round.
            if (isRunning1)
            {
                control2.Start();
            }

            if (isRunning2)
            {
                control1.Start();
            }
        }

        // 経過時間ラベルマウスダブルクリックイベント
        private void lblTime_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.ToTimerEditMode();
        }

        private void txtTaskName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SwitchTimer();
            }
        }

        private void mtxtEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.ToTimerViewMode();
            }
        }

        private void mtxtEdit_Leave(object sender, EventArgs e)
        {
            this.ToTimerViewMode();
        }

        #endregion

        #region プライベート メソッド

        private void ToTimerViewMode()
        {
            // 時刻として読めない値は受け付けず、元の時間のままにします。
            DateTime editDate;
            // For example 25:00:00 fails, because HH accepts only 00 to 23.
            if (DateTime.TryParseExact(this.mtxtEdit.Text, DATETIME_LABEL_FORMAT, null, DateTimeStyles.None, out editDate))
            {
                this.lblTime.Text = this.mtxtEdit.Text;
            }
            this.lblTime.Visible = true;
            this.mtxtEdit.Visible = false;
            // The shown time becomes the offset and the stopwatch restarts from zero, so time
            // counted before editing is not added twice.
            this.UpdateOffsetTime(this.lblTime.Text);
            this.stopWatch.Reset();

            if (this.isAfterEditRunning)
            {
                this.Start();
            }
            else
            {
                this.Stop();
            }

            this.btnAction.Enabled = true;
        }

        private void ToTimerEditMode()
        {
            // Saved before Stop, which would clear IsRunning.
            this.isAfterEditRunning = this.stopWatch.IsRunning;
            this.Stop();

            this.mtxtEdit.Text = this.lblTime.Text;
            this.mtxtEdit.Location = this.lblTime.Location;

            // The button stays disabled during editing so the timer cannot start until
            // ToTimerViewMode re-enables it.
            this.btnAction.Enabled = false;
            this.lblTime.Visible = false;
            this.mtxtEdit.Visible = true;

            this.mtxtEdit.Focus();
            this.mtxtEdit.SelectAll();
        }

        private void UpdateTimer()
        {
            TimeSpan timeSpan = this.stopWatch.Elapsed + this.offsetTimeSpan;
            // Each part is padded to two digits: 1 h 5 min 9 s shows as 01:05:09.
            this.lblTime.Text = string.Format(TIMER_FORMAT, timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds);
        }

        private void SwitchTimer()
        {
            // A running control just stops; otherwise all running siblings stop first, so this
            // path leaves only this control running.
            if (this.stopWatch.IsRunning)
            {
                this.Stop();
                return;
            }

            foreach (Control control in this.Parent.Controls)
            {
                if (control is TimeTrackControl)
                {
                    TimeTrackControl timeTrackControl = (TimeTrackControl)control;
                    if (timeTrackControl.IsRunning)
                    {
                        timeTrackControl.Stop();
                    }
                }
            }

            this.Start();
        }

        #endregion
    }
}
