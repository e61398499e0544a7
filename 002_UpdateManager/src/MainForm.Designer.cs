public sealed partial class MainForm {
    /// <summary>
    /// The form's designer layout.
    /// </summary>
    private void InitializeComponent() {
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.label6 = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.progressBar1 = new System.Windows.Forms.ProgressBar();
        this.progressBar2 = new System.Windows.Forms.ProgressBar();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.button1 = new System.Windows.Forms.Button();
        this.button2 = new System.Windows.Forms.Button();
        this.groupBox1.SuspendLayout();
        this.SuspendLayout();
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.label1.Location = new System.Drawing.Point(12, 12);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(63, 14);
        this.label1.TabIndex = 0;
        this.label1.Text = "软件更新";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(12, 36);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(269, 12);
        this.label2.TabIndex = 1;
        this.label2.Text = "下载新版本的文件，安装后启动程序。";
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.label3);
        this.groupBox1.Controls.Add(this.progressBar1);
        this.groupBox1.Controls.Add(this.label4);
        this.groupBox1.Controls.Add(this.progressBar2);
        this.groupBox1.Controls.Add(this.label5);
        this.groupBox1.Controls.Add(this.label6);
        this.groupBox1.Location = new System.Drawing.Point(12, 60);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(396, 110);
        this.groupBox1.TabIndex = 2;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "下载进度";
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(10, 24);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(65, 12);
        this.label3.TabIndex = 0;
        this.label3.Text = "当前文件：";
        // 
        // progressBar1
        // 
        this.progressBar1.Location = new System.Drawing.Point(80, 20);
        this.progressBar1.Name = "progressBar1";
        this.progressBar1.Size = new System.Drawing.Size(260, 20);
        this.progressBar1.TabIndex = 1;
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(346, 24);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(41, 12);
        this.label5.TabIndex = 2;
        this.label5.Text = "文件";
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(10, 64);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(65, 12);
        this.label4.TabIndex = 3;
        this.label4.Text = "全部文件：";
        // 
        // progressBar2
        // 
        this.progressBar2.Location = new System.Drawing.Point(80, 60);
        this.progressBar2.Name = "progressBar2";
        this.progressBar2.Size = new System.Drawing.Size(260, 20);
        this.progressBar2.TabIndex = 4;
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(346, 64);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(41, 12);
        this.label6.TabIndex = 5;
        this.label6.Text = "全部";
        // 
        // label7
        // 
        this.label7.Location = new System.Drawing.Point(12, 182);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(396, 36);
        this.label7.TabIndex = 3;
        this.label7.Text = "正在检查更新……";
        // 
        // button1
        // 
        this.button1.Enabled = false;
        this.button1.Location = new System.Drawing.Point(252, 226);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(75, 23);
        this.button1.TabIndex = 4;
        this.button1.Text = "开始更新";
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new System.EventHandler(this.button1_Click);
        // 
        // button2
        // 
        this.button2.Location = new System.Drawing.Point(333, 226);
        this.button2.Name = "button2";
        this.button2.Size = new System.Drawing.Size(75, 23);
        this.button2.TabIndex = 5;
        this.button2.Text = "取消";
        this.button2.UseVisualStyleBackColor = true;
        this.button2.Click += new System.EventHandler(this.button2_Click);
        // 
        // MainForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.button2;
        this.ClientSize = new System.Drawing.Size(420, 261);
        this.Controls.Add(this.button2);
        this.Controls.Add(this.button1);
        this.Controls.Add(this.label7);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.label1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.Name = "MainForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "UpdateManager";
        this.Shown += new System.EventHandler(this.MainForm_Shown);
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
