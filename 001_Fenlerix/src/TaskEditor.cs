/*
 * Dialog for entering a task. The constructor gives the three combo boxes their starting
 * selections, and setEditItem copies a task's fields into the controls. The OK button builds a new
 * task of the class matching the chosen type, stores it in CurrentTask and sets DialogResult.OK,
 * which closes the modal dialog. Two SelectedIndexChanged handlers show only the panel for the
 * chosen task type and the one for the chosen time type. Combo indexes are cast to and from the
 * Fenlerix enums, so each combo box's items must follow its enum's order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Fenlerix;

/// <summary>
/// 声明任务编辑窗体类
/// </summary>
public sealed partial class TaskEditor : Form
{
    private Player player;
    private PictureBox pictureBox1;
    private Label label1;
    private TextBox textBox1;
    private CheckBox checkBox1;
    private Label label2;
    private ComboBox comboBox1;
    private Panel panel1;
    private ComboBox comboBox2;
    private Label label3;
    private Label label4;
    private Button button1;
    private TextBox textBox2;
    private Button button2;
    private TextBox textBox3;
    private CheckBox checkBox2;
    private NumericUpDown numericUpDown1;
    private Label label5;
    private Panel panel2;
    private Panel panel3;
    private Label label6;
    private ComboBox comboBox3;
    private Panel panel4;
    private Label label7;
    private ComboBox comboBox4;
    private NumericUpDown numericUpDown2;
    private Panel panel5;
    private DateTimePicker dateTimePicker1;
    private Panel panel6;
    private CheckBox checkBox3;
    private CheckBox checkBox4;
    private Panel panel7;
    private TextBox textBox4;
    private Label label8;
    private Button button3;
    private Button button4;
    private OpenFileDialog openFileDialog1;
    private FolderBrowserDialog folderBrowserDialog1;
    private Panel panel8;
    private Button button5;
    private TextBox textBox5;
    private Label label9;
    private ComboBox comboBox5;
    private Label label10;
    private Button button6;
    private Panel panel9;
    private TextBox textBox6;
    private Label label11;

    /// <summary>
    /// 当前编辑的任务
    /// </summary>
    public TaskItem CurrentTask = null;
    private bool initialized = false;
    /// <summary>
    /// Every task-type panel is placed at upperLocation and panel3 at lowerLocation whenever the
    /// task type changes.
    /// </summary>
    private Point upperLocation = new Point(44, 157);
    private Point lowerLocation = new Point(59, 363);
    private IContainer components = null;

    /// <summary>
    /// 初始化任务编辑窗体类的实例
    /// </summary>
    public TaskEditor()
    {
        InitializeComponent();
        comboBox1.SelectedIndex = (int)enumTaskType.备份;
        comboBox2.SelectedIndex = (int)enumTargetType.文件;
        comboBox3.SelectedIndex = (int)enumTimeType.一次性;
    }

    /// <summary>
    /// 设置要编辑的任务，并以其字段填写控件
    /// </summary>
    /// <param name="task">任务</param>
    public void setEditItem(TaskItem task)
    {
        CurrentTask = task;
        textBox1.Text = task.Title;
        textBox6.Text = task.Note;
        comboBox1.SelectedIndex = (int)task.TaskType;
        checkBox1.Checked = task.IsEnabled;
        checkBox3.Checked = task.IsStarted;
        comboBox3.SelectedIndex = (int)task.TimeType;
        // Schedule is read back in the form button3_Click writes it. Text that doesn't parse
        // throws FormatException, and a number outside numericUpDown2's range throws
        // ArgumentOutOfRangeException.
        switch (task.TimeType)
        {
            case enumTimeType.一次性:
                dateTimePicker1.Value = DateTime.Parse(task.Schedule);
                break;
            case enumTimeType.时间点:
                comboBox4.Text = task.Schedule;
                break;
            case enumTimeType.时间间隔:
                numericUpDown2.Value = int.Parse(task.Schedule);
                break;
        }
        // TaskType must match the task's class, since each case casts to BackupTask, ReminderTask
        // or CommandTask and a mismatch throws InvalidCastException.
        switch (task.TaskType)
        {
            case enumTaskType.备份:
                BackupTask backupTask = (BackupTask)task;
                comboBox2.SelectedIndex = (int)backupTask.targetType;
                textBox2.Text = backupTask.sourcePath;
                textBox3.Text = backupTask.targetDirectory;
                numericUpDown1.Value = backupTask.keepDays;
                checkBox2.Checked = backupTask.useTimestampName;
                break;
            case enumTaskType.提醒:
                textBox4.Text = ((ReminderTask)task).title;
                textBox5.Text = ((ReminderTask)task).message;
                break;
            case enumTaskType.命令:
                comboBox5.Text = ((CommandTask)task).Command;
                break;
        }
    }

    /// <summary>
    /// 确定：由控件生成任务类型所需类的任务
    /// </summary>
    private void button3_Click(object sender, EventArgs e)
    {
        TaskItem task;
        // Any index other than 备份 or 提醒, including -1 when nothing is selected, builds a
        // CommandTask.
        switch ((enumTaskType)comboBox1.SelectedIndex)
        {
            case enumTaskType.备份:
                BackupTask backupTask = new BackupTask();
                backupTask.targetType = (enumTargetType)comboBox2.SelectedIndex;
                backupTask.sourcePath = textBox2.Text;
                backupTask.targetDirectory = textBox3.Text;
                backupTask.keepDays = (int)numericUpDown1.Value;
                backupTask.useTimestampName = checkBox2.Checked;
                task = backupTask;
                break;
            case enumTaskType.提醒:
                ReminderTask reminderTask = new ReminderTask();
                reminderTask.title = textBox4.Text;
                reminderTask.message = textBox5.Text;
                task = reminderTask;
                break;
            default:
                CommandTask commandTask = new CommandTask();
                commandTask.Command = comboBox5.Text;
                task = commandTask;
                break;
        }
        task.Title = textBox1.Text;
        task.Note = textBox6.Text;
        task.TaskType = (enumTaskType)comboBox1.SelectedIndex;
        task.IsEnabled = checkBox1.Checked;
        task.IsStarted = checkBox3.Checked;
        task.TimeType = (enumTimeType)comboBox3.SelectedIndex;
        // Written as TaskPanel reads it: a date and time, times of day, or whole seconds.
        switch (task.TimeType)
        {
            case enumTimeType.一次性:
                // HH is the 24-hour clock, so 2:05:09 PM is written as 14:05:09 after the date.
                task.Schedule = dateTimePicker1.Value.ToString("yyyy-MM-dd HH:mm:ss");
                break;
            case enumTimeType.时间点:
                task.Schedule = comboBox4.Text;
                break;
            case enumTimeType.时间间隔:
                // The cast drops any fraction, e.g. 90.5 becomes 90. A time type outside the three
                // cases leaves Schedule empty.
                task.Schedule = ((int)numericUpDown2.Value).ToString();
                break;
        }
        // A new object is stored on each OK, so the task passed to setEditItem is never changed by
        // editing.
        CurrentTask = task;
        DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// 任务类型的面板显示在上方位置，时间条件在下方位置
    /// </summary>
    private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Array position must match the task-type index. Index i shows typePanels[i] and hides the
        // rest, e.g. index 2 shows panel8 only, and -1 hides all three.
        Panel[] typePanels = { panel1, panel2, panel8 };
        for (int i = 0; i < typePanels.Length; i++)
        {
            typePanels[i].Location = upperLocation;
            typePanels[i].Visible = i == comboBox1.SelectedIndex;
        }
        panel3.Location = lowerLocation;
    }

    /// <summary>
    /// 显示所选时间类型的输入
    /// </summary>
    private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Exactly one of the three panels shows for the three time types, and none for any other
        // index.
        panel5.Visible = comboBox3.SelectedIndex == (int)enumTimeType.一次性;
        panel7.Visible = comboBox3.SelectedIndex == (int)enumTimeType.时间点;
        panel4.Visible = comboBox3.SelectedIndex == (int)enumTimeType.时间间隔;
    }

    /// <summary>
    /// 选择备份源：文件备份选文件，其他选文件夹
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
        // A file target picks one file; any other target type picks a folder, sharing the folder
        // dialog with button2_Click.
        if (comboBox2.SelectedIndex == (int)enumTargetType.文件)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK) textBox2.Text = openFileDialog1.FileName;
        }
        else if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
        {
            textBox2.Text = folderBrowserDialog1.SelectedPath;
        }
    }

    /// <summary>
    /// 选择备份目标目录
    /// </summary>
    private void button2_Click(object sender, EventArgs e)
    {
        if (folderBrowserDialog1.ShowDialog() == DialogResult.OK) textBox3.Text = folderBrowserDialog1.SelectedPath;
    }

    /// <summary>
    /// 选择命令文件
    /// </summary>
    private void button5_Click(object sender, EventArgs e)
    {
        // The chosen path becomes the command text, which CommandTask.Execute passes to
        // Process.Start.
        if (openFileDialog1.ShowDialog() == DialogResult.OK) comboBox5.Text = openFileDialog1.FileName;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private delegate void UpdateHandler(object value);
}
