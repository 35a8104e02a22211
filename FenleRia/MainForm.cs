/*
 * Drives the main form's channel switch buttons and its history chart query. Each switch handler
 * clears a static reply flag on ReceieveMsgClass. It then walks MySerClass.userList from the end,
 * dropping closed sockets and looking for the entry whose nodeIP matches the address box. It sends
 * a fixed command string up to three times, checking the flag after each wait to decide between a
 * success box and a failure box. The junction-box handlers also repaint a status box and toggle
 * their open and close buttons. The chart handler turns a chosen series name and a time range into
 * one SQL select and passes it, with the column name, to drawTotal.drawAllLine.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Security.Permissions;

namespace FenleRia
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class Main : Form
    {
        #region 主动打开高压舱通道2
        /// <summary>
        /// Handles the click that opens high-pressure cabin channel 2. The handler finds the node,
        /// sends the open command, and reports by message box and log whether flagOnA2 reached 1
        /// within three attempts. The cursor and the flag are put back on every path.
        /// </summary>
        private void chTwoOpen_Click(object sender, EventArgs e)
        {
            //等待光标
            this.Cursor = Cursors.WaitCursor;
            // Clearing the flag before sending means a 1 left from an earlier reply cannot be
            // taken as the answer to this command. chFourOpen_Click clears and reads this same
            // flagOnA2, so the two handlers share one success signal.
            ReceieveMsgClass.flagOnA2 = 0;
            try
            {
                // The attempt is logged before any connection check, so it appears in the log even
                // when nothing is sent.
                LogCommand.WriteLogFile("执行高压舱通道2打开！");
                // Work goes ahead only when canBConnect shows exactly this caption. Any other
                // caption leads straight to the "no usable connection" box, with no socket
                // touched.
                if (this.canBConnect.Text == "连接")
                {
                    // Declared outside the loop so its final value can be read after it. After the
                    // search, i is either the matched index or -1 once every entry was checked.
                    // Example: with three entries and no match, i runs 2, 1, 0 and then -1.
                    int i;   //找到目标节点时循环在break处结束，i不小于0
                    // The loop counts down from the last index, so removing the current entry
                    // shifts only entries already checked and none is skipped. Count is read once,
                    // when the loop starts.
                    for (i = MySerClass.userList.Count - 1; i >= 0; i--)
                    {
                        // Each entry pairs a socket with the node address it came from, and it is
                        // also the object that sends commands.
                        ReceieveMsgClass sc = MySerClass.userList[i];
                        // An entry is dropped when its socket reports not connected. It is also
                        // dropped when a 1000-microsecond read poll returns true with zero bytes
                        // available, which on a socket means the peer has closed. Because && binds
                        // tighter than ||, the poll only runs on sockets that still report
                        // connected.
                        if (!sc.tcpClient.Connected || sc.tcpClient.Poll(1000, SelectMode.SelectRead) && sc.tcpClient.Available == 0)
                        {
                            // Pruning happens during the search, so each click also removes closed
                            // entries for other addresses from the shared list.
                            MySerClass.userList.Remove(sc);
                            continue; // 跳过当前用户，继续检查下一个用户
                        }
                        // Matching uses exact string equality against the trimmed text of txtBIP,
                        // so the address must be typed in the same form the entry stores.
                        if (sc.nodeIP == this.txtBIP.Text.Trim())
                        {
                            // This is the first of up to three sends of the same command text.
                            sc.SendMessage("A$SET CH2 Open#", 2);
                            // The whole result check sits inside this test. If Delay returns
                            // false, no box is shown and no retry is made, and the loop still ends
                            // at the break below.
                            if (Delay(1))//等待1秒(1S延时)
                            {
                                // Success is judged only by the shared flag reading 1 after the
                                // wait. This handler only ever writes 0 to it.
                                if (ReceieveMsgClass.flagOnA2 == 1)
                                {
                                    MessageBox.Show("执行成功！");
                                    LogCommand.WriteLogFile("执行高压舱通道2打开成功！");
                                }
                                else
                                {
                                    // Second attempt: the command is resent and the handler waits
                                    // 2. Delay's result is ignored here and in the third attempt,
                                    // so the flag is checked either way.
                                    sc.SendMessage("A$SET CH2 Open#", 2);
                                    Delay(2);
                                    if (ReceieveMsgClass.flagOnA2 == 1)
                                    {
                                        MessageBox.Show("执行成功！");
                                        LogCommand.WriteLogFile("执行高压舱通道2打开成功！");
                                    }
                                    else
                                    {
                                        // Third and last attempt. The nominal worst case is three
                                        // sends and 1 + 2 + 2 = 5 seconds of waiting before
                                        // failure is reported.
                                        sc.SendMessage("A$SET CH2 Open#", 2);
                                        Delay(2);
                                        if (ReceieveMsgClass.flagOnA2 == 1)
                                        {
                                            MessageBox.Show("执行成功！");
                                            LogCommand.WriteLogFile("执行高压舱通道2打开成功！");
                                        }
                                        else
                                        {
                                            // Failure is reported only after all three checks miss
                                            // the flag.
                                            MessageBox.Show("执行失败！");
                                            LogCommand.WriteLogFile("执行高压舱通道2打开失败！");
                                        }
                                    }
                                }
                            }
                            // The search stops at the first matching entry, leaving i at 0 or
                            // above so the check below stays silent. A later entry with the same
                            // address is never used.
                            break;
                        }
                    }
                    // i is -1 only when no remaining entry matched. That includes an empty list,
                    // or a list whose entries were all pruned above.
                    if (i < 0) MessageBox.Show("无有效连接！");
                }
                else
                {
                    MessageBox.Show("无可用连接！");
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown inside the try is written to LogClass, not LogCommand, and
                // is never shown to the user. Execution then continues to the reset lines below.
                LogClass.WriteLogFile("执行高压舱通道2打开异常！" + ex.Message);
            }
            // Clearing the flag again after the attempt leaves it at 0 for the next handler that
            // reads it.
            ReceieveMsgClass.flagOnA2 = 0;
            // This runs after the catch, so the cursor is restored on every path, including a
            // caught exception.
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region 主动关闭高压舱通道2
        /// <summary>
        /// Closes high-pressure cabin channel 2. It follows the same search, three-attempt and
        /// reporting sequence as chTwoOpen_Click, but uses the close command and flagOffA2.
        /// </summary>
        private void chTwoClose_Click(object sender, EventArgs e)
        {
            //等待光标
            this.Cursor = Cursors.WaitCursor;
            // flagOffA2 is also cleared and read by chFourClose_Click, so a 1 here counts as
            // success for either handler.
            ReceieveMsgClass.flagOffA2 = 0;
            try
            {
                LogCommand.WriteLogFile("执行高压舱通道2关闭！");
                // Same caption gate as the open handler. Any other caption shows the "no usable
                // connection" box.
                if (this.canBConnect.Text == "连接")
                {
                    // Kept outside the loop so the -1 test after it can tell whether any entry
                    // matched.
                    int i;   //找到目标节点时循环在break处结束，i不小于0
                    // The loop counts down so the removals inside it do not skip entries.
                    for (i = MySerClass.userList.Count - 1; i >= 0; i--)
                    {
                        ReceieveMsgClass sc = MySerClass.userList[i];
                        // Same closed-socket test: the socket is not connected, or it is readable
                        // with zero bytes available.
                        if (!sc.tcpClient.Connected || sc.tcpClient.Poll(1000, SelectMode.SelectRead) && sc.tcpClient.Available == 0)
                        {
                            MySerClass.userList.Remove(sc);
                            continue; // 跳过当前用户，继续检查下一个用户
                        }
                        // The node is matched on the trimmed address text, exact string
                        // comparison.
                        if (sc.nodeIP == this.txtBIP.Text.Trim())
                        {
                            // Only the command text and the flag differ from the open handler. The
                            // attempts and their waits are the same.
                            sc.SendMessage("A$SET CH2 Close#", 2);
                            // When Delay returns false, nothing is reported and the loop ends at
                            // the break.
                            if (Delay(1))//等待1秒(1S延时)
                            {
                                if (ReceieveMsgClass.flagOffA2 == 1)
                                {
                                    MessageBox.Show("执行成功！");
                                    LogCommand.WriteLogFile("执行高压舱通道2关闭成功！");
                                }
                                else
                                {
                                    // Second send, followed by a 2 wait whose result is not
                                    // checked.
                                    sc.SendMessage("A$SET CH2 Close#", 2);
                                    Delay(2);
                                    if (ReceieveMsgClass.flagOffA2 == 1)
                                    {
                                        MessageBox.Show("执行成功！");
                                        LogCommand.WriteLogFile("执行高压舱通道2关闭成功！");
                                    }
                                    else
                                    {
                                        // Third send; after this the flag is checked once more
                                        // before failure is reported.
                                        sc.SendMessage("A$SET CH2 Close#", 2);
                                        Delay(2);
                                        if (ReceieveMsgClass.flagOffA2 == 1)
                                        {
                                            MessageBox.Show("执行成功！");
                                            LogCommand.WriteLogFile("执行高压舱通道2关闭成功！");
                                        }
                                        else
                                        {
                                            // Reached only when the flag is still 0 after three
                                            // sends.
                                            MessageBox.Show("执行失败！");
                                            LogCommand.WriteLogFile("执行高压舱通道2关闭失败！");
                                        }
                                    }
                                }
                            }
                            // Only the first matching entry gets the command.
                            break;
                        }
                    }
                    // Shown only when the countdown ran past index 0 without a match.
                    if (i < 0) MessageBox.Show("无有效连接！");
                }
                else
                {
                    MessageBox.Show("无可用连接！");
                }
            }
            catch (Exception ex)
            {
                // The exception message goes to LogClass, and the handler carries on to the reset
                // below.
                LogClass.WriteLogFile("执行高压舱通道2关闭异常！" + ex.Message);
            }
            // The flag is reset so a stale 1 cannot leak into the next close attempt.
            ReceieveMsgClass.flagOffA2 = 0;
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region 主动打开接驳盒通道1
        /// <summary>
        /// Opens junction box channel 1 with a different command format. Besides the message box
        /// and log, it sets txtBCh1Status and enables only the opposite button, so the buttons
        /// follow the last confirmed state.
        /// </summary>
        private void chThreeOpen_Click(object sender, EventArgs e)
        {
            //等待光标
            this.Cursor = Cursors.WaitCursor;
            // flagOnA1 is cleared at the start and the end, just as the cabin handlers clear their
            // flags.
            ReceieveMsgClass.flagOnA1 = 0;
            try
            {
                LogCommand.WriteLogFile("执行接驳盒通道1打开！");
                if (this.canBConnect.Text == "连接")
                {
                    // Here i is declared in the loop header, so there is no check after the loop.
                    // When no entry matches, the handler ends without any box.
                    for (int i = MySerClass.userList.Count - 1; i >= 0; i--)
                    {
                        ReceieveMsgClass sc = MySerClass.userList[i];
                        // Same closed-socket test, with the same short-circuit order.
                        if (!sc.tcpClient.Connected || sc.tcpClient.Poll(1000, SelectMode.SelectRead) && sc.tcpClient.Available == 0)
                        {
                            MySerClass.userList.Remove(sc);
                            continue; // 跳过当前用户，继续检查下一个用户
                        }
                        // The node is matched on the trimmed text of txtBIP, the same box the
                        // cabin handlers use.
                        if (sc.nodeIP == this.txtBIP.Text.Trim())
                        {
                            // 发送命令
                            sc.SendMessage("$SET+01+SIIM1+Power12V#", 2);
                            // The result is checked only when Delay returns true. Otherwise the UI
                            // controls are left unchanged.
                            if (Delay(1))//等待1秒(1S延时)
                            {
                                if (ReceieveMsgClass.flagOnA1 == 1)
                                {
                                    MessageBox.Show("执行成功！");
                                    LogCommand.WriteLogFile("接驳盒通道1打开成功！");
                                    // On success the status box reads "open" in white on dark sea
                                    // green. The open button is disabled and the close button is
                                    // enabled.
                                    this.txtBCh1Status.Text = "打开";
                                    this.txtBCh1Status.BackColor = System.Drawing.Color.DarkSeaGreen;
                                    this.txtBCh1Status.ForeColor = System.Drawing.Color.White;
                                    this.Ch1Open.Enabled = false;
                                    this.Ch1Close.Enabled = true;
                                }
                                else
                                {
                                    // Each retry repeats the same success updates, so the UI ends
                                    // the same whichever attempt got the reply.
                                    sc.SendMessage("$SET+01+SIIM1+Power12V#", 2);
                                    Delay(2);
                                    if (ReceieveMsgClass.flagOnA1 == 1)
                                    {
                                        MessageBox.Show("执行成功！");
                                        LogCommand.WriteLogFile("接驳盒执行通道1打开成功！");
                                        this.txtBCh1Status.Text = "打开";
                                        this.txtBCh1Status.BackColor = System.Drawing.Color.DarkSeaGreen;
                                        this.txtBCh1Status.ForeColor = System.Drawing.Color.White;
                                        this.Ch1Open.Enabled = false;
                                        this.Ch1Close.Enabled = true;
                                    }
                                    else
                                    {
                                        // Final send; the next flag check decides between the
                                        // success updates and the failure branch.
                                        sc.SendMessage("$SET+01+SIIM1+Power12V#", 2);
                                        Delay(2);
                                        if (ReceieveMsgClass.flagOnA1 == 1)
                                        {
                                            MessageBox.Show("执行成功！");
                                            LogCommand.WriteLogFile("接驳盒执行通道1打开成功！");
                                            this.txtBCh1Status.Text = "打开";
                                            this.txtBCh1Status.BackColor = System.Drawing.Color.DarkSeaGreen;
                                            this.txtBCh1Status.ForeColor = System.Drawing.Color.White;
                                            this.Ch1Open.Enabled = false;
                                            this.Ch1Close.Enabled = true;
                                        }
                                        else
                                        {
                                            MessageBox.Show("执行失败！");
                                            LogCommand.WriteLogFile("接驳盒执行通道1打开失败！");
                                            // On failure the open button stays usable for another
                                            // try and close is disabled. The status box turns
                                            // yellow with black failure text.
                                            this.Ch1Open.Enabled = true;
                                            this.Ch1Close.Enabled = false;
                                            this.txtBCh1Status.Text = "打开失败";
                                            this.txtBCh1Status.ForeColor = System.Drawing.Color.Black;
                                            this.txtBCh1Status.BackColor = System.Drawing.Color.Yellow;
                                        }
                                    }
                                }
                            }
                            // The first matching entry ends the search.
                            break;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("无可用连接！");
                }
            }
            catch (Exception ex)
            {
                // The exception is logged, then the flag and cursor are reset below.
                LogClass.WriteLogFile("接驳盒执行通道1打开异常！" + ex.Message);
            }
            // flagOnA1 is left at 0 for the next open click.
            ReceieveMsgClass.flagOnA1 = 0;
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region 主动关闭接驳盒通道1
        /// <summary>
        /// Closes junction box channel 1 with its close command and flagOffA1, using the same
        /// three-attempt pattern. On success it also resets the txtBCh1Logo indicator.
        /// </summary>
        private void chThreeClose_Click(object sender, EventArgs e)
        {
            //等待光标
            this.Cursor = Cursors.WaitCursor;
            // Cleared first, so only a reply that arrives after this click can count.
            ReceieveMsgClass.flagOffA1 = 0;
            try
            {
                //将操作日志写入到txt文件中
                LogCommand.WriteLogFile("执行接驳盒执行通道1关闭！");
                // Same caption gate as the other handlers.
                if (this.canBConnect.Text == "连接")
                {
                    // Counting down keeps the in-loop removals from skipping entries. With no
                    // match, the handler ends without a box.
                    for (int i = MySerClass.userList.Count - 1; i >= 0; i--)
                    {
                        ReceieveMsgClass sc = MySerClass.userList[i];
                        // Drops closed sockets before any address comparison.
                        if (!sc.tcpClient.Connected || sc.tcpClient.Poll(1000, SelectMode.SelectRead) && sc.tcpClient.Available == 0)
                        {
                            MySerClass.userList.Remove(sc);
                            continue; // 跳过当前用户，继续检查下一个用户
                        }
                        if (sc.nodeIP == this.txtBIP.Text.Trim())
                        {
                            // 发送命令
                            sc.SendMessage("$SET+01+SIIM1+Close#", 2);
                            // When Delay returns false, the buttons and status boxes keep their
                            // previous state.
                            if (Delay(1))//等待1秒(1S延时)
                            {
                                if (ReceieveMsgClass.flagOffA1 == 1)
                                {
                                    MessageBox.Show("执行成功！");
                                    LogCommand.WriteLogFile("接驳盒执行通道1关闭成功！");
                                    // Close success swaps the buttons the other way and marks the
                                    // status red. It also sets txtBCh1Logo to "normal" on dark sea
                                    // green; in this file, only the close success paths touch that
                                    // Logo box.
                                    this.Ch1Close.Enabled = false;
                                    this.Ch1Open.Enabled = true;
                                    this.txtBCh1Status.Text = "关闭";
                                    this.txtBCh1Status.BackColor = System.Drawing.Color.Red;
                                    this.txtBCh1Status.ForeColor = System.Drawing.Color.White;
                                    this.txtBCh1Logo.Text = "正常";
                                    this.txtBCh1Logo.BackColor = System.Drawing.Color.DarkSeaGreen;
                                    this.txtBCh1Logo.ForeColor = System.Drawing.Color.White;
                                }
                                else
                                {
                                    // Second attempt, which repeats the full success update if the
                                    // flag arrives.
                                    sc.SendMessage("$SET+01+SIIM1+Close#", 2);
                                    Delay(2);
                                    if (ReceieveMsgClass.flagOffA1 == 1)
                                    {
                                        MessageBox.Show("执行成功！");
                                        LogCommand.WriteLogFile("接驳盒执行通道1关闭成功！");
                                        this.Ch1Close.Enabled = false;
                                        this.Ch1Open.Enabled = true;
                                        this.txtBCh1Status.Text = "关闭";
                                        this.txtBCh1Status.BackColor = System.Drawing.Color.Red;
                                        this.txtBCh1Status.ForeColor = System.Drawing.Color.White;
                                        this.txtBCh1Logo.Text = "正常";
                                        this.txtBCh1Logo.BackColor = System.Drawing.Color.DarkSeaGreen;
                                        this.txtBCh1Logo.ForeColor = System.Drawing.Color.White;
                                    }
                                    else
                                    {
                                        // Third attempt, the last before failure is reported.
                                        sc.SendMessage("$SET+01+SIIM1+Close#", 2);
                                        Delay(2);
                                        if (ReceieveMsgClass.flagOffA1 == 1)
                                        {
                                            MessageBox.Show("执行成功！");
                                            LogCommand.WriteLogFile("接驳盒执行通道1关闭成功！");
                                            this.Ch1Close.Enabled = false;
                                            this.Ch1Open.Enabled = true;
                                            this.txtBCh1Status.Text = "关闭";
                                            this.txtBCh1Status.BackColor = System.Drawing.Color.Red;
                                            this.txtBCh1Status.ForeColor = System.Drawing.Color.White;
                                            this.txtBCh1Logo.Text = "正常";
                                            this.txtBCh1Logo.BackColor = System.Drawing.Color.DarkSeaGreen;
                                            this.txtBCh1Logo.ForeColor = System.Drawing.Color.White;
                                        }
                                        else
                                        {
                                            MessageBox.Show("执行失败！");
                                            LogCommand.WriteLogFile("接驳盒执行通道1关闭失败！");
                                            // Close failure leaves close enabled and open
                                            // disabled, the reverse of the open-failure case, so
                                            // the same action can be retried. The Logo box is not
                                            // changed.
                                            this.txtBCh1Status.Text = "关闭失败";
                                            this.txtBCh1Status.ForeColor = System.Drawing.Color.Black;
                                            this.txtBCh1Status.BackColor = System.Drawing.Color.Yellow;
                                            this.Ch1Close.Enabled = true;
                                            this.Ch1Open.Enabled = false;
                                        }
                                    }
                                }
                            }
                            // Stops after the first matching entry.
                            break;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("无可用连接！");
                }
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("低压舱执行通道1关闭异常！" + ex.Message);
            }
            // Reset so the next close click starts from 0.
            ReceieveMsgClass.flagOffA1 = 0;
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region 主动打开接驳盒通道2
        /// <summary>
        /// Opens junction box channel 2, mirroring chThreeOpen_Click with the SIIM2 command and the
        /// txtBCh2 and Ch2 controls. It uses flagOnA2, the flag chTwoOpen_Click also uses.
        /// </summary>
        private void chFourOpen_Click(object sender, EventArgs e)
        {
            //等待光标
            this.Cursor = Cursors.WaitCursor;
            // Because flagOnA2 is shared with the cabin channel 2 open handler, both handlers
            // clear it at start and end.
            ReceieveMsgClass.flagOnA2 = 0;
            try
            {
                //将操作日志写入到txt文件中
                LogCommand.WriteLogFile("执行接驳盒执行通道2打开！");
                // Any other caption shows the "no usable connection" box.
                if (this.canBConnect.Text == "连接")
                {
                    for (int i = MySerClass.userList.Count - 1; i >= 0; i--)
                    {
                        ReceieveMsgClass sc = MySerClass.userList[i];
                        // Closed sockets are removed from the shared list while searching.
                        if (!sc.tcpClient.Connected || sc.tcpClient.Poll(1000, SelectMode.SelectRead) && sc.tcpClient.Available == 0)
                        {
                            MySerClass.userList.Remove(sc);
                            continue; // 跳过当前用户，继续检查下一个用户
                        }
                        if (sc.nodeIP == this.txtBIP.Text.Trim())
                        {
                            // 发送命令
                            sc.SendMessage("$SET+01+SIIM2+Power12V#", 2);
                            // The result is reported only when Delay returns true.
                            if (Delay(1))//等待1秒(1S延时)
                            {
                                if (ReceieveMsgClass.flagOnA2 == 1)
                                {
                                    MessageBox.Show("执行成功！");
                                    LogCommand.WriteLogFile("接驳盒执行通道2打开成功！");
                                    // Success marks the status "open" and leaves only the close
                                    // button enabled.
                                    this.txtBCh2Status.Text = "打开";
                                    this.txtBCh2Status.BackColor = System.Drawing.Color.DarkSeaGreen;
                                    this.txtBCh2Status.ForeColor = System.Drawing.Color.White;
                                    this.Ch2Open.Enabled = false;
                                    this.Ch2Close.Enabled = true;
                                }
                                else
                                {
                                    sc.SendMessage("$SET+01+SIIM2+Power12V#", 2);
                                    Delay(2);
                                    if (ReceieveMsgClass.flagOnA2 == 1)
                                    {
                                        MessageBox.Show("执行成功！");
                                        LogCommand.WriteLogFile("接驳盒执行通道2打开成功！");
                                        this.txtBCh2Status.Text = "打开";
                                        // Two statements share this line; both colors are set just
                                        // as in the other success branches.
                                        this.txtBCh2Status.BackColor = System.Drawing.Color.DarkSeaGreen; this.txtBCh2Status.ForeColor = System.Drawing.Color.White;
                                        this.Ch2Open.Enabled = false;
                                        this.Ch2Close.Enabled = true;
                                    }
                                    else
                                    {
                                        // Third send; if the flag is still 0 after this, the
                                        // failure branch runs.
                                        sc.SendMessage("$SET+01+SIIM2+Power12V#", 2);
                                        Delay(2);
                                        if (ReceieveMsgClass.flagOnA2 == 1)
                                        {
                                            MessageBox.Show("执行成功！");
                                            LogCommand.WriteLogFile("接驳盒执行通道2打开成功！");
                                            this.txtBCh2Status.Text = "打开";
                                            this.txtBCh2Status.BackColor = System.Drawing.Color.DarkSeaGreen;
                                            this.txtBCh2Status.ForeColor = System.Drawing.Color.White;
                                            this.Ch2Open.Enabled = false;
                                            this.Ch2Close.Enabled = true;
                                        }
                                        else
                                        {
                                            MessageBox.Show("执行失败！");
                                            LogCommand.WriteLogFile("接驳盒执行通道2打开失败！");
                                            // Failure re-enables open, disables close, and shows
                                            // the yellow failure status.
                                            this.Ch2Open.Enabled = true;
                                            this.Ch2Close.Enabled = false;
                                            this.txtBCh2Status.Text = "打开失败";
                                            this.txtBCh2Status.ForeColor = System.Drawing.Color.Black;
                                            this.txtBCh2Status.BackColor = System.Drawing.Color.Yellow;
                                        }
                                    }
                                }
                            }
                            // Only the first matching entry is used.
                            break;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("无可用连接！");
                }
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("接驳盒执行通道2打开异常！" + ex.Message);
            }
            // The shared flag is left at 0 for either channel 2 open handler.
            ReceieveMsgClass.flagOnA2 = 0;
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region 主动关闭接驳盒通道2
        /// <summary>
        /// Closes junction box channel 2, mirroring chThreeClose_Click with the SIIM2 close
        /// command. It uses flagOffA2, which chTwoClose_Click also uses.
        /// </summary>
        private void chFourClose_Click(object sender, EventArgs e)
        {
            //等待光标
            this.Cursor = Cursors.WaitCursor;
            // Clearing flagOffA2 also affects what chTwoClose_Click would see, since the two
            // handlers share it.
            ReceieveMsgClass.flagOffA2 = 0;
            try
            {
                //将操作日志写入到txt文件中
                LogCommand.WriteLogFile("执行接驳盒执行通道2关闭！");
                if (this.canBConnect.Text == "连接")
                {
                    for (int i = MySerClass.userList.Count - 1; i >= 0; i--)
                    {
                        ReceieveMsgClass sc = MySerClass.userList[i];
                        if (!sc.tcpClient.Connected || sc.tcpClient.Poll(1000, SelectMode.SelectRead) && sc.tcpClient.Available == 0)
                        {
                            MySerClass.userList.Remove(sc);
                            continue; // 跳过当前用户，继续检查下一个用户
                        }
                        // The node is matched by the trimmed address text.
                        if (sc.nodeIP == this.txtBIP.Text.Trim())
                        {
                            // 发送命令
                            sc.SendMessage("$SET+01+SIIM2+Close#", 2);
                            // The checks below run only when Delay returns true.
                            if (Delay(1))//等待1秒(1S延时)
                            {
                                if (ReceieveMsgClass.flagOffA2 == 1)
                                {
                                    MessageBox.Show("执行成功！");
                                    LogCommand.WriteLogFile("接驳盒执行通道2关闭成功！");
                                    // Success enables open, disables close, marks the status red,
                                    // and resets txtBCh2Logo to "normal".
                                    this.Ch2Close.Enabled = false;
                                    this.Ch2Open.Enabled = true;
                                    this.txtBCh2Status.Text = "关闭";
                                    this.txtBCh2Status.BackColor = System.Drawing.Color.Red;
                                    this.txtBCh2Status.ForeColor = System.Drawing.Color.White;
                                    this.txtBCh2Logo.Text = "正常";
                                    this.txtBCh2Logo.BackColor = System.Drawing.Color.DarkSeaGreen;
                                    this.txtBCh2Logo.ForeColor = System.Drawing.Color.White;
                                }
                                else
                                {
                                    // The second attempt repeats the same updates on success.
                                    sc.SendMessage("$SET+01+SIIM2+Close#", 2);
                                    Delay(2);
                                    if (ReceieveMsgClass.flagOffA2 == 1)
                                    {
                                        MessageBox.Show("执行成功！");
                                        LogCommand.WriteLogFile("接驳盒执行通道2关闭成功！");
                                        this.Ch2Close.Enabled = false;
                                        this.Ch2Open.Enabled = true;
                                        this.txtBCh2Status.Text = "关闭";
                                        this.txtBCh2Status.BackColor = System.Drawing.Color.Red;
                                        this.txtBCh2Status.ForeColor = System.Drawing.Color.White;
                                        this.txtBCh2Logo.Text = "正常";
                                        this.txtBCh2Logo.BackColor = System.Drawing.Color.DarkSeaGreen;
                                        this.txtBCh2Logo.ForeColor = System.Drawing.Color.White;
                                    }
                                    else
                                    {
                                        // Last send before failure is reported.
                                        sc.SendMessage("$SET+01+SIIM2+Close#", 2);
                                        Delay(2);
                                        if (ReceieveMsgClass.flagOffA2 == 1)
                                        {
                                            MessageBox.Show("执行成功！");
                                            LogCommand.WriteLogFile("接驳盒执行通道2关闭成功！");
                                            this.Ch2Close.Enabled = false;
                                            this.Ch2Open.Enabled = true;
                                            this.txtBCh2Status.Text = "关闭";
                                            this.txtBCh2Status.BackColor = System.Drawing.Color.Red;
                                            this.txtBCh2Status.ForeColor = System.Drawing.Color.White;
                                            this.txtBCh2Logo.Text = "正常";
                                            this.txtBCh2Logo.BackColor = System.Drawing.Color.DarkSeaGreen;
                                            this.txtBCh2Logo.ForeColor = System.Drawing.Color.White;
                                        }
                                        else
                                        {
                                            MessageBox.Show("执行失败！");
                                            LogCommand.WriteLogFile("接驳盒执行通道2关闭失败！");
                                            // On failure close stays enabled and open disabled, so
                                            // the close can be tried again.
                                            this.txtBCh2Status.Text = "关闭失败";
                                            this.txtBCh2Status.ForeColor = System.Drawing.Color.Black;
                                            this.txtBCh2Status.BackColor = System.Drawing.Color.Yellow;
                                            this.Ch2Close.Enabled = true;
                                            this.Ch2Open.Enabled = false;
                                        }
                                    }
                                }
                            }
                            // Ends the search at the first match.
                            break;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("无可用连接！");
                }
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("接驳盒执行通道2关闭异常！" + ex.Message);
            }
            // The shared flag is reset to 0.
            ReceieveMsgClass.flagOffA2 = 0;
            this.Cursor = Cursors.Default;
        }
        #endregion

        /// <summary>
        /// 图表查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button6_Click(object sender, EventArgs e)
        {
            // The chart query shows a wait cursor until it finishes; the cursor is restored after
            // the catch.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Both bounds are turned into strings with DateTime.ToString(), which follows the
                // current culture. These strings are then spliced into the SQL text below.
                string startTime = this.picStartTime.Value.ToString();
                string endTime = this.picEndTime.Value.ToString();
                //如果开始时间大于结束时间则交换数据
                if (this.picStartTime.Value > this.picEndTime.Value)
                {
                    // Only the local strings are swapped; the pickers keep their values. Example:
                    // start 10:00 and end 09:00 become the range after 09:00 and before 10:00.
                    string dateTimeTemp = null;
                    dateTimeTemp = startTime;
                    startTime = endTime;
                    endTime = dateTimeTemp;
                }

                // The query is chosen by the exact trimmed text of pictureType. A name that
                // matches no case builds no query and draws nothing.
                switch (this.pictureType.Text.ToString().Trim())
                {
                    case "主接驳盒前端电压":
                        // Both bounds are strict, so rows saved exactly at the start or end time
                        // are left out. Rows whose isDelete is not 0 are skipped, and ordering by
                        // saveDate returns the series in time order.
                        string sql = "select Id,fVol,saveDate from seafloor_jBHighStsData where saveDate > '" + startTime + "' and saveDate < '" + endTime + "' and isDelete = 0 order by saveDate";
                        // The third argument names the single value column the select reads, so it
                        // has to match the middle column of the query.
                        drawTotal.drawAllLine(sql,this,"fVol");
                        break;
                    case "主接驳盒前端电流":
                        string sql1 = "select Id,fCur,saveDate from seafloor_jBHighStsData where saveDate > '" + startTime + "' and saveDate < '" + endTime + "' and isDelete = 0 order by saveDate";
                        drawTotal.drawAllLine(sql1, this,"fCur");
                        break;
                    case "主接驳盒后端通道1电压":
                        // The main junction box series all read seafloor_jBHighStsData and differ
                        // only in the value column selected.
                        string sql2 = "select Id,bVol1,saveDate from seafloor_jBHighStsData where saveDate > '" + startTime + "' and saveDate < '" + endTime + "' and isDelete = 0 order by saveDate";
                        drawTotal.drawAllLine(sql2, this,"bVol1");
                        break;
                    case "主接驳盒后端通道1电流":
                        string sql3 = "select Id,bCur1,saveDate from seafloor_jBHighStsData where saveDate > '" + startTime + "' and saveDate < '" + endTime + "' and isDelete = 0 order by saveDate";
                        drawTotal.drawAllLine(sql3, this,"bCur1");
                        break;
                    case "主接驳盒后端通道2电压":
                        string sql4 = "select Id,bVol2,saveDate from seafloor_jBHighStsData where saveDate > '" + startTime + "' and saveDate < '" + endTime + "' and isDelete = 0 order by saveDate";
                        drawTotal.drawAllLine(sql4,this, "bVol2");
                        break;
                    case "主接驳盒后端通道2电流":
                        string sql5 = "select Id,bCur2,saveDate from seafloor_jBHighStsData where saveDate > '" + startTime + "' and saveDate < '" + endTime + "' and isDelete = 0 order by saveDate";
                        drawTotal.drawAllLine(sql5,this, "bCur2");
                        break;
                    case "主接驳盒舱体温度":
                        string sql6 = "select Id,temp,saveDate from seafloor_jBHighStsData where saveDate > '" + startTime + "' and saveDate < '" + endTime + "' and isDelete = 0 order by saveDate";
                        drawTotal.drawAllLine(sql6,this,"temp");
                        break;
                    case "次接驳盒通道1电压":
                        // Secondary junction box series read seafloor_jBLowStsData. Its
                        // temperature case further down reuses the column name temp, but from this
                        // other table.
                        string sql7 = "select Id,ch1Vol,saveDate from seafloor_jBLowStsData where saveDate > '" + startTime + "' and saveDate < '" + endTime + "' and isDelete = 0 order by saveDate";
                        drawTotal.drawAllLine(sql7,this,"ch1Vol");
                        break;
                    case "次接驳盒通道1电流":
                        string sql8 = "select Id,ch1Cur,saveDate from seafloor_jBLowStsData where saveDate > '" + startTime + "' and saveDate < '" + endTime + "' and isDelete = 0 order by saveDate";
                        drawTotal.drawAllLine(sql8,this,"ch1Cur");
                        break;
                    case "次接驳盒通道2电压":
                        string sql9 = "select Id,ch2Vol,saveDate from seafloor_jBLowStsData where saveDate > '" + startTime + "' and saveDate < '" + endTime + "' and isDelete = 0 order by saveDate";
                        drawTotal.drawAllLine(sql9,this,"ch2Vol");
                        break;
                    case "次接驳盒通道2电流":
                        string sqla = "select Id,ch2Cur,saveDate from seafloor_jBLowStsData where saveDate > '" + startTime + "' and saveDate < '" + endTime + "' and isDelete = 0 order by saveDate";
                        drawTotal.drawAllLine(sqla,this,"ch2Cur");
                        break;
                    case "次接驳盒舱体温度":
                        string sqlb = "select Id,temp,saveDate from seafloor_jBLowStsData where saveDate > '" + startTime + "' and saveDate < '" + endTime + "' and isDelete = 0  order by saveDate";
                        drawTotal.drawAllLine(sqlb,this,"temp");

                        break;
                    case "数据采集器通道1电压":
                        // The data collector channel series share one table and one pair of
                        // columns, voltage and current. The channel is selected by the statusType
                        // text.
                        string sqlc = "select Id,voltage,saveDate from seafloor_srcElecData where saveDate >'" + startTime + "' and saveDate < '" + endTime + "' and statusType = '通道1电参数' and isDelete =0  order by saveDate";
                        drawTotal.drawAllLine(sqlc,this,"voltage");
                        break;
                    case "数据采集器通道1电流":
                        string sqld = "select Id,current,saveDate from seafloor_srcElecData where saveDate >'" + startTime + "' and saveDate < '" + endTime + "' and statusType = '通道1电参数' and isDelete =0  order by saveDate";
                        drawTotal.drawAllLine(sqld,this,"current");
                        break;
                    case "数据采集器通道2电压":
                        string sqle = "select Id,voltage,saveDate from seafloor_srcElecData where saveDate >'" + startTime + "' and saveDate < '" + endTime + "' and statusType = '通道2电参数' and isDelete =0  order by saveDate";
                        drawTotal.drawAllLine(sqle,this,"voltage");
                        break;
                    case "数据采集器通道2电流":
                        string sqlf = "select Id,current,saveDate from seafloor_srcElecData where saveDate >'" + startTime + "' and saveDate < '" + endTime + "' and statusType = '通道2电参数' and isDelete =0  order by saveDate";
                        drawTotal.drawAllLine(sqlf,this,"current");
                        break;
                    case "数据采集器通道3电压":
                        string sqlg = "select Id,voltage,saveDate from seafloor_srcElecData where saveDate >'" + startTime + "' and saveDate < '" + endTime + "' and statusType = '通道3电参数' and isDelete =0  order by saveDate";
                        drawTotal.drawAllLine(sqlg,this,"voltage");
                        break;
                    case "数据采集器通道3电流":
                        string sqlh = "select Id,current,saveDate from seafloor_srcElecData where saveDate >'" + startTime + "' and saveDate < '" + endTime + "' and statusType = '通道3电参数' and isDelete =0  order by saveDate";
                        drawTotal.drawAllLine(sqlh,this,"current");
                        break;
                    case "数据采集器通道4电压":
                        string sqli = "select Id,voltage,saveDate from seafloor_srcElecData where saveDate >'" + startTime + "' and saveDate < '" + endTime + "' and statusType = '通道4电参数' and isDelete =0  order by saveDate";
                        drawTotal.drawAllLine(sqli,this,"voltage");
                        break;
                    case "数据采集器通道4电流":
                        string sqlj = "select Id,current,saveDate from seafloor_srcElecData where saveDate >'" + startTime + "' and saveDate < '" + endTime + "' and statusType = '通道4电参数' and isDelete =0  order by saveDate";
                        drawTotal.drawAllLine(sqlj,this,"current");
                        break;
                    case "数据采集器通道5电压":
                        string sqlk = "select Id,voltage,saveDate from seafloor_srcElecData where saveDate >'" + startTime + "' and saveDate < '" + endTime + "' and statusType = '通道5电参数' and isDelete =0  order by saveDate";
                        drawTotal.drawAllLine(sqlk,this,"voltage");
                        break;
                    case "数据采集器通道5电流":
                        string sqll = "select Id,current,saveDate from seafloor_srcElecData where saveDate >'" + startTime + "' and saveDate < '" + endTime + "' and statusType = '通道5电参数' and isDelete =0  order by saveDate";
                        drawTotal.drawAllLine(sqll,this,"current");
                        break;
                    case "数据采集器舱内温度":
                        // Collector cabin temperature comes from its own table,
                        // seafloor_srcTempData, with no channel filter.
                        string sqlm = "select Id,temp,saveDate from seafloor_srcTempData where saveDate >'" + startTime + "' and saveDate < '" + endTime + "' and isDelete =0  order by saveDate";
                        drawTotal.drawAllLine(sqlm,this,"temp");
                        break;
                    case "溶解氧":
                        // Sensor series are told apart by deviceID and by which collectData column
                        // is read. '0003' serves both chlorophyll (collectData) and turbidity
                        // (collectData1). '0004' serves the four CTD series through collectData up
                        // to collectData3.
                        string sqln = "select Id,collectData,saveDate from seafloor_srcsensordata where saveDate >'" + startTime + "' and saveDate < '" + endTime + "' and isDelete =0 and deviceID = '0001'  order by saveDate";
                        drawTotal.drawAllLine(sqln,this,"collectData");



                        break;
                    case "PH":
                        string sqlo = "select Id,collectData,saveDate from seafloor_srcsensordata where saveDate >'" + startTime + "' and saveDate < '" + endTime + "' and isDelete =0 and deviceID = '0002'  order by saveDate";
                        drawTotal.drawAllLine(sqlo, this, "collectData");

                        break;
                    case "叶绿素":
                        string sqlp = "select Id,collectData,saveDate from seafloor_srcsensordata where saveDate >'" + startTime + "' and saveDate < '" + endTime + "' and isDelete =0 and deviceID = '0003'  order by saveDate";
                        drawTotal.drawAllLine(sqlp,this,"collectData");

                        break;
                    case "浊度":
                        // Same device as the chlorophyll case, but this reads collectData1.
                        string sqlq = "select Id,collectData1,saveDate from seafloor_srcsensordata where saveDate >'" + startTime + "' and saveDate < '" + endTime + "' and isDelete =0 and deviceID = '0003'  order by saveDate";
                        drawTotal.drawAllLine(sqlq,this,"collectData1");

                        break;
                    case "CTD-温度":
                        // CTD mapping used here: temperature collectData1, depth collectData2,
                        // salinity collectData3, conductivity collectData.
                        string sqlr = "select Id,collectData1,saveDate from seafloor_srcsensordata where saveDate >'" + startTime + "' and saveDate < '" + endTime + "' and isDelete =0 and deviceID = '0004'  order by saveDate";
                        drawTotal.drawAllLine(sqlr,this,"collectData1");

                        break;
                    case "CTD-盐度":
                        string sqls = "select Id,collectData3,saveDate from seafloor_srcsensordata where saveDate >'" + startTime + "' and saveDate < '" + endTime + "' and isDelete =0 and deviceID = '0004'  order by saveDate";
                        drawTotal.drawAllLine(sqls,this,"collectData3");
                        break;
                    case "CTD-深度":
                        string sqlt = "select Id,collectData2,saveDate from seafloor_srcsensordata where saveDate >'" + startTime + "' and saveDate < '" + endTime + "' and isDelete =0 and deviceID = '0004'  order by saveDate";
                        drawTotal.drawAllLine(sqlt,this,"collectData2");
                        break;
                    case "CTD-电导率":
                        string sqlu = "select Id,collectData,saveDate from seafloor_srcsensordata where saveDate >'" + startTime + "' and saveDate < '" + endTime + "' and isDelete =0 and deviceID = '0004'  order by saveDate";
                        drawTotal.drawAllLine(sqlu,this, "collectData");

                        break;
                }

            }
            catch (Exception ex)
            {
                // Any exception from building the query or drawing is logged with its message and
                // not shown to the user.
                LogClass.WriteLogFile("查询异常" + ex.Message);
            }
            // Runs after the catch, so the wait cursor is cleared even when the query or the
            // drawing throws.
            this.Cursor = Cursors.Default;
        }
    }
}
