/*
 * Holds one task's name and its time, both as text and both starting as empty strings until a
 * caller sets them.
 */
namespace Zalvirio.Nordezo.TaskClock
{
    /// <summary>
    /// タスク情報型を表します。
    /// </summary>
    public sealed class Task
    {
        private string name;
        private string time;

        /// <summary>
        /// タスク名の名称を取得-設定をします。
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// タスク実行時間を取得-設定をします。
        /// </summary>
        public string Time
        {
            get { return this.time; }
            set { this.time = value; }
        }

        public Task()
        {
            this.name = string.Empty;
            this.time = string.Empty;
        }
    }
}
