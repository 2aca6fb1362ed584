/*
 * Groups one day's task list with that day's date and total time, both kept as text.
 */
using System.Collections.Generic;

namespace Zalvirio.Nordezo.TaskClock
{
    /// <summary>
    /// タイマー情報型を表します。
    /// </summary>
    public sealed class TimerData
    {
        private List<Task> taskList;
        private string toDay;
        private string totalTime;

        /// <summary>
        /// タスク一覧の取得-設定をします。
        /// </summary>
        public List<Task> TaskList
        {
            get { return this.taskList; }
            set { this.taskList = value; }
        }

        /// <summary>
        /// 当日日付の取得-設定をします。
        /// </summary>
        public string ToDay
        {
            get { return this.toDay; }
            set { this.toDay = value; }
        }

        /// <summary>
        /// 合計時間の取得-設定をします。
        /// </summary>
        public string TotalTime
        {
            get { return this.totalTime; }
            set { this.totalTime = value; }
        }

        /// <summary>
        /// Starts with an empty list and empty strings, so readers of a new instance find an empty
        /// list instead of null and can add tasks at once.
        /// </summary>
        public TimerData()
        {
            this.taskList = new List<Task>();
            this.totalTime = string.Empty;
            this.toDay = string.Empty;
        }
    }
}
