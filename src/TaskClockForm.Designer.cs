namespace Zalvirio.Nordezo.TaskClock
{
    partial class TaskClockForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.tsmAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmInfomation = new System.Windows.Forms.ToolStripMenuItem();
            this.flpTaskList = new System.Windows.Forms.FlowLayoutPanel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsslTotal = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslTotalTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.totalTimer = new System.Windows.Forms.Timer(this.components);
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAdd,
            this.tsmInfomation});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(292, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // tsmAdd
            // 
            this.tsmAdd.Name = "tsmAdd";
            this.tsmAdd.Size = new System.Drawing.Size(89, 20);
            this.tsmAdd.Text = "タスクの追加";
            this.tsmAdd.Click += new System.EventHandler(this.tsmAdd_Click);
            // 
            // tsmInfomation
            // 
            this.tsmInfomation.Name = "tsmInfomation";
            this.tsmInfomation.Size = new System.Drawing.Size(89, 20);
            this.tsmInfomation.Text = "バージョン情報";
            this.tsmInfomation.Click += new System.EventHandler(this.tsmInfomation_Click);
            // 
            // flpTaskList
            // 
            this.flpTaskList.AutoScroll = true;
            this.flpTaskList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpTaskList.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpTaskList.Location = new System.Drawing.Point(0, 24);
            this.flpTaskList.Name = "flpTaskList";
            this.flpTaskList.Size = new System.Drawing.Size(292, 220);
            this.flpTaskList.TabIndex = 1;
            this.flpTaskList.WrapContents = false;
            this.flpTaskList.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.flpTaskList_ControlRemoved);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslTotal,
            this.tsslTotalTime});
            this.statusStrip.Location = new System.Drawing.Point(0, 244);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(292, 22);
            this.statusStrip.TabIndex = 2;
            // 
            // tsslTotal
            // 
            this.tsslTotal.Name = "tsslTotal";
            this.tsslTotal.Size = new System.Drawing.Size(53, 17);
            this.tsslTotal.Text = "合計時間";
            // 
            // tsslTotalTime
            // 
            this.tsslTotalTime.Name = "tsslTotalTime";
            this.tsslTotalTime.Size = new System.Drawing.Size(49, 17);
            this.tsslTotalTime.Text = "00:00:00";
            // 
            // totalTimer
            // 
            this.totalTimer.Enabled = true;
            this.totalTimer.Interval = 500;
            this.totalTimer.Tick += new System.EventHandler(this.totalTimer_Tick);
            // 
            // TaskClockForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.flpTaskList);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "TaskClockForm";
            this.Text = "TaskClock";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TaskClockForm_FormClosing);
            this.Load += new System.EventHandler(this.TaskClockForm_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsmAdd;
        private System.Windows.Forms.ToolStripMenuItem tsmInfomation;
        private System.Windows.Forms.FlowLayoutPanel flpTaskList;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsslTotal;
        private System.Windows.Forms.ToolStripStatusLabel tsslTotalTime;
        private System.Windows.Forms.Timer totalTimer;

    }
}
