using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace FenleRia
{
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public partial class Main : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.systemTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.sysTimer = new System.Windows.Forms.Timer(this.components);
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.TabLPnlStatus = new System.Windows.Forms.TableLayoutPanel();
            this.pnlACh1C = new System.Windows.Forms.Panel();
            this.button9 = new System.Windows.Forms.Button();
            this.lblACh1B = new System.Windows.Forms.Label();
            this.lblACh1 = new System.Windows.Forms.Label();
            this.picACh1 = new Steema.TeeChart.TChart();
            this.line18 = new Steema.TeeChart.Styles.Line();
            this.line24 = new Steema.TeeChart.Styles.Line();
            this.pnlACh2V = new System.Windows.Forms.Panel();
            this.button10 = new System.Windows.Forms.Button();
            this.lblACh2B = new System.Windows.Forms.Label();
            this.lblACh2 = new System.Windows.Forms.Label();
            this.picACh2 = new Steema.TeeChart.TChart();
            this.line19 = new Steema.TeeChart.Styles.Line();
            this.line7 = new Steema.TeeChart.Styles.Line();
            this.pnlBCh1V = new System.Windows.Forms.Panel();
            this.button11 = new System.Windows.Forms.Button();
            this.lblBCh1B = new System.Windows.Forms.Label();
            this.lblBCh1 = new System.Windows.Forms.Label();
            this.picBCh1 = new Steema.TeeChart.TChart();
            this.line21 = new Steema.TeeChart.Styles.Line();
            this.line25 = new Steema.TeeChart.Styles.Line();
            this.pnlBCh1C = new System.Windows.Forms.Panel();
            this.button12 = new System.Windows.Forms.Button();
            this.lblBCh2B = new System.Windows.Forms.Label();
            this.lblBCh2 = new System.Windows.Forms.Label();
            this.picBCh2 = new Steema.TeeChart.TChart();
            this.line22 = new Steema.TeeChart.Styles.Line();
            this.line26 = new Steema.TeeChart.Styles.Line();
            this.pnlBCh2V = new System.Windows.Forms.Panel();
            this.button13 = new System.Windows.Forms.Button();
            this.lblTempB = new System.Windows.Forms.Label();
            this.lblTemp = new System.Windows.Forms.Label();
            this.picTemp = new Steema.TeeChart.TChart();
            this.line23 = new Steema.TeeChart.Styles.Line();
            this.pnlACh1V = new System.Windows.Forms.Panel();
            this.button8 = new System.Windows.Forms.Button();
            this.lblACh0 = new System.Windows.Forms.Label();
            this.lblACh0B = new System.Windows.Forms.Label();
            this.picACh0 = new Steema.TeeChart.TChart();
            this.line17 = new Steema.TeeChart.Styles.Line();
            this.line20 = new Steema.TeeChart.Styles.Line();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.button15 = new System.Windows.Forms.Button();
            this.lblTotal = new System.Windows.Forms.Label();
            this.totalPic = new Steema.TeeChart.TChart();
            this.line16 = new Steema.TeeChart.Styles.Line();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.button6 = new System.Windows.Forms.Button();
            this.picEndTime = new System.Windows.Forms.DateTimePicker();
            this.pictureType = new System.Windows.Forms.ComboBox();
            this.picStartTime = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.dgwData = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button17 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.searchEndTime = new System.Windows.Forms.DateTimePicker();
            this.dataType = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.searchStartTime = new System.Windows.Forms.DateTimePicker();
            this.sysInfo = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlNet = new System.Windows.Forms.Panel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button19 = new System.Windows.Forms.Button();
            this.canAConnect = new System.Windows.Forms.Label();
            this.txtAIP = new System.Windows.Forms.TextBox();
            this.txtAPort = new System.Windows.Forms.TextBox();
            this.label115 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.canBConnect = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtBIP = new System.Windows.Forms.TextBox();
            this.txtBPort = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.webGPS = new System.Windows.Forms.WebBrowser();
            this.panel11 = new System.Windows.Forms.Panel();
            this.btnSwitch = new System.Windows.Forms.Button();
            this.cbSerial = new System.Windows.Forms.ComboBox();
            this.txtLatitude = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtLongitude = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.pnlControl = new System.Windows.Forms.Panel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.button28 = new System.Windows.Forms.Button();
            this.btnHighPowOn = new System.Windows.Forms.Button();
            this.label112 = new System.Windows.Forms.Label();
            this.btnHighPowOff = new System.Windows.Forms.Button();
            this.txtATemp = new System.Windows.Forms.TextBox();
            this.label111 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtCommandNum = new System.Windows.Forms.TextBox();
            this.txtTotalNum = new System.Windows.Forms.TextBox();
            this.txtBTemp = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.canErrortime = new System.Windows.Forms.TextBox();
            this.canStartTime = new System.Windows.Forms.TextBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtCh3Vol = new System.Windows.Forms.TextBox();
            this.txtBCh5Logo = new System.Windows.Forms.TextBox();
            this.txtCh5Vol = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.txtCh5Cur = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.txtCh5Power = new System.Windows.Forms.TextBox();
            this.txtBCh5Status = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.txtCh5Time = new System.Windows.Forms.TextBox();
            this.txtBCh4Logo = new System.Windows.Forms.TextBox();
            this.txtCh4Vol = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtCh4Cur = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtCh4Power = new System.Windows.Forms.TextBox();
            this.txtBCh4Status = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtCh4Time = new System.Windows.Forms.TextBox();
            this.txtBCh3Logo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCh3Cur = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtCh3Power = new System.Windows.Forms.TextBox();
            this.txtBCh3Status = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtCh3Time = new System.Windows.Forms.TextBox();
            this.txtBCh2Logo = new System.Windows.Forms.TextBox();
            this.txtBCh1Logo = new System.Windows.Forms.TextBox();
            this.txtCh2Vol = new System.Windows.Forms.TextBox();
            this.txtCh1Vol = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.txtCh2Cur = new System.Windows.Forms.TextBox();
            this.txtCh1Cur = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtCh2Power = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtCh1Power = new System.Windows.Forms.TextBox();
            this.txtBCh1Status = new System.Windows.Forms.TextBox();
            this.txtBCh2Status = new System.Windows.Forms.TextBox();
            this.txtCh1Time = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtCh2Time = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.HCh1Close = new System.Windows.Forms.Button();
            this.HCh2Close = new System.Windows.Forms.Button();
            this.HCh1Open = new System.Windows.Forms.Button();
            this.HCh2Open = new System.Windows.Forms.Button();
            this.label114 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Ch5Open = new System.Windows.Forms.Button();
            this.Ch5Close = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.Ch4Open = new System.Windows.Forms.Button();
            this.Ch4Close = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.Ch3Open = new System.Windows.Forms.Button();
            this.Ch3Close = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.Ch1Open = new System.Windows.Forms.Button();
            this.Ch1Close = new System.Windows.Forms.Button();
            this.Ch2Open = new System.Windows.Forms.Button();
            this.Ch2Close = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.txtACh2Logo = new System.Windows.Forms.TextBox();
            this.txtACh2Vol = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtACh2Cur = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.txtACh2Power = new System.Windows.Forms.TextBox();
            this.txtACh2Status = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.txtACh2Time = new System.Windows.Forms.TextBox();
            this.txtACh1Logo = new System.Windows.Forms.TextBox();
            this.txtACh0Logo = new System.Windows.Forms.TextBox();
            this.txtACh1Vol = new System.Windows.Forms.TextBox();
            this.txtACh0Vol = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.txtACh1Cur = new System.Windows.Forms.TextBox();
            this.txtACh0Cur = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.txtACh1Power = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.txtACh0Power = new System.Windows.Forms.TextBox();
            this.txtACh0Status = new System.Windows.Forms.TextBox();
            this.txtACh1Status = new System.Windows.Forms.TextBox();
            this.txtACh0Time = new System.Windows.Forms.TextBox();
            this.label109 = new System.Windows.Forms.Label();
            this.txtACh1Time = new System.Windows.Forms.TextBox();
            this.label110 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.mainInfo = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button18 = new System.Windows.Forms.Button();
            this.btnCamera = new System.Windows.Forms.Button();
            this.txtAddr1 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.wb1 = new System.Windows.Forms.WebBrowser();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.btnFaultConfig = new System.Windows.Forms.Button();
            this.faultConnect = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.txtDataCollectPort = new System.Windows.Forms.TextBox();
            this.txtDataCollectIP = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.datacollectflag = new System.Windows.Forms.Label();
            this.serverConnet = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.faultPort = new System.Windows.Forms.TextBox();
            this.serverPort = new System.Windows.Forms.TextBox();
            this.faultIP = new System.Windows.Forms.TextBox();
            this.serverIP = new System.Windows.Forms.TextBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.button7 = new System.Windows.Forms.Button();
            this.label60 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panelRight = new System.Windows.Forms.GroupBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.chFiveClose = new System.Windows.Forms.Button();
            this.chFiveOpen = new System.Windows.Forms.Button();
            this.chFourClose = new System.Windows.Forms.Button();
            this.chFourOpen = new System.Windows.Forms.Button();
            this.chThreeClose = new System.Windows.Forms.Button();
            this.chThreeOpen = new System.Windows.Forms.Button();
            this.chTwoClose = new System.Windows.Forms.Button();
            this.chTwoOpen = new System.Windows.Forms.Button();
            this.chOneOpen = new System.Windows.Forms.Button();
            this.chOneClose = new System.Windows.Forms.Button();
            this.sensorFiveSendNum = new System.Windows.Forms.TextBox();
            this.sensorFourSendNum = new System.Windows.Forms.TextBox();
            this.sensorThreeSendNum = new System.Windows.Forms.TextBox();
            this.sensorTwoSendNum = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.sensorOneSendNum = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.canSendNum = new System.Windows.Forms.TextBox();
            this.canReceiveNum = new System.Windows.Forms.TextBox();
            this.txtCollectErrorTime = new System.Windows.Forms.TextBox();
            this.dataCollect1StartTime = new System.Windows.Forms.TextBox();
            this.canTemp = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.label75 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.sensorFiveTime = new System.Windows.Forms.TextBox();
            this.sensorFourTime = new System.Windows.Forms.TextBox();
            this.sensorFiveStatus = new System.Windows.Forms.TextBox();
            this.sensorThreeTime = new System.Windows.Forms.TextBox();
            this.sensorFourStatus = new System.Windows.Forms.TextBox();
            this.sensorTwoTime = new System.Windows.Forms.TextBox();
            this.sensorThreeStatus = new System.Windows.Forms.TextBox();
            this.sensorOneTime = new System.Windows.Forms.TextBox();
            this.sensorTwoStatus = new System.Windows.Forms.TextBox();
            this.sensorFivePower = new System.Windows.Forms.TextBox();
            this.sensorThreePower = new System.Windows.Forms.TextBox();
            this.sensorFourPower = new System.Windows.Forms.TextBox();
            this.sensorTwoPower = new System.Windows.Forms.TextBox();
            this.sensorOnePower = new System.Windows.Forms.TextBox();
            this.sensorFiveCur = new System.Windows.Forms.TextBox();
            this.sensorThreeCur = new System.Windows.Forms.TextBox();
            this.sensorFourCur = new System.Windows.Forms.TextBox();
            this.sensorOneStatus = new System.Windows.Forms.TextBox();
            this.sensorTwoCur = new System.Windows.Forms.TextBox();
            this.sensorOneCur = new System.Windows.Forms.TextBox();
            this.sensorFiveVol = new System.Windows.Forms.TextBox();
            this.sensorThreeVol = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.sensorFourVol = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.sensorTwoVol = new System.Windows.Forms.TextBox();
            this.label94 = new System.Windows.Forms.Label();
            this.sensorOneVol = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.TabLPnlSensor = new System.Windows.Forms.TableLayoutPanel();
            this.pnlDO = new System.Windows.Forms.Panel();
            this.button14 = new System.Windows.Forms.Button();
            this.lblDO = new System.Windows.Forms.Label();
            this.lblDOB = new System.Windows.Forms.Label();
            this.picDO = new Steema.TeeChart.TChart();
            this.line1 = new Steema.TeeChart.Styles.Line();
            this.pnlADL = new System.Windows.Forms.Panel();
            this.button20 = new System.Windows.Forms.Button();
            this.lblADLB = new System.Windows.Forms.Label();
            this.lblADL = new System.Windows.Forms.Label();
            this.picPH = new Steema.TeeChart.TChart();
            this.line2 = new Steema.TeeChart.Styles.Line();
            this.pnlCTD = new System.Windows.Forms.Panel();
            this.button21 = new System.Windows.Forms.Button();
            this.lblCTDB = new System.Windows.Forms.Label();
            this.lblCTD = new System.Windows.Forms.Label();
            this.picCTD = new Steema.TeeChart.TChart();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.显示电导率曲线ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示温度曲线ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示深度曲线ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示盐度曲线ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全部显示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示配置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.line3 = new Steema.TeeChart.Styles.Line();
            this.line9 = new Steema.TeeChart.Styles.Line();
            this.line10 = new Steema.TeeChart.Styles.Line();
            this.line11 = new Steema.TeeChart.Styles.Line();
            this.pnlCDOM = new System.Windows.Forms.Panel();
            this.button22 = new System.Windows.Forms.Button();
            this.lblMultiB = new System.Windows.Forms.Label();
            this.lblMulti = new System.Windows.Forms.Label();
            this.picMultiPara = new Steema.TeeChart.TChart();
            this.line4 = new Steema.TeeChart.Styles.Line();
            this.line5 = new Steema.TeeChart.Styles.Line();
            this.line6 = new Steema.TeeChart.Styles.Line();
            this.pnlDO1 = new System.Windows.Forms.Panel();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.txtDODate = new System.Windows.Forms.TextBox();
            this.txtDOValue = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pnlADL1 = new System.Windows.Forms.Panel();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.txtADLDate = new System.Windows.Forms.TextBox();
            this.txtADLValue = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.pnlCTD1 = new System.Windows.Forms.Panel();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.txtCTD_Depth = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.txtCTD_Temp = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.txtCTDDate = new System.Windows.Forms.TextBox();
            this.txtCTDValue = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.pnlCDOM1 = new System.Windows.Forms.Panel();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.txtM_Phy = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.txtM_Tur = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.txtMultiDate = new System.Windows.Forms.TextBox();
            this.txtM_Chl = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.button16 = new System.Windows.Forms.Button();
            this.txtAddr2 = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.wb2 = new System.Windows.Forms.WebBrowser();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.line8 = new Steema.TeeChart.Styles.Line();
            this.statusStrip1.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.TabLPnlStatus.SuspendLayout();
            this.pnlACh1C.SuspendLayout();
            this.pnlACh2V.SuspendLayout();
            this.pnlBCh1V.SuspendLayout();
            this.pnlBCh1C.SuspendLayout();
            this.pnlBCh2V.SuspendLayout();
            this.pnlACh1V.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgwData)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.sysInfo.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.pnlNet.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.panel11.SuspendLayout();
            this.pnlControl.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panel10.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.mainInfo.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.TabLPnlSensor.SuspendLayout();
            this.pnlDO.SuspendLayout();
            this.pnlADL.SuspendLayout();
            this.pnlCTD.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.pnlCDOM.SuspendLayout();
            this.pnlDO1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.pnlADL1.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.pnlCTD1.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.pnlCDOM1.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.systemTime});
            this.statusStrip1.Location = new System.Drawing.Point(0, 682);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1169, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(204, 17);
            this.toolStripStatusLabel1.Text = "欢迎使用本软件CopyRight ©obdador";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(36, 17);
            this.toolStripStatusLabel2.Text = "       ";
            // 
            // systemTime
            // 
            this.systemTime.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.systemTime.Name = "systemTime";
            this.systemTime.Size = new System.Drawing.Size(914, 17);
            this.systemTime.Spring = true;
            this.systemTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlTop
            // 
            this.pnlTop.AllowDrop = true;
            this.pnlTop.Controls.Add(this.pictureBox1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1169, 109);
            this.pnlTop.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1169, 109);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            // 
            // sysTimer
            // 
            this.sysTimer.Tick += new System.EventHandler(this.sysTimer_Tick);
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage5.Controls.Add(this.TabLPnlStatus);
            this.tabPage5.Font = new System.Drawing.Font("Times New Roman", 14.25F);
            this.tabPage5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPage5.Location = new System.Drawing.Point(4, 30);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1161, 539);
            this.tabPage5.TabIndex = 6;
            this.tabPage5.Text = "接驳盒状态曲线";
            // 
            // TabLPnlStatus
            // 
            this.TabLPnlStatus.BackColor = System.Drawing.SystemColors.Control;
            this.TabLPnlStatus.ColumnCount = 3;
            this.TabLPnlStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TabLPnlStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TabLPnlStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.TabLPnlStatus.Controls.Add(this.pnlACh1C, 1, 0);
            this.TabLPnlStatus.Controls.Add(this.pnlACh2V, 2, 0);
            this.TabLPnlStatus.Controls.Add(this.pnlBCh1V, 0, 1);
            this.TabLPnlStatus.Controls.Add(this.pnlBCh1C, 1, 1);
            this.TabLPnlStatus.Controls.Add(this.pnlBCh2V, 2, 1);
            this.TabLPnlStatus.Controls.Add(this.pnlACh1V, 0, 0);
            this.TabLPnlStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabLPnlStatus.Location = new System.Drawing.Point(0, 0);
            this.TabLPnlStatus.Name = "TabLPnlStatus";
            this.TabLPnlStatus.RowCount = 2;
            this.TabLPnlStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TabLPnlStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TabLPnlStatus.Size = new System.Drawing.Size(1161, 539);
            this.TabLPnlStatus.TabIndex = 0;
            // 
            // pnlACh1C
            // 
            this.pnlACh1C.Controls.Add(this.button9);
            this.pnlACh1C.Controls.Add(this.lblACh1B);
            this.pnlACh1C.Controls.Add(this.lblACh1);
            this.pnlACh1C.Controls.Add(this.picACh1);
            this.pnlACh1C.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlACh1C.Location = new System.Drawing.Point(390, 3);
            this.pnlACh1C.Name = "pnlACh1C";
            this.pnlACh1C.Size = new System.Drawing.Size(381, 263);
            this.pnlACh1C.TabIndex = 1;
            // 
            // button9
            // 
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button9.Location = new System.Drawing.Point(0, 1);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(75, 25);
            this.button9.TabIndex = 4;
            this.button9.Text = "更改纵轴";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click_2);
            // 
            // lblACh1B
            // 
            this.lblACh1B.AutoSize = true;
            this.lblACh1B.BackColor = System.Drawing.SystemColors.Control;
            this.lblACh1B.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.lblACh1B.Location = new System.Drawing.Point(262, 155);
            this.lblACh1B.Name = "lblACh1B";
            this.lblACh1B.Size = new System.Drawing.Size(91, 22);
            this.lblACh1B.TabIndex = 2;
            this.lblACh1B.Text = "lblACh1B";
            this.lblACh1B.Visible = false;
            // 
            // lblACh1
            // 
            this.lblACh1.AutoSize = true;
            this.lblACh1.BackColor = System.Drawing.SystemColors.Control;
            this.lblACh1.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.lblACh1.Location = new System.Drawing.Point(172, 155);
            this.lblACh1.Name = "lblACh1";
            this.lblACh1.Size = new System.Drawing.Size(53, 16);
            this.lblACh1.TabIndex = 1;
            this.lblACh1.Text = "lblACh1";
            this.lblACh1.Visible = false;
            // 
            // picACh1
            // 
            this.picACh1.Aspect.ZOffset = 0D;
            this.picACh1.Axes.Bottom.Title.Caption = "个数/个";
            ((Steema.TeeChart.Drawing.TextShape)(this.picACh1.Axes.Bottom.Title)).Lines = new string[] {
        "个数/个"};
            this.picACh1.Axes.Left.Automatic = false;
            this.picACh1.Axes.Left.AutomaticMaximum = false;
            this.picACh1.Axes.Left.AutomaticMinimum = false;
            this.picACh1.Axes.Left.Maximum = 500D;
            this.picACh1.Axes.Left.Minimum = -100D;
            this.picACh1.Axes.Left.Title.Caption = "电流/电压值";
            ((Steema.TeeChart.Drawing.TextShape)(this.picACh1.Axes.Left.Title)).Lines = new string[] {
        "电流/电压值"};
            this.picACh1.Dock = System.Windows.Forms.DockStyle.Fill;
            ((Steema.TeeChart.Title)(this.picACh1.Header)).Alignment = System.Drawing.StringAlignment.Far;
            ((Steema.TeeChart.Drawing.TextShape)(this.picACh1.Header)).Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            ((Steema.TeeChart.Drawing.TextShape)(this.picACh1.Header)).Lines = new string[] {
        "主接驳盒后端1路电压/电流采集值曲线"};
            this.picACh1.Legend.CheckBoxes = true;
            ((Steema.TeeChart.Drawing.TextShape)(this.picACh1.Legend)).Font.Brush.Color = System.Drawing.Color.Red;
            this.picACh1.Legend.FontSeriesColor = true;
            this.picACh1.Legend.ResizeChart = false;
            ((Steema.TeeChart.Drawing.Shape)(this.picACh1.Legend)).Transparent = true;
            this.picACh1.Location = new System.Drawing.Point(0, 0);
            this.picACh1.Name = "picACh1";
            ((Steema.TeeChart.Drawing.Shape)(this.picACh1.Panel)).Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            ((Steema.TeeChart.Drawing.Shape)(this.picACh1.Panel)).Brush.Gradient.UseMiddle = false;
            this.picACh1.Series.Add(this.line18);
            this.picACh1.Series.Add(this.line24);
            this.picACh1.Size = new System.Drawing.Size(381, 263);
            this.picACh1.TabIndex = 0;
            this.picACh1.Walls.Visible = false;
            this.picACh1.DoubleClick += new System.EventHandler(this.picACh2_DoubleClick);
            this.picACh1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picACh2_MouseMove);
            // 
            // line18
            // 
            this.line18.Brush.Color = System.Drawing.Color.Blue;
            this.line18.Color = System.Drawing.Color.Blue;
            this.line18.ColorEach = false;
            ((Steema.TeeChart.Styles.BaseLine)(this.line18)).LinePen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(61)))), ((int)(((byte)(98)))));
            ((Steema.TeeChart.Styles.BaseLine)(this.line18)).LinePen.Width = 2;
            ((Steema.TeeChart.Styles.Callout)(this.line18.Marks.Callout)).ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            ((Steema.TeeChart.Styles.Callout)(this.line18.Marks.Callout)).ArrowHeadSize = 8;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line18.Marks.Callout)).Brush.Color = System.Drawing.Color.Black;
            ((Steema.TeeChart.Styles.Callout)(this.line18.Marks.Callout)).Distance = 0;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line18.Marks.Callout)).Draw3D = false;
            this.line18.Marks.Callout.Length = 10;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line18.Marks.Callout)).Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            ((Steema.TeeChart.Styles.CustomPoint)(this.line18)).Pointer.Brush.Gradient.Transparency = ((byte)(100));
            ((Steema.TeeChart.Styles.CustomPoint)(this.line18)).Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line18.Title = "电流";
            this.line18.XValues.DataMember = "X";
            this.line18.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.line18.YValues.DataMember = "Y";
            // 
            // line24
            // 
            this.line24.Brush.Color = System.Drawing.Color.Red;
            this.line24.Color = System.Drawing.Color.Red;
            this.line24.ColorEach = false;
            ((Steema.TeeChart.Styles.BaseLine)(this.line24)).LinePen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(94)))), ((int)(((byte)(32)))));
            ((Steema.TeeChart.Styles.BaseLine)(this.line24)).LinePen.Width = 2;
            ((Steema.TeeChart.Styles.Callout)(this.line24.Marks.Callout)).ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            ((Steema.TeeChart.Styles.Callout)(this.line24.Marks.Callout)).ArrowHeadSize = 8;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line24.Marks.Callout)).Brush.Color = System.Drawing.Color.Black;
            ((Steema.TeeChart.Styles.Callout)(this.line24.Marks.Callout)).Distance = 0;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line24.Marks.Callout)).Draw3D = false;
            this.line24.Marks.Callout.Length = 10;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line24.Marks.Callout)).Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            ((Steema.TeeChart.Styles.CustomPoint)(this.line24)).Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line24.Title = "电压";
            this.line24.XValues.DataMember = "X";
            this.line24.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.line24.YValues.DataMember = "Y";
            // 
            // pnlACh2V
            // 
            this.pnlACh2V.Controls.Add(this.button10);
            this.pnlACh2V.Controls.Add(this.lblACh2B);
            this.pnlACh2V.Controls.Add(this.lblACh2);
            this.pnlACh2V.Controls.Add(this.picACh2);
            this.pnlACh2V.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlACh2V.Location = new System.Drawing.Point(777, 3);
            this.pnlACh2V.Name = "pnlACh2V";
            this.pnlACh2V.Size = new System.Drawing.Size(381, 263);
            this.pnlACh2V.TabIndex = 2;
            // 
            // button10
            // 
            this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button10.Location = new System.Drawing.Point(0, 1);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(75, 25);
            this.button10.TabIndex = 4;
            this.button10.Text = "更改纵轴";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click_2);
            // 
            // lblACh2B
            // 
            this.lblACh2B.AutoSize = true;
            this.lblACh2B.BackColor = System.Drawing.SystemColors.Control;
            this.lblACh2B.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.lblACh2B.Location = new System.Drawing.Point(175, 218);
            this.lblACh2B.Name = "lblACh2B";
            this.lblACh2B.Size = new System.Drawing.Size(91, 22);
            this.lblACh2B.TabIndex = 2;
            this.lblACh2B.Text = "lblACh2B";
            this.lblACh2B.Visible = false;
            // 
            // lblACh2
            // 
            this.lblACh2.AutoSize = true;
            this.lblACh2.BackColor = System.Drawing.SystemColors.Control;
            this.lblACh2.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.lblACh2.Location = new System.Drawing.Point(88, 224);
            this.lblACh2.Name = "lblACh2";
            this.lblACh2.Size = new System.Drawing.Size(53, 16);
            this.lblACh2.TabIndex = 1;
            this.lblACh2.Text = "lblACh2";
            this.lblACh2.Visible = false;
            // 
            // picACh2
            // 
            this.picACh2.Aspect.ZOffset = 0D;
            this.picACh2.Axes.Bottom.Title.Caption = "个数/个";
            ((Steema.TeeChart.Drawing.TextShape)(this.picACh2.Axes.Bottom.Title)).Lines = new string[] {
        "个数/个"};
            this.picACh2.Axes.Left.Automatic = false;
            this.picACh2.Axes.Left.AutomaticMaximum = false;
            this.picACh2.Axes.Left.AutomaticMinimum = false;
            this.picACh2.Axes.Left.Maximum = 500D;
            this.picACh2.Axes.Left.Minimum = -100D;
            this.picACh2.Axes.Left.Title.Caption = "电流/电压值";
            ((Steema.TeeChart.Drawing.TextShape)(this.picACh2.Axes.Left.Title)).Lines = new string[] {
        "电流/电压值"};
            this.picACh2.Cursor = System.Windows.Forms.Cursors.Default;
            this.picACh2.Dock = System.Windows.Forms.DockStyle.Fill;
            ((Steema.TeeChart.Title)(this.picACh2.Header)).Alignment = System.Drawing.StringAlignment.Far;
            ((Steema.TeeChart.Drawing.TextShape)(this.picACh2.Header)).Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            ((Steema.TeeChart.Drawing.TextShape)(this.picACh2.Header)).Lines = new string[] {
        "主接驳盒后端2路电压/电流采集值曲线"};
            ((Steema.TeeChart.Drawing.Shape)(this.picACh2.Legend)).Brush.Gradient.Visible = true;
            this.picACh2.Legend.CheckBoxes = true;
            this.picACh2.Legend.DividingLines.Transparency = ((byte)(100));
            ((Steema.TeeChart.Drawing.TextShape)(this.picACh2.Legend)).Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            ((Steema.TeeChart.Drawing.TextShape)(this.picACh2.Legend)).Font.Shadow.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            ((Steema.TeeChart.Drawing.TextShape)(this.picACh2.Legend)).Font.Shadow.Brush.Gradient.Transparency = ((byte)(100));
            this.picACh2.Legend.FontSeriesColor = true;
            this.picACh2.Legend.ResizeChart = false;
            ((Steema.TeeChart.Drawing.Shape)(this.picACh2.Legend)).Shadow.Visible = false;
            ((Steema.TeeChart.Drawing.Shape)(this.picACh2.Legend.Title)).Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            ((Steema.TeeChart.Drawing.Shape)(this.picACh2.Legend.Title)).Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(0)))));
            ((Steema.TeeChart.Drawing.Shape)(this.picACh2.Legend.Title)).Brush.Gradient.Transparency = ((byte)(100));
            ((Steema.TeeChart.Drawing.Shape)(this.picACh2.Legend.Title)).Shadow.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            ((Steema.TeeChart.Drawing.Shape)(this.picACh2.Legend.Title)).Shadow.Brush.Gradient.Transparency = ((byte)(100));
            ((Steema.TeeChart.Drawing.Shape)(this.picACh2.Legend)).Transparent = true;
            this.picACh2.Location = new System.Drawing.Point(0, 0);
            this.picACh2.Name = "picACh2";
            ((Steema.TeeChart.Drawing.Shape)(this.picACh2.Panel)).Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            ((Steema.TeeChart.Drawing.Shape)(this.picACh2.Panel)).Brush.Gradient.UseMiddle = false;
            this.picACh2.Series.Add(this.line19);
            this.picACh2.Series.Add(this.line7);
            this.picACh2.Size = new System.Drawing.Size(381, 263);
            this.picACh2.TabIndex = 0;
            this.picACh2.Walls.Visible = false;
            this.picACh2.DoubleClick += new System.EventHandler(this.picATemp_DoubleClick);
            this.picACh2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picATemp_MouseMove);
            // 
            // line19
            // 
            this.line19.Brush.Color = System.Drawing.Color.Blue;
            this.line19.Color = System.Drawing.Color.Blue;
            this.line19.ColorEach = false;
            ((Steema.TeeChart.Styles.BaseLine)(this.line19)).LinePen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(61)))), ((int)(((byte)(98)))));
            ((Steema.TeeChart.Styles.BaseLine)(this.line19)).LinePen.Width = 2;
            ((Steema.TeeChart.Styles.Callout)(this.line19.Marks.Callout)).ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            ((Steema.TeeChart.Styles.Callout)(this.line19.Marks.Callout)).ArrowHeadSize = 8;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line19.Marks.Callout)).Brush.Color = System.Drawing.Color.Black;
            ((Steema.TeeChart.Styles.Callout)(this.line19.Marks.Callout)).Distance = 0;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line19.Marks.Callout)).Draw3D = false;
            this.line19.Marks.Callout.Length = 10;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line19.Marks.Callout)).Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            ((Steema.TeeChart.Styles.CustomPoint)(this.line19)).Pointer.Brush.Gradient.Transparency = ((byte)(100));
            ((Steema.TeeChart.Styles.CustomPoint)(this.line19)).Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line19.Title = "电流";
            this.line19.XValues.DataMember = "X";
            this.line19.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.line19.YValues.DataMember = "Y";
            // 
            // line7
            // 
            this.line7.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.line7.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.line7.ColorEach = false;
            ((Steema.TeeChart.Styles.BaseLine)(this.line7)).LinePen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(61)))), ((int)(((byte)(98)))));
            ((Steema.TeeChart.Styles.BaseLine)(this.line7)).LinePen.Width = 2;
            ((Steema.TeeChart.Styles.Callout)(this.line7.Marks.Callout)).ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            ((Steema.TeeChart.Styles.Callout)(this.line7.Marks.Callout)).ArrowHeadSize = 8;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line7.Marks.Callout)).Brush.Color = System.Drawing.Color.Black;
            ((Steema.TeeChart.Styles.Callout)(this.line7.Marks.Callout)).Distance = 0;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line7.Marks.Callout)).Draw3D = false;
            this.line7.Marks.Callout.Length = 10;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line7.Marks.Callout)).Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            ((Steema.TeeChart.Styles.CustomPoint)(this.line7)).Pointer.Brush.Gradient.Transparency = ((byte)(100));
            ((Steema.TeeChart.Styles.CustomPoint)(this.line7)).Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line7.Title = "电压";
            this.line7.XValues.DataMember = "X";
            this.line7.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.line7.YValues.DataMember = "Y";
            // 
            // pnlBCh1V
            // 
            this.pnlBCh1V.Controls.Add(this.button11);
            this.pnlBCh1V.Controls.Add(this.lblBCh1B);
            this.pnlBCh1V.Controls.Add(this.lblBCh1);
            this.pnlBCh1V.Controls.Add(this.picBCh1);
            this.pnlBCh1V.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBCh1V.Location = new System.Drawing.Point(3, 272);
            this.pnlBCh1V.Name = "pnlBCh1V";
            this.pnlBCh1V.Size = new System.Drawing.Size(381, 264);
            this.pnlBCh1V.TabIndex = 4;
            // 
            // button11
            // 
            this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button11.Location = new System.Drawing.Point(0, 1);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(75, 25);
            this.button11.TabIndex = 4;
            this.button11.Text = "更改纵轴";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click_1);
            // 
            // lblBCh1B
            // 
            this.lblBCh1B.AutoSize = true;
            this.lblBCh1B.BackColor = System.Drawing.SystemColors.Control;
            this.lblBCh1B.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.lblBCh1B.Location = new System.Drawing.Point(206, 151);
            this.lblBCh1B.Name = "lblBCh1B";
            this.lblBCh1B.Size = new System.Drawing.Size(90, 22);
            this.lblBCh1B.TabIndex = 2;
            this.lblBCh1B.Text = "lblBCh1B";
            this.lblBCh1B.Visible = false;
            // 
            // lblBCh1
            // 
            this.lblBCh1.AutoSize = true;
            this.lblBCh1.BackColor = System.Drawing.SystemColors.Control;
            this.lblBCh1.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.lblBCh1.Location = new System.Drawing.Point(106, 106);
            this.lblBCh1.Name = "lblBCh1";
            this.lblBCh1.Size = new System.Drawing.Size(52, 16);
            this.lblBCh1.TabIndex = 1;
            this.lblBCh1.Text = "lblBCh1";
            this.lblBCh1.Visible = false;
            // 
            // picBCh1
            // 
            this.picBCh1.Aspect.ZOffset = 0D;
            this.picBCh1.Axes.Bottom.Title.Caption = "个数/个";
            ((Steema.TeeChart.Drawing.TextShape)(this.picBCh1.Axes.Bottom.Title)).Lines = new string[] {
        "个数/个"};
            this.picBCh1.Axes.Left.Automatic = false;
            this.picBCh1.Axes.Left.AutomaticMaximum = false;
            this.picBCh1.Axes.Left.AutomaticMinimum = false;
            this.picBCh1.Axes.Left.Maximum = 60D;
            this.picBCh1.Axes.Left.Minimum = -10D;
            this.picBCh1.Axes.Left.Title.Caption = "电流/电压值";
            ((Steema.TeeChart.Drawing.TextShape)(this.picBCh1.Axes.Left.Title)).Lines = new string[] {
        "电流/电压值"};
            this.picBCh1.Dock = System.Windows.Forms.DockStyle.Fill;
            ((Steema.TeeChart.Title)(this.picBCh1.Header)).Alignment = System.Drawing.StringAlignment.Far;
            ((Steema.TeeChart.Drawing.TextShape)(this.picBCh1.Header)).Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            ((Steema.TeeChart.Drawing.TextShape)(this.picBCh1.Header)).Lines = new string[] {
        "次接驳盒通道1电压/电流采集值曲线"};
            this.picBCh1.Legend.CheckBoxes = true;
            ((Steema.TeeChart.Drawing.TextShape)(this.picBCh1.Legend)).Font.Brush.Color = System.Drawing.Color.Red;
            this.picBCh1.Legend.FontSeriesColor = true;
            this.picBCh1.Legend.ResizeChart = false;
            ((Steema.TeeChart.Drawing.Shape)(this.picBCh1.Legend)).Transparent = true;
            this.picBCh1.Location = new System.Drawing.Point(0, 0);
            this.picBCh1.Name = "picBCh1";
            ((Steema.TeeChart.Drawing.Shape)(this.picBCh1.Panel)).Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            ((Steema.TeeChart.Drawing.Shape)(this.picBCh1.Panel)).Brush.Gradient.UseMiddle = false;
            this.picBCh1.Series.Add(this.line21);
            this.picBCh1.Series.Add(this.line25);
            this.picBCh1.Size = new System.Drawing.Size(381, 264);
            this.picBCh1.TabIndex = 0;
            this.picBCh1.Walls.Visible = false;
            this.picBCh1.DoubleClick += new System.EventHandler(this.picBCh1_DoubleClick);
            this.picBCh1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBCh1_MouseMove);
            // 
            // line21
            // 
            this.line21.Brush.Color = System.Drawing.Color.Blue;
            this.line21.Color = System.Drawing.Color.Blue;
            this.line21.ColorEach = false;
            ((Steema.TeeChart.Styles.BaseLine)(this.line21)).LinePen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(61)))), ((int)(((byte)(98)))));
            ((Steema.TeeChart.Styles.BaseLine)(this.line21)).LinePen.Width = 2;
            ((Steema.TeeChart.Styles.Callout)(this.line21.Marks.Callout)).ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            ((Steema.TeeChart.Styles.Callout)(this.line21.Marks.Callout)).ArrowHeadSize = 8;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line21.Marks.Callout)).Brush.Color = System.Drawing.Color.Black;
            ((Steema.TeeChart.Styles.Callout)(this.line21.Marks.Callout)).Distance = 0;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line21.Marks.Callout)).Draw3D = false;
            this.line21.Marks.Callout.Length = 10;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line21.Marks.Callout)).Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            ((Steema.TeeChart.Styles.CustomPoint)(this.line21)).Pointer.Brush.Gradient.Transparency = ((byte)(100));
            ((Steema.TeeChart.Styles.CustomPoint)(this.line21)).Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line21.Title = "电流";
            this.line21.XValues.DataMember = "X";
            this.line21.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.line21.YValues.DataMember = "Y";
            // 
            // line25
            // 
            this.line25.Brush.Color = System.Drawing.Color.Red;
            this.line25.Color = System.Drawing.Color.Red;
            this.line25.ColorEach = false;
            ((Steema.TeeChart.Styles.BaseLine)(this.line25)).LinePen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(94)))), ((int)(((byte)(32)))));
            ((Steema.TeeChart.Styles.BaseLine)(this.line25)).LinePen.Width = 2;
            ((Steema.TeeChart.Styles.Callout)(this.line25.Marks.Callout)).ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            ((Steema.TeeChart.Styles.Callout)(this.line25.Marks.Callout)).ArrowHeadSize = 8;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line25.Marks.Callout)).Brush.Color = System.Drawing.Color.Black;
            ((Steema.TeeChart.Styles.Callout)(this.line25.Marks.Callout)).Distance = 0;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line25.Marks.Callout)).Draw3D = false;
            this.line25.Marks.Callout.Length = 10;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line25.Marks.Callout)).Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            ((Steema.TeeChart.Styles.CustomPoint)(this.line25)).Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line25.Title = "电压";
            this.line25.XValues.DataMember = "X";
            this.line25.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.line25.YValues.DataMember = "Y";
            // 
            // pnlBCh1C
            // 
            this.pnlBCh1C.Controls.Add(this.button12);
            this.pnlBCh1C.Controls.Add(this.lblBCh2B);
            this.pnlBCh1C.Controls.Add(this.lblBCh2);
            this.pnlBCh1C.Controls.Add(this.picBCh2);
            this.pnlBCh1C.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBCh1C.Location = new System.Drawing.Point(390, 272);
            this.pnlBCh1C.Name = "pnlBCh1C";
            this.pnlBCh1C.Size = new System.Drawing.Size(381, 264);
            this.pnlBCh1C.TabIndex = 5;
            // 
            // button12
            // 
            this.button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button12.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button12.Location = new System.Drawing.Point(0, 1);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(75, 25);
            this.button12.TabIndex = 4;
            this.button12.Text = "更改纵轴";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click_1);
            // 
            // lblBCh2B
            // 
            this.lblBCh2B.AutoSize = true;
            this.lblBCh2B.BackColor = System.Drawing.SystemColors.Control;
            this.lblBCh2B.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.lblBCh2B.Location = new System.Drawing.Point(195, 205);
            this.lblBCh2B.Name = "lblBCh2B";
            this.lblBCh2B.Size = new System.Drawing.Size(90, 22);
            this.lblBCh2B.TabIndex = 2;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }

        #endregion
    }
}
