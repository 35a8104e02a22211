/*
 * Handles mouse tracking on the charts, window-state rules and the exit prompt. It also resets the
 * channel and sensor indicators, turns readings into fixed-width hex strings, loads chart history
 * through SQL queries, and sends text commands to connected TCP nodes. Each command handler walks
 * MySerClass.userList from the end, drops clients that are disconnected or whose peer has closed,
 * and sends to the first live client whose nodeIP matches the IP text box. The open/close handlers
 * then wait about a second in Delay, read a static flag on ReceieveMsgClass, and reset that flag
 * to zero afterwards. The mouse-move handlers turn the cursor position into an index into the
 * stored data lists and show the values at that index in a floating label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Net.Sockets;

using System.Security.Permissions;

namespace FenleRia
{
    public partial class Main : Form
    {
        /// <summary>
        /// Shows lblTotal with the save time and value of the point nearest the cursor. The index
        /// is the horizontal axis value under the cursor, rounded, minus one, so axis value 1
        /// selects element 0. Any exception, such as an index past either end of the lists, is
        /// swallowed, and the label then keeps whatever state it had.
        /// </summary>
        private void totalPic_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // With no data the handler does nothing, so the label is neither shown nor hidden
                // here.
                if (drawTotal.arrayAllData.Count == 0)
                {

                }
                else
                {
                    //获得鼠标的X,Y坐标  
                    int x = e.X + totalPic.Location.X;
                    // Adding the chart's location turns chart-relative mouse coordinates into
                    // coordinates in the chart's parent, which the label placement below uses.
                    int y = e.Y + totalPic.Location.Y;
                    // The rectangle has the form's client size, placed at the chart's screen
                    // origin, so it can be tested against Control.MousePosition, which is in
                    // screen coordinates.
                    Rectangle totalArea = totalPic.RectangleToScreen(this.ClientRectangle);
                    if (totalArea.Contains(Control.MousePosition))
                    {
                        // CalcPosPoint maps the pixel to an axis value. Adding 0.5 and truncating
                        // rounds it: 41.6 becomes 42, which reads element 41 of both lists.
                        double TheX = Convert.ToDouble(totalPic.Series[0].GetHorizAxis.CalcPosPoint(x).ToString());
                        int TheInt = (int)(TheX + 0.5);
                        double AllData = Convert.ToDouble(drawTotal.arrayAllData[TheInt - 1]);
                        string AllTime = Convert.ToString(drawTotal.arrayAllSaveTime[TheInt - 1]);

                        // Near the right edge the label is pulled left. For example, with a chart
                        // 800 wide and a label 100 wide, x becomes 800 - 150 = 650, and the label
                        // is drawn at 680.
                        if (e.Location.X + totalPic.Location.X + lblTotal.Width > totalPic.Width)
                        {
                            x = totalPic.Width - (int)(lblTotal.Width * 1.5);
                        }
                        // Near the bottom edge, y is set so the label's height fits inside the
                        // chart.
                        if (e.Location.Y + totalPic.Location.Y + lblTotal.Height > totalPic.Height)
                        {
                            y = totalPic.Height - lblTotal.Height;
                        }

                        // When the label would sit above the chart's top, it is moved to the
                        // chart's vertical middle instead.
                        if (e.Location.Y + totalPic.Location.Y - lblTotal.Height < totalPic.Location.Y)
                        {
                            y = totalPic.Location.Y + totalPic.Height / 2;
                        }

                        lblTotal.Text = "Time:" + AllTime + "\n" + "Data:" + AllData.ToString();
                        lblTotal.BackColor = Color.White;
                        // The +30/-60 offset places the label up and to the right of the cursor,
                        // so it does not sit under the pointer.
                        lblTotal.Location = new Point(x + 30, y - 60);
                        lblTotal.Visible = true;
                    }
                    else
                        lblTotal.Visible = false;
                }

            }
            catch
            {

            }
        }

        private void totalPic_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// A double click restores the chart's axes to their state before the last zoom.
        /// </summary>
        private void totalPic_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            totalPic.Zoom.Undo();
        }
        /// <summary>
        /// Any change to the maximum size forces the window back to maximized.
        /// </summary>
        private void Main_MaximumSizeChanged(object sender, EventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }
        private void Main_SizeChanged(object sender, EventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized && this.WindowState != FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            if (this.WindowState == FormWindowState.Minimized)
                this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// On Yes, all sockets are shut down and the process ends. On No or Cancel, the close is
        /// cancelled and the window is minimized instead.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult dr = MessageBox.Show("是否退出？选否，最小化到托盘",
                    "操作提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {//执行“退出”操作
                // The loop runs backward so that Remove only shifts elements that have already
                // been visited.
                for (int i = MySerClass.userList.Count - 1; i >= 0; i--)
                {
                    ReceieveMsgClass userModel = MySerClass.userList[i];
                    // Poll with 1000 microseconds waits up to 1 ms. A readable socket with zero
                    // bytes available means the peer has closed, so such clients are only removed
                    // from the list, while live ones are closed.
                    if ((userModel.tcpClient.Connected == false) || ((userModel.tcpClient.Poll(1000, SelectMode.SelectRead)) && (userModel.tcpClient.Available == 0)))
                    {
                        MySerClass.userList.Remove(userModel);
                    }
                    else
                    {
                        // Live clients are closed but stay in the list, since the process exits
                        // right after.
                        userModel.CloseSocket();
                    }
                }
                // Environment.Exit does not return, so ClearMemory below runs only on the minimize
                // path.
                Environment.Exit(0);//干净地退出整个应用程序
            }
            else
            {//执行“最小化”操作
                // Both No and Cancel reach this branch, so only Yes actually exits.
                e.Cancel = true;//取消关闭窗体
                WindowState = FormWindowState.Minimized;
                this.Visible = true;
                ShowInTaskbar = true;
            }
            ClearMemory();
        }
        /// <summary>
        /// Puts both channel groups and all five sensor indicators of the given form into the
        /// closed state. Open buttons are enabled, close buttons are disabled, and status boxes
        /// show "关闭" in white on red. Any failure is shown in a message box rather than logged.
        /// </summary>
        private void initChannelStatus(Main f)
        {
            try
            {
                f.Ch1Open.Enabled = true;
                f.Ch1Close.Enabled = false;
                f.Ch2Open.Enabled = true;
                f.Ch2Close.Enabled = false;
                f.txtBCh1Status.Text = "关闭";
                f.txtBCh1Status.BackColor = System.Drawing.Color.Red;
                f.txtBCh1Status.ForeColor = System.Drawing.Color.White;
                f.txtBCh2Status.Text = "关闭";
                f.txtBCh2Status.BackColor = System.Drawing.Color.Red;
                f.txtBCh2Status.ForeColor = System.Drawing.Color.White;
                f.sensorOneStatus.Text = "关闭";
                f.sensorOneStatus.BackColor = System.Drawing.Color.Red;
                f.sensorOneStatus.ForeColor = System.Drawing.Color.White;
                f.sensorTwoStatus.Text = "关闭";
                f.sensorTwoStatus.BackColor = System.Drawing.Color.Red;
                f.sensorTwoStatus.ForeColor = System.Drawing.Color.White;
                f.sensorThreeStatus.Text = "关闭";
                f.sensorThreeStatus.BackColor = System.Drawing.Color.Red;
                f.sensorThreeStatus.ForeColor = System.Drawing.Color.White;
                f.sensorFourStatus.Text = "关闭";
                f.sensorFourStatus.BackColor = System.Drawing.Color.Red;
                f.sensorFourStatus.ForeColor = System.Drawing.Color.White;
                f.sensorFiveStatus.Text = "关闭";
                f.sensorFiveStatus.BackColor = System.Drawing.Color.Red;
                f.sensorFiveStatus.ForeColor = System.Drawing.Color.White;

                // The second group of five channels gets the same enabled/disabled pairing as Ch1
                // and Ch2 above.
                f.chOneOpen.Enabled = true;
                f.chOneClose.Enabled = false;
                f.chTwoOpen.Enabled = true;
                f.chTwoClose.Enabled = false;
                f.chThreeOpen.Enabled = true;
                f.chThreeClose.Enabled = false;
                f.chFourOpen.Enabled = true;
                f.chFourClose.Enabled = false;
                f.chFiveOpen.Enabled = true;
                f.chFiveClose.Enabled = false;
            }
            catch (Exception eew)
            {
                MessageBox.Show("页面初始化状态异常！" + eew.Message);
            }
        }
        /// <summary>
        /// Switches every chart to 2D drawing and hides both picACh0 labels, so they appear only
        /// once picACh1_MouseMove positions them.
        /// </summary>
        private void InitPicture()
        {
            totalPic.Chart.Aspect.View3D = false;
            picACh0.Chart.Aspect.View3D = false;
            picACh1.Chart.Aspect.View3D = false;
            picACh2.Chart.Aspect.View3D = false;
            picBCh1.Chart.Aspect.View3D = false;
            picBCh2.Chart.Aspect.View3D = false;
            picTemp.Chart.Aspect.View3D = false;
            lblACh0.Visible = false;
            lblACh0B.Visible = false;
            picDO.Chart.Aspect.View3D = false;
            picPH.Chart.Aspect.View3D = false;
            picCTD.Chart.Aspect.View3D = false;
            picMultiPara.Chart.Aspect.View3D = false;
        }

        /// <summary>
        /// Splits on ':' and joins all pieces except the last without separators, then appends "0"
        /// and the seventh piece. For example, "a:b:c:d:e:f:g" gives "abcdef0g". Input with fewer
        /// than seven pieces throws IndexOutOfRangeException, which is not caught here.
        /// </summary>
        private string dealTime(string Time)
        {
            string BTime = null;
            char[] splitChar = new char[] { ':' };
            string[] sj = Time.Split(splitChar);
            for (int i = 0; i < sj.Length - 1; i++)
            {
                BTime += sj[i];
            }
            BTime = BTime + "0" + sj[6];
            return BTime;
        }

        /// <summary>
        /// Joins every ':'-separated piece except the last, with nothing appended. For example,
        /// "a:b:c" gives "ab". Split's result replaces the six-element array, so that array does
        /// not limit the input. A string with no ':' gives a single piece, the loop never runs, and
        /// null is returned.
        /// </summary>
        private string dealTime1(string Time)
        {
            string BTime = null;
            char[] splitChar = new char[] { ':' };
            string[] sj = new string[6];
            sj = Time.Split(splitChar);
            for (int i = 0; i < sj.Length - 1; i++)
            {
                BTime += sj[i];
            }
            return BTime;
        }

        /// <summary>
        /// Returns the reading times 1000, truncated, as eight uppercase hex digits. For example,
        /// "2.5" becomes 25000, then 2500, then "000009C4". Negative values come out in two's
        /// complement. A string that does not parse is logged and yields "00000000".
        /// </summary>
        private string dealDataDO(string data)
        {
            string data3 = "00000000";
            try
            {
                double sumMid = Convert.ToDouble(data);
                sumMid = sumMid * 10000;
                // The int cast binds before the division, so the double is truncated first and
                // then integer-divided by 10.
                data3 = ((int)sumMid / 10).ToString("X8");
                return data3;
            }
            catch (Exception er)
            {
                LogClass.WriteLogFile("传感器数据处理成上传数据库服务器格式异常！" + er.Message);
                return data3;
            }
        }
        
        /// <summary>
        /// Parses each pair of characters as one base-16 byte. For example, "1A2B" gives {0x1A,
        /// 0x2B}. With an odd length the last character is ignored, and a non-hex pair throws
        /// FormatException to the caller.
        /// </summary>
        private byte[] StrToHexByte(string val)
        {
            byte[] iB = new byte[val.Length / 2];
            for (int i = 0; i < iB.Length; i++)
            {
                iB[i] = Convert.ToByte(val.Substring(i * 2, 2), 16);
            }
            return iB;
        }
        /// <summary>
        /// Writes each character's code as at least two uppercase hex digits. For example, "AB"
        /// gives "4142". Codes above 255 produce more than two digits, because X2 sets a minimum
        /// width.
        /// </summary>
        private string StrToASCII(string input)
        {
            StringBuilder sb = new StringBuilder(input.Length * 2);
            for (int c = 0; c < input.Length; c++) { sb.Append(((int)input[c]).ToString("X2")); }
            return sb.ToString();
        }
        /// <summary>
        /// Scales the temperature by 1000, truncates toward zero and formats the result as eight
        /// hex digits. For example, "21.5" gives 21500, which is "000053FC", and "-1" gives
        /// "FFFFFC18". Unlike dealDataDO, a parse failure is not caught.
        /// </summary>
        private string dealDataTemperature(string temperature)
        {

            double tempe = Convert.ToDouble(temperature);
            tempe = tempe * 1000;
            int a3 = (int)tempe;
            string data3 = a3.ToString("X8");
            return data3;
        }
        /// <summary>
        /// Loads the newest 1000 undeleted rows of each status table and passes each query, with
        /// its target charts, to drawExp. draw1000flag is set only after both calls return, so an
        /// exception in either leaves it unchanged.
        /// </summary>
        private void InitDraw()
        {
            string selectCommandJbHighSts = "select Id,fVol,fCur,bVol1,bCur1,bVol2,bCur2,temp,saveDate from seafloor_jBHighStsData where isDelete = 0 order by saveDate desc limit " + 1000;
            drawExp.drawJbHighStsLine(selectCommandJbHighSts, picACh0, picACh1, picACh2, picTemp, 1);
            string selectCommandJbLowSts = "select ch1Vol,ch2Vol,ch1Cur,ch2Cur,ch3Vol,ch3Cur,ch4Vol,ch4Cur,ch5Vol,ch5Cur,temp,saveDate from seafloor_jBLowStsData where isDelete = 0 order by saveDate desc limit " + 1000;
            drawExp.drawJbLowStsLine(selectCommandJbLowSts, picBCh1, picBCh2, picTemp, 8);
            draw1000flag = 1;
        }
        /// <summary>
        /// Fetches only the single latest row for each of the five channel status types and for
        /// temperature, tagging them 1 to 6 for addDynamicArray. All six queries share one try, so
        /// the first failure is logged and the rest are skipped.
        /// </summary>
        private void InitAddDynamic()
        {
            try
            {
                string selectCommandJbHighSts1 = "select current,voltage,saveDate from seafloor_srcelecdata where statusType = '通道1电参数' order by saveDate desc limit 1";
                drawExp.addDynamicArray(selectCommandJbHighSts1, 1);
                string selectCommandJbHighSts2 = "select current,voltage,saveDate from seafloor_srcelecdata where statusType = '通道2电参数' order by saveDate desc limit 1";
                drawExp.addDynamicArray(selectCommandJbHighSts2, 2);
                string selectCommandJbHighSts3 = "select current,voltage,saveDate from seafloor_srcelecdata where statusType = '通道3电参数' order by saveDate desc limit 1";
                drawExp.addDynamicArray(selectCommandJbHighSts3, 3);
                string selectCommandJbHighSts4 = "select current,voltage,saveDate from seafloor_srcelecdata where statusType = '通道4电参数' order by saveDate desc limit 1";
                drawExp.addDynamicArray(selectCommandJbHighSts4, 4);
                string selectCommandJbHighSts5 = "select current,voltage,saveDate from seafloor_srcelecdata where statusType = '通道5电参数' order by saveDate desc limit 1";
                drawExp.addDynamicArray(selectCommandJbHighSts5, 5);
                string selectCommandJbHighSts6 = "select temp,saveDate from seafloor_srctempdata order by saveDate desc limit 1";
                drawExp.addDynamicArray(selectCommandJbHighSts6, 6);
            }
            catch (Exception eqq)
            {
                LogClass.WriteLogFile("数据采集器状态信息添加到动态数组中异常！" + eqq.Message);
            }
        }
        /// <summary>
        /// Each call plots one column of one device's latest 1000 undeleted rows. Devices 0003 and
        /// 0004 are queried once per column, and each call has its own index, all drawn onto the
        /// same chart. No exception handling is done here, so a failure propagates and
        /// draw1000SensorFlag stays unset.
        /// </summary>
        private void InitDrawSensor()
        {
            string selectSensor5 = "select collectData,collectDate,saveDate from seafloor_srcSensorData where deviceId = 0001 and isDelete = 0 order by saveDate desc limit " + 1000;
            drawSensorExp.drawSensorLine(selectSensor5, picDO, 1);
            string selectSensor1 = "select collectData,collectDate,saveDate from seafloor_srcSensorData where deviceId = 0003 and isDelete = 0 order by saveDate desc limit " + 1000;
            drawSensorExp.drawSensorLine(selectSensor1, picMultiPara, 2);
            string selectSensor2 = "select collectData1,collectDate,saveDate from seafloor_srcSensorData where deviceId = 0003 and isDelete = 0 order by saveDate desc limit " + 1000;
            drawSensorExp.drawSensorLine(selectSensor2, picMultiPara, 3);
            string selectSensor3 = "select collectData2,collectDate,saveDate from seafloor_srcSensorData where deviceId = 0003 and isDelete = 0 order by saveDate desc limit " + 1000;
            drawSensorExp.drawSensorLine(selectSensor3, picMultiPara, 4);
            string selectSensor4 = "select collectData,collectDate,saveDate from seafloor_srcSensorData where deviceId = 0004 and isDelete = 0 order by saveDate desc limit " + 1000;//CTD_C
            drawSensorExp.drawSensorLine(selectSensor4, picCTD, 5);
            string selectSensor6 = "select collectData1,collectDate,saveDate from seafloor_srcSensorData where deviceId = 0004 and isDelete = 0 order by saveDate desc limit " + 1000;//CTD_T
            drawSensorExp.drawSensorLine(selectSensor6, picCTD, 6);
            string selectSensor7 = "select collectData2,collectDate,saveDate from seafloor_srcSensorData where deviceId = 0004 and isDelete = 0 order by saveDate desc limit " + 1000;//CTD_P
            drawSensorExp.drawSensorLine(selectSensor7, picCTD, 7);
            string selectSensor9 = "select collectData3,collectDate,saveDate from seafloor_srcSensorData where deviceId = 0004 and isDelete = 0 order by saveDate desc limit " + 1000;//CTD_S
            drawSensorExp.drawSensorLine(selectSensor9, picCTD, 8);
            string selectSensor8 = "select collectData,collectDate,saveDate from seafloor_srcSensorData where deviceId = 0002 and isDelete = 0 order by saveDate desc limit " + 1000;
            drawSensorExp.drawSensorLine(selectSensor8, picPH, 9);
            draw1000SensorFlag = 1;
        }
        
        /// <summary>
        /// Sends the CH1 open command to the node whose IP is in txtBIP, waits about a second, and
        /// reports success if flagOnA1 has become 1 by then. The command is sent only while
        /// canBConnect shows "连接"; otherwise a message box reports that there is no connection.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (canBConnect.Text == "连接")
                {
                    int i;   //找到目标节点时循环在break处结束，i不小于0
                    for (i = MySerClass.userList.Count - 1; i >= 0; i--)
                    {
                        ReceieveMsgClass userModel = MySerClass.userList[i];
                        if ((userModel.tcpClient.Connected == false) || ((userModel.tcpClient.Poll(1000, SelectMode.SelectRead)) && (userModel.tcpClient.Available == 0)))
                        {
                            // Dead clients are pruned while searching, so one click also cleans
                            // the shared list.
                            MySerClass.userList.Remove(userModel);
                        }
                        else
                        {
                            // The IP box is trimmed, so surrounding spaces typed by the user do
                            // not prevent a match.
                            if (userModel.nodeIP == txtBIP.Text.Trim())
                            {
                                userModel.SendMessage("A$SET CH1 Open#", 2);
                                // Delay always returns true, so this branch always runs. It keeps
                                // the message loop running for about one second before the flag is
                                // checked.
                                if (Delay(1))
                                {
                                    if (ReceieveMsgClass.flagOnA1 == 1)//=1表示接收到数据
                                        MessageBox.Show("执行成功！");
                                    else
                                        MessageBox.Show("执行失败！");
                                }
                                break;
                            }
                        }
                    }
                    // When a match is found, break leaves i at zero or above. The loop ends with i
                    // at -1 when no live client matches.
                    if (i < 0) MessageBox.Show("无有效连接！");
                }
                else
                {
                    MessageBox.Show("无可用连接！");
                }
            }
            catch (Exception lk)
            {
                LogClass.WriteLogFile("测试指令异常！" + lk.Message);
            }
            // The flag is cleared after every attempt, including failures and exceptions, so a 1
            // left over from this command cannot count as success for the next one.
            ReceieveMsgClass.flagOnA1 = 0;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sends "s3" to the matching node without waiting for or checking any reply. The lookup
        /// and pruning work as in the open/close commands.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (canBConnect.Text == "连接")
                {
                    int i;   //找到目标节点时循环在break处结束，i不小于0
                    for (i = MySerClass.userList.Count - 1; i >= 0; i--)
                    {
                        ReceieveMsgClass userModel = MySerClass.userList[i];
                        if ((userModel.tcpClient.Connected == false) || ((userModel.tcpClient.Poll(1000, SelectMode.SelectRead)) && (userModel.tcpClient.Available == 0)))
                        {
                            MySerClass.userList.Remove(userModel);
                        }
                        else
                        {//软件测试
                            if (userModel.nodeIP == txtBIP.Text.Trim())
                            {
                                // Stops after the first matching node, like the other commands.
                                userModel.SendMessage("s3", 2);
                                break;
                            }
                        }
                    }
                    if (i < 0) MessageBox.Show("无有效连接！");
                }
                else
                {
                    MessageBox.Show("无可用连接！");
                }
            }
            catch (Exception lk)
            {
                LogClass.WriteLogFile("测试指令异常！" + lk.Message);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sends "m2" to the matching node without waiting for a reply. The lookup and pruning are
        /// the same as the other command handlers.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (canBConnect.Text == "连接")
                {
                    int i;   //找到目标节点时循环在break处结束，i不小于0
                    for (i = MySerClass.userList.Count - 1; i >= 0; i--)
                    {
                        ReceieveMsgClass userModel = MySerClass.userList[i];
                        if ((userModel.tcpClient.Connected == false) || ((userModel.tcpClient.Poll(1000, SelectMode.SelectRead)) && (userModel.tcpClient.Available == 0)))
                        {
                            MySerClass.userList.Remove(userModel);
                        }
                        else
                        {//软件测试
                            if (userModel.nodeIP == txtBIP.Text.Trim())
                            {
                                userModel.SendMessage("m2", 2);
                                break;
                            }
                        }
                    }
                    if (i < 0) MessageBox.Show("无有效连接！");
                }
                else
                {
                    MessageBox.Show("无可用连接！");
                }
            }
            catch (Exception lk)
            {
                LogClass.WriteLogFile("测试指令异常！" + lk.Message);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Calls CloseSocket on every client in the list, with no connection check and no removal
        /// from the list. No try block surrounds the loop.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            for (int i = MySerClass.userList.Count - 1; i >= 0; i--)
            {
                ReceieveMsgClass userModel = MySerClass.userList[i];
                userModel.CloseSocket();
            }
        }

        /// <summary>
        /// Sends "m3" to the matching node without waiting for a reply. The lookup and pruning are
        /// the same as the other command handlers.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (canBConnect.Text == "连接")
                {
                    int i;   //找到目标节点时循环在break处结束，i不小于0
                    for (i = MySerClass.userList.Count - 1; i >= 0; i--)
                    {
                        ReceieveMsgClass userModel = MySerClass.userList[i];
                        if ((userModel.tcpClient.Connected == false) || ((userModel.tcpClient.Poll(1000, SelectMode.SelectRead)) && (userModel.tcpClient.Available == 0)))
                        {
                            MySerClass.userList.Remove(userModel);
                        }
                        else
                        {//软件测试
                            if (userModel.nodeIP == txtBIP.Text.Trim())
                            {
                                userModel.SendMessage("m3", 2);
                                break;
                            }
                        }
                    }
                    if (i < 0) MessageBox.Show("无有效连接！");
                }
                else
                {
                    MessageBox.Show("无可用连接！");
                }
            }
            catch (Exception lk)
            {
                LogClass.WriteLogFile("测试指令异常！" + lk.Message);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sends the CH1 close command and judges success by flagOffA1, then resets that flag.
        /// Otherwise it works like button4_Click.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (canBConnect.Text == "连接")
                {
                    int i;   //找到目标节点时循环在break处结束，i不小于0
                    for (i = MySerClass.userList.Count - 1; i >= 0; i--)
                    {
                        ReceieveMsgClass userModel = MySerClass.userList[i];
                        if ((userModel.tcpClient.Connected == false) || ((userModel.tcpClient.Poll(1000, SelectMode.SelectRead)) && (userModel.tcpClient.Available == 0)))
                        {
                            MySerClass.userList.Remove(userModel);
                        }
                        else
                        {
                            if (userModel.nodeIP == txtBIP.Text.Trim())
                            {
                                userModel.SendMessage("A$SET CH1 Close#", 2);
                                if (Delay(1))
                                {
                                    if (ReceieveMsgClass.flagOffA1 == 1)//=1表示接收到数据
                                        MessageBox.Show("执行成功！");
                                    else
                                        MessageBox.Show("执行失败！");
                                }
                                break;
                            }
                        }
                    }
                    if (i < 0) MessageBox.Show("无有效连接！");
                }
                else
                {
                    MessageBox.Show("无可用连接！");
                }
            }
            catch (Exception lk)
            {
                LogClass.WriteLogFile("测试指令异常！" + lk.Message);
            }
            ReceieveMsgClass.flagOffA1 = 0;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sends the CH2 open command and judges success by flagOnA2, then resets that flag.
        /// Otherwise it works like button4_Click.
        /// </summary>
        private void button7_Click_1(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (canBConnect.Text == "连接")
                {
                    int i;   //找到目标节点时循环在break处结束，i不小于0
                    for (i = MySerClass.userList.Count - 1; i >= 0; i--)
                    {
                        ReceieveMsgClass userModel = MySerClass.userList[i];
                        if ((userModel.tcpClient.Connected == false) || ((userModel.tcpClient.Poll(1000, SelectMode.SelectRead)) && (userModel.tcpClient.Available == 0)))
                        {
                            MySerClass.userList.Remove(userModel);
                        }
                        else
                        {
                            if (userModel.nodeIP == txtBIP.Text.Trim())
                            {
                                userModel.SendMessage("A$SET CH2 Open#", 2);
                                if (Delay(1))
                                {
                                    if (ReceieveMsgClass.flagOnA2 == 1)//=1表示接收到数据
                                        MessageBox.Show("执行成功！");
                                    else
                                        MessageBox.Show("执行失败！");
                                }
                                break;
                            }
                        }
                    }
                    if (i < 0) MessageBox.Show("无有效连接！");
                }
                else
                {
                    MessageBox.Show("无可用连接！");
                }
            }
            catch (Exception lk)
            {
                LogClass.WriteLogFile("测试指令异常！" + lk.Message);
            }
            ReceieveMsgClass.flagOnA2 = 0;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sends the CH2 close command and judges success by flagOffA2, then resets that flag.
        /// Otherwise it works like button4_Click.
        /// </summary>
        private void button8_Click_1(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (canBConnect.Text == "连接")
                {
                    int i;   //找到目标节点时循环在break处结束，i不小于0
                    for (i = MySerClass.userList.Count - 1; i >= 0; i--)
                    {
                        ReceieveMsgClass userModel = MySerClass.userList[i];
                        if ((userModel.tcpClient.Connected == false) || ((userModel.tcpClient.Poll(1000, SelectMode.SelectRead)) && (userModel.tcpClient.Available == 0)))
                        {
                            MySerClass.userList.Remove(userModel);
                        }
                        else
                        {
                            if (userModel.nodeIP == txtBIP.Text.Trim())
                            {
                                userModel.SendMessage("A$SET CH2 Close#", 2);
                                if (Delay(1))
                                {
                                    if (ReceieveMsgClass.flagOffA2 == 1)//=1表示接收到数据
                                        MessageBox.Show("执行成功！");
                                    else
                                        MessageBox.Show("执行失败！");
                                }
                                break;
                            }
                        }
                    }
                    if (i < 0) MessageBox.Show("无有效连接！");
                }
                else
                {
                    MessageBox.Show("无可用连接！");
                }
            }
            catch (Exception lk)
            {
                LogClass.WriteLogFile("测试指令异常！" + lk.Message);
            }
            ReceieveMsgClass.flagOffA2 = 0;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Spins until the elapsed time's whole-second component reaches delayTime, calling
        /// Application.DoEvents each pass. Other UI events, including further clicks, are therefore
        /// handled during the wait. Seconds is the 0 to 59 component rather than the total, so the
        /// comparison holds for delays under a minute.
        /// </summary>
        public static bool Delay(int delayTime)//秒
        {
            DateTime now = DateTime.Now;
            int s;
            do
            {
                TimeSpan spand = DateTime.Now - now;
                // With delayTime 1, the loop ends once at least one full second has passed, since
                // fractions of a second leave Seconds at 0.
                s = spand.Seconds;
                Application.DoEvents();
            }
            while (s < delayTime);
            return true;
        }
        /// <summary>
        /// Toggles picACh0 between its cell in TabLPnlStatus and filling the whole form, with
        /// changedACh1 recording which layout is active. Undoing the zoom on both paths means the
        /// chart changes size with unzoomed axes.
        /// </summary>
        private void picACh1_DoubleClick(object sender, EventArgs e)//单双击
        {
            if (changedACh1)
            {
                picACh0.Zoom.Undo();
                lblACh0B.Visible = false;
                changedACh1 = false;
                // Setting Parent to pnlACh1V right after moves the chart out of the table panel's
                // collection and into the inner panel.
                this.TabLPnlStatus.Controls.Add(this.picACh0);
                picACh0.Parent = this.pnlACh1V;
                picACh0.Dock = DockStyle.Fill;
                this.TabLPnlStatus.Show();
            }
            else
            {
                picACh0.Zoom.Undo();
                changedACh1 = true;
                // Enlarging moves the chart and lblACh0B onto the form and button8 onto the chart.
                // Each is brought to the front so it draws above the remaining controls.
                this.TabLPnlStatus.Controls.Remove(this.picACh0);
                picACh0.Parent = this;
                picACh0.BringToFront();
                this.TabLPnlStatus.Controls.Remove(this.lblACh0B);
                lblACh0B.Parent = this;
                lblACh0B.BringToFront();
                this.TabLPnlStatus.Controls.Remove(this.button8);
                button8.Parent = picACh0;
                button8.BringToFront();
                picACh0.Dock = DockStyle.Fill;
                // The table panel is hidden so that only the enlarged chart is visible.
                this.TabLPnlStatus.Hide();
            }
        }
        /// <summary>
        /// Hides the tooltip labels of the other charts, then updates lblACh0 in the normal layout
        /// or lblACh0B in the enlarged one. The choice follows changedACh1, as set by
        /// picACh1_DoubleClick. Any exception, such as an index out of range, ends the handler
        /// silently.
        /// </summary>
        private void picACh1_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                lblACh1.Visible = false;
                lblBCh1.Visible = false;
                lblBCh2.Visible = false;
                lblACh2.Visible = false;
                lblTemp.Visible = false;
                // In the normal layout, the small label lblACh0 is positioned and shown.
                if (!changedACh1)//正常显示，鼠标活动时工具标签提示数据
                {
                    if (draw.arrayHCh0Cur.Count == 0)
                    {
                        lblACh0.Visible = false;
                    }
                    else
                    {
                        //获得鼠标的X,Y坐标  
                        int mouseX = e.X + picACh0.Location.X;
                        int mouseY = e.Y + picACh0.Location.Y;
                        //  提示标签进入区域时立即显示
                        Rectangle pictureArea = picACh0.RectangleToScreen(this.ClientRectangle);
                        if (pictureArea.Contains(Control.MousePosition))
                        {
                            //根据鼠标位置计算将顶字符串赋给 Text 属性
                            double TheX = Convert.ToDouble(picACh0.Series[0].GetHorizAxis.CalcPosPoint(mouseX).ToString());
                            int TheInt = (int)(TheX + 0.5);
                            string ACh0Time = Convert.ToString(draw.arrayHSaveDate[TheInt - 1]);
                            //安e.Location的新位置移动当前窗口  
                            if (e.Location.X + picACh0.Location.X + lblACh0.Width > picACh0.Width)
                            {
                                mouseX = picACh0.Width - (int)(lblACh0.Width * 1.5);
                            }
                            if (e.Location.Y + picACh0.Location.Y + lblACh0.Height > picACh0.Height)
                            {
                                mouseY = picACh0.Height - lblACh0.Height;
                            }

                            if (e.Location.Y + picACh0.Location.Y - lblACh0.Height < picACh0.Location.Y)
                            {
                                mouseY = picACh0.Location.Y + picACh0.Height / 2;
                            }

                            double ACh0Cur = Convert.ToDouble(draw.arrayHCh0Cur[TheInt - 1]);
                            double ACh0Vol = Convert.ToDouble(draw.arrayHCh1Vol[TheInt - 1]);


                            // With more than 1000 stored entries, the index is shifted by Count -
                            // 1000, so axis values 1 to 1000 map onto the last 1000 entries. For
                            // example, with 1200 entries, TheInt 1 reads element 200.
                            if (draw.arrayHCh0Cur.Count <= 1000)
                            {
                                ACh0Time = Convert.ToString(draw.arrayHSaveDate[TheInt - 1]);
                                ACh0Cur = Convert.ToDouble(draw.arrayHCh0Cur[TheInt - 1]);
                                ACh0Vol = Convert.ToDouble(draw.arrayHCh0Vol[TheInt - 1]);

                            }
                            else
                            {
                                ACh0Time = Convert.ToString(draw.arrayHSaveDate[TheInt - 1 + draw.arrayHSaveDate.Count - 1000]);
                                ACh0Cur = Convert.ToDouble(draw.arrayHCh0Cur[TheInt - 1 + draw.arrayHCh0Cur.Count - 1000]);
                                ACh0Vol = Convert.ToDouble(draw.arrayHCh0Vol[TheInt - 1 + draw.arrayHCh0Vol.Count - 1000]);

                            }
                            lblACh0.Text = "Time:" + ACh0Time + "\n" + "Current:" + ACh0Cur.ToString() + "A\n" + "Voltage:" + ACh0Vol.ToString() + "V";
                            // The label is offset up and to the right of the cursor, as on the
                            // total chart.
                            lblACh0.Location = new Point(mouseX + 30, mouseY - 60);
                            lblACh0.Visible = true;
                            lblACh0.BackColor = Color.FromArgb(234, 234, 234);
                        }
                        else
                        {
                            lblACh0.Visible = false;
                        }

                    }
                }
                else//图表放大之后，鼠标活动时工具标签提示数据
                {
                    if (draw.arrayHCh0Cur.Count == 0)
                    {
                        lblACh0B.Visible = false;
                    }
                    else
                    {
                        //获得鼠标的X,Y坐标  
                        int mouseX = e.Location.X + picACh0.Location.X;
                        int mouseY = e.Location.Y + picACh0.Location.Y;
                        Rectangle pictureArea = picACh0.RectangleToScreen(this.ClientRectangle);
                        if (pictureArea.Contains(Control.MousePosition))
                        {
                            //根据鼠标位置计算将顶字符串赋给 Text 属性
                            double TheX = Convert.ToDouble(picACh0.Series[0].GetHorizAxis.CalcPosPoint(mouseX).ToString());
                            int TheInt = (int)(TheX + 0.5);
                            string ACh0Time = Convert.ToString(draw.arrayHSaveDate[TheInt - 1]);
                            //安e.Location的新位置移动当前窗口  
                            if (e.Location.X + picACh0.Location.X + lblACh0B.Width > picACh0.Width)
                            {
                                mouseX = picACh0.Width - lblACh0B.Width * 2;
                            }
                            if (e.Location.Y + picACh0.Location.Y + lblACh0B.Height > picACh0.Height)
                            {
                                mouseY = picACh0.Height - lblACh0B.Height;
                            }

                            if (e.Location.Y + picACh0.Location.Y - lblACh0B.Height < picACh0.Location.Y)
                            {
                                mouseY = picACh0.Location.Y + 3 * lblACh0B.Height;
                            }

                            double ACh0Cur = Convert.ToDouble(draw.arrayHCh0Cur[TheInt - 1]);
                            int TheInt1 = (int)(TheX + 0.5);
                            double ACh0Vol = Convert.ToDouble(draw.arrayHCh0Vol[TheInt1 - 1]);


                            // This uses the same last-1000 window as the normal layout, so both
                            // labels show the same point for the same axis position.
                            if (draw.arrayHCh0Cur.Count <= 1000)
                            {
                                ACh0Time = Convert.ToString(draw.arrayHSaveDate[TheInt - 1]);
                                ACh0Cur = Convert.ToDouble(draw.arrayHCh0Cur[TheInt - 1]);
                                ACh0Vol = Convert.ToDouble(draw.arrayHCh0Vol[TheInt1 - 1]);

                            }
                            else
                            {
                                ACh0Time = Convert.ToString(draw.arrayHSaveDate[TheInt - 1 + draw.arrayHSaveDate.Count - 1000]);
                                ACh0Cur = Convert.ToDouble(draw.arrayHCh0Cur[TheInt - 1 + draw.arrayHCh0Cur.Count - 1000]);
                                ACh0Vol = Convert.ToDouble(draw.arrayHCh0Vol[TheInt1 - 1 + draw.arrayHCh0Vol.Count - 1000]);

                            }
                            lblACh0B.Text = "Time:" + ACh0Time + "\n" + "Current:" + ACh0Cur.ToString() + "A\n" + "Voltage:" + ACh0Vol.ToString() + "V";
                            lblACh0B.Location = new Point(mouseX + 30, mouseY - 80);
                            lblACh0B.Visible = true;
                            lblACh0B.BackColor = Color.FromArgb(234, 234, 234);
                        }
                        else
                        {
                            lblACh0B.Visible = false;
                        }

                    }
                }

            }
            catch
            {

            }
        }
        /// <summary>
        /// Performs the same enlarge/restore toggle for picACh1, tracked by changedACh2. It uses
        /// pnlACh1C as the home cell, lblACh1B as the label and button9 as the button carried onto
        /// the enlarged chart.
        /// </summary>
        private void picACh2_DoubleClick(object sender, EventArgs e)//单双击
        {
            if (changedACh2)
            {
                picACh1.Zoom.Undo();
                lblACh1B.Visible = false;
                changedACh2 = false;
                // Re-adding to the table panel and then setting Parent places the chart back in
                // pnlACh1C before the panel is shown again.
                this.TabLPnlStatus.Controls.Add(this.picACh1);
                picACh1.Parent = this.pnlACh1C;
                picACh1.Dock = DockStyle.Fill;
                this.TabLPnlStatus.Show();
            }
            else
            {
                picACh1.Zoom.Undo();
                changedACh2 = true;
                // The chart, its large label and button9 leave the table panel before it is
                // hidden, so they stay visible on the form.
                this.TabLPnlStatus.Controls.Remove(this.picACh1);
                picACh1.Parent = this;
                picACh1.BringToFront();
                this.TabLPnlStatus.Controls.Remove(this.lblACh1B);
                lblACh1B.Parent = this;
                lblACh1B.BringToFront();
                this.TabLPnlStatus.Controls.Remove(this.button9);
                button9.Parent = picACh1;
                button9.BringToFront();
                picACh1.Dock = DockStyle.Fill;
                this.TabLPnlStatus.Hide();
            }
        }

    }
}
