    partial class TaskPanel
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbTaskName = new System.Windows.Forms.Label();
            this.lbLastExecuteTime = new System.Windows.Forms.Label();
            this.lbNextExecuteTime = new System.Windows.Forms.Label();
            this.lbTaskInfo = new System.Windows.Forms.Label();
            this.lbTime = new System.Windows.Forms.Label();
            this.llbExpand = new System.Windows.Forms.LinkLabel();
            this.llbIsEnable = new System.Windows.Forms.LinkLabel();
            this.llbEdit = new System.Windows.Forms.LinkLabel();
            this.lbTitle = new System.Windows.Forms.Label();
            this.pl = new System.Windows.Forms.Panel();
            this.llbCollaps = new System.Windows.Forms.LinkLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lbTaskName
            // 
            this.lbTaskName.AutoSize = true;
            this.lbTaskName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTaskName.ForeColor = System.Drawing.Color.Black;
            this.lbTaskName.Location = new System.Drawing.Point(87, 12);
            this.lbTaskName.Name = "lbTaskName";
            this.lbTaskName.Size = new System.Drawing.Size(113, 12);
            this.lbTaskName.TabIndex = 0;
            this.lbTaskName.Text = "任务：【任务名称】";
            this.lbTaskName.DoubleClick += new System.EventHandler(this.lbTaskName_DoubleClick);
            // 
            // lbLastExecuteTime
            // 
            this.lbLastExecuteTime.AutoSize = true;
            this.lbLastExecuteTime.ForeColor = System.Drawing.Color.Black;
            this.lbLastExecuteTime.Location = new System.Drawing.Point(87, 35);
            this.lbLastExecuteTime.Name = "lbLastExecuteTime";
            this.lbLastExecuteTime.Size = new System.Drawing.Size(83, 12);
            this.lbLastExecuteTime.TabIndex = 0;
            this.lbLastExecuteTime.Text = "上次执行时间：";
            // 
            // lbNextExecuteTime
            // 
            this.lbNextExecuteTime.ForeColor = System.Drawing.Color.Black;
            this.lbNextExecuteTime.Location = new System.Drawing.Point(87, 58);
            this.lbNextExecuteTime.Name = "lbNextExecuteTime";
            this.lbNextExecuteTime.Size = new System.Drawing.Size(315, 12);
            this.lbNextExecuteTime.TabIndex = 0;
            this.lbNextExecuteTime.Text = "下次执行时间:                                                                 " +
                "                    等待：";
            // 
            // lbTaskInfo
            // 
            this.lbTaskInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTaskInfo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbTaskInfo.Location = new System.Drawing.Point(198, 35);
            this.lbTaskInfo.Name = "lbTaskInfo";
            this.lbTaskInfo.Size = new System.Drawing.Size(362, 12);
            this.lbTaskInfo.TabIndex = 0;
            this.lbTaskInfo.Text = "任务信息：";
            // 
            // lbTime
            // 
            this.lbTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTime.AutoSize = true;
            this.lbTime.ForeColor = System.Drawing.Color.Firebrick;
            this.lbTime.Location = new System.Drawing.Point(422, 58);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(167, 12);
            this.lbTime.TabIndex = 3;
            this.lbTime.Text = "用户可点击执行立即执行该任务";
            // 
            // llbExpand
            // 
            this.llbExpand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llbExpand.AutoSize = true;
            this.llbExpand.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llbExpand.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbExpand.LinkColor = System.Drawing.Color.Gray;
            this.llbExpand.Location = new System.Drawing.Point(512, 12);
            this.llbExpand.Name = "llbExpand";
            this.llbExpand.Size = new System.Drawing.Size(77, 12);
            this.llbExpand.TabIndex = 1;
            this.llbExpand.TabStop = true;
            this.llbExpand.Text = "开机自动打开";
            this.llbExpand.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbEdit_LinkClicked);
            // 
            // llbIsEnable
            // 
            this.llbIsEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llbIsEnable.AutoSize = true;
            this.llbIsEnable.ForeColor = System.Drawing.Color.ForestGreen;
            this.llbIsEnable.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llbIsEnable.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbIsEnable.LinkColor = System.Drawing.Color.ForestGreen;
            this.llbIsEnable.Location = new System.Drawing.Point(375, 12);
            this.llbIsEnable.Name = "llbIsEnable";
            this.llbIsEnable.Size = new System.Drawing.Size(53, 12);
            this.llbIsEnable.TabIndex = 2;
            this.llbIsEnable.TabStop = true;
            this.llbIsEnable.Text = "启用／停止";
            this.llbIsEnable.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbIsEnable_LinkClicked);
            // 
            // llbEdit
            // 
            this.llbEdit.ActiveLinkColor = System.Drawing.Color.IndianRed;
            this.llbEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llbEdit.AutoSize = true;
            this.llbEdit.ForeColor = System.Drawing.Color.IndianRed;
            this.llbEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llbEdit.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbEdit.LinkColor = System.Drawing.Color.IndianRed;
            this.llbEdit.Location = new System.Drawing.Point(444, 12);
            this.llbEdit.Name = "llbEdit";
            this.llbEdit.Size = new System.Drawing.Size(53, 12);
            this.llbEdit.TabIndex = 2;
            this.llbEdit.TabStop = true;
            this.llbEdit.Text = "编辑任务";
            this.llbEdit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbExecuteNow_LinkClicked);
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTitle.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lbTitle.Location = new System.Drawing.Point(54, 10);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(15, 14);
            this.lbTitle.TabIndex = 4;
            this.lbTitle.Text = "";
            // 
            // pl
            // 
            this.pl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl.Location = new System.Drawing.Point(30, 74);
            this.pl.Name = "pl";
            this.pl.Size = new System.Drawing.Size(559, 1);
            this.pl.TabIndex = 6;
            // 
            // llbCollaps
            // 
            this.llbCollaps.AutoSize = true;
            this.llbCollaps.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.llbCollaps.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llbCollaps.ForeColor = System.Drawing.Color.Black;
            this.llbCollaps.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbCollaps.LinkColor = System.Drawing.Color.Black;
            this.llbCollaps.Location = new System.Drawing.Point(27, 10);
            this.llbCollaps.Name = "llbCollaps";
            this.llbCollaps.Size = new System.Drawing.Size(18, 18);
            this.llbCollaps.TabIndex = 7;
            this.llbCollaps.TabStop = true;
            this.llbCollaps.Text = "＋";
            this.llbCollaps.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbExpand_LinkClicked);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // TaskItemControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.llbCollaps);
            this.Controls.Add(this.pl);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.lbTime);
            this.Controls.Add(this.llbEdit);
            this.Controls.Add(this.llbIsEnable);
            this.Controls.Add(this.llbExpand);
            this.Controls.Add(this.lbTaskInfo);
            this.Controls.Add(this.lbNextExecuteTime);
            this.Controls.Add(this.lbLastExecuteTime);
            this.Controls.Add(this.lbTaskName);
            this.Name = "TaskItemControl";
            this.Size = new System.Drawing.Size(603, 78);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion

        private System.Windows.Forms.Label lbTaskName;
        private System.Windows.Forms.Label lbLastExecuteTime;
        private System.Windows.Forms.Label lbNextExecuteTime;
        private System.Windows.Forms.Label lbTime;
        private System.Windows.Forms.LinkLabel llbExpand;
        private System.Windows.Forms.LinkLabel llbIsEnable;
        private System.Windows.Forms.LinkLabel llbEdit;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Label lbTaskInfo;
        private System.Windows.Forms.Panel pl;
        private System.Windows.Forms.LinkLabel llbCollaps;
        private System.Windows.Forms.Timer timer1;
    }
