using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 声明任务编辑窗体类
/// </summary>
public sealed partial class TaskEditor : Form
{
    /// <summary>
    /// Declared here but not created in the constructor; it stays null until assigned elsewhere.
    /// </summary>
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
    /// Fixed client coordinates in pixels; they take effect only if code moves a control to them.
    /// </summary>
    private Point upperLocation = new Point(44, 157);
    private Point lowerLocation = new Point(59, 363);
    private IContainer components = null;

    /// <summary>
    /// 初始化任务编辑窗体类的实例
    /// </summary>
    public TaskEditor()
    {
        // Creates and lays out the controls declared above; the control fields are null until this
        // runs.
        InitializeComponent();
    }

    /// <summary>
    /// The component container is disposed only on an explicit Dispose, not from the finaliser; the
    /// base class then releases the window itself.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The argument is untyped, so the target must cast value to the type it expects.
    /// </summary>
    private delegate void UpdateHandler(object value);
}
