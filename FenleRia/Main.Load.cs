/*
 * Sets up the monitoring form when it loads and then runs its periodic jobs. Main_Load starts four
 * System.Timers timers, connects the three sensor clients, reads the server address from an XML
 * file and settings from the programconfig table, and fills the UI controls. It starts the drawing
 * threads and attaches the BeiDou serial handler. Each timer handler disables its own timer while
 * it works: three of them reconnect a sensor socket when it has dropped and then send one command,
 * and one writes the latest readings to an XML file and a statuslog row. The remaining handlers
 * run a query on a worker thread marshalled back to the UI, draw grid row numbers, and switch
 * channel 1 of the selected node on or off with up to three tries.
 */
using System;
using System.IO;
using System.Xml.Linq;
using System.Text.RegularExpressions;
using System.Net;
using System.Net.Sockets;
using System.Xml.XPath;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using Steema.TeeChart.Styles;
using Steema.TeeChart;
using System.Data;
using System.Security.Permissions;
using System.Security.Policy;


namespace FenleRia
{
    public partial class Main : Form
    {
        /// <summary>
        /// 委托,作用于单线程窗口，避免导叶列表UI阻塞
        /// 供查询函数调用
        /// </summary>
        /// <param name="i"></param>
        private delegate void delUICursor(int i);

        #region 测试
        private void Main_Load(object sender, EventArgs e)
        {
            // The storage timer fires every 60 000 ms. Setting Enabled before attaching Elapsed is
            // harmless because the first tick only comes after a full interval.
            Timer_Storage.Interval = 60 * 1000;     //1分钟
            Timer_Storage.Enabled = true;
            Timer_Storage.Elapsed += new System.Timers.ElapsedEventHandler(Timer_Storage_Elapsed);
            Timer_Storage.AutoReset = true;

            // The DO command timer and the chlorophyll/turbidity timer both tick every 30 s. They
            // are driven by separate timers, so their ticks are not ordered relative to each
            // other.
            Timer_Command.Elapsed += new System.Timers.ElapsedEventHandler(Timer_Command_Elapsed);
            Timer_Command.Interval = 30 * 1000; //30秒
            Timer_Command.Enabled = true;

            Timer_ChlTur.Elapsed += new System.Timers.ElapsedEventHandler(Timer_ChlTur_Elapsed);
            Timer_ChlTur.Interval = 30 * 1000;  //30秒
            Timer_ChlTur.Enabled = true;

            // The cleaning command goes out every 5 minutes, which is 300 000 ms.
            Timer_Clean.Elapsed += new System.Timers.ElapsedEventHandler(Timer_Clean_Elapsed);
            Timer_Clean.Interval = 5 * 60 * 1000; //5分钟
            Timer_Clean.Enabled = true;

            // Each timer handler has its own client: expDO, expChlTur and expClean. They are
            // connected once here, and later ticks reconnect them when the socket is found dead.
            expDO.ConnectToServer(1);  //连接到服务器
            expChlTur.ConnectToServer(1);
            expClean.ConnectToServer(1);

            #region 初始化服务端IP和端口，配置文件
            // Only the first row of the first table is read, from its srvIP and srvPort columns. A
            // missing file, a missing column or a malformed address throws here, and then none of
            // the remaining load steps run.
            DataSet ds = new DataSet();
            ds.ReadXml(".\\IPandPortConfig.xml");
            IPAddress ip = IPAddress.Parse((ds.Tables[0].Rows[0]["srvIP"]).ToString());
            Int32 port = Convert.ToInt32((ds.Tables[0].Rows[0]["srvPort"]).ToString());
            txtDataCollectIP.Text = ip.ToString();
            txtDataCollectPort.Text = port.ToString();
            #endregion

            //小车Tab页显示GPS界面
            webGPS.Url = new Uri(Path.Combine(Application.StartupPath, "baidu.html"));

            #region 设置button颜色
            // The four buttons get the same RGB background.
            button14.BackColor = Color.FromArgb(240, 248, 255);     //选中后AppWorkspace
            button20.BackColor = Color.FromArgb(240, 248, 255);
            button21.BackColor = Color.FromArgb(240, 248, 255);
            button22.BackColor = Color.FromArgb(240, 248, 255);
            #endregion

            #region PictureTab图形化显示-范围
            // The left axes are fixed at 0–15 for DO and PH and at −5–50 for CTD, so the charts do
            // not rescale to the data.
            picDO.Axes.Left.Maximum = 15;
            picDO.Axes.Left.Minimum = 0;
            picPH.Axes.Left.Maximum = 15;
            picPH.Axes.Left.Minimum = 0;
            picCTD.Axes.Left.Maximum = 50;
            picCTD.Axes.Left.Minimum = -5;
            #endregion

            Font ft = new Font("Times New Roman", 12);
            dataGridView2.Font = ft;
            dgwData.Font = ft;
            dataGridView4.Font = ft;
            dataGridView3.Font = ft;

            #region 初始化
            txtTotalNum.Text = "0";
            txtCommandNum.Text = "0";

            // InitPicture runs synchronously before the two drawing threads start.
            InitPicture();

            // InitDraw and InitDrawSensor run on their own threads, so Main_Load carries on
            // without waiting for them.
            Thread tharr1 = new Thread(new ThreadStart(InitDraw));
            tharr1.Start();

            Thread tharr21 = new Thread(new ThreadStart(InitDrawSensor));
            tharr21.Start();
            #endregion

            #region 功能Tab页
            // The query window defaults to a span from now to one hour ahead.
            searchStartTime.Value = System.DateTime.Now;
            searchStartTime.Format = DateTimePickerFormat.Custom;
            searchStartTime.CustomFormat = "yyyy年MM月dd日 HH:mm:ss";
            searchStartTime.ShowUpDown = true;

            searchEndTime.Value = System.DateTime.Now.AddHours(1);
            searchEndTime.Format = DateTimePickerFormat.Custom;
            searchEndTime.CustomFormat = "yyyy年MM月dd日 HH:mm:ss";
            searchEndTime.ShowUpDown = true;

            dataType.Text = "主接驳盒状态数据";
            #endregion

            #region 图形化显示Tab页
            // The chart window defaults to the previous 24 hours, ending now.
            picStartTime.Value = System.DateTime.Now.AddDays(-1);
            picStartTime.Format = DateTimePickerFormat.Custom;
            picStartTime.CustomFormat = "yyyy年MM月dd日 HH:mm:ss";
            picStartTime.ShowUpDown = true;

            picEndTime.Value = System.DateTime.Now;
            picEndTime.Format = DateTimePickerFormat.Custom;
            picEndTime.CustomFormat = "yyyy年MM月dd日 HH:mm:ss";
            picEndTime.ShowUpDown = true;

            pictureType.Text = "主接驳盒后端通道1电压";

            lblTotal.Visible = false;
            #endregion

            #region 蛇眼监控平台
            // The clock label and the two start-time labels are filled with the load time.
            // sysTimer then ticks once a second.
            systemTime.Text = "当前时间：" + Convert.ToString(DateTime.Now);

            canStartTime.Text = Convert.ToString(DateTime.Now);
            dataCollect1StartTime.Text = Convert.ToString(DateTime.Now);

            sysTimer.Interval = 1000;
            sysTimer.Start();
            #endregion

            #region 实时接驳盒故障消息
            // The receiving-box fault list, the data-collector fault grid and the real-time sensor
            // grid are each filled from the database once, at load.
            DataTable BFaultTable = platformStatus.searchBFaultData();
            platformStatus.listBCabinFaultData(BFaultTable, this);
            #endregion

            #region 实时数据采集器故障消息
            DataTable FaultCollect = platformStatus.searchRealTimeFault(1);
            platformStatus.listRealTimeFault(FaultCollect, dataGridView4);
            #endregion

            #region 实时数据采集器数据消息
            DataTable DataCollect = platformStatus.searchRealTimeSensor(1);
            platformStatus.listRealTimeData(DataCollect, dataGridView3);
            #endregion

            #region 判断连接溶解氧采集器指令
            // The sign value comes from the first row of programconfig and is stored in mark. An
            // empty table makes Rows[0] throw.
            string strSql2 = "select sign from programconfig";
            DataTable dt2 = SqlHelper.ExecuteDataTable(strSql2);
            mark = Convert.ToInt32(dt2.Rows[0]["sign"]);
            #endregion

            #region 海底观测网小车系统需求
            // The latitude also comes from the first programconfig row and goes into a static
            // field on ReceieveMsgClass2, where other code can read it.
            string strSql1 = "select latitude from programconfig";
            DataTable dt1 = SqlHelper.ExecuteDataTable(strSql1);
            ReceieveMsgClass2.latitude = Convert.ToDouble(dt1.Rows[0]["latitude"]);   //读取网站所设定的海域纬度
            #endregion 

            #region NetSDKDemo.exe设置
            // Only the executable name is configured here; nothing is launched. The switch button
            // starts in its green "打开" state.
            p.StartInfo.FileName = "NetSDKDemo.exe";
            btnSwitch.Text = "打开";
            btnSwitch.BackColor = Color.FromArgb(0, 192, 0);
            btnSwitch.ForeColor = Color.White;
            #endregion

            #region 北斗模块串口    注意：仅用于监测区有北斗模块的情况
            {
                // On the null branch the method returns before sp1 gets its DataReceived handler.
                string[] ports = System.IO.Ports.SerialPort.GetPortNames();
                if (ports == null)
                {
                    MessageBox.Show("本机没有串口！", "Error");
                    return;
                }
                // Each port name found on the machine is offered in cbSerial. Opening sp1 happens
                // elsewhere; only the receive handler is attached here.
                foreach (string portName in System.IO.Ports.SerialPort.GetPortNames())
                {
                    cbSerial.Items.Add(portName);
                }
                sp1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(sp1_DataReceived);//串口接收北斗模块数据
            }
            #endregion
        }
        #endregion 测试

        /// <summary>
        /// Sends the cleaning command to the chlorophyll/turbidity sensor. The timer stays disabled
        /// while this runs, so a slow reconnect cannot overlap the next tick.
        /// </summary>
        private void Timer_Clean_Elapsed(object sender, System.Timers.ElapsedEventArgs e)       //5分钟向叶绿素浊度传感器发送清洁指令
        {
            MyClientClass2 cleanClient = new MyClientClass2();
            Thread.CurrentThread.IsBackground = true;
            Timer_Clean.Enabled = false;

            try
            {
                // The socket counts as dead if it is not Connected, or if Poll (waiting up to 1000
                // microseconds) reports it readable while Available is 0. That
                // readable-with-no-data state is how a socket shows the peer has closed.
                if (!expClean.tcpClient.Connected || (expClean.tcpClient.Poll(1000, SelectMode.SelectRead) && expClean.tcpClient.Available == 0))
                {
                    // The command is only sent if the reconnect returns true. A failed reconnect
                    // skips this tick silently, and the next tick tries again.
                    if (expClean.ConnectToServer(1))
                        expClean.ExecuteCmd("#A0105\r\n", 2, 1);
                }
                else
                {
                    expClean.ExecuteCmd("#A0105\r\n", 2, 1);
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed, so the lines after the catch always
                // re-enable the timer.
                LogClass.WriteLogFile("定时向叶绿素浊度发送清洁指令异常！" + ex.Message);
            }
            ClearMemory();
            Timer_Clean.Enabled = true;
        }

        /// <summary>
        /// Once a minute, takes the latest value of each of the 29 reading lists in draw. It saves
        /// them together as one XML file and one statuslog row.
        /// </summary>
        private void Timer_Storage_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Thread.CurrentThread.IsBackground = true;
            Timer_Storage.Enabled = false;

            try
            {
                // Every one of the 29 lists must hold at least one value: 11 for the box, 11 for
                // the data collector and 7 for the sensors. If any list is empty the whole minute
                // is skipped, with no file and no row.
                if (draw.arrayLCh1Vol.Count > 0 && draw.arrayLCh1Cur.Count > 0 && draw.arrayLCh2Vol.Count > 0 && draw.arrayLCh2Cur.Count > 0 && draw.arrayLCh3Cur.Count > 0 && draw.arrayLCh3Vol.Count > 0
                    && draw.arrayLCh4Vol.Count > 0 && draw.arrayLCh4Cur.Count > 0 && draw.arrayLCh5Vol.Count > 0 && draw.arrayLCh5Cur.Count > 0 && draw.arrayLTemp.Count > 0
                    && draw.arrayDCCh1Vol.Count > 0 && draw.arrayDCCh1Cur.Count > 0 && draw.arrayDCCh2Cur.Count >0 && draw.arrayDCCh2Vol.Count > 0 && draw.arrayDCCh3Cur.Count > 0 && draw.arrayDCCh3Vol.Count > 0
                    && draw.arrayDCCh4Vol.Count > 0 && draw.arrayDCCh4Cur.Count > 0 && draw.arrayDCCh5Cur.Count > 0 && draw.arrayDCCh5Vol.Count > 0 && draw.arrayDCTemp.Count > 0
                    && draw.arrayDOValue.Count > 0 && draw.arrayChlValue.Count > 0 && draw.arrayTurValue.Count > 0 && draw.arrayCTD_CValue.Count > 0 && draw.arrayCTD_DValue.Count > 0 
                    && draw.arrayCTD_SValue.Count > 0 && draw.arrayCTD_TValue.Count > 0)
                {
                    //绘制主/次接驳盒状态数据

                    var ch1V = draw.arrayLCh1Vol[draw.arrayLCh1Vol.Count - 1];
                    // Each value is the last element of its list, so a reading that was never
                    // refreshed is stored again on the next tick.
                    var ch2V = draw.arrayLCh2Vol[draw.arrayLCh2Vol.Count - 1];
                    var ch3V = draw.arrayLCh3Vol[draw.arrayLCh3Vol.Count - 1];
                    var ch4V = draw.arrayLCh4Vol[draw.arrayLCh4Vol.Count - 1];
                    var ch5V = draw.arrayLCh5Vol[draw.arrayLCh5Vol.Count - 1];

                    var ch1C = draw.arrayLCh1Cur[draw.arrayLCh1Cur.Count - 1];
                    var ch2C = draw.arrayLCh2Cur[draw.arrayLCh2Cur.Count - 1];
                    var ch3C = draw.arrayLCh3Cur[draw.arrayLCh3Cur.Count - 1];
                    var ch4C = draw.arrayLCh4Cur[draw.arrayLCh4Cur.Count - 1];
                    var ch5C = draw.arrayLCh5Cur[draw.arrayLCh5Cur.Count - 1];

                    var tem = draw.arrayLTemp[draw.arrayLTemp.Count - 1];

                    //绘制数据采集器电参数数据
                    var DCch1V = draw.arrayDCCh1Vol[draw.arrayDCCh1Vol.Count - 1];
                    var DCch2V = draw.arrayDCCh2Vol[draw.arrayDCCh2Vol.Count - 1];
                    var DCch3V = draw.arrayDCCh3Vol[draw.arrayDCCh3Vol.Count - 1];
                    var DCch4V = draw.arrayDCCh4Vol[draw.arrayDCCh4Vol.Count - 1];
                    var DCch5V = draw.arrayDCCh5Vol[draw.arrayDCCh5Vol.Count - 1];

                    var DCch1C = draw.arrayDCCh1Cur[draw.arrayDCCh1Cur.Count - 1];
                    var DCch2C = draw.arrayDCCh2Cur[draw.arrayDCCh2Cur.Count - 1];
                    var DCch3C = draw.arrayDCCh3Cur[draw.arrayDCCh3Cur.Count - 1];
                    var DCch4C = draw.arrayDCCh4Cur[draw.arrayDCCh4Cur.Count - 1];
                    var DCch5C = draw.arrayDCCh5Cur[draw.arrayDCCh5Cur.Count - 1];

                    var DCtem = draw.arrayDCTemp[draw.arrayDCTemp.Count - 1];

                    #region 按XML格式存储
                    //创建XML文档对象
                    XDocument xDoc = new XDocument();

                    //创建根(elements: <DataFile>)
                    XElement xDataFile = new XElement("SeafloorObservatoryNetWorkDataFile-JiaozhouBay");

                    //<DataFile>添加子元素
                    //（1）主/次接驳盒状态数据
                    XElement JBStatus = new XElement("SecondaryJunctionBoxStatusData");
                    // SetElementValue creates a child element named after the field and holding
                    // the value as text. Calling it again with the same name would replace that
                    // child rather than add a second one.
                    JBStatus.SetElementValue("JBCh1Vol", ch1V);       
                    JBStatus.SetElementValue("JBCh2Vol", ch2V);
                    JBStatus.SetElementValue("JBCh3Vol", ch3V);
                    JBStatus.SetElementValue("JBCh4Vol", ch4V);
                    JBStatus.SetElementValue("JBCh5Vol", ch5V);
                    JBStatus.SetElementValue("JBCh1Cur", ch1C);
                    JBStatus.SetElementValue("JBCh2Cur", ch2C);
                    JBStatus.SetElementValue("JBCh3Cur", ch3C);
                    JBStatus.SetElementValue("JBCh4Cur", ch4C);
                    JBStatus.SetElementValue("JBCh5Cur", ch5C);
                    JBStatus.SetElementValue("JBTemp", tem);
                    //节点包含子节点
                    xDataFile.Add(JBStatus);

                    //（2）数据采集器状态数据
                    XElement DCStatus = new XElement("DataCollectorStatusData");
                    // The data-collector block mirrors the box block, with five voltages, five
                    // currents and a temperature.
                    DCStatus.SetElementValue("DCCh1Vol", DCch1V);
                    DCStatus.SetElementValue("DCCh2Vol", DCch2V);
                    DCStatus.SetElementValue("DCCh3Vol", DCch3V);
                    DCStatus.SetElementValue("DCCh4Vol", DCch4V);
                    DCStatus.SetElementValue("DCCh5Vol", DCch5V);
                    DCStatus.SetElementValue("DCCh1Cur", DCch1C);
                    DCStatus.SetElementValue("DCCh2Cur", DCch2C);
                    DCStatus.SetElementValue("DCCh3Cur", DCch3C);
                    DCStatus.SetElementValue("DCCh4Cur", DCch4C);
                    DCStatus.SetElementValue("DCCh5Cur", DCch5C);
                    DCStatus.SetElementValue("DCTemp", DCtem);
                    xDataFile.Add(DCStatus);

                    //（3）传感器数据
                    XElement SensorData = new XElement("SensorData");

                    // The sensor values are read only after the box and collector elements are
                    // built. All reads happen within one pass, though, because the emptiness check
                    // has already covered every list.
                    var DO_ = draw.arrayDOValue[draw.arrayDOValue.Count - 1];
                    var Chl_ = draw.arrayChlValue[draw.arrayChlValue.Count - 1];
                    var Tur_ = draw.arrayTurValue[draw.arrayTurValue.Count - 1];
                    var CTD_C_ = draw.arrayCTD_CValue[draw.arrayCTD_CValue.Count - 1];
                    var CTD_T_ = draw.arrayCTD_TValue[draw.arrayCTD_TValue.Count - 1];
                    var CTD_D_ = draw.arrayCTD_DValue[draw.arrayCTD_DValue.Count - 1];
                    var CTD_S_ = draw.arrayCTD_SValue[draw.arrayCTD_SValue.Count - 1];

                    //Xml生成SensorData下级节点
                    SensorData.SetElementValue("DO", DO_);
                    SensorData.SetElementValue("Chlorophyll", Chl_);
                    SensorData.SetElementValue("Turbidity", Tur_);
                    SensorData.SetElementValue("Conductivity", CTD_C_);
                    SensorData.SetElementValue("Temperature", CTD_T_);
                    // The XML puts Salinity before Depth, and the SQL below keeps the same order
                    // of sal then depth.
                    SensorData.SetElementValue("Salinity", CTD_S_);
                    SensorData.SetElementValue("Depth", CTD_D_);
                    //节点包含子节点
                    xDataFile.Add(SensorData);

                    // One timestamp feeds both the file name and the time column, so the file and
                    // the row share the same moment.
                    DateTime dt = DateTime.Now;

                    // The root element itself is saved. The name is the time formatted as
                    // yyyy-MM-dd HHmmss followed by SONData.xml. If the folder is missing, Save
                    // throws, and the insert below is skipped for that tick because it sits in the
                    // same try.
                    xDataFile.Save(@"D:\SONData\" + dt.ToString("yyyy-MM-dd HHmmss") + "SONData.xml");
                    #endregion

                    // There are 30 columns in the same order as the 30 values. Each reading passes
                    // through SqlLiteral and is wrapped in single quotes. The time is written with
                    // dt.ToString() in the current culture's format.
                    string strSql = "insert into statuslog (jBCh1Vol,jBCh2Vol,jBCh3Vol,jBCh4Vol,jBCh5Vol,jBCh1Cur,jBCh2Cur,jBCh3Cur,jBCh4Cur,jBCh5Cur,jBTemp," +
                            "dCCh1Vol,dCCh2Vol,dCCh3Vol,dCCh4Vol,dCCh5Vol,dCCh1Cur,dCCh2Cur,dCCh3Cur,dCCh4Cur,dCCh5Cur,dCTemp," +
                            "do,chl,tur,con,temp,sal,depth,time) values('" + SqlLiteral(ch1V) + "','" + SqlLiteral(ch2V) + "','" + SqlLiteral(ch3V) + "','" + SqlLiteral(ch4V) + "','" + SqlLiteral(ch5V) + "','" + SqlLiteral(ch1C) + "','" + SqlLiteral(ch2C) + "'," +
                            "'" + SqlLiteral(ch3C) + "','" + SqlLiteral(ch4C) + "','" + SqlLiteral(ch5C) + "','" + SqlLiteral(tem) + "','" + SqlLiteral(DCch1V) + "','" + SqlLiteral(DCch2V) + "','" + SqlLiteral(DCch3V) + "','" + SqlLiteral(DCch4V) + "','" + SqlLiteral(DCch5V) + "'," +
                            "'" + SqlLiteral(DCch1C) + "','" + SqlLiteral(DCch2C) + "','" + SqlLiteral(DCch3C) + "','" + SqlLiteral(DCch4C) + "','" + SqlLiteral(DCch5C) + "','" + SqlLiteral(DCtem) + "','" + SqlLiteral(DO_) + "','" + SqlLiteral(Chl_) + "','" + SqlLiteral(Tur_) + "','" + SqlLiteral(CTD_C_) + "'," +
                            "'" + SqlLiteral(CTD_T_) + "','" + SqlLiteral(CTD_S_) + "','" + SqlLiteral(CTD_D_) + "','" + dt.ToString() + "')";

                    SqlHelper.ExecuteNonQuery(strSql);
                }
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("定时生成存储文件出现异常！" + ex.Message);
            }
            // This runs on every path, including after a logged exception, so storage continues on
            // the next minute.
            ClearMemory();
            Timer_Storage.Enabled = true;
        }

        /// <summary>
        /// Polls the chlorophyll/turbidity sensor every 30 s, using the same dead-socket test and
        /// reconnect-then-send steps as the cleaning handler but a different command string.
        /// </summary>
        private void Timer_ChlTur_Elapsed(object sender, System.Timers.ElapsedEventArgs e)      //30秒发送叶绿素浊度定时数据采集指令
        {
            MyClientClass2 chlTurClient = new MyClientClass2();
            Thread.CurrentThread.IsBackground = true;
            Timer_ChlTur.Enabled = false;

            try
            {
                if (!expChlTur.tcpClient.Connected || (expChlTur.tcpClient.Poll(1000, SelectMode.SelectRead) && expChlTur.tcpClient.Available == 0))     //给传感器发送定时任务之前 先连接！
                {
                    if (expChlTur.ConnectToServer(1))
                        expChlTur.ExecuteCmd("#A0102\r\n", 2, 1);
                }
                else
                {
                    expChlTur.ExecuteCmd("#A0102\r\n", 2, 1);
                }
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("定时向叶绿素浊度传感器要数据出现异常！" + ex.Message);
            }
            ClearMemory();
            Timer_ChlTur.Enabled = true;
        }

        /// <summary>
        /// Polls the dissolved-oxygen sensor every 30 s through expDO, with the same reconnect
        /// pattern. The reply is handled elsewhere.
        /// </summary>
        private void Timer_Command_Elapsed(object sender, System.Timers.ElapsedEventArgs e)     //30秒发送read data
        {
            MyClientClass2 doClient = new MyClientClass2();
            Thread.CurrentThread.IsBackground = true;
            Timer_Command.Enabled = false;

            try
            {
                if (!expDO.tcpClient.Connected || (expDO.tcpClient.Poll(1000, SelectMode.SelectRead) && expDO.tcpClient.Available == 0))     //给传感器发送定时任务之前 先连接！
                {
                    if (expDO.ConnectToServer(1))
                        expDO.ExecuteCmd("$SETData#", 2, 1);
                }
                else
                {
                    expDO.ExecuteCmd("$SETData#", 2, 1);
                }
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("定时向溶解氧传感器要数据出现异常！" + ex.Message);
            }
            ClearMemory();
            Timer_Command.Enabled = true;
        }

        /// <summary>
        /// Runs on the serial port's event thread. It drains the bytes currently buffered into one
        /// uppercase hex string, stores the raw string, and hands frames that start with a given
        /// header to a worker thread.
        /// </summary>
        private void sp1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)     //串口接收北斗模块数据
        {
            try
            {

                if (sp1.IsOpen)
                {
                    //读字符串
                    string mes = "";
                    // The loop repeats while more bytes have arrived, so a frame split across
                    // reads is joined. Each byte becomes two hex characters: for example, bytes
                    // 0x24 0x54 give "2454".
                    do
                    {
                        int n = sp1.BytesToRead;
                        if (n <= 0)
                            break;
                        byte[] buf = new byte[n];
                        Application.DoEvents();
                        sp1.Read(buf, 0, n);
                        // sTemp starts as null. Concatenating onto null gives just the formatted
                        // text, so no "null" appears in the result.
                        string sTemp = null;
                        for (int i = 0; i < buf.Length; i++)
                            sTemp += string.Format("{0:X2}", buf[i]);
                        mes += sTemp;
                    }
                    while (sp1.BytesToRead > 0);

                    //将北斗数据保存至数据库
                    DateTime now = DateTime.Now;
                    // The raw hex is saved for every event, before the header check, so even
                    // frames that are not processed are kept.
                    string strSql = "insert into seafloor_beidouData (saveDate,collectRawInfo) values('" + now.ToString() + "','" + SqlLiteral(mes) + "')";   //保存原始数据
                    SqlHelper.ExecuteNonQuery(strSql);

                    // The first 10 hex characters are the first 5 bytes. A message shorter than 5
                    // bytes makes Substring throw; that is logged, and the raw row has already
                    // been inserted.
                    if (mes.Substring(0, 10) == "2454585858")//"$TXXX"的十六进制值
                    {
                        int len = mes.Length;
                        // ThreadProcessBeidou receives the form and the whole hex string. dealGPS
                        // runs on a new thread, so this handler returns without waiting.
                        ThreadProcessBeidou pro = new ThreadProcessBeidou(this, mes);//自定义doWork()构造，需要传递两个参数
                        Thread th = new Thread(pro.dealGPS);
                        th.Start();
                    }
                }

            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("串口接收北斗模块数据异常！" + ex.Message);
            }
        }

        /// <summary>
        /// The query runs on a new thread. InquireList then marshals the real work back to the UI
        /// thread.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            Thread th = new Thread(new ThreadStart(InquireList));
            th.Start();
        }

        #region 多线程查询
        /// <summary>
        /// 控制界面等待方法
        /// </summary>
        /// <param name="i"></param>
        private void ShowUICursorMethod(int i)
        {
            // An argument of 1 shows the wait cursor on tabPage1; any other value restores the
            // default.
            if (i == 1)
            {
                tabPage1.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            }
            else
            {
                tabPage1.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// 查询线程
        /// </summary>
        private void InquireList()
        {
            //实例化委托
            showUICursorcallback = new delUICursor(ShowUICursorMethod);
            //避免窗口UI不动
            this.Invoke(showUICursorcallback, new object[] { 1 });
            try
            {
                // This branch is only taken when InquireList runs off the UI thread, as it does
                // from button5_Click. The whole switch then runs on the UI thread through Invoke.
                if (this.InvokeRequired)
                {
                    this.Invoke(new EventHandler(delegate
                    {
                        // The query is chosen by the exact trimmed text of dataType. Text that
                        // matches no case runs no query and leaves the grid as it is.
                        string strType = dataType.Text.ToString().Trim();
                        switch (strType)
                        {
                            // Only this case calls DoEvents between the search and the listing.
                            case "主接驳盒状态数据":
                                DataTable dtStatus = dataList.SearchACabinStatusData(this);
                                Application.DoEvents();
                                dataList.listData(dtStatus, this);
                                Application.DoEvents();
                                break;

                            case "次接驳盒状态数据":
                                DataTable dtStatus1 = dataList.SearchBCabinStatusData(this);
                                dataList.listData(dtStatus1, this);
                                break;

                            case "主接驳盒故障数据":
                                DataTable dtFault = dataList.SearchACabinFaultData(this);
                                dataList.listData(dtFault, this);
                                break;
                            case "次接驳盒故障数据":
                                DataTable dtFault1 = dataList.SearchBCabinFaultData(this);
                                dataList.listData(dtFault1, this);
                                break;

                            case "数据采集器故障数据":
                                // The three data-collector queries pass 1 as an extra argument
                                // along with the form.
                                DataTable dtDataStatus = dataList.SearchCollectFaultData(this, 1);
                                dataList.listData(dtDataStatus, this);
                                break;

                            case "数据采集舱内温度数据":
                                DataTable dtDataStatus1 = dataList.SearchCollectStatusData(this, 1);
                                dataList.listData(dtDataStatus1, this);
                                break;

                            case "数据采集器电参数数据":
                                DataTable dtDataElectrical = dataList.SearchCollectElectricalData(this, 1);
                                dataList.listData(dtDataElectrical, this);
                                break;

                            case "溶解氧数据":
                                DataTable dtDO = dataList.SearchCollectDOData(this);
                                dataList.listData(dtDO, this);
                                break;

                            case "PH数据":
                                DataTable dtPH = dataList.SearchCollectPHData(this);
                                dataList.listData(dtPH, this);
                                break;

                            case "叶绿素浊度数据":
                                DataTable dtChlTur = dataList.SearchCollectChlTurData(this);
                                dataList.listData(dtChlTur, this);
                                break;

                            case "CTD数据":
                                DataTable dtCTD = dataList.SearchCollectCTDData(this);
                                dataList.listData(dtCTD, this);
                                break;
                        }
                    }));
                }
            }
            catch (Exception ex)
            {
                // Invoke rethrows exceptions from the delegate on the calling thread, so query
                // failures are caught and logged here. The cursor is reset afterwards in every
                // case.
                LogClass.WriteLogFile("查询异常" + ex.Message);
            }
            //避免窗口UI不动
            this.Invoke(showUICursorcallback, new object[] { 2 });
        }
        #endregion
        /// <summary>
        /// Converts the value with Convert.ToString, where null becomes an empty string.
        /// MySqlHelper.EscapeString then escapes it so it can sit inside single quotes. The caller
        /// must add the quotes itself.
        /// </summary>
        private static string SqlLiteral(object value)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(value));
        }

        #region 验证IP格式
        /// <summary>
        /// Accepts exactly four dot-separated octets, each 0–255, with nothing before or after. An
        /// octet of 256 fails, because 25 must be followed by 0–5; a padded octet such as 007 is
        /// accepted.
        /// </summary>
        public static bool IsIP(string ip)
        {
            return Regex.IsMatch(ip, @"^((2[0-4]\d|25[0-5]|[01]?\d\d?)\.){3}(2[0-4]\d|25[0-5]|[01]?\d\d?)$");
        }
        #endregion

        /// <summary>
        /// The command window receives this form and opens without blocking it.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)  //指令下发
        {
            cmdSet cmd = new cmdSet(this);
            cmd.Show();
        }

        /// <summary>
        /// The configuration window opens non-modally; exceptions from creating or showing it are
        /// logged instead of raised.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)  //节点配置界面
        {
            try
            {
                SensorConfig sc = new SensorConfig();
                sc.Show();
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("配置节点信息出现异常！" + ex.Message);
            }
        }

        #region dgv排序
        /// <summary>
        /// Draws the 1-based row number in the row header, in the selection foreground colour when
        /// the row is selected. The font falls back to the grid default when the row has none.
        /// </summary>
        private void dataGridView2_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Color color = this.dataGridView2.RowHeadersDefaultCellStyle.ForeColor;
            if (dataGridView2.Rows[e.RowIndex].Selected == true)
                color = this.dataGridView2.RowHeadersDefaultCellStyle.SelectionForeColor;
            else
                color = this.dataGridView2.RowHeadersDefaultCellStyle.ForeColor;
            using (SolidBrush b = new SolidBrush(color))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), (e.InheritedRowStyle.Font ?? ((DataGridView)sender).DefaultCellStyle.Font), b, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 6);
            }
        }

        /// <summary>
        /// Same as the handler above but for dgwData, with the number drawn 7 pixels from the left
        /// instead of 20.
        /// </summary>
        private void dgwData_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Color color = this.dgwData.RowHeadersDefaultCellStyle.ForeColor;
            if (dgwData.Rows[e.RowIndex].Selected == true)
                color = this.dgwData.RowHeadersDefaultCellStyle.SelectionForeColor;
            else
                color = this.dgwData.RowHeadersDefaultCellStyle.ForeColor;
            using (SolidBrush b = new SolidBrush(color))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), (e.InheritedRowStyle.Font ?? ((DataGridView)sender).DefaultCellStyle.Font), b, e.RowBounds.Location.X + 7, e.RowBounds.Location.Y + 6);
            }
        }
        #endregion


        /// <summary>
        /// Sends the channel-1 open command to the client whose nodeIP matches txtBIP. flagOnA1 ==
        /// 1 is taken as success, so it is cleared first so that a 1 left over from an earlier
        /// command is not counted.
        /// </summary>
        private void chOneOpen_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ReceieveMsgClass.flagOnA1 = 0;
            try
            {
                LogCommand.WriteLogFile("执行高压舱通道1打开！");

                // Commands are only attempted while canBConnect reads "连接"; otherwise only a
                // message is shown.
                if (canBConnect.Text == "连接")
                {

                    int i;   //找到目标节点时循环在break处结束，i不小于0
                    // The loop walks the list from the end, so removing the current dead client
                    // does not shift entries still to be visited. With an empty list, i starts at
                    // −1 and the loop body never runs.
                    for (i = MySerClass.userList.Count - 1; i >= 0; i--)
                    {
                        ReceieveMsgClass ch = MySerClass.userList[i];

                        if (!ch.tcpClient.Connected || (ch.tcpClient.Poll(1000, SelectMode.SelectRead) && ch.tcpClient.Available == 0))       //  "连接"状态中的Client在用户端已经离线了影响发送指令！！！！！并不在此
                        {
                            MySerClass.userList.Remove(ch);
                            continue;
                        }

                        // Only the client whose IP matches the text box gets the command. The
                        // "no valid connection" box is shown once, after the loop, when none matched.
                        if (ch.nodeIP == txtBIP.Text.Trim())
                        {
                            // Up to three sends are made, with waits of 1, 2 and 2 as given to
                            // Delay, and the flag is checked after each wait. The return values of
                            // the two retry waits are not checked.
                            ch.SendMessage("A$SET CH1 Open#", 2);   //发送指令               
                            // When this first Delay returns false, no result is shown or logged,
                            // but the loop still breaks.
                            if (Delay(1))
                            {
                                if (ReceieveMsgClass.flagOnA1 == 1)//执行成功
                                {
                                    MessageBox.Show("执行成功！");
                                    LogCommand.WriteLogFile("执行高压舱通道1打开成功！");
                                }
                                else//执行失败
                                {
                                    ch.SendMessage("A$SET CH1 Open#", 2);   //发送指令    2号指令
                                    Delay(2);   //延迟2秒  
                                    if (ReceieveMsgClass.flagOnA1 == 1)
                                    {
                                        MessageBox.Show("执行成功！");
                                        LogCommand.WriteLogFile("执行高压舱通道1打开成功！");
                                    }
                                    else //执行失败
                                    {
                                        ch.SendMessage("A$SET CH1 Open#", 2);   //发送指令    
                                        Delay(2);   //延迟2秒   
                                        if (ReceieveMsgClass.flagOnA1 == 1)
                                        {
                                            MessageBox.Show("执行成功！");
                                            LogCommand.WriteLogFile("执行高压舱通道1打开成功！");
                                        }
                                        else
                                        {
                                            MessageBox.Show("执行失败！");
                                            LogCommand.WriteLogFile("执行高压舱通道1打开失败！");
                                        }
                                    }//else                               
                                }//else
                            }//延迟1秒
                            // Breaking with i ≥ 0 marks that a matching client was found, which
                            // keeps the message below from appearing.
                            break;
                        }
                    }
                    // i < 0 only when the loop finished without a match, whether from an empty
                    // list or no live client with that IP.
                    if (i < 0)
                    {
                        MessageBox.Show("无有效连接！");
                        LogCommand.WriteLogFile("执行高压舱通道1打开失败！");
                    }
                }//if 可用
                else
                {
                    MessageBox.Show("无可用连接！");
                }
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("执行高压舱通道1打开异常！" + ex.Message);
            }
            // The flag is cleared again on every path, including after an exception. The cursor is
            // restored the same way.
            ReceieveMsgClass.flagOnA1 = 0;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Mirrors the open handler with the close command and flagOffA1: dead clients are removed,
        /// the client with the matching IP gets up to three sends, and the flag is cleared before
        /// and after.
        /// </summary>
        private void chOneClose_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ReceieveMsgClass.flagOffA1 = 0;
            try
            {
                LogCommand.WriteLogFile("执行高压舱通道1关闭！");
                if (canBConnect.Text == "连接")
                {

                    int i;   //找到目标节点时循环在break处结束，i不小于0
                    for (i = MySerClass.userList.Count - 1; i >= 0; i--)
                    {
                        ReceieveMsgClass ch = MySerClass.userList[i];

                        if (!ch.tcpClient.Connected || (ch.tcpClient.Poll(1000, SelectMode.SelectRead) && ch.tcpClient.Available == 0))       //  "连接"状态中的Client在用户端已经离线了影响发送指令！！！！！并不在此
                        {
                            MySerClass.userList.Remove(ch);
                            continue;
                        }

                        if (ch.nodeIP == txtBIP.Text.Trim())
                        {
                            // As in the open handler, there are three attempts with waits of 1, 2
                            // and 2, and a false first Delay reports nothing.
                            ch.SendMessage("A$SET CH1 Close#", 2);   //发送指令               
                            if (Delay(1))
                            {
                                if (ReceieveMsgClass.flagOffA1 == 1)//执行成功
                                {
                                    MessageBox.Show("执行成功！");
                                    LogCommand.WriteLogFile("执行高压舱通道1关闭成功！");
                                }
                                else//执行失败
                                {
                                    ch.SendMessage("A$SET CH1 Close#", 2);   //发送指令    2号指令
                                    Delay(2);   //延迟2秒   
                                    if (ReceieveMsgClass.flagOffA1 == 1)
                                    {
                                        MessageBox.Show("执行成功！");
                                        LogCommand.WriteLogFile("执行高压舱通道1关闭成功！");
                                    }
                                    else //执行失败
                                    {
                                        ch.SendMessage("A$SET CH1 Close#", 2);   //发送指令    
                                        Delay(2);   //延迟2秒  
                                        if (ReceieveMsgClass.flagOffA1 == 1)
                                        {
                                            MessageBox.Show("执行成功！");
                                            LogCommand.WriteLogFile("执行高压舱通道1关闭成功！");
                                        }
                                        else
                                        {
                                            MessageBox.Show("执行失败！");
                                            LogCommand.WriteLogFile("执行高压舱通道1关闭失败！");
                                        }
                                    }//else            
                                }//else
                            }//延迟1秒      
                            break;
                        }
                    }
                    // Unlike the open handler, a missing match here only shows the message and
                    // writes no failure log entry.
                    if (i < 0) MessageBox.Show("无有效连接！");
                }//if 可用
                else
                {
                    MessageBox.Show("无可用连接！");
                }
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("执行高压舱通道1关闭异常！" + ex.Message);
            }
            ReceieveMsgClass.flagOffA1 = 0;
            this.Cursor = Cursors.Default;
        }
    }
}
