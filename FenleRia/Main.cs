/*
 * Main window of a monitoring program that shows junction-box channel readings, sensor curves,
 * stored data and connection status across tabs built by InitializeComponent. The constructor lays
 * out the controls, calls SqlHelper.initCon, then creates and starts three listeners (expB,
 * expCollector, expA), each given a reference to this form. It then maximises the window, creates
 * three MyClientClass2 clients and finally creates expECS and calls ConnectToServer. Many
 * controls, the two drawing helpers and the static flags are public or internal, so other classes
 * in the assembly can read and write them directly. getCode runs a query through SqlHelper and
 * returns one column of its first row, and sysTimer_Tick keeps the status-bar clock current.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Net.Sockets;
using System.Threading;
using System.IO.Ports;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using Steema.TeeChart;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
namespace FenleRia
{
	[ComVisible(true)]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
	public partial class Main : System.Windows.Forms.Form
	{

        /// <summary>
        /// Listener for junction box B, built and started in the constructor. It holds a
        /// reference back to this form.
        /// </summary>
        private MySerClass expB;
        /// <summary>
        /// Assigned once in the constructor, after expB and before expA, and started straight after
        /// it is created.
        /// </summary>
        private MySerClass2 expCollector;//数据采集器侦听
        /// <summary>
        /// Created and started last of the three listeners, after expCollector; like the other two
        /// it receives this form in its constructor.
        /// </summary>
        private MySerClass3 expA;//主接驳盒侦听

        /// <summary>
        /// Declared internal, so any class in the same assembly can reach it through a Main
        /// reference. The constructor creates it as its final step and calls ConnectToServer on it
        /// immediately, after all three listeners are already running.
        /// </summary>
        internal ECSSocket expECS; //407回传通讯程序
        //指定当前进程创建的顶层窗口的父窗口。
        //nChildhwnd，我们想要改变父窗口的窗口句柄，nNewParenthwnd，将要成为窗口的新的父窗口的句柄
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetParent")]
        private static extern int SetParent(IntPtr hWndChild, IntPtr hWndParent);
        //设置窗口显示状态。
        //hWnd，窗口句柄；nCmdShow，指定窗口如何显示。 值为下面参数：SW_HIDE 0x0000 隐藏窗口，SW_MAXIMIZE 0x0003 最大化窗口，SW_MINIMIZE 0x0006 最小化指定的窗口并且激活在Z序中的下一个顶层窗口，SW_RESTORE 0x0009 激活并显示窗口。如果窗口最小化或最大化，则系统将其回复到原来的尺寸和大小。在恢复最小化窗口时，应用程序应指定这个标志。
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "ShowWindowAsync")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);
        //将一条消息放入（寄送）到与指定窗口创建的线程相联系的消息队列里，不等待线程处理消息就返回。
        //hWnd，其窗口程序接收消息的窗口的句柄；Msg，指定被寄送的消息；wParam，指定附加的消息指定信息；lParam，指定附加的消息指定信息
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "PostMessage", SetLastError = true)]
        private static extern bool PostMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);
        //改变一个子窗口，弹出式窗口或顶层窗口的尺寸，位置和Z序。子窗口，弹出式窗口，及顶层窗口根据它们在屏幕上出现的顺序排定位次。
        //hWnd，窗口句柄；hWndInsertAfter，在z序中的位于被置位的窗口前的窗口句柄；X，以客户坐标指定窗口新位置的左边界；Y，以客户坐标指定窗口新位置的顶边界；cx，以像素指定窗口的新的宽度；cy，以像素指定窗口的新的高度；uFlags，窗口尺寸和定位的标志
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetWindowPos")]
        private static extern bool SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);
        //发送指定消息到一个或多个窗口。SendMessage为指定的窗口调用窗口程序，直到窗口程序处理完消息再返回。而PostMessage把一个消息寄送到一个线程的消息队列后就立即返回。
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);
        //改变指定窗口的属性。也将指定的32位（长）值设置在窗口的额外内存里
        //hwnd，窗口句柄；nIndex，给定要设置的值的从0开始的偏移量；newLong，替换的值
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetWindowLong", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        private static extern UInt32 SetWindowLong(IntPtr hwnd, int nIndex, UInt32 newLong);
        //获取指定窗口的信息。也获取指定偏移处的32位值。
        //hwnd，窗口句柄；nIndex，指定要返回的值的位置。可以是任何一个从0开始的偏移值；
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetWindowLong", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        private static extern UInt32 GetWindowLong(IntPtr hwnd, int nIndex);
        //设置指定窗口的显示状态。
        //hWnd，窗口句柄；nCmdShow，控制窗口showwindow如何显示。值为0，RANGE为老的最小化按钮被激活。值为1，使窗口最小化；若为缺省值SW_SHOW时，老的最小化按钮将被激活
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern bool ShowWindow(IntPtr hWnd, short State);
        //设置进程的工作集大小
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        public static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);


        /// <summary>
        /// Field initialisers run before the constructor body, so this helper already exists when
        /// InitializeComponent and the listener constructors run. Being internal, other classes
        /// holding a Main reference can use it.
        /// </summary>
        internal DrawClass drawExp = new DrawClass();//搭载曲线
        /// <summary>
        /// Built at field initialisation like drawExp, so it is available before any listener
        /// starts; internal visibility lets other classes in the assembly call it through the form.
        /// </summary>
        internal DrawSensor drawSensorExp = new DrawSensor();//4G 在线监测曲线 温盐
        /// <summary>
        /// Only constructed here; a Process object has no running process behind it until StartInfo
        /// is filled in and Start is called.
        /// </summary>
        System.Diagnostics.Process p = new System.Diagnostics.Process();

        /// <summary>
        /// Starts false when the form is constructed.
        /// </summary>
        bool camera = false;

        /// <summary>
        /// Change flags for junction box A's two channels and its temperature, one per reading;
        /// each starts false.
        /// </summary>
        private bool changedACh1 = false, changedACh2 = false, changedATemp = false;
        /// <summary>
        /// The same three flags for junction box B, kept apart from box A's so the two boxes are
        /// tracked independently.
        /// </summary>
        private bool changedBCh1 = false, changedBCh2 = false, changedBTemp = false;
        /// <summary>
        /// Per-sensor change flags for the DO, ADL, CTD and CDOM readings, all false at
        /// construction.
        /// </summary>
        private bool changedDO = false, changedADL = false, changedCTD = false, changedCDOM = false;

        //4G
        public MyClientClass2 expDO; //4G监测DO
        /// <summary>
        /// Created in the constructor with no arguments; no connection is opened for it there.
        /// </summary>
        public MyClientClass2 expChlTur; //4G监测荧光浊度
        /// <summary>
        /// Also created in the constructor without connecting, after expDO and expChlTur.
        /// </summary>
        public MyClientClass2 expClean; //4G清洗装置监测

        /// <summary>
        /// A callback of the nested delegate type delUICursor; as a reference field it is null
        /// until something assigns it.
        /// </summary>
        private Main.delUICursor showUICursorcallback;

        /// <summary>
        /// Created with the SerialPort defaults and not opened here; the port name and line
        /// settings have to be set before Open is called.
        /// </summary>
        System.IO.Ports.SerialPort sp1 = new System.IO.Ports.SerialPort();

        //定时器：存储快照、溶解氧采集指令、叶绿素浊度采集指令、清洁指令（Main_Load中设置并启动）
        System.Timers.Timer Timer_Storage = new System.Timers.Timer();
        /// <summary>
        /// A System.Timers.Timer is disabled with a 100 ms interval until configured, and raises
        /// Elapsed on a thread-pool thread unless SynchronizingObject is set, so a handler that
        /// touches controls must marshal back to the UI thread.
        /// </summary>
        System.Timers.Timer Timer_Command = new System.Timers.Timer();
        /// <summary>
        /// Same threading rule as Timer_Command: Elapsed runs off the UI thread unless a
        /// SynchronizingObject is given.
        /// </summary>
        System.Timers.Timer Timer_ChlTur = new System.Timers.Timer();
        /// <summary>
        /// Like the other System.Timers timers it does nothing until Enabled is set or Start is
        /// called.
        /// </summary>
        System.Timers.Timer Timer_Clean = new System.Timers.Timer();

        /// <summary>
        /// Static, so the value is shared by every Main instance and readable by any class without
        /// a form reference; it is an int used as a flag rather than a bool.
        /// </summary>
        public static int mark = 0;                 //programconfig.sign，1时水下控制板指令有效
        /// <summary>
        /// Static like mark; starts at 0, so anything checking it sees "not yet drawn" until it is
        /// set to 1.
        /// </summary>
        public static int draw1000flag = 0;         //接驳盒曲线初始绘制完成后为1
        /// <summary>
        /// Kept separate from draw1000flag so the junction-box curves and the sensor curves can
        /// finish their first draw independently.
        /// </summary>
        public static int draw1000SensorFlag = 0;   //传感器曲线初始绘制完成后为1

        /// <summary>
        /// 查询结果第一行中该列的值，无结果时为null
        /// </summary>
        public static string getCode(string sql, string column)
        {
            // Static, so it can be called without a form instance. The whole result set is loaded
            // into a DataTable even though only the first row is read.
            System.Data.DataTable dt = SqlHelper.ExecuteDataTable(sql);
            // An empty result returns null, but a row whose column holds a database NULL returns
            // an empty string, because DBNull.ToString() gives "". A column name missing from the
            // result throws instead of returning null. Example: a query returning rows with code
            // values "A1" and "B2" gives "A1".
            return dt.Rows.Count > 0 ? dt.Rows[0][column].ToString() : null;
        }
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel systemTime;
        /// <summary>
        /// A Windows Forms timer, so Tick is raised on the UI thread and sysTimer_Tick can set the
        /// status label without Invoke.
        /// </summary>
        private System.Windows.Forms.Timer sysTimer;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TableLayoutPanel TabLPnlStatus;
        private System.Windows.Forms.Panel pnlACh1C;
        private System.Windows.Forms.Label lblACh1B;
        private System.Windows.Forms.Label lblACh1;
        /// <summary>
        /// Public rather than private, so code outside the form can add points to this chart
        /// through a Main reference; the same holds for the other public TChart fields.
        /// </summary>
        public Steema.TeeChart.TChart picACh1;
        private Steema.TeeChart.Styles.Line line18;
        private Steema.TeeChart.Styles.Line line24;
        private System.Windows.Forms.Panel pnlACh2V;
        private System.Windows.Forms.Label lblACh2B;
        private System.Windows.Forms.Label lblACh2;
        public Steema.TeeChart.TChart picACh2;
        private Steema.TeeChart.Styles.Line line19;
        private System.Windows.Forms.Panel pnlBCh1V;
        private System.Windows.Forms.Label lblBCh1B;
        private System.Windows.Forms.Label lblBCh1;
        public Steema.TeeChart.TChart picBCh1;
        private Steema.TeeChart.Styles.Line line21;
        private Steema.TeeChart.Styles.Line line25;
        private System.Windows.Forms.Panel pnlBCh1C;
        private System.Windows.Forms.Label lblBCh2B;
        private System.Windows.Forms.Label lblBCh2;
        public Steema.TeeChart.TChart picBCh2;
        private Steema.TeeChart.Styles.Line line22;
        private Steema.TeeChart.Styles.Line line26;
        private System.Windows.Forms.Panel pnlBCh2V;
        private System.Windows.Forms.Label lblTempB;
        private System.Windows.Forms.Label lblTemp;
        public Steema.TeeChart.TChart picTemp;
        private Steema.TeeChart.Styles.Line line23;
        private System.Windows.Forms.Panel pnlACh1V;
        private System.Windows.Forms.Label lblACh0;
        private System.Windows.Forms.Label lblACh0B;
        public Steema.TeeChart.TChart picACh0;
        private Steema.TeeChart.Styles.Line line17;
        private Steema.TeeChart.Styles.Line line20;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblTotal;
        /// <summary>
        /// Public chart for the history tab, reachable from other classes in the same way as the
        /// channel charts.
        /// </summary>
        public Steema.TeeChart.TChart totalPic;
        private Steema.TeeChart.Styles.Line line16;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Public, so the end of the chart time range can be read from outside the form together
        /// with picStartTime.
        /// </summary>
        public System.Windows.Forms.DateTimePicker picEndTime;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox pictureType;
        /// <summary>
        /// Start of the chart time range; nothing in this file checks that it comes before
        /// picEndTime.
        /// </summary>
        public System.Windows.Forms.DateTimePicker picStartTime;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        /// <summary>
        /// Public grid for query results on the data tab, so other classes can bind or fill it
        /// directly.
        /// </summary>
        public System.Windows.Forms.DataGridView dgwData;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.ComboBox dataType;
        private System.Windows.Forms.Label label23;
        /// <summary>
        /// Public with searchStartTime, so the data-query range can be read from outside the form;
        /// no ordering between the two is enforced here.
        /// </summary>
        public System.Windows.Forms.DateTimePicker searchEndTime;
        public System.Windows.Forms.DateTimePicker searchStartTime;
        private System.Windows.Forms.TabPage sysInfo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.GroupBox groupBox6;
        /// <summary>
        /// Public grid on the system information tab, open to other classes like dgwData.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Panel pnlNet;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// Box B's IP and port text boxes are public, so other classes can read the address the
        /// user entered.
        /// </summary>
        public System.Windows.Forms.TextBox txtBIP;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// A public status label, so connection state can be written from outside the form; from a
        /// non-UI thread that write has to be marshalled.
        /// </summary>
        public System.Windows.Forms.Label canBConnect;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel pnlControl;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label35;
        public System.Windows.Forms.Button Ch1Open;
        public System.Windows.Forms.Button Ch1Close;
        public System.Windows.Forms.Button Ch2Open;
        public System.Windows.Forms.Button Ch2Close;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Public, unlike canStartTime next to it, so code outside the form can update the error
        /// time shown.
        /// </summary>
        public System.Windows.Forms.TextBox canErrortime;
        private System.Windows.Forms.TextBox canStartTime;
        private System.Windows.Forms.Label label76;
        public System.Windows.Forms.TextBox txtBTemp;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.TabControl mainInfo;
        public System.Windows.Forms.TextBox txtBPort;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TableLayoutPanel TabLPnlSensor;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Panel pnlDO;
        private System.Windows.Forms.Panel pnlADL;
        private System.Windows.Forms.Panel pnlCTD;
        private System.Windows.Forms.Panel pnlCDOM;
        private System.Windows.Forms.Label lblDOB;
        private System.Windows.Forms.Label lblDO;
        private System.Windows.Forms.Label lblADLB;
        private System.Windows.Forms.Label lblADL;
        private System.Windows.Forms.Label lblCTDB;
        private System.Windows.Forms.Label lblCTD;
        private System.Windows.Forms.Label lblMultiB;
        private System.Windows.Forms.Label lblMulti;
        public System.Windows.Forms.TextBox txtDODate;
        public System.Windows.Forms.TextBox txtDOValue;
        public System.Windows.Forms.TextBox txtCTDDate;
        public System.Windows.Forms.TextBox txtCTDValue;
        public System.Windows.Forms.TextBox txtMultiDate;
        public System.Windows.Forms.TextBox txtM_Chl;
        private System.Windows.Forms.Panel pnlDO1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txtAddr1;
        private System.Windows.Forms.Button btnCamera;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.WebBrowser wb1;
        public System.Windows.Forms.TextBox txtADLDate;
        public System.Windows.Forms.TextBox txtADLValue;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.Button btnFaultConfig;
        /// <summary>
        /// Public connection-state label, open to other classes like canBConnect.
        /// </summary>
        public System.Windows.Forms.Label faultConnect;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Button button4;
        /// <summary>
        /// Public status labels for data collection and the server connection.
        /// </summary>
        public System.Windows.Forms.Label datacollectflag;
        public System.Windows.Forms.Label serverConnet;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.TextBox faultPort;
        private System.Windows.Forms.TextBox serverPort;
        private System.Windows.Forms.TextBox faultIP;
        private System.Windows.Forms.TextBox serverIP;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.GroupBox panelRight;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        /// <summary>
        /// The per-channel open and close buttons are public, so other classes can enable, disable
        /// or relabel them through a Main reference.
        /// </summary>
        public Button chFiveClose;
        public Button chFiveOpen;
        public Button chFourClose;
        public Button chFourOpen;
        public Button chThreeClose;
        public Button chThreeOpen;
        public Button chTwoClose;
        public Button chTwoOpen;
        public Button chOneOpen;
        public Button chOneClose;
        public TextBox sensorFiveSendNum;
        public TextBox sensorFourSendNum;
        public TextBox sensorThreeSendNum;
        public TextBox sensorTwoSendNum;
        private Label label65;
        private Label label66;
        private Label label67;
        private Label label68;
        public TextBox sensorOneSendNum;
        private Label label69;
        private Label label70;
        private Label label71;
        private Label label72;
        private Label label73;
        /// <summary>
        /// Public send and receive counters for the CAN link, writable from outside the form.
        /// </summary>
        public TextBox canSendNum;
        public TextBox canReceiveNum;
        public TextBox txtCollectErrorTime;
        private TextBox dataCollect1StartTime;
        public TextBox canTemp;
        private Label label74;
        private GroupBox groupBox23;
        private Label label75;
        private Label label77;
        private Label label78;
        private Label label79;
        private Label label80;
        private Label label81;
        private Label label82;
        private Label label83;
        private Label label84;
        private Label label85;
        private Label label86;
        private Label label87;
        private Label label88;
        private Label label89;
        private Label label90;
        public TextBox sensorFiveTime;
        public TextBox sensorFourTime;
        public TextBox sensorFiveStatus;
        public TextBox sensorThreeTime;
        public TextBox sensorFourStatus;
        public TextBox sensorTwoTime;
        public TextBox sensorThreeStatus;
        public TextBox sensorOneTime;
        public TextBox sensorTwoStatus;
        public TextBox sensorFivePower;
        public TextBox sensorThreePower;
        public TextBox sensorFourPower;
        public TextBox sensorTwoPower;
        public TextBox sensorOnePower;
        public TextBox sensorFiveCur;
        public TextBox sensorThreeCur;
        public TextBox sensorFourCur;
        public TextBox sensorOneStatus;
        public TextBox sensorTwoCur;
        public TextBox sensorOneCur;
        public TextBox sensorFiveVol;
        public TextBox sensorThreeVol;
        private Label label91;
        public TextBox sensorFourVol;
        private Label label92;
        private Label label93;
        public TextBox sensorTwoVol;
        private Label label94;
        public TextBox sensorOneVol;
        private Label label95;
        /// <summary>
        /// Public grids on the status tab, open to other classes like dataGridView2.
        /// </summary>
        public DataGridView dataGridView3;
        public DataGridView dataGridView4;
        private Button button8;
        private Button button9;
        private Button button10;
        private Button button11;
        private Button button12;
        private Button button13;
        private Button button15;
        public TextBox txtDataCollectPort;
        public TextBox txtDataCollectIP;
        private Button button20;
        private Button button21;
        private Button button22;
        private Panel pnlADL1;
        private Panel pnlCTD1;
        private Panel pnlCDOM1;
        private Button button14;
        /// <summary>
        /// Public sensor charts, reachable from other classes in the same way as the junction-box
        /// charts.
        /// </summary>
        public TChart picDO;
        private Steema.TeeChart.Styles.Line line1;
        public TChart picPH;
        private Steema.TeeChart.Styles.Line line2;
        public TChart picCTD;
        public TChart picMultiPara;
        private Steema.TeeChart.Styles.Line line4;
        private Steema.TeeChart.Styles.Line line3;
        private Steema.TeeChart.Styles.Line line9;
        private Steema.TeeChart.Styles.Line line10;
        private Steema.TeeChart.Styles.Line line11;
        private TabPage tabPage9;
        private Panel panel7;
        private TableLayoutPanel tableLayoutPanel6;
        private Panel panel8;
        private Button button16;
        private TextBox txtAddr2;
        private Label label56;
        private Panel panel9;
        private WebBrowser wb2;
        private ContextMenuStrip contextMenuStrip1;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem 显示电导率曲线ToolStripMenuItem;
        private ToolStripMenuItem 显示温度曲线ToolStripMenuItem;
        private ToolStripMenuItem 显示深度曲线ToolStripMenuItem;
        private ToolStripMenuItem 显示盐度曲线ToolStripMenuItem;
        private ToolStripMenuItem 全部显示ToolStripMenuItem;
        private ToolStripMenuItem 显示配置ToolStripMenuItem;
        private TableLayoutPanel tableLayoutPanel7;
        public TextBox txtCTD_Depth;
        private Label label96;
        public TextBox txtCTD_Temp;
        private Label label61;
        public TextBox txtM_Phy;
        private Label label98;
        public TextBox txtM_Tur;
        private Label label97;
        private Steema.TeeChart.Styles.Line line5;
        private GroupBox groupBox24;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private TableLayoutPanel tableLayoutPanel8;
        private GroupBox groupBox4;
        private TableLayoutPanel tableLayoutPanel9;
        private Panel panel11;
        /// <summary>
        /// Public latitude and longitude boxes, so a position can be written into them from outside
        /// the form.
        /// </summary>
        public TextBox txtLatitude;
        private Label label10;
        public TextBox txtLongitude;
        private Label label8;
        /// <summary>
        /// A public browser control, so other classes can navigate it or call into its page.
        /// </summary>
        public WebBrowser webGPS;
        private Panel panel12;
        private Label label25;
        private Label label24;
        /// <summary>
        /// Public counters, writable from outside the form.
        /// </summary>
        public TextBox txtCommandNum;
        public TextBox txtTotalNum;
        private Label label9;
        public Button Ch5Open;
        public Button Ch5Close;
        private Label label7;
        public Button Ch4Open;
        public Button Ch4Close;
        private Label label2;
        public Button Ch3Open;
        public Button Ch3Close;
        private Steema.TeeChart.Styles.Line line7;
        private Button button17;
        private Button button18;
        private Panel panel10;
        private GroupBox groupBox2;
        /// <summary>
        /// Public per-channel fields for box B's channels 1 to 5 (logo, voltage, current, power,
        /// status, time), so each reading can be written straight into its own box.
        /// </summary>
        public TextBox txtBCh5Logo;
        public TextBox txtCh5Vol;
        private Label label99;
        public TextBox txtCh5Cur;
        private Label label101;
        public TextBox txtCh5Power;
        public TextBox txtBCh5Status;
        private Label label102;
        public TextBox txtCh5Time;
        public TextBox txtBCh4Logo;
        public TextBox txtCh4Vol;
        private Label label42;
        public TextBox txtCh4Cur;
        private Label label47;
        public TextBox txtCh4Power;
        public TextBox txtBCh4Status;
        private Label label48;
        public TextBox txtCh4Time;
        public TextBox txtBCh3Logo;
        public TextBox txtCh3Vol;
        private Label label1;
        public TextBox txtCh3Cur;
        private Label label27;
        public TextBox txtCh3Power;
        public TextBox txtBCh3Status;
        private Label label28;
        public TextBox txtCh3Time;
        public TextBox txtBCh2Logo;
        public TextBox txtBCh1Logo;
        public TextBox txtCh2Vol;
        public TextBox txtCh1Vol;
        private Label label50;
        private Label label49;
        public TextBox txtCh2Cur;
        public TextBox txtCh1Cur;
        private Label label45;
        public TextBox txtCh2Power;
        private Label label44;
        public TextBox txtCh1Power;
        public TextBox txtBCh1Status;
        public TextBox txtBCh2Status;
        public TextBox txtCh1Time;
        private Label label32;
        public TextBox txtCh2Time;
        private Label label30;
        private Label label100;
        private Label label43;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label12;
        private Label label14;
        private Label label26;
        /// <summary>
        /// Public per-channel fields for box A's channels 0 to 2, set out the same way as box B's.
        /// </summary>
        public TextBox txtACh2Logo;
        public TextBox txtACh2Vol;
        private Label label31;
        public TextBox txtACh2Cur;
        private Label label103;
        public TextBox txtACh2Power;
        public TextBox txtACh2Status;
        private Label label104;
        public TextBox txtACh2Time;
        public TextBox txtACh1Logo;
        public TextBox txtACh0Logo;
        public TextBox txtACh1Vol;
        public TextBox txtACh0Vol;
        private Label label105;
        private Label label106;
        public TextBox txtACh1Cur;
        public TextBox txtACh0Cur;
        private Label label107;
        public TextBox txtACh1Power;
        private Label label108;
        public TextBox txtACh0Power;
        public TextBox txtACh0Status;
        public TextBox txtACh1Status;
        public TextBox txtACh0Time;
        private Label label109;
        public TextBox txtACh1Time;
        private Label label110;
        /// <summary>
        /// Public temperature box for box A, alongside txtBTemp for box B.
        /// </summary>
        public TextBox txtATemp;
        private Label label111;
        private Label label114;
        private Label label113;
        public Button HCh1Close;
        public Button HCh2Close;
        public Button HCh1Open;
        public Button HCh2Open;
        private Label label112;
        /// <summary>
        /// Public buttons for the high-power controls, open to other classes like the channel
        /// buttons.
        /// </summary>
        public Button btnHighPowOn;
        public Button btnHighPowOff;
        public Button button28;
        private Label label115;
        /// <summary>
        /// Public connection label for box A, matching canBConnect for box B.
        /// </summary>
        public Label canAConnect;
        public TextBox txtAIP;
        public TextBox txtAPort;
        private Button button19;
        private Steema.TeeChart.Styles.Line line8;
        private ComboBox cbSerial;
        private Label label116;
        /// <summary>
        /// Public, so its text or enabled state can be changed from outside the form.
        /// </summary>
        public Button btnSwitch;
        private Steema.TeeChart.Styles.Line line6;
        /// <summary>
        /// Passed as hWndInsertAfter to SetWindowPos, the value 0 places the window at the top of
        /// the Z order.
        /// </summary>
        private const int HWND_TOP = 0;
        //需要发送的命令------------------------
        private const int WM_COMMAND = 0x112;//控制焦点[菜单][控件]
        private const int WM_QT_PAINT = 0xC2DC;//画布绘制
        /// <summary>
        /// Standard Win32 value of the paint message, for use with SendMessage or PostMessage.
        /// </summary>
        private const int WM_PAINT = 0x000F;//绘制
        /// <summary>
        /// Standard Win32 value of the message a window receives after its size changes.
        /// </summary>
        private const int WM_SIZE = 0x0005;//设置窗口大小
        /// <summary>
        /// A SetWindowPos flag that makes the system apply frame changes, for example after a style
        /// is changed through SetWindowLong.
        /// </summary>
        private const int SWP_FRAMECHANGED = 0x0020;
        //--------------------------------------

        public Main()
		{
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Runs right after the controls are built and before any listener or client is
            // created, so whatever it sets up in SqlHelper is in place before they start.
            SqlHelper.initCon();
            // Each listener gets this form in its constructor, and StartListener is called
            // straight away, so it is running before the window is maximised or shown.
            expB = new MySerClass(this);
            expB.StartListener();
            // This second listener is the data collector's. It is started
            // right after creation, so it can receive before the window is maximised or shown.
            expCollector = new MySerClass2(this);
            expCollector.StartListener();
            // This third listener is junction box A's. It is started
            // the same way, still before the form has a window handle.
            expA = new MySerClass3(this);
            expA.StartListener();

            //放大到全屏
            WindowState = FormWindowState.Maximized;
            // The three 4G clients are only created here, with no connect call in this
            // constructor, so nothing is sent or received through them yet.
            expDO = new MyClientClass2();
            expChlTur = new MyClientClass2();
  
            expClean = new MyClientClass2();

            // The form reference is passed in before ConnectToServer is called, and this is the
            // constructor's last step.
            expECS = new ECSSocket(this);
            expECS.ConnectToServer();
        }

        /// <summary>
        /// Runs on the UI thread because sysTimer is a Windows Forms timer, so it can update the
        /// status label directly.
        /// </summary>
        private void sysTimer_Tick(object sender, System.EventArgs e)
		{
            // Convert.ToString on a DateTime formats it with the current culture, so the clock's
            // layout follows the machine's regional settings.
            systemTime.Text = "当前时间：" + Convert.ToString(System.DateTime.Now);
		}

     
    }
}
