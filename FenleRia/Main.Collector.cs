/*
 * Drives the main form's collector channel switches, collector address settings, chart hover
 * labels and chart menus. Each channel button builds a fresh MyClientClass on this form and sends
 * one fixed text command through ExecuteCmd. The true or false result sets the channel's status
 * label and decides which of its open and close buttons can be pressed. The mouse-move handlers
 * read the draw object's value and date lists in parallel, map the cursor to a 1-based x point on
 * a TeeChart series, and show that reading in a floating label. The changedADL and changedCTD
 * flags choose between two label sets. The remaining handlers open SetPicScope, cmdCollectSet or
 * ShowCTDFigure windows, save the collector IP and port to an XML file, pass an address box to
 * showWebContent, or switch which CTD series are visible.
 */
using System;
using System.IO.Ports;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Data;
using Steema.TeeChart.Styles;
using Steema.TeeChart;
using MySql.Data.MySqlClient;
using EventArgs = System.EventArgs;
using System.Drawing;

namespace FenleRia
{
    public partial class Main : Form
    {
        #region 通道控制
        /// <summary>
        /// 采集器1通道3打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chThreeOpen_Click_1(object sender, EventArgs e)
        {
            // The wait cursor is reset after the try/catch, not inside it. Because the catch does
            // not rethrow, the cursor returns to default even when the command throws.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                LogCommand.WriteLogFile("执行通道3打开！");
                // A new client is built on every click and given this form. Nothing is kept
                // between clicks.
                MyClientClass client = new MyClientClass(this);
                // The channel handlers' commands differ only in the digit after SIIM and in
                // Power12V for open versus Close for close. Every handler passes the same
                // arguments 2 and 1.
                if (client.ExecuteCmd("$SET+01+SIIM3+Power12V#",2,1))
                {
                    LogCommand.WriteLogFile("执行通道3打开成功！");
                    sensorThreeStatus.Text = "打开";
                    sensorThreeStatus.BackColor = System.Drawing.Color.DarkSeaGreen;
                    sensorThreeStatus.ForeColor = System.Drawing.Color.White;
                    // After a confirmed open only the close button is live, so the same open
                    // cannot be sent twice in a row from these buttons.
                    chThreeOpen.Enabled = false;
                    chThreeClose.Enabled = true;
                }
                else
                {
                    LogCommand.WriteLogFile("执行通道3打开失败！");
                    // A failed open keeps open enabled for a retry and disables close. The yellow
                    // label sets the failure apart from the green open and red closed states.
                    chThreeOpen.Enabled = true;
                    chThreeClose.Enabled = false;
                    sensorThreeStatus.Text = "打开失败";
                    sensorThreeStatus.ForeColor = System.Drawing.Color.Black;
                    sensorThreeStatus.BackColor = System.Drawing.Color.Yellow;
                }
            }
            catch (Exception ee)
            {
                // Exceptions go to LogClass, not the LogCommand log used for the command steps.
                // The buttons and label stay exactly as they were before the click.
                LogClass.WriteLogFile("执行通道3打开异常！" + ee.Message);
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// 采集器1通道3关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chThreeClose_Click_1(object sender, EventArgs e)
        {
            // Same cursor handling as the open handler: the catch swallows the error, so the
            // default cursor below is always restored.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                LogCommand.WriteLogFile("执行通道3关闭！");
                MyClientClass client = new MyClientClass(this);
                // Close uses the same frame as the open command, with Close in place of Power12V.
                if (client.ExecuteCmd("$SET+01+SIIM3+Close#",2,1))
                {
                    LogCommand.WriteLogFile("执行通道3关闭成功！");
                    // A confirmed close reverses the open state: close disabled, open enabled,
                    // label red.
                    chThreeClose.Enabled = false;
                    chThreeOpen.Enabled = true;
                    sensorThreeStatus.Text = "关闭";
                    sensorThreeStatus.BackColor = System.Drawing.Color.Red;
                    sensorThreeStatus.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    LogCommand.WriteLogFile("执行通道3关闭失败！");
                    sensorThreeStatus.Text = "关闭失败";
                    sensorThreeStatus.ForeColor = System.Drawing.Color.Black;
                    sensorThreeStatus.BackColor = System.Drawing.Color.Yellow;
                    // On failure close stays enabled so it can be retried, and open is disabled.
                    // This mirrors the open handler's failure path.
                    chThreeClose.Enabled = true;
                    chThreeOpen.Enabled = false;
                }
            }
            catch (Exception ee)
            {
                // A thrown error leaves the label and both buttons unchanged, unlike a false
                // result.
                LogClass.WriteLogFile("执行通道3关闭异常！" + ee.Message);
            }
            this.Cursor = Cursors.Default;

        }
        /// <summary>
        /// 采集1通道4打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chFourOpen_Click_1(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                LogCommand.WriteLogFile("执行通道4打开！");
                MyClientClass client = new MyClientClass(this);
                // Same flow and button rules as channel 3, sending SIIM4.
                if (client.ExecuteCmd("$SET+01+SIIM4+Power12V#",2,1))
                {
                    LogCommand.WriteLogFile("执行通道4打开成功！");
                    sensorFourStatus.Text = "打开";
                    sensorFourStatus.BackColor = System.Drawing.Color.DarkSeaGreen;
                    sensorFourStatus.ForeColor = System.Drawing.Color.White;
                    chFourOpen.Enabled = false;
                    chFourClose.Enabled = true;
                }
                else
                {
                    LogCommand.WriteLogFile("执行通道4打开失败！");
                    chFourOpen.Enabled = true;
                    chFourClose.Enabled = false;
                    sensorFourStatus.Text = "打开失败";
                    sensorFourStatus.ForeColor = System.Drawing.Color.Black;
                    sensorFourStatus.BackColor = System.Drawing.Color.Yellow;
                }
            }
            catch (Exception ee)
            {
                LogClass.WriteLogFile("执行通道4打开异常！" + ee.Message);
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// 采集器1通道4关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chFourClose_Click_1(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                LogCommand.WriteLogFile("执行通道4关闭！");
                MyClientClass client = new MyClientClass(this);
                // Same close flow as channel 3, sending SIIM4.
                if (client.ExecuteCmd("$SET+01+SIIM4+Close#",2,1))
                {
                    LogCommand.WriteLogFile("执行通道4关闭成功！");
                    chFourClose.Enabled = false;
                    chFourOpen.Enabled = true;
                    sensorFourStatus.Text = "关闭";
                    sensorFourStatus.BackColor = System.Drawing.Color.Red;
                    sensorFourStatus.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    LogCommand.WriteLogFile("执行通道4关闭失败！");
                    sensorFourStatus.Text = "关闭失败";
                    sensorFourStatus.ForeColor = System.Drawing.Color.Black;
                    sensorFourStatus.BackColor = System.Drawing.Color.Yellow;
                    chFourClose.Enabled = true;
                    chFourOpen.Enabled = false;
                }
            }
            catch (Exception ee)
            {
                LogClass.WriteLogFile("执行通道4关闭异常！" + ee.Message);
            }
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// 采集器1通道5打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chFiveOpen_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                LogCommand.WriteLogFile("执行通道5打开！");
                MyClientClass client = new MyClientClass(this);
                // Same flow and button rules as channel 3, sending SIIM5.
                if (client.ExecuteCmd("$SET+01+SIIM5+Power12V#",2,1))
                {
                    LogCommand.WriteLogFile("执行通道5打开成功！");
                    sensorFiveStatus.Text = "打开";
                    sensorFiveStatus.BackColor = System.Drawing.Color.DarkSeaGreen;
                    sensorFiveStatus.ForeColor = System.Drawing.Color.White;
                    chFiveOpen.Enabled = false;
                    chFiveClose.Enabled = true;
                }
                else
                {
                    LogCommand.WriteLogFile("执行通道5打开失败！");
                    chFiveOpen.Enabled = true;
                    chFiveClose.Enabled = false;
                    sensorFiveStatus.Text = "打开失败";
                    sensorFiveStatus.ForeColor = System.Drawing.Color.Black;
                    sensorFiveStatus.BackColor = System.Drawing.Color.Yellow;
                }
            }
            catch (Exception ee)
            {
                LogClass.WriteLogFile("执行通道5打开异常！" + ee.Message);
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// 采集器1通道5关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chFiveClose_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                LogCommand.WriteLogFile("执行通道5关闭！");
                MyClientClass client = new MyClientClass(this);
                // Same close flow as channel 3, sending SIIM5.
                if (client.ExecuteCmd("$SET+01+SIIM5+Close#",2,1))
                {
                    LogCommand.WriteLogFile("执行通道5关闭成功！");
                    chFiveClose.Enabled = false;
                    chFiveOpen.Enabled = true;
                    sensorFiveStatus.Text = "关闭";
                    sensorFiveStatus.BackColor = System.Drawing.Color.Red;
                    sensorFiveStatus.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    LogCommand.WriteLogFile("执行通道5关闭失败！");
                    sensorFiveStatus.Text = "关闭失败";
                    sensorFiveStatus.ForeColor = System.Drawing.Color.Black;
                    sensorFiveStatus.BackColor = System.Drawing.Color.Yellow;
                    chFiveClose.Enabled = true;
                    chFiveOpen.Enabled = false;
                }
            }
            catch (Exception ee)
            {
                LogClass.WriteLogFile("执行通道5关闭异常！" + ee.Message);
            }
            this.Cursor = Cursors.Default;

        }
        #endregion
        /// <summary>
        /// 配置数据采集器的IP以及端口号，PC端数据接收端口号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                // The file is read before the input is checked. A missing or unreadable config
                // file therefore goes to the catch even when the boxes are empty.
                ds.ReadXml(@".\IPandPortConfig.xml");
                // Only the first row of the first table holds the settings. A file with no table
                // or no rows throws here, and the catch reports it.
                DataRow row = ds.Tables[0].Rows[0];
                // Whitespace-only input counts as empty. The user is told, and nothing is written.
                if (txtDataCollectIP.Text.Trim().Length <= 0 || txtDataCollectPort.Text.Trim().Length <= 0)
                {
                    MessageBox.Show("请输入IP以及端口号！", "提示");
                    return;
                }
                else
                {
                    // IsIP decides the format. When it fails, the edited DataSet is dropped and
                    // the file is left untouched.
                    if (IsIP(txtDataCollectIP.Text.Trim()))
                    {
                        // These assignments change only the in-memory row. The file changes only
                        // at WriteXml below.
                        row["srvIP"] = txtDataCollectIP.Text.Trim();
                        row["srvPort"] = txtDataCollectPort.Text.Trim();
                        // The result is thrown away. The call only makes a non-numeric port, or
                        // one outside 0-65535, throw before the file is written, so the catch
                        // reports the error and the config file stays as it was.
                        Convert.ToUInt16(txtDataCollectPort.Text.Trim());
                        // The relative path resolves against the process working directory; the
                        // save keeps the file's other settings (ECSSrvIP, ECSSrvPort).
                        ds.WriteXml(@".\IPandPortConfig.xml");
                        MessageBox.Show("配置成功！");
                    }
                    else
                    {
                        MessageBox.Show("输入的IP格式有误！重新输入");
                        return;
                    }
                }
            }
            catch (Exception ee)
            {
                // A bad port or a write failure is logged and shown.
                LogClass.WriteLogFile("配置失败！"+ee.Message);
                MessageBox.Show("配置失败！" + ee.Message);
            }

        }

        /// <summary>
        /// Opens a modeless command settings window for collector 1, passing this form and giving
        /// the window tableLayoutPanel2's background colour.
        /// </summary>
        private void button7_Click_2(object sender, EventArgs e)
        {

            cmdCollectSet lpcset = new cmdCollectSet(1,this);
            lpcset.Text = "数据采集器1指令设置界面";
            lpcset.BackColor = this.tableLayoutPanel2.BackColor;
            lpcset.Show();

        }

        /// <summary>
        /// Each of these buttons opens a new modeless SetPicScope window with a fixed number and
        /// this form. button8 to button13 pass 1 to 6, button14 passes 7, button15 passes 8, and
        /// button20 to button22 pass 9 to 11. Windows are not tracked, so repeated clicks open more
        /// of them.
        /// </summary>
        private void button8_Click_2(object sender, EventArgs e)
        {
            SetPicScope picScope = new SetPicScope(1, this);
            picScope.Show();
        }

        private void button9_Click_2(object sender, EventArgs e)
        {
            SetPicScope picScope = new SetPicScope(2, this);
            picScope.Show();
        }

        private void button10_Click_2(object sender, EventArgs e)
        {
            SetPicScope picScope = new SetPicScope(3, this);
            picScope.Show();
        }

        private void button11_Click_1(object sender, EventArgs e)
        {
            SetPicScope picScope = new SetPicScope(4, this);
            picScope.Show();
        }

        private void button12_Click_1(object sender, EventArgs e)
        {
            SetPicScope picScope = new SetPicScope(5, this);
            picScope.Show();
        }

        private void button13_Click_1(object sender, EventArgs e)
        {
            SetPicScope picScope = new SetPicScope(6, this);
            picScope.Show();
        }

        private void button14_Click(object sender, EventArgs e)
        {
            SetPicScope picScope = new SetPicScope(7, this);
            picScope.Show();
        }

        /// <summary>
        /// Draws each row's 1-based number in the row header after the row paints, so row index 0
        /// shows 1.
        /// </summary>
        private void dataGridView3_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {

            System.Drawing.Color color = dataGridView3.RowHeadersDefaultCellStyle.ForeColor;
            // Selected rows use the header selection colour, so the number stays readable on the
            // highlight.
            if (dataGridView3.Rows[e.RowIndex].Selected)
                color = dataGridView3.RowHeadersDefaultCellStyle.SelectionForeColor;
            else
                color = dataGridView3.RowHeadersDefaultCellStyle.ForeColor;
            // A brush is created and disposed for every row painted.
            using (SolidBrush b = new SolidBrush(color))
            {
                // The text is placed 20 pixels right of and 6 pixels below the row's top-left
                // corner. When the row style has no font, the grid's default cell font is used.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(),
                    (e.InheritedRowStyle.Font ?? ((DataGridView)sender).DefaultCellStyle.Font), b,
                    e.RowBounds.Location.X + 20,
                    e.RowBounds.Location.Y + 6);
            }
        
        }

        private void button15_Click(object sender, EventArgs e)
        {
            SetPicScope picScope = new SetPicScope(8, this);
            picScope.Show();
        }
        /// <summary>
        /// 添加溶解氧这条曲线的鼠标移动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void picYLS_MouseMove(object sender, MouseEventArgs e)
        {
            
            try
            {
                // The other charts' labels are hidden first, so only one hover label is on screen
                // at a time.
                lblDO.Visible = false;
                lblCTD.Visible = false;
                lblMulti.Visible = false;
                // changedADL picks the label to drive: lblADL when false, lblADLB when true. Both
                // branches look values up in the same lists and differ only in how the label is
                // placed.
                if (!changedADL)
                {
                    // With no readings the label is hidden and the chart is not queried.
                    if (draw.arrayADLValue.Count == 0)
                    {
                        lblADL.Visible = false;
                    }
                    else
                    {
                        // The x used for the axis lookup is the mouse X inside picPH plus picPH's
                        // left offset.
                        int mX = e.X + picPH.Location.X;
                        int mY = e.Y + picPH.Location.Y;
                        // The mouse is tested in screen coordinates against the chart's rectangle.
                        // When it leaves, the label is hidden rather than left showing a stale
                        // value.
                        Rectangle formRectangle = picPH.RectangleToScreen(this.ClientRectangle);
                        Point mP = Control.MousePosition;
                        if (formRectangle.Contains(mP))
                        {
                            // CalcPosPoint turns the pixel into an x axis value. Adding 0.5 and
                            // truncating rounds to the nearest point, e.g. 3.4 gives 3 and 3.6
                            // gives 4.
                            double index = Convert.ToDouble(picPH.Series[0].GetHorizAxis.CalcPosPoint(mX).ToString());//横坐标的序号
                            int iindex = (int)(index + 0.5);
                            // Axis points are 1-based, so point 3 is list element 2. A point below
                            // 1 or past the list's end throws here. The empty catch at the end
                            // swallows it, and the label keeps its previous text and visibility.
                            double dataADL = Convert.ToDouble(draw.arrayADLValue[iindex - 1]);//横坐标序号对应的溶解氧数值
                            string dataADLDate = Convert.ToString(draw.arrayADLDate[iindex - 1]);

                            // Past 1000 readings, x point 1 maps to element Count - 1000, so the
                            // axis is read as covering the last 1000 readings. With 1500 readings,
                            // point 1 reads element 500 and point 1000 reads element 1499. The
                            // date list uses its own Count, so value and date only line up when
                            // both lists have the same length.
                            if (draw.arrayADLValue.Count > 1000)
                            {
                                dataADL = Convert.ToDouble(draw.arrayADLValue[iindex - 1 + draw.arrayADLValue.Count - 1000]);//横坐标序号对应的溶解氧数值
                                dataADLDate = Convert.ToString(draw.arrayADLDate[iindex - 1 + draw.arrayADLDate.Count - 1000]);
                            }
                            else
                            {
                                dataADL = Convert.ToDouble(draw.arrayADLValue[iindex - 1]);//横坐标序号对应的溶解氧数值
                                dataADLDate = Convert.ToString(draw.arrayADLDate[iindex - 1]);
                            }

                            // If the label would pass the chart's right edge, mX is pulled back by
                            // one and a half label widths. With picPH 800 wide and a label 100
                            // wide, mX becomes 650 and the label's left edge lands at 680.
                            if (e.Location.X + pnlADL1.Location.X + lblADL.Width > picPH.Width)///解决文本框不能在画布上的问题
                            {
                                mX = picPH.Width - (int)(lblADL.Width * 1.5);
                            }
                            // Near the bottom, mY is raised so the label's height fits within the
                            // chart's height.
                            if (e.Location.Y + pnlADL1.Location.Y + lblADL.Height > picPH.Height)///解决文本框不能在画布上的问题
                            {
                                mY = picPH.Height - lblADL.Height;
                            }
                            // This test holds when the cursor is less than one label height from
                            // the top. The label then drops to a third of the chart's height below
                            // pnlADL1's top.
                            if (e.Location.Y + pnlADL1.Location.Y - lblADL.Height < pnlADL1.Location.Y)
                            {
                                mY = pnlADL1.Location.Y + picPH.Height / 3;
                            }
                            lblADL.Text = "Time:" + dataADLDate + "\nData:" + dataADL.ToString();
                            // The label goes 30 pixels right of mX and 60 pixels above mY, with
                            // picPH's top added to mY here.
                            lblADL.Location = new System.Drawing.Point(mX + 30, mY + picPH.Location.Y - 60);
                            lblADL.Visible = true;
                        }
                        else
                            lblADL.Visible = false;
                    }
                }
                else
                {
                    if (draw.arrayADLValue.Count == 0)
                    {
                        lblADLB.Visible = false;
                    }
                    else
                    {
                        // The B branch uses the same lookup and offset. Near the top it places the
                        // label at half the chart height instead of a third, and it sets the
                        // label's background on every move.
                        int mX = e.Location.X + picPH.Location.X;
                        int mY = e.Location.Y + picPH.Location.Y;
                        Rectangle formRectangle = picPH.RectangleToScreen(this.ClientRectangle);
                        Point mP = Control.MousePosition;
                        if (formRectangle.Contains(mP))
                        {
                            double index = Convert.ToDouble(picPH.Series[0].GetHorizAxis.CalcPosPoint(mX).ToString());//横坐标的序号
                            int iindex = (int)(index + 0.5);
                            double dataADL = Convert.ToDouble(draw.arrayADLValue[iindex - 1]);//横坐标序号对应的溶解氧数值
                            string dataADLDate = Convert.ToString(draw.arrayADLDate[iindex - 1]);
                            if (draw.arrayADLValue.Count > 1000)
                            {
                                dataADL = Convert.ToDouble(draw.arrayADLValue[iindex - 1 + draw.arrayADLValue.Count - 1000]);//横坐标序号对应的溶解氧数值
                                dataADLDate = Convert.ToString(draw.arrayADLDate[iindex - 1 + draw.arrayADLDate.Count - 1000]);
                            }
                            else
                            {
                                dataADL = Convert.ToDouble(draw.arrayADLValue[iindex - 1]);//横坐标序号对应的溶解氧数值
                                dataADLDate = Convert.ToString(draw.arrayADLDate[iindex - 1]);
                            }
                            if (e.Location.X + picPH.Location.X + lblADLB.Width > picPH.Width)///解决文本框不能在画布上的问题
                            {
                                mX = picPH.Width - (int)(lblADLB.Width * 1.5);
                            }
                            if (e.Location.Y + picPH.Location.Y + lblADLB.Height > picPH.Height)///解决文本框不能在画布上的问题
                            {
                                mY = picPH.Height - lblADLB.Height;
                            }
                            if (e.Location.Y + picPH.Location.Y - lblADLB.Height < picPH.Location.Y)
                            {
                                mY = picPH.Location.Y + picPH.Height / 2;
                            }
                            lblADLB.Text = "Time:" + dataADLDate + "\nData:" + dataADL.ToString();
                            lblADLB.BackColor = System.Drawing.Color.FromArgb(240, 248, 255);
                            // Here only the 60-pixel lift is applied, because mY already holds
                            // picPH's top unless a clamp replaced it.
                            lblADLB.Location = new System.Drawing.Point(mX + 30, mY - 60);
                            lblADLB.Visible = true;
                        }
                        else
                            lblADLB.Visible = false;
                    }
                }
            }
            catch
            {
            }
                
        }

        private void button20_Click(object sender, EventArgs e)
        {
            SetPicScope picScope = new SetPicScope(9, this);
            picScope.Show();
        }

        private void button21_Click(object sender, EventArgs e)
        {
            SetPicScope picScope = new SetPicScope(10, this);
            picScope.Show();
        }

        private void button22_Click(object sender, EventArgs e)
        {
            SetPicScope picScope = new SetPicScope(11, this);
            picScope.Show();
        }
        /// <summary>
        /// 电导率曲线的鼠标动态标签的实现
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picCTD_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Same hover scheme as the picPH handler, for picCTD. changedCTD picks lblCTD or
                // lblCTDB, and the empty catch drops any exception, including a point outside the
                // lists.
                lblDO.Visible = false;
                lblMulti.Visible = false;
                lblADL.Visible = false;
                if (!changedCTD)
                {
                    if (draw.arrayCTD_CValue.Count == 0)
                    {
                        lblCTD.Visible = false;
                    }
                    else
                    {
                        // This branch looks up the axis with the mouse position in picCTD's own
                        // coordinates, without adding the chart's location.
                        int mX = e.X;
                        int mY = e.Y;
                        Rectangle formRectangle = picCTD.RectangleToScreen(this.ClientRectangle);
                        Point mP = Control.MousePosition;
                        if (formRectangle.Contains(mP))
                        {
                            // The lookup always goes through Series[0]'s axis, whichever series
                            // the context menu has left visible.
                            double index = Convert.ToDouble(picCTD.Series[0].GetHorizAxis.CalcPosPoint(mX).ToString());//横坐标的序号
                            int iindex = (int)(index + 0.5);
                            // All five lists are read at the same 1-based point. Only the
                            // conductivity list's Count guards against empty lists, so a shorter
                            // list throws here and the catch drops the move.
                            string Date = Convert.ToString(draw.arrayCTDDate[iindex - 1]);
                            double dataC = Convert.ToDouble(draw.arrayCTD_CValue[iindex - 1]);
                            double dataT = Convert.ToDouble(draw.arrayCTD_TValue[iindex - 1]);
                            double dataD = Convert.ToDouble(draw.arrayCTD_DValue[iindex - 1]);
                            double dataS = Convert.ToDouble(draw.arrayCTD_SValue[iindex - 1]);
                            // Past 1000 conductivity readings, each list is offset by its own
                            // Count - 1000. For example, with Count 1200, point 5 reads element
                            // 204.
                            if (draw.arrayCTD_CValue.Count > 1000)
                            {
                                dataC = Convert.ToDouble(draw.arrayCTD_CValue[iindex - 1 + draw.arrayCTD_CValue.Count - 1000]);
                                dataT = Convert.ToDouble(draw.arrayCTD_TValue[iindex - 1 + draw.arrayCTD_TValue.Count - 1000]);
                                dataD = Convert.ToDouble(draw.arrayCTD_DValue[iindex - 1 + draw.arrayCTD_DValue.Count - 1000]);
                                dataS = Convert.ToDouble(draw.arrayCTD_SValue[iindex - 1 + draw.arrayCTD_SValue.Count - 1000]);
                                Date = Convert.ToString(draw.arrayCTDDate[iindex - 1 + draw.arrayCTDDate.Count - 1000]);
                            }
                            else
                            {
                                dataC = Convert.ToDouble(draw.arrayCTD_CValue[iindex - 1]);
                                dataT = Convert.ToDouble(draw.arrayCTD_TValue[iindex - 1]);
                                dataD = Convert.ToDouble(draw.arrayCTD_DValue[iindex - 1]);
                                dataS = Convert.ToDouble(draw.arrayCTD_SValue[iindex - 1]);
                                Date = Convert.ToString(draw.arrayCTDDate[iindex - 1]);
                            }

                            // Right-edge clamp as in the picPH handler. This branch compares the
                            // chart-local X without the chart's left offset.
                            if (e.Location.X + lblCTD.Width > picCTD.Width)//解决文本框不能在画布上的问题
                            {
                                mX = picCTD.Width - (int)(lblCTD.Width * 1.5);
                            }
                            if (e.Location.Y + picCTD.Location.Y + lblCTD.Height > picCTD.Height)///解决文本框不能在画布上的问题
                            {
                                mY = picCTD.Height - lblCTD.Height;
                            }
                            if (e.Location.Y + picCTD.Location.Y - lblCTD.Height < picCTD.Location.Y)
                            {
                                mY = picCTD.Location.Y + picCTD.Height / 3;
                            }
                            // Each reading is shown with two decimals, e.g. 12.3456 as 12.35.
                            // Conductivity, temperature and depth carry units; salinity has none.
                            lblCTD.Text = "Time:" + Date + "\nCon:" + dataC.ToString("0.00") + "mS/cm Tem:" + dataT.ToString("0.00") + "℃\nDep:" + dataD.ToString("0.00") + "m Sal:" + dataS.ToString("0.00");
                            lblCTD.Location = new System.Drawing.Point(mX + 30, mY + picCTD.Location.Y - 60);
                            lblCTD.Visible = true;
                        }
                        else
                            lblCTD.Visible = false;
                    }
                }
                else
                {
                    if (draw.arrayCTD_CValue.Count == 0)
                    {
                        lblCTDB.Visible = false;
                    }
                    else
                    {
                        // Unlike the other branch, the B branch adds picCTD's location before the
                        // axis lookup, as both picPH branches do.
                        int mX = e.Location.X + picCTD.Location.X;
                        int mY = e.Location.Y + picCTD.Location.Y;
                        Rectangle formRectangle = picCTD.RectangleToScreen(this.ClientRectangle);
                        Point mP = Control.MousePosition;
                        if (formRectangle.Contains(mP))
                        {
                            double index = Convert.ToDouble(picCTD.Series[0].GetHorizAxis.CalcPosPoint(mX).ToString());//横坐标的序号
                            int iindex = (int)(index + 0.5);
                            string Date = Convert.ToString(draw.arrayCTDDate[iindex - 1]);
                            double dataC = Convert.ToDouble(draw.arrayCTD_CValue[iindex - 1]);
                            double dataT = Convert.ToDouble(draw.arrayCTD_TValue[iindex - 1]);
                            double dataD = Convert.ToDouble(draw.arrayCTD_DValue[iindex - 1]);
                            double dataS = Convert.ToDouble(draw.arrayCTD_SValue[iindex - 1]);
                            if (draw.arrayCTD_CValue.Count > 1000)
                            {
                                Date = Convert.ToString(draw.arrayCTDDate[iindex - 1 + draw.arrayCTDDate.Count - 1000]);
                                dataC = Convert.ToDouble(draw.arrayCTD_CValue[iindex - 1 + draw.arrayCTD_CValue.Count - 1000]);
                                dataT = Convert.ToDouble(draw.arrayCTD_TValue[iindex - 1 + draw.arrayCTD_TValue.Count - 1000]);
                                dataD = Convert.ToDouble(draw.arrayCTD_DValue[iindex - 1 + draw.arrayCTD_DValue.Count - 1000]);
                                dataS = Convert.ToDouble(draw.arrayCTD_SValue[iindex - 1 + draw.arrayCTD_SValue.Count - 1000]);
                            }
                            else
                            {
                                Date = Convert.ToString(draw.arrayCTDDate[iindex - 1]);
                                dataC = Convert.ToDouble(draw.arrayCTD_CValue[iindex - 1]);
                                dataT = Convert.ToDouble(draw.arrayCTD_TValue[iindex - 1]);
                                dataD = Convert.ToDouble(draw.arrayCTD_DValue[iindex - 1]);
                                dataS = Convert.ToDouble(draw.arrayCTD_SValue[iindex - 1]);
                            }
                            if (e.Location.X + picCTD.Location.X + lblCTDB.Width > picCTD.Width)///解决文本框不能在画布上的问题
                            {
                                mX = picCTD.Width - (int)(lblCTDB.Width * 1.5);
                            }
                            if (e.Location.Y + picCTD.Location.Y + lblCTDB.Height > picCTD.Height)
                            {
                                mY = picCTD.Height - lblCTDB.Height;
                            }
                            if (e.Location.Y + picCTD.Location.Y - lblCTDB.Height < picCTD.Location.Y)
                            {
                                // Near the top, the B label moves to half the chart height, as in
                                // the picPH B branch.
                                mY = picCTD.Location.Y + picCTD.Height / 2;
                            }
                            lblCTDB.Text = "Time:" + Date + "\nCon:" + dataC.ToString("0.00") + "mS/cm Tem:" + dataT.ToString("0.00") + "℃\nDep:" + dataD.ToString("0.00") + "m Sal:" + dataS.ToString("0.00");
                            // This label is lifted 90 pixels rather than 60. mY already holds the
                            // chart's top unless a clamp replaced it.
                            lblCTDB.Location = new System.Drawing.Point(mX + 30, mY - 90);
                            lblCTDB.Visible = true;
                            lblCTDB.BackColor = System.Drawing.Color.FromArgb(240, 248, 255);
                        }
                        else
                            lblCTDB.Visible = false;
                    }
                }

            }
            catch
            {
            }
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Moving over this picture box hides every hover label in both sets, clearing any
                // label left showing after the cursor leaves a chart.
                lblACh0.Visible = false;
                lblACh1.Visible = false;
                lblACh2.Visible = false;
                lblBCh1.Visible = false;
                lblBCh2.Visible = false;
                lblTemp.Visible = false;
                lblDO.Visible = false;
                lblCTD.Visible = false;
                lblADL.Visible = false;
                lblMulti.Visible = false;

                lblACh0B.Visible = false;
                lblACh1B.Visible = false;
                lblACh2B.Visible = false;
                lblBCh1B.Visible = false;
                lblBCh2B.Visible = false;
                lblTempB.Visible = false;
                lblDOB.Visible = false;
                lblADLB.Visible = false;
                lblMultiB.Visible = false;
                lblCTDB.Visible = false;

            }
            catch (Exception ee)
            {
                // Errors here are logged but not shown to the user.
                LogClass.WriteLogFile("异常！" + ee.Message);
            }
        }

        private void button14_Click_1(object sender, EventArgs e)
        {
            // Passes 7, the same number as button14_Click, so both handlers open the same kind of
            // window.
            SetPicScope picScope = new SetPicScope(7, this);
            picScope.Show();
        }

        /// <summary>
        /// Enter in the address box loads the page, as in the first camera tab.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // The wait cursor is set on every key press, not only Enter, and is restored right
            // after.
            this.Cursor = Cursors.WaitCursor;
            if (e.KeyCode == Keys.Enter)
            {
                showWebContent(txtAddr2, wb2);
            }
            this.Cursor = Cursors.Default;
        }

        private void button16_Click(object sender, EventArgs e)
        {
            // Loads the address in txtAddr2 into wb2 through showWebContent, with a wait cursor
            // while it runs.
            this.Cursor = Cursors.WaitCursor;
            showWebContent(txtAddr2, wb2);
            this.Cursor = Cursors.Default;
        }

        #region CTD温深盐CHART控件右击菜单栏
        /// <summary>
        /// Each of these menu items shows one of picCTD's first four series and hides the other
        /// three. The chart must have at least four series, and nothing here catches an index
        /// error.
        /// </summary>
        private void 显示电导率曲线ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            picCTD.Series[0].Visible = true;
            picCTD.Series[1].Visible = false;
            picCTD.Series[2].Visible = false;
            picCTD.Series[3].Visible = false;
        }

        private void 显示温度曲线ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            picCTD.Series[0].Visible = false;
            picCTD.Series[1].Visible = true;
            picCTD.Series[2].Visible = false;
            picCTD.Series[3].Visible = false;
        }

        private void 显示深度曲线ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            picCTD.Series[0].Visible = false;
            picCTD.Series[1].Visible = false;
            picCTD.Series[2].Visible = true;
            picCTD.Series[3].Visible = false;
        }

        private void 显示盐度曲线ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            picCTD.Series[0].Visible = false;
            picCTD.Series[1].Visible = false;
            picCTD.Series[2].Visible = false;
            picCTD.Series[3].Visible = true;
        }

        private void 全部显示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Makes all four series visible again after a single-series choice.
            picCTD.Series[0].Visible = true;
            picCTD.Series[1].Visible = true;
            picCTD.Series[2].Visible = true;
            picCTD.Series[3].Visible = true;
        }


        private void 显示配置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a new modeless ShowCTDFigure on this chart object. The background colour is
            // set after Show, so it is applied to a window that is already open.
            ShowCTDFigure graphsPH = new ShowCTDFigure(picCTD);
            graphsPH.Show();
            graphsPH.BackColor = Color.FromArgb(240, 248, 255);
        }

        #endregion
    }
}
