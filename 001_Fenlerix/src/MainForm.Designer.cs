    partial class MainForm
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pbPicture = new System.Windows.Forms.PictureBox();
            this.pnlContainer = new System.Windows.Forms.Panel();
            this.pnlUnFinishedTask = new System.Windows.Forms.Panel();
            this.pnlMark = new System.Windows.Forms.Panel();
            this.pnlBottomContainer = new System.Windows.Forms.Panel();
            this.linkLabelAddTask = new System.Windows.Forms.LinkLabel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.wbMainBrowser = new System.Windows.Forms.WebBrowser();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.csMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiOpenForm = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExitApp = new System.Windows.Forms.ToolStripMenuItem();
            this.GetNetTime = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbPicture)).BeginInit();
            this.pnlContainer.SuspendLayout();
            this.pnlBottomContainer.SuspendLayout();
            this.csMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbPicture
            // 
            this.pbPicture.Dock = System.Windows.Forms.DockStyle.Top;
            this.pbPicture.Location = new System.Drawing.Point(0, 0);
            this.pbPicture.Name = "pbPicture";
            this.pbPicture.Size = new System.Drawing.Size(624, 60);
            this.pbPicture.TabIndex = 0;
            this.pbPicture.TabStop = false;
            // 
            // pnlContainer
            // 
            this.pnlContainer.BackColor = System.Drawing.Color.White;
            this.pnlContainer.Controls.Add(this.pnlUnFinishedTask);
            this.pnlContainer.Controls.Add(this.pnlMark);
            this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContainer.Location = new System.Drawing.Point(0, 60);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(624, 341);
            this.pnlContainer.TabIndex = 1;
            // 
            // pnlUnFinishedTask
            // 
            this.pnlUnFinishedTask.AutoScroll = true;
            this.pnlUnFinishedTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUnFinishedTask.Location = new System.Drawing.Point(0, 4);
            this.pnlUnFinishedTask.Name = "pnlUnFinishedTask";
            this.pnlUnFinishedTask.Size = new System.Drawing.Size(624, 337);
            this.pnlUnFinishedTask.TabIndex = 0;
            // 
            // pnlMark
            // 
            this.pnlMark.BackColor = System.Drawing.Color.CornflowerBlue;
            this.pnlMark.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMark.Location = new System.Drawing.Point(0, 0);
            this.pnlMark.Name = "pnlMark";
            this.pnlMark.Size = new System.Drawing.Size(624, 4);
            this.pnlMark.TabIndex = 1;
            // 
            // pnlBottomContainer
            // 
            this.pnlBottomContainer.Controls.Add(this.wbMainBrowser);
            this.pnlBottomContainer.Controls.Add(this.checkBox1);
            this.pnlBottomContainer.Controls.Add(this.linkLabelAddTask);
            this.pnlBottomContainer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomContainer.Location = new System.Drawing.Point(0, 401);
            this.pnlBottomContainer.Name = "pnlBottomContainer";
            this.pnlBottomContainer.Size = new System.Drawing.Size(624, 40);
            this.pnlBottomContainer.TabIndex = 2;
            // 
            // linkLabelAddTask
            // 
            this.linkLabelAddTask.AutoSize = true;
            this.linkLabelAddTask.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabelAddTask.Location = new System.Drawing.Point(27, 14);
            this.linkLabelAddTask.Name = "linkLabelAddTask";
            this.linkLabelAddTask.Size = new System.Drawing.Size(53, 12);
            this.linkLabelAddTask.TabIndex = 0;
            this.linkLabelAddTask.TabStop = true;
            this.linkLabelAddTask.Text = "添加任务";
            this.linkLabelAddTask.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddTask_LinkClicked);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(110, 12);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(96, 16);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // wbMainBrowser
            // 
            this.wbMainBrowser.Dock = System.Windows.Forms.DockStyle.Right;
            this.wbMainBrowser.Location = new System.Drawing.Point(324, 0);
            this.wbMainBrowser.Name = "wbMainBrowser";
            this.wbMainBrowser.ScrollBarsEnabled = false;
            this.wbMainBrowser.Size = new System.Drawing.Size(300, 40);
            this.wbMainBrowser.TabIndex = 2;
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.csMenu;
            this.notifyIcon.Icon = System.Drawing.SystemIcons.Application;
            this.notifyIcon.Text = "Fenlerix";
            this.notifyIcon.Visible = true;
            // 
            // csMenu
            // 
            this.csMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOpenForm,
            this.tsmiExitApp});
            this.csMenu.Name = "csMenu";
            this.csMenu.Size = new System.Drawing.Size(125, 48);
            // 
            // tsmiOpenForm
            // 
            this.tsmiOpenForm.Name = "tsmiOpenForm";
            this.tsmiOpenForm.Size = new System.Drawing.Size(124, 22);
            this.tsmiOpenForm.Text = "显示主窗体";
            this.tsmiOpenForm.Click += new System.EventHandler(this.tsmiOpenForm_Click);
            // 
            // tsmiExitApp
            // 
            this.tsmiExitApp.Name = "tsmiExitApp";
            this.tsmiExitApp.Size = new System.Drawing.Size(124, 22);
            this.tsmiExitApp.Text = "退出程序";
            this.tsmiExitApp.Click += new System.EventHandler(this.tsmiExitApp_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 441);
            this.Controls.Add(this.pnlContainer);
            this.Controls.Add(this.pnlBottomContainer);
            this.Controls.Add(this.pbPicture);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fenlerix";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbPicture)).EndInit();
            this.pnlContainer.ResumeLayout(false);
            this.pnlBottomContainer.ResumeLayout(false);
            this.pnlBottomContainer.PerformLayout();
            this.csMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
