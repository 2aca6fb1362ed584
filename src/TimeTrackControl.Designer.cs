namespace Zalvirio.Nordezo.TaskClock
{
    partial class TimeTrackControl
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTime = new System.Windows.Forms.Label();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReset = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiMove = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiTop = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiUp = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiDown = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiLast = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAction = new System.Windows.Forms.Button();
            this.trackTimer = new System.Windows.Forms.Timer(this.components);
            this.txtTaskName = new System.Windows.Forms.TextBox();
            this.mtxtEdit = new System.Windows.Forms.MaskedTextBox();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTime
            // 
            this.lblTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTime.AutoSize = true;
            this.lblTime.BackColor = System.Drawing.Color.Black;
            this.lblTime.ContextMenuStrip = this.contextMenuStrip;
            this.lblTime.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.ForeColor = System.Drawing.Color.Red;
            this.lblTime.Location = new System.Drawing.Point(176, 1);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(90, 22);
            this.lblTime.TabIndex = 0;
            this.lblTime.Text = "00:00:00";
            this.lblTime.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblTime_MouseDoubleClick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEdit,
            this.tsmReset,
            this.tmiMove,
            this.tsmDelete});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(161, 92);
            // 
            // tsmEdit
            // 
            this.tsmEdit.Name = "tsmEdit";
            this.tsmEdit.Size = new System.Drawing.Size(160, 22);
            this.tsmEdit.Text = "経過時間の編集";
            this.tsmEdit.Click += new System.EventHandler(this.tsmEdit_Click);
            // 
            // tsmReset
            // 
            this.tsmReset.Name = "tsmReset";
            this.tsmReset.Size = new System.Drawing.Size(160, 22);
            this.tsmReset.Text = "経過時間のリセット";
            this.tsmReset.Click += new System.EventHandler(this.tsmReset_Click);
            // 
            // tmiMove
            // 
            this.tmiMove.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmiTop,
            this.tmiUp,
            this.tmiDown,
            this.tmiLast});
            this.tmiMove.Name = "tmiMove";
            this.tmiMove.Size = new System.Drawing.Size(160, 22);
            this.tmiMove.Text = "タスクの移動";
            // 
            // tmiTop
            // 
            this.tmiTop.Name = "tmiTop";
            this.tmiTop.Size = new System.Drawing.Size(116, 22);
            this.tmiTop.Text = "一番上へ";
            this.tmiTop.Click += new System.EventHandler(this.tmiTop_Click);
            // 
            // tmiUp
            // 
            this.tmiUp.Name = "tmiUp";
            this.tmiUp.Size = new System.Drawing.Size(116, 22);
            this.tmiUp.Text = "１つ上へ";
            this.tmiUp.Click += new System.EventHandler(this.tmiUp_Click);
            // 
            // tmiDown
            // 
            this.tmiDown.Name = "tmiDown";
            this.tmiDown.Size = new System.Drawing.Size(116, 22);
            this.tmiDown.Text = "１つ下へ";
            this.tmiDown.Click += new System.EventHandler(this.tmiDown_Click);
            // 
            // tmiLast
            // 
            this.tmiLast.Name = "tmiLast";
            this.tmiLast.Size = new System.Drawing.Size(116, 22);
            this.tmiLast.Text = "一番下へ";
            this.tmiLast.Click += new System.EventHandler(this.tmiLast_Click);
            // 
            // tsmDelete
            // 
            this.tsmDelete.Name = "tsmDelete";
            this.tsmDelete.Size = new System.Drawing.Size(160, 22);
            this.tsmDelete.Text = "タスクの削除";
            this.tsmDelete.Click += new System.EventHandler(this.tsmDelete_Click);
            // 
            // btnAction
            // 
            this.btnAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAction.ContextMenuStrip = this.contextMenuStrip;
            this.btnAction.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAction.Location = new System.Drawing.Point(109, 0);
            this.btnAction.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAction.Name = "btnAction";
            this.btnAction.Size = new System.Drawing.Size(61, 23);
            this.btnAction.TabIndex = 1;
            this.btnAction.Text = "Start";
            this.btnAction.UseVisualStyleBackColor = true;
            this.btnAction.Click += new System.EventHandler(this.btnAction_Click);
            // 
            // trackTimer
            // 
            this.trackTimer.Interval = 50;
            this.trackTimer.Tick += new System.EventHandler(this.trackTimer_Tick);
            // 
            // txtTaskName
            // 
            this.txtTaskName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTaskName.ContextMenuStrip = this.contextMenuStrip;
            this.txtTaskName.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTaskName.Location = new System.Drawing.Point(4, 3);
            this.txtTaskName.Name = "txtTaskName";
            this.txtTaskName.Size = new System.Drawing.Size(100, 19);
            this.txtTaskName.TabIndex = 0;
            this.txtTaskName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTaskName_KeyDown);
            // 
            // mtxtEdit
            // 
            this.mtxtEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mtxtEdit.AsciiOnly = true;
            this.mtxtEdit.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtxtEdit.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.mtxtEdit.Location = this.lblTime.Location;
            this.mtxtEdit.Mask = "90:00:00";
            this.mtxtEdit.Name = "mtxtEdit";
            this.mtxtEdit.Size = this.lblTime.Size;
            this.mtxtEdit.TabIndex = 2;
            this.mtxtEdit.Visible = false;
            this.mtxtEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mtxtEdit_KeyDown);
            this.mtxtEdit.Leave += new System.EventHandler(this.mtxtEdit_Leave);
            // 
            // TimeTrackControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenuStrip;
            this.Controls.Add(this.txtTaskName);
            this.Controls.Add(this.btnAction);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.mtxtEdit);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "TimeTrackControl";
            this.Size = new System.Drawing.Size(273, 26);
            this.Load += new System.EventHandler(this.TimeTrackControl_Load);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Button btnAction;
        private System.Windows.Forms.Timer trackTimer;
        private System.Windows.Forms.TextBox txtTaskName;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsmReset;
        private System.Windows.Forms.ToolStripMenuItem tsmDelete;
        private System.Windows.Forms.ToolStripMenuItem tsmEdit;
        private System.Windows.Forms.MaskedTextBox mtxtEdit;
        private System.Windows.Forms.ToolStripMenuItem tmiUp;
        private System.Windows.Forms.ToolStripMenuItem tmiDown;
        private System.Windows.Forms.ToolStripMenuItem tmiMove;
        private System.Windows.Forms.ToolStripMenuItem tmiTop;
        private System.Windows.Forms.ToolStripMenuItem tmiLast;

    }
}
