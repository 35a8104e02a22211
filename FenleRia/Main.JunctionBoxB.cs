/*
 * Handles two kinds of input on the main form. Moving the pointer over the chart picMultiPara
 * fills a floating label with the time, Chl, Tur and temperature readings of the nearest plotted
 * point. Six buttons send open or close commands for channels 3, 4 and 5 to the connected client
 * whose nodeIP matches txtBIP. The readout turns the pointer's pixel into a 1-based point number;
 * once the draw lists hold more than 1000 entries, it shifts that number by Count - 1000. The
 * button handlers share one pattern: clear a static ReceieveMsgClass flag, drop dead clients from
 * MySerClass.userList while searching, and send the command up to three times with a Delay after
 * each try, counting the flag reading 1 as success. Each handler clears its flag again on exit and
 * restores the cursor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace FenleRia
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class Main : Form
    {
        /// <summary>
        /// Runs on every pointer move over picMultiPara. changedCDOM picks which label gets the
        /// readout, lblMulti or lblMultiB. Each branch hides its label when the Chl list is empty
        /// or the cursor test fails.
        /// </summary>
        private void picMultiPara_MouseMove(object sender, MouseEventArgs e)
        //TChart设置坐标轴后的Textbox显示
        {
            // The whole body sits in a try with an empty catch. Any exception, such as an index
            // outside the lists, ends the handler quietly and leaves the labels as the earlier
            // steps set them.
            try
            {
                // These three readout labels are hidden on every move, whichever branch runs next.
                lblDO.Visible = false;
                lblCTD.Visible = false;
                lblADL.Visible = false;
                // With changedCDOM false, lblMulti is placed from coordinates inside the chart.
                // With it true, lblMultiB is placed from coordinates that include the chart's
                // location on the form.
                if (changedCDOM == false)
                {
                    // With no Chl values there is nothing to index, so the label is hidden and no
                    // axis lookup happens.
                    if (draw.arrayChlValue.Count == 0)
                        lblMulti.Visible = false;
                    else
                    {


                        // x and y start as the pointer position inside the chart. Only the edge
                        // checks below change them before the label is placed.
                        int x = e.X;
                        int y = e.Y;
                        // ClientRectangle here belongs to the form, translated to screen
                        // coordinates from the chart's origin. Control.MousePosition is in screen
                        // coordinates, so the label shows only while the cursor lies inside that
                        // translated rectangle.
                        if (picMultiPara.RectangleToScreen(ClientRectangle).Contains(Control.MousePosition))
                        {
                            // The horizontal axis of the first series turns the pixel column into
                            // an axis value. The code treats that value as a 1-based point number.
                            double idx = Convert.ToDouble(picMultiPara.Series[0].GetHorizAxis.CalcPosPoint(x));
                            // Adding 0.5 before the cast rounds to the nearest point for values of
                            // zero or more: 7.4 gives 7 and 7.6 gives 8. A value below 0.5 gives
                            // 0, and the later index -1 throws into the empty catch.
                            int chl_idx = (int)(idx + 0.5);

                            // Each list is read at chl_idx - 1 to turn the 1-based number into a
                            // list index. The branch below assigns all four values again, so these
                            // reads set the result only through that branch.
                            string time_tmp = Convert.ToString(draw.arrayChlTurDate[chl_idx - 1]);
                            double chl_value_tmp = Convert.ToDouble(draw.arrayChlValue[chl_idx - 1]);
                            double tur_value_tmp = Convert.ToDouble(draw.arrayTurValue[chl_idx - 1]);
                            double temper_value_tmp = Convert.ToDouble(draw.arrayCTTemp[chl_idx - 1]);
                            // Up to 1000 Chl entries, the point number maps straight onto the
                            // lists.
                            if (draw.arrayChlValue.Count <= 1000)
                            {
                                chl_value_tmp = Convert.ToDouble(draw.arrayChlValue[chl_idx - 1]);
                                tur_value_tmp = Convert.ToDouble(draw.arrayTurValue[chl_idx - 1]);
                                temper_value_tmp = Convert.ToDouble(draw.arrayCTTemp[chl_idx - 1]);
                                time_tmp = Convert.ToString(draw.arrayChlTurDate[chl_idx - 1]);
                            }
                            else
                            {
                                // Past 1000 entries the index moves up by Count - 1000, so point
                                // numbers 1 to 1000 map onto the final 1000 entries. With 1500
                                // entries, point 10 reads index 10 - 1 + 500 = 509.
                                chl_value_tmp = Convert.ToDouble(draw.arrayChlValue[chl_idx - 1 + draw.arrayChlValue.Count - 1000]);
                                // Each list is offset by its own Count, so the four readings come
                                // from the same position only while the lists have equal lengths.
                                tur_value_tmp = Convert.ToDouble(draw.arrayTurValue[chl_idx - 1 + draw.arrayTurValue.Count - 1000]);
                                temper_value_tmp = Convert.ToDouble(draw.arrayCTTemp[chl_idx - 1 + draw.arrayCTTemp.Count - 1000]);
                                time_tmp = Convert.ToString(draw.arrayChlTurDate[chl_idx - 1 + draw.arrayChlTurDate.Count - 1000]);
                            }

                            // If the label would run past the chart's right edge, x is pulled back
                            // by one and a half label widths. With chart width 800 and label width
                            // 200, x becomes 500; after the +30 below, the label spans 530 to 730.
                            if ((e.Location.X + lblMulti.Width) > picMultiPara.Width)
                            {
                                x = picMultiPara.Width - (int)(lblMulti.Width * 1.5);
                            }
                            // The chart's top is added to e.Y here. When the sum plus the label
                            // height passes the chart's height, y becomes the chart height less
                            // one label height.
                            if (e.Location.Y + picMultiPara.Location.Y + lblMulti.Height > picMultiPara.Height)
                            {
                                y = picMultiPara.Height - lblMulti.Height;
                            }
                            // The chart's top appears on both sides, so this test reduces to e.Y <
                            // lblMulti.Height. Near the chart's top, y jumps to the chart's top
                            // plus a third of its height.
                            if (e.Location.Y + picMultiPara.Location.Y - lblMulti.Height < picMultiPara.Location.Y)
                                y = picMultiPara.Location.Y + picMultiPara.Height / 3;

                            // Every value prints with three decimals. Time takes the first line,
                            // Chl and Tur share the second, and Temp takes the third.
                            lblMulti.Text = "Time:" + time_tmp + "\nChl:" + chl_value_tmp.ToString("0.000") + "μg/L Tur:" + tur_value_tmp.ToString("0.000") + "μg/L" + "\nTemp:" + temper_value_tmp.ToString("0.000") + "℃";
                            // The label sits 30 pixels right of x and 60 pixels above y plus the
                            // chart's top. For e.Y = 200, chart top 100 and no clamping, the label
                            // lands 240 pixels from the form's top.
                            lblMulti.Location = new Point(x + 30, y + picMultiPara.Location.Y - 60);
                            lblMulti.Visible = true;
                        }
                        else
                            lblMulti.Visible = false;
                    }
                }
                else
                {
                    // Same empty-list guard as the first branch, applied to lblMultiB.
                    if (draw.arrayChlValue.Count == 0)
                        lblMultiB.Visible = false;
                    else
                    {
                        // In this branch, X and Y include the chart's location, for placing the
                        // label on the form; the point index comes from e.X, the pixel inside
                        // the chart, as in the branch above.
                        int x = e.Location.X + picMultiPara.Location.X;
                        int y = e.Location.Y + picMultiPara.Location.Y;
                        // Same cursor test as the first branch, so lblMultiB hides whenever the
                        // cursor leaves the translated form rectangle.
                        if (picMultiPara.RectangleToScreen(ClientRectangle).Contains(Control.MousePosition))
                        {
                            // e.Location.X is the same chart-relative pixel as e.X. Both branches
                            // therefore pick the same point number for the same pointer position,
                            // even though x here includes the chart's left.
                            double idx = Convert.ToDouble(picMultiPara.Series[0].GetHorizAxis.CalcPosPoint(e.Location.X));
                            // Same rounding as the first branch: 12.5 becomes 13, and anything
                            // below 0.5 leads to index -1 and the empty catch.
                            int chl_idx = (int)(idx + 0.5);

                            string time_tmp = Convert.ToString(draw.arrayChlTurDate[chl_idx - 1]);
                            double chl_value_tmp = Convert.ToDouble(draw.arrayChlValue[chl_idx - 1]);
                            double tur_value_tmp = Convert.ToDouble(draw.arrayTurValue[chl_idx - 1]);
                            double temper_value_tmp = Convert.ToDouble(draw.arrayCTTemp[chl_idx - 1]);
                            // Here the over-1000 case comes first, with the same offset arithmetic
                            // as the first branch. With 1200 entries, point 1 reads index 1 - 1 +
                            // 200 = 200.
                            if (draw.arrayChlValue.Count > 1000)
                            {
                                // As in the first branch, each list shifts by its own Count minus
                                // 1000.
                                chl_value_tmp = Convert.ToDouble(draw.arrayChlValue[chl_idx - 1 + draw.arrayChlValue.Count - 1000]);
                                tur_value_tmp = Convert.ToDouble(draw.arrayTurValue[chl_idx - 1 + draw.arrayTurValue.Count - 1000]);
                                temper_value_tmp = Convert.ToDouble(draw.arrayCTTemp[chl_idx - 1 + draw.arrayCTTemp.Count - 1000]);
                                time_tmp = Convert.ToString(draw.arrayChlTurDate[chl_idx - 1 + draw.arrayChlTurDate.Count - 1000]);
                            }
                            else
                            {
                                // Up to 1000 entries, the values are read again without a shift,
                                // giving the same results as the reads just above.
                                time_tmp = Convert.ToString(draw.arrayChlTurDate[chl_idx - 1]);
                                chl_value_tmp = Convert.ToDouble(draw.arrayChlValue[chl_idx - 1]);
                                tur_value_tmp = Convert.ToDouble(draw.arrayTurValue[chl_idx - 1]);
                                temper_value_tmp = Convert.ToDouble(draw.arrayCTTemp[chl_idx - 1]);
                            }


                            // x already equals e.X plus the chart's left, so this test compares x
                            // + lblMultiB.Width with the chart's width. When it passes, x becomes
                            // the chart width less one and a half label widths, for example 800 -
                            // 300 = 500.
                            if (e.Location.X + picMultiPara.Location.X + lblMultiB.Width > picMultiPara.Width)
                            {
                                x = picMultiPara.Width - (int)(lblMultiB.Width * 1.5);
                            }
                            // Keeps lblMultiB above the chart's bottom edge.
                            if (e.Location.Y + picMultiPara.Location.Y + lblMultiB.Height > picMultiPara.Height)
                            {
                                y = picMultiPara.Height - lblMultiB.Height;
                            }
                            // This test reduces to e.Y < lblMultiB.Height. When it passes, y moves
                            // to the chart's top plus half its height, where the first branch uses
                            // a third.
                            if (e.Location.Y + picMultiPara.Location.Y - lblMultiB.Height < picMultiPara.Location.Y)
                                y = picMultiPara.Location.Y + picMultiPara.Height / 2;

                            // Same text layout as the first branch, with a trailing space after
                            // the degree sign.
                            lblMultiB.Text = "Time:" + time_tmp + "\nChl:" + chl_value_tmp.ToString("0.000") + "μg/L Tur:" + tur_value_tmp.ToString("0.000") +"μg/L"+ "\nTemp:" + temper_value_tmp.ToString("0.000") + "℃ ";
                            // y already includes the chart's top, so the label goes 90 pixels
                            // above it with no further chart offset. With e.Y 200 and chart top
                            // 100, the label's top is 210.
                            lblMultiB.Location = new Point(x + 30, y - 90);
                            lblMultiB.Visible = true;
                            // The background is set on every show to RGB 240,248,255, the colour
                            // named AliceBlue.
                            lblMultiB.BackColor = Color.FromArgb(240, 248, 255);
                        }
                        else
                            lblMultiB.Visible = false;
                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// Turns channel 3 on by sending the Power12V command to the client whose nodeIP equals
        /// txtBIP. It tries up to three times and sets txtBCh3Status and the Ch3 buttons from the
        /// outcome.
        /// </summary>
        private void Ch3Open_Click(object sender, EventArgs e)
        {
            // The wait cursor stays for the whole handler. The reset lines sit after the catch, so
            // the default cursor returns even after an exception.
            Cursor = Cursors.WaitCursor;
            // flagOnA3 is cleared before sending, so only a 1 written after this point counts as a
            // reply. The handler itself never sets the flag to 1.
            ReceieveMsgClass.flagOnA3 = 0;
            try
            {
                LogCommand.WriteLogFile("执行接驳盒执行通道3打开！");
                // Commands go out only when canBConnect's caption equals the literal compared
                // here. Any other caption shows a message box and sends nothing.
                if (canBConnect.Text == "连接")
                {
                    // The list is walked from the end, so removing an entry does not shift the
                    // entries still to visit.
                    for (int i = MySerClass.userList.Count - 1; i >= 0; i--)
                    {
                        ReceieveMsgClass user = MySerClass.userList[i];
                        // && binds tighter than ||. A client is dropped if it reports not
                        // connected, or if Poll with a 1000-microsecond wait says it is readable
                        // while no bytes are available, the usual sign that the peer has closed
                        // the connection.
                        if (!user.tcpClient.Connected || user.tcpClient.Poll(1000, System.Net.Sockets.SelectMode.SelectRead) && user.tcpClient.Available == 0)
                        {
                            //移除无效对象
                            MySerClass.userList.Remove(user);
                        }
                        else
                        {
                            // The match compares nodeIP with the trimmed text of txtBIP, so spaces
                            // around the address in the box still allow a match.
                            if (user.nodeIP == txtBIP.Text.Trim())
                            {
                                // First attempt. The flag is checked only if Delay(1) returns
                                // true; otherwise the handler breaks out with no message and no
                                // change to the controls.
                                user.SendMessage("$SET+01+SIIM3+Power12V#", 2);
                                if (Delay(1))
                                {
                                    // A flag of 1 after the wait is the only success test; nothing
                                    // in the reply text is examined here.
                                    if (ReceieveMsgClass.flagOnA3 == 1)
                                    {
                                        MessageBox.Show("执行成功！");
                                        LogCommand.WriteLogFile("接驳盒执行通道3打开成功！");
                                        txtBCh3Status.Text = "打开";
                                        txtBCh3Status.BackColor = Color.DarkSeaGreen;
                                        txtBCh3Status.ForeColor = Color.White;
                                        Ch3Open.Enabled = false;
                                        Ch3Close.Enabled = true;
                                    }
                                    else
                                    {
                                        // Second attempt, followed by Delay(2). The return value
                                        // of Delay is not checked on this or the third attempt.
                                        user.SendMessage("$SET+01+SIIM3+Power12V#", 2);
                                        Delay(2);
                                        if (ReceieveMsgClass.flagOnA3 == 1)
                                        {
                                            MessageBox.Show("执行成功！");
                                            LogCommand.WriteLogFile("接驳盒执行通道3打开成功！");
                                            txtBCh3Status.Text = "打开";
                                            txtBCh3Status.BackColor = Color.DarkSeaGreen;
                                            txtBCh3Status.ForeColor = Color.White;
                                            Ch3Open.Enabled = false;
                                            Ch3Close.Enabled = true;
                                        }
                                        else
                                        {
                                            // Third and last attempt. If the flag is still not 1
                                            // after it, the open counts as failed.
                                            user.SendMessage("$SET+01+SIIM3+Power12V#", 2);
                                            Delay(2);
                                            if (ReceieveMsgClass.flagOnA3 == 1)
                                            {
                                                MessageBox.Show("执行成功！");
                                                LogCommand.WriteLogFile("接驳盒执行通道3打开成功！");
                                                txtBCh3Status.Text = "打开";
                                                txtBCh3Status.BackColor = Color.DarkSeaGreen;
                                                txtBCh3Status.ForeColor = Color.White;
                                                Ch3Open.Enabled = false;
                                                Ch3Close.Enabled = true;
                                            }
                                            else
                                            {
                                                // On failure Open stays enabled and Close disabled,
                                                // so the user can try again. The status box turns
                                                // yellow with black text.
                                                MessageBox.Show("执行失败！");
                                                LogCommand.WriteLogFile("接驳盒执行通道3打开失败！");
                                                Ch3Open.Enabled = true;
                                                Ch3Close.Enabled = false;
                                                txtBCh3Status.Text = "打开失败";
                                                txtBCh3Status.ForeColor = Color.Black;
                                                txtBCh3Status.BackColor = Color.Yellow;
                                            }
                                        }
                                    }
                                }
                                // Only the first matching client, counting from the end of the
                                // list, gets the command. Entries below it in the list are neither
                                // pruned nor tried.
                                break;
                            }
                        }

                    }
                }
                else
                {
                    // Shown when the caption test fails. The user list is not touched in that
                    // case.
                    MessageBox.Show("无可用连接！");
                }
            }
            catch (Exception exception)
            {
                // Exceptions are written through LogClass with the message text appended, while
                // the progress and result messages go through LogCommand.
                LogClass.WriteLogFile("接驳盒执行通道3打开异常！" + exception.Message);
            }
            // Clearing the flag again leaves it at 0 for the next click, whatever the outcome.
            ReceieveMsgClass.flagOnA3 = 0;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Channel 4 counterpart of Ch3Open_Click. It uses flagOnA4 as the success signal and
        /// updates txtBCh4Status, Ch4Open and Ch4Close.
        /// </summary>
        private void Ch4Open_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Cleared before sending, so a 1 left over from an earlier reply cannot count as
            // success here.
            ReceieveMsgClass.flagOnA4 = 0;
            try
            {
                LogCommand.WriteLogFile("执行接驳盒执行通道4打开！");
                if (canBConnect.Text == "连接")
                {
                    for (int i = MySerClass.userList.Count - 1; i >= 0; i--)
                    {
                        ReceieveMsgClass user = MySerClass.userList[i];
                        // Same dead-client test as the channel 3 handler. Pruned entries are
                        // removed from the shared MySerClass.userList for every later handler too.
                        if (!user.tcpClient.Connected || user.tcpClient.Poll(1000, System.Net.Sockets.SelectMode.SelectRead) && user.tcpClient.Available == 0)
                        {
                            //移除无效对象
                            MySerClass.userList.Remove(user);
                        }
                        else
                        {
                            if (user.nodeIP == txtBIP.Text.Trim())
                            {
                                // The command differs from the channel 3 version only in the digit
                                // after SIIM.
                                user.SendMessage("$SET+01+SIIM4+Power12V#", 2);
                                // The flag is checked only when Delay(1) returns true.
                                if (Delay(1))
                                {
                                    if (ReceieveMsgClass.flagOnA4 == 1)
                                    {
                                        MessageBox.Show("执行成功！");
                                        LogCommand.WriteLogFile("接驳盒执行通道4打开成功！");
                                        txtBCh4Status.Text = "打开";
                                        txtBCh4Status.BackColor = Color.DarkSeaGreen;
                                        txtBCh4Status.ForeColor = Color.White;
                                        Ch4Open.Enabled = false;
                                        Ch4Close.Enabled = true;
                                    }
                                    else
                                    {
                                        user.SendMessage("$SET+01+SIIM4+Power12V#", 2);
                                        // Second try after Delay(2); the flag is read whatever
                                        // Delay returns.
                                        Delay(2);
                                        if (ReceieveMsgClass.flagOnA4 == 1)
                                        {
                                            MessageBox.Show("执行成功！");
                                            LogCommand.WriteLogFile("接驳盒执行通道4打开成功！");
                                            txtBCh4Status.Text = "打开";
                                            txtBCh4Status.BackColor = Color.DarkSeaGreen;
                                            txtBCh4Status.ForeColor = Color.White;
                                            Ch4Open.Enabled = false;
                                            Ch4Close.Enabled = true;
                                        }
                                        else
                                        {
                                            user.SendMessage("$SET+01+SIIM4+Power12V#", 2);
                                            // Last try. Three sends without a 1 in flagOnA4 lead
                                            // to the failure branch.
                                            Delay(2);
                                            if (ReceieveMsgClass.flagOnA4 == 1)
                                            {
                                                MessageBox.Show("执行成功！");
                                                LogCommand.WriteLogFile("接驳盒执行通道4打开成功！");
                                                txtBCh4Status.Text = "打开";
                                                txtBCh4Status.BackColor = Color.DarkSeaGreen;
                                                txtBCh4Status.ForeColor = Color.White;
                                                Ch4Open.Enabled = false;
                                                Ch4Close.Enabled = true;
                                            }
                                            else
                                            {
                                                // On failure the buttons are left ready for another
                                                // open attempt, and the status box turns yellow.
                                                MessageBox.Show("执行失败！");
                                                LogCommand.WriteLogFile("接驳盒执行通道4打开失败！");
                                                Ch4Open.Enabled = true;
                                                Ch4Close.Enabled = false;
                                                txtBCh4Status.Text = "打开失败";
                                                txtBCh4Status.ForeColor = Color.Black;
                                                txtBCh4Status.BackColor = Color.Yellow;
                                            }
                                        }
                                    }
                                }
                                // The loop stops at the first matching client even if no attempt
                                // succeeded.
                                break;
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("无可用连接！");
                }
            }
            catch (Exception exception)
            {
                // The exception text is logged but not shown to the user; the handler continues to
                // the flag reset below.
                LogClass.WriteLogFile("接驳盒执行通道4打开异常！" + exception.Message);
            }
            // Reset on every exit path, so the next click starts from 0.
            ReceieveMsgClass.flagOnA4 = 0;
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Channel 5 counterpart of the open handlers, driven by flagOnA5 and updating
        /// txtBCh5Status, Ch5Open and Ch5Close.
        /// </summary>
        private void Ch5Open_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Cleared first so that only a reply arriving during this click sets it to 1.
            ReceieveMsgClass.flagOnA5 = 0;
            try
            {
                LogCommand.WriteLogFile("执行接驳盒执行通道5打开！");
                if (canBConnect.Text == "连接")
                {
                    // Walked backwards so each Remove leaves the indices still to visit unchanged.
                    for (int i = MySerClass.userList.Count - 1; i >= 0; i--)
                    {
                        ReceieveMsgClass user = MySerClass.userList[i];
                        if (!user.tcpClient.Connected || user.tcpClient.Poll(1000, System.Net.Sockets.SelectMode.SelectRead) && user.tcpClient.Available == 0)
                        {
                            //移除无效对象
                            MySerClass.userList.Remove(user);
                        }
                        else
                        {
                            if (user.nodeIP == txtBIP.Text.Trim())
                            {
                                // Channel 5 open command; only the SIIM digit differs from
                                // channels 3 and 4.
                                user.SendMessage("$SET+01+SIIM5+Power12V#", 2);
                                // If Delay(1) returns false, none of the three checks run and the
                                // controls keep their current state.
                                if (Delay(1))
                                {
                                    if (ReceieveMsgClass.flagOnA5 == 1)
                                    {
                                        MessageBox.Show("执行成功！");
                                        LogCommand.WriteLogFile("接驳盒执行通道5打开成功！");
                                        txtBCh5Status.Text = "打开";
                                        txtBCh5Status.BackColor = Color.DarkSeaGreen;
                                        txtBCh5Status.ForeColor = Color.White;
                                        Ch5Open.Enabled = false;
                                        Ch5Close.Enabled = true;
                                    }
                                    else
                                    {
                                        // Second send after the first check finds the flag still
                                        // 0.
                                        user.SendMessage("$SET+01+SIIM5+Power12V#", 2);
                                        Delay(2);
                                        if (ReceieveMsgClass.flagOnA5 == 1)
                                        {
                                            MessageBox.Show("执行成功！");
                                            LogCommand.WriteLogFile("接驳盒执行通道5打开成功！");
                                            txtBCh5Status.Text = "打开";
                                            txtBCh5Status.BackColor = Color.DarkSeaGreen;
                                            txtBCh5Status.ForeColor = Color.White;
                                            Ch5Open.Enabled = false;
                                            Ch5Close.Enabled = true;
                                        }
                                        else
                                        {
                                            // Third send. After it, any flag value other than 1
                                            // counts as failure.
                                            user.SendMessage("$SET+01+SIIM5+Power12V#", 2);
                                            Delay(2);
                                            if (ReceieveMsgClass.flagOnA5 == 1)
                                            {
                                                MessageBox.Show("执行成功！");
                                                LogCommand.WriteLogFile("接驳盒执行通道5打开成功！");
                                                txtBCh5Status.Text = "打开";
                                                txtBCh5Status.BackColor = Color.DarkSeaGreen;
                                                txtBCh5Status.ForeColor = Color.White;
                                                Ch5Open.Enabled = false;
                                                Ch5Close.Enabled = true;
                                            }
                                            else
                                            {
                                                // Failure leaves Open enabled and Close disabled,
                                                // and the status box shows the failure text in
                                                // yellow.
                                                MessageBox.Show("执行失败！");
                                                LogCommand.WriteLogFile("接驳盒执行通道5打开失败！");
                                                Ch5Open.Enabled = true;
                                                Ch5Close.Enabled = false;
                                                txtBCh5Status.Text = "打开失败";
                                                txtBCh5Status.ForeColor = Color.Black;
                                                txtBCh5Status.BackColor = Color.Yellow;
                                            }
                                        }
                                    }
                                }
                                // Only one client is ever commanded per click.
                                break;
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("无可用连接！");
                }
            }
            catch (Exception exception)
            {
                LogClass.WriteLogFile("接驳盒执行通道5打开异常！" + exception.Message);
            }
            // Clearing here also discards a reply that arrives after the handler has decided the
            // outcome.
            ReceieveMsgClass.flagOnA5 = 0;
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Turns channel 3 off with the Close command, using flagOffA3 as the success signal. On
        /// success it also marks txtBCh3Logo with the text and green colour set below.
        /// </summary>
        private void Ch3Close_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The off flag is separate from flagOnA3, so an open reply cannot be mistaken for a
            // close reply.
            ReceieveMsgClass.flagOffA3 = 0;
            try
            {
                LogCommand.WriteLogFile("执行接驳盒执行通道3关闭！");
                if (canBConnect.Text == "连接")
                {
                    for (int i = MySerClass.userList.Count - 1; i >= 0; i--)
                    {
                        ReceieveMsgClass user = MySerClass.userList[i];
                        // Same dead-client pruning as the open handlers.
                        if (!user.tcpClient.Connected || user.tcpClient.Poll(1000, System.Net.Sockets.SelectMode.SelectRead) && user.tcpClient.Available == 0)
                        {
                            //移除无效对象
                            MySerClass.userList.Remove(user);
                        }
                        else
                        {
                            if (user.nodeIP == txtBIP.Text.Trim())
                            {
                                // Close command for channel 3, sent to the first live client whose
                                // nodeIP matches.
                                user.SendMessage("$SET+01+SIIM3+Close#", 2);
                                // The flag is checked only when Delay(1) returns true.
                                if (Delay(1))
                                {
                                    if (ReceieveMsgClass.flagOffA3 == 1)
                                    {
                                        MessageBox.Show("执行成功！");
                                        LogCommand.WriteLogFile("接驳盒执行通道3关闭成功！");
                                        Ch3Close.Enabled = false;
                                        Ch3Open.Enabled = true;
                                        txtBCh3Status.Text = "关闭";
                                        txtBCh3Status.BackColor = Color.Red;
                                        txtBCh3Status.ForeColor = Color.White;
                                        // Only a successful close writes to txtBCh3Logo; none of
                                        // the open handlers touch it.
                                        txtBCh3Logo.Text = "正常";
                                        txtBCh3Logo.BackColor = Color.DarkSeaGreen;
                                        txtBCh3Logo.ForeColor = Color.White;
                                    }
                                    else
                                    {
                                        // Second try after the flag stayed 0.
                                        user.SendMessage("$SET+01+SIIM3+Close#", 2);
                                        Delay(2);
                                        if (ReceieveMsgClass.flagOffA3 == 1)
                                        {
                                            MessageBox.Show("执行成功！");
                                            LogCommand.WriteLogFile("接驳盒执行通道3关闭成功！");
                                            Ch3Close.Enabled = false;
                                            Ch3Open.Enabled = true;
                                            txtBCh3Status.Text = "关闭";
                                            txtBCh3Status.BackColor = Color.Red;
                                            txtBCh3Status.ForeColor = Color.White;
                                            txtBCh3Logo.Text = "正常";
                                            txtBCh3Logo.BackColor = Color.DarkSeaGreen;
                                            txtBCh3Logo.ForeColor = Color.White;
                                        }
                                        else
                                        {
                                            // Third and final try.
                                            user.SendMessage("$SET+01+SIIM3+Close#", 2);
                                            Delay(2);
                                            if (ReceieveMsgClass.flagOffA3 == 1)
                                            {
                                                MessageBox.Show("执行成功！");
                                                LogCommand.WriteLogFile("接驳盒执行通道3关闭成功！");
                                                Ch3Close.Enabled = false;
                                                Ch3Open.Enabled = true;
                                                txtBCh3Status.Text = "关闭";
                                                txtBCh3Status.BackColor = Color.Red;
                                                txtBCh3Status.ForeColor = Color.White;
                                                txtBCh3Logo.Text = "正常";
                                                txtBCh3Logo.BackColor = Color.DarkSeaGreen;
                                                txtBCh3Logo.ForeColor = Color.White;
                                            }
                                            else
                                            {
                                                // On failure Close stays enabled and Open disabled,
                                                // so the user can retry the close; txtBCh3Logo keeps
                                                // its previous state.
                                                MessageBox.Show("执行失败！");
                                                LogCommand.WriteLogFile("接驳盒执行通道3关闭失败！");
                                                txtBCh3Status.Text = "关闭失败";
                                                txtBCh3Status.ForeColor = Color.Black;
                                                txtBCh3Status.BackColor = Color.Yellow;
                                                Ch3Close.Enabled = true;
                                                Ch3Open.Enabled = false;
                                            }
                                        }
                                    }
                                }
                                // Ends the search after the first matching client, whatever the
                                // outcome.
                                break;
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("无可用连接！");
                }
            }
            catch (Exception exception)
            {
                // Logged through LogClass with the exception message; no message box is shown.
                LogClass.WriteLogFile("接驳盒执行通道3关闭异常！" + exception.Message);
            }
            // Reset so the next close click starts from 0.
            ReceieveMsgClass.flagOffA3 = 0;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Channel 4 counterpart of Ch3Close_Click. It uses flagOffA4 and updates txtBCh4Status,
        /// txtBCh4Logo and the Ch4 buttons.
        /// </summary>
        private void Ch4Close_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Cleared before any send so only a new reply counts.
            ReceieveMsgClass.flagOffA4 = 0;
            try
            {
                LogCommand.WriteLogFile("执行接驳盒执行通道4关闭！");
                if (canBConnect.Text == "连接")
                {
                    for (int i = MySerClass.userList.Count - 1; i >= 0; i--)
                    {
                        ReceieveMsgClass user = MySerClass.userList[i];
                        // A client that is not connected, or is readable with nothing available,
                        // is removed from the shared list.
                        if (!user.tcpClient.Connected || user.tcpClient.Poll(1000, System.Net.Sockets.SelectMode.SelectRead) && user.tcpClient.Available == 0)
                        {
                            //移除无效对象
                            MySerClass.userList.Remove(user);
                        }
                        else
                        {
                            if (user.nodeIP == txtBIP.Text.Trim())
                            {
                                // Channel 4 close command; only the SIIM digit differs from the
                                // channel 3 version.
                                user.SendMessage("$SET+01+SIIM4+Close#", 2);
                                if (Delay(1))
                                {
                                    // A flag of 1 after the first wait counts as success without a
                                    // second send.
                                    if (ReceieveMsgClass.flagOffA4 == 1)
                                    {
                                        MessageBox.Show("执行成功！");
                                        LogCommand.WriteLogFile("接驳盒执行通道4关闭成功！");
                                        Ch4Close.Enabled = false;
                                        Ch4Open.Enabled = true;
                                        txtBCh4Status.Text = "关闭";
                                        txtBCh4Status.BackColor = Color.Red;
                                        txtBCh4Status.ForeColor = Color.White;
                                        // The logo box is updated only on success, in each of the
                                        // three success blocks.
                                        txtBCh4Logo.Text = "正常";
                                        txtBCh4Logo.BackColor = Color.DarkSeaGreen;
                                        txtBCh4Logo.ForeColor = Color.White;
                                    }
                                    else
                                    {
                                        // Second try after Delay(2).
                                        user.SendMessage("$SET+01+SIIM4+Close#", 2);
                                        Delay(2);
                                        if (ReceieveMsgClass.flagOffA4 == 1)
                                        {
                                            MessageBox.Show("执行成功！");
                                            LogCommand.WriteLogFile("接驳盒执行通道4关闭成功！");
                                            Ch4Close.Enabled = false;
                                            Ch4Open.Enabled = true;
                                            txtBCh4Status.Text = "关闭";
                                            txtBCh4Status.BackColor = Color.Red;
                                            txtBCh4Status.ForeColor = Color.White;
                                            txtBCh4Logo.Text = "正常";
                                            txtBCh4Logo.BackColor = Color.DarkSeaGreen;
                                            txtBCh4Logo.ForeColor = Color.White;
                                        }
                                        else
                                        {
                                            // Final try; failure follows if the flag is still not
                                            // 1.
                                            user.SendMessage("$SET+01+SIIM4+Close#", 2);
                                            Delay(2);
                                            if (ReceieveMsgClass.flagOffA4 == 1)
                                            {
                                                MessageBox.Show("执行成功！");
                                                LogCommand.WriteLogFile("接驳盒执行通道4关闭成功！");
                                                Ch4Close.Enabled = false;
                                                Ch4Open.Enabled = true;
                                                txtBCh4Status.Text = "关闭";
                                                txtBCh4Status.BackColor = Color.Red;
                                                txtBCh4Status.ForeColor = Color.White;
                                                txtBCh4Logo.Text = "正常";
                                                txtBCh4Logo.BackColor = Color.DarkSeaGreen;
                                                txtBCh4Logo.ForeColor = Color.White;
                                            }
                                            else
                                            {
                                                // On failure Close stays enabled and Open disabled,
                                                // and the status box turns yellow.
                                                MessageBox.Show("执行失败！");
                                                LogCommand.WriteLogFile("接驳盒执行通道4关闭失败！");
                                                txtBCh4Status.Text = "关闭失败";
                                                txtBCh4Status.ForeColor = Color.Black;
                                                txtBCh4Status.BackColor = Color.Yellow;
                                                Ch4Close.Enabled = true;
                                                Ch4Open.Enabled = false;
                                            }
                                        }
                                    }
                                }
                                // Stops after the first matching client.
                                break;
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("无可用连接！");
                }
            }
            catch (Exception exception)
            {
                LogClass.WriteLogFile("接驳盒执行通道4关闭异常！" + exception.Message);
            }
            // Reset on every path, including after an exception.
            ReceieveMsgClass.flagOffA4 = 0;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Channel 5 counterpart of the close handlers, driven by flagOffA5 and updating
        /// txtBCh5Status, txtBCh5Logo and the Ch5 buttons.
        /// </summary>
        private void Ch5Close_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Cleared first so a stale 1 from an earlier reply is ignored.
            ReceieveMsgClass.flagOffA5 = 0;
            try
            {
                LogCommand.WriteLogFile("执行接驳盒执行通道5关闭！");
                if (canBConnect.Text == "连接")
                {
                    for (int i = MySerClass.userList.Count - 1; i >= 0; i--)
                    {
                        ReceieveMsgClass user = MySerClass.userList[i];
                        // Same pruning test as every other button handler here.
                        if (!user.tcpClient.Connected || user.tcpClient.Poll(1000, System.Net.Sockets.SelectMode.SelectRead) && user.tcpClient.Available == 0)
                        {
                            //移除无效对象
                            MySerClass.userList.Remove(user);
                        }
                        else
                        {
                            if (user.nodeIP == txtBIP.Text.Trim())
                            {
                                // Channel 5 close command; only the SIIM digit differs from the
                                // other channels.
                                user.SendMessage("$SET+01+SIIM5+Close#", 2);
                                // If Delay(1) returns false, the handler breaks out without a
                                // message or any control change.
                                if (Delay(1))
                                {
                                    if (ReceieveMsgClass.flagOffA5 == 1)
                                    {
                                        MessageBox.Show("执行成功！");
                                        LogCommand.WriteLogFile("接驳盒执行通道5关闭成功！");
                                        Ch5Close.Enabled = false;
                                        Ch5Open.Enabled = true;
                                        txtBCh5Status.Text = "关闭";
                                        txtBCh5Status.BackColor = Color.Red;
                                        txtBCh5Status.ForeColor = Color.White;
                                        txtBCh5Logo.Text = "正常";
                                        txtBCh5Logo.BackColor = Color.DarkSeaGreen;
                                        txtBCh5Logo.ForeColor = Color.White;
                                    }
                                    else
                                    {
                                        // Second send when the first check finds the flag still 0.
                                        user.SendMessage("$SET+01+SIIM5+Close#", 2);
                                        Delay(2);
                                        if (ReceieveMsgClass.flagOffA5 == 1)
                                        {
                                            MessageBox.Show("执行成功！");
                                            LogCommand.WriteLogFile("接驳盒执行通道5关闭成功！");
                                            Ch5Close.Enabled = false;
                                            Ch5Open.Enabled = true;
                                            txtBCh5Status.Text = "关闭";
                                            txtBCh5Status.BackColor = Color.Red;
                                            txtBCh5Status.ForeColor = Color.White;
                                            txtBCh5Logo.Text = "正常";
                                            txtBCh5Logo.BackColor = Color.DarkSeaGreen;
                                            txtBCh5Logo.ForeColor = Color.White;
                                        }
                                        else
                                        {
                                            // Third send. Three sends without a 1 in flagOffA5
                                            // lead to the failure branch.
                                            user.SendMessage("$SET+01+SIIM5+Close#", 2);
                                            Delay(2);
                                            if (ReceieveMsgClass.flagOffA5 == 1)
                                            {
                                                MessageBox.Show("执行成功！");
                                                LogCommand.WriteLogFile("接驳盒执行通道5关闭成功！");
                                                Ch5Close.Enabled = false;
                                                Ch5Open.Enabled = true;
                                                txtBCh5Status.Text = "关闭";
                                                txtBCh5Status.BackColor = Color.Red;
                                                txtBCh5Status.ForeColor = Color.White;
                                                txtBCh5Logo.Text = "正常";
                                                txtBCh5Logo.BackColor = Color.DarkSeaGreen;
                                                txtBCh5Logo.ForeColor = Color.White;
                                            }
                                            else
                                            {
                                                // Failure keeps Close enabled for another attempt,
                                                // and txtBCh5Logo keeps its previous state.
                                                MessageBox.Show("执行失败！");
                                                LogCommand.WriteLogFile("接驳盒执行通道5关闭失败！");
                                                txtBCh5Status.Text = "关闭失败";
                                                txtBCh5Status.ForeColor = Color.Black;
                                                txtBCh5Status.BackColor = Color.Yellow;
                                                Ch5Close.Enabled = true;
                                                Ch5Open.Enabled = false;
                                            }
                                        }
                                    }
                                }
                                // Only the first matching live client from the end of the list is
                                // commanded.
                                break;
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("无可用连接！");
                }
            }
            catch (Exception exception)
            {
                LogClass.WriteLogFile("接驳盒执行通道5关闭异常！" + exception.Message);
            }
            // The final reset leaves flagOffA5 at 0 and the cursor at its default for the next
            // click.
            ReceieveMsgClass.flagOffA5 = 0;
            Cursor = Cursors.Default;
        }
    }
}
