/*
 * Form handlers for one junction box: they export the data grid to an Excel file, embed an
 * external program's window, open or close a serial port, and send fixed command strings over TCP
 * to the node whose address is typed in txtAIP. The TCP handlers only act while canAConnect shows
 * "连接". Each one searches MySerClass3.userList3 from the end, drops dead connections and sends to
 * the first entry whose nodeIP matches. Success is judged by a static flag on ReceieveMsgClass,
 * which each handler zeroes before sending and again on exit, with up to three sends per click.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Steema.TeeChart;
using Steema.TeeChart.WinForms;

namespace FenleRia
{
	public partial class Main : Form
	{
		/// <summary>
		/// Writes every column header and cell of dgwData into a new Excel workbook through COM
		/// interop, then saves a copy at the path the user picks.
		/// </summary>
		private void button17_Click(object sender, EventArgs e)
		{
			string fileName = "";
			string filePath = "";
			// The dialog's return value is not checked; a cancelled dialog is caught instead by
			// the rooted-path test below.
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.DefaultExt = "xlsx";
			saveFileDialog.Filter = "Excel文件|*.xlsx";
			saveFileDialog.FileName = fileName;
			saveFileDialog.ShowDialog();
			filePath = saveFileDialog.FileName;
			// A cancelled dialog leaves FileName empty, so a path that is not rooted skips the export
			// entirely; only a full path such as "D:\x.xlsx" or "/home/x.xlsx" goes on.
			if (System.IO.Path.IsPathRooted(filePath))
			{
				// Creating the Application starts an Excel instance, which needs Excel on this
				// machine; it is closed with Quit once saving is done or has failed.
				Microsoft.Office.Interop.Excel.Application application = new Microsoft.Office.Interop.Excel.Application();
				if (application == null)
				{
					MessageBox.Show("无法创建Excel对象，您的电脑可能未安装Excel");
				}
				else
				{
					Microsoft.Office.Interop.Excel.Workbooks workbooks = application.Workbooks;
					// A workbook made from the single-worksheet template, so Worksheets[1] below
					// is its only sheet.
					Microsoft.Office.Interop.Excel.Workbook workbook = workbooks.Add(Microsoft.Office.Interop.Excel.XlWBATemplate.xlWBATWorksheet);
					Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets[1];
					// Excel cells are 1-based and row 1 holds the headers, so grid column i goes
					// to Excel column i + 1.
					for (int i = 0; i < this.dgwData.ColumnCount; i++)
					{
						worksheet.Cells[1, i + 1] = this.dgwData.Columns[i].HeaderText;
					}
					// Grid row j goes to Excel row j + 2; for example, grid row 0, column 0 lands
					// in Cells[2, 1], just under the header.
					for (int j = 0; j < this.dgwData.Rows.Count; j++)
					{
						for (int k = 0; k < this.dgwData.ColumnCount; k++)
						{
							worksheet.Cells[j + 2, k + 1] = this.dgwData.Rows[j].Cells[k].Value;
						}
						// Pumping messages after each row keeps the form repainting during a long
						// export, but it also lets other handlers run in the middle of the loop.
						Application.DoEvents();
					}
					worksheet.Columns.EntireColumn.AutoFit();
					if (filePath != "")
					{
						try
						{
							// Marking the workbook as saved stops Excel from asking to save it
							// when Quit is called; SaveCopyAs writes the file without changing the
							// workbook's own path.
							workbook.Saved = true;
							workbook.SaveCopyAs(filePath);
							// Success is reported only once the file is written.
							MessageBox.Show(fileName + "导出成功!", "提示", MessageBoxButtons.OK);
						}
						catch (Exception ex)
						{
							MessageBox.Show("导出文件时出错,文件可能正被打开！\n" + ex.Message);
						}
					}
					// Quit runs whether or not the save threw, because the catch above handles the
					// error, so the Excel instance is always closed at this point.
					application.Quit();
					GC.Collect();
				}
			}
		}

		/// <summary>
		/// Starts the process held in p and reparents its main window into wb1, so the external
		/// program shows inside this form.
		/// </summary>
		private void button18_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				this.p.StartInfo.WindowStyle = ProcessWindowStyle.Minimized;
				// Process.Start returns a bool, and camera stores that result, not the process.
				this.camera = this.p.Start();
				// The new process needs time to create its main window before MainWindowHandle has
				// a usable value; one second is a fixed wait, not a check.
				Thread.Sleep(1000);
				Main.ShowWindow(this.p.MainWindowHandle, 3);
				// From this point the external window is a child of wb1 and moves and clips with
				// it.
				Main.SetParent(this.p.MainWindowHandle, this.wb1.Handle);
				this.ResizeControl(this.p);
			}
			catch (Exception ex)
			{
				MessageBox.Show("加载exe程序出现异常！" + ex.Message);
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Sends repaint and resize messages to the embedded window and sizes it to this form's
		/// full Width and Height at the top-left of its parent.
		/// </summary>
		private void ResizeControl(Process p)
		{
			// SendMessage waits until the target window has handled the message, while the
			// PostMessage on the next line only queues its message and returns at once.
			Main.SendMessage(p.MainWindowHandle, Main.WM_COMMAND, Main.WM_PAINT, 0);
			Main.PostMessage(p.MainWindowHandle, Main.WM_QT_PAINT, 0, 0);
			// SWP_FRAMECHANGED makes the window recompute its frame, which it needs after being
			// reparented.
			Main.SetWindowPos(p.MainWindowHandle, Main.HWND_TOP, 0, 0, this.Width, this.Height, Main.SWP_FRAMECHANGED);
			Main.SendMessage(p.MainWindowHandle, Main.WM_COMMAND, Main.WM_SIZE, 0);
		}

		/// <summary>
		/// Sends one read command to the node at txtAIP. It does not wait for a reply or look at
		/// any flag, so any answer is handled elsewhere.
		/// </summary>
		private void button28_Click(object sender, EventArgs e)
		{
			try
			{
				// Everything here depends on the connect button's caption: when it shows any other
				// text the handler reports that no connection is available and sends nothing.
				if (this.canAConnect.Text == "连接")
				{
					// The list is walked from the end, so removing the current entry shifts only
					// entries that were already visited and no index is skipped.
					int num = MySerClass3.userList3.Count - 1;
					while (num >= 0)
					{
						ReceieveMsgClass userModel = MySerClass3.userList3[num];
						// An entry is dropped if it reports not connected, or if a read poll says
						// it is readable yet has zero bytes available, which the code treats as a
						// closed peer. Each live entry checked can cost up to the poll timeout.
						if (!userModel.tcpClient.Connected || (userModel.tcpClient.Poll(1000, SelectMode.SelectRead) && userModel.tcpClient.Available == 0))
						{
							MySerClass3.userList3.Remove(userModel);
						}
						else
						{
							// Only the last entry in the list whose nodeIP equals the trimmed
							// address gets the command; earlier matches are never reached because
							// of the break.
							if (userModel.nodeIP == this.txtAIP.Text.Trim())
							{
								userModel.SendMessage("0403000000098599", 1);
								break;
							}
						}
						num--;
					}
					if (num < 0) MessageBox.Show("无有效连接！");   //找到目标时循环在break处结束，num不小于0
				}
				else
				{
					MessageBox.Show("无可用连接！");
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("读取高压舱电源数据指令出现异常！" + ex.Message);
			}
		}

		/// <summary>
		/// Turns channel 1 on at the node, resending up to three times until
		/// ReceieveMsgClass.flagOnHighB1 reads 1, and then sets the channel 1 status box and its
		/// open/close buttons to match.
		/// </summary>
		private void button19_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			// Zeroing the flag before sending keeps a 1 left by an earlier command from counting
			// as success for this one.
			ReceieveMsgClass.flagOnHighB1 = 0;
			try
			{
				LogCommand.WriteLogFile("执行主接驳盒通道1打开！");
				if (this.canAConnect.Text == "连接")
				{
					int num = MySerClass3.userList3.Count - 1;
					while (num >= 0)
					{
						ReceieveMsgClass userModel = MySerClass3.userList3[num];
						if (!userModel.tcpClient.Connected || (userModel.tcpClient.Poll(1000, SelectMode.SelectRead) && userModel.tcpClient.Available == 0))
						{
							MySerClass3.userList3.Remove(userModel);
						}
						else
						{
							if (userModel.nodeIP == this.txtAIP.Text.Trim())
							{
								// Nothing in this method sets the flag to 1, so success depends on
								// another path setting it while Delay is waiting.
								userModel.SendMessage("04050001FF00DDAF", 1);
								// If this first Delay returns false, no retry, message or status
								// change follows and the loop just breaks.
								if (Main.Delay(1))
								{
									if (ReceieveMsgClass.flagOnHighB1 == 1)
									{
										MessageBox.Show("执行成功！");
										LogCommand.WriteLogFile("主接驳盒通道1打开成功！");
										this.txtACh1Status.Text = "打开";
										this.txtACh1Status.BackColor = Color.DarkSeaGreen;
										this.txtACh1Status.ForeColor = Color.White;
										this.HCh1Open.Enabled = false;
										this.HCh1Close.Enabled = true;
									}
									else
									{
										// Second attempt with a longer Delay(2): in the worst case
										// the command is sent three times, with one Delay(1) and
										// two Delay(2) waits.
										userModel.SendMessage("04050001FF00DDAF", 1);
										Main.Delay(2);
										if (ReceieveMsgClass.flagOnHighB1 == 1)
										{
											MessageBox.Show("执行成功！");
											LogCommand.WriteLogFile("主接驳盒执行通道1打开成功！");
											this.txtACh1Status.Text = "打开";
											this.txtACh1Status.BackColor = Color.DarkSeaGreen;
											this.txtACh1Status.ForeColor = Color.White;
											this.HCh1Open.Enabled = false;
											this.HCh1Close.Enabled = true;
										}
										else
										{
											userModel.SendMessage("04050001FF00DDAF", 1);
											Main.Delay(2);
											if (ReceieveMsgClass.flagOnHighB1 == 1)
											{
												MessageBox.Show("执行成功！");
												LogCommand.WriteLogFile("主接驳盒执行通道1打开成功！");
												this.txtACh1Status.Text = "打开";
												this.txtACh1Status.BackColor = Color.DarkSeaGreen;
												this.txtACh1Status.ForeColor = Color.White;
												this.HCh1Open.Enabled = false;
												this.HCh1Close.Enabled = true;
											}
											else
											{
												// Only after the third send with no flag is failure
												// shown: the status turns yellow "打开失败" and the open
												// button stays enabled so the user can try again.
												MessageBox.Show("执行失败！");
												LogCommand.WriteLogFile("主接驳盒执行通道1打开失败！");
												this.HCh1Open.Enabled = true;
												this.HCh1Close.Enabled = false;
												this.txtACh1Status.Text = "打开失败";
												this.txtACh1Status.ForeColor = Color.Black;
												this.txtACh1Status.BackColor = Color.Yellow;
											}
										}
									}
								}
								// Breaking leaves num at the matched index, which is 0 or more, so
								// the "no valid connection" message after the loop is skipped.
								break;
							}
						}
						num--;
					}
					if (num < 0) MessageBox.Show("无有效连接！");   //找到目标时循环在break处结束，num不小于0
				}
				else
				{
					MessageBox.Show("无可用连接！");
				}
			}
			catch (Exception ex)
			{
				// Exceptions are only written to the log, with no message box; the cursor and flag
				// are still restored below because those steps come after the catch.
				LogClass.WriteLogFile("主接驳盒执行通道1打开异常！" + ex.Message);
			}
			// Zeroing again on exit means a reply that arrives late cannot carry over into the
			// next click.
			ReceieveMsgClass.flagOnHighB1 = 0;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Same three-send pattern as the channel 1 handler, but for the whole power supply: it
		/// uses flagOnHighPower and updates txtACh0Status with btnHighPowOn and btnHighPowOff.
		/// </summary>
		private void button26_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			ReceieveMsgClass.flagOnHighPower = 0;
			try
			{
				LogCommand.WriteLogFile("执行高压舱电源整体打开！");
				if (this.canAConnect.Text == "连接")
				{
					int num = MySerClass3.userList3.Count - 1;
					while (num >= 0)
					{
						ReceieveMsgClass userModel = MySerClass3.userList3[num];
						if (!userModel.tcpClient.Connected || (userModel.tcpClient.Poll(1000, SelectMode.SelectRead) && userModel.tcpClient.Available == 0))
						{
							MySerClass3.userList3.Remove(userModel);
						}
						else
						{
							if (userModel.nodeIP == this.txtAIP.Text.Trim())
							{
								userModel.SendMessage("04050000FF008C6F", 1);
								if (Main.Delay(1))
								{
									if (ReceieveMsgClass.flagOnHighPower == 1)
									{
										MessageBox.Show("执行成功！");
										LogCommand.WriteLogFile("高压舱电源整体打开成功！");
										this.txtACh0Status.Text = "打开";
										this.txtACh0Status.BackColor = Color.DarkSeaGreen;
										this.txtACh0Status.ForeColor = Color.White;
										this.btnHighPowOn.Enabled = false;
										this.btnHighPowOff.Enabled = true;
									}
									else
									{
										userModel.SendMessage("04050000FF008C6F", 1);
										Main.Delay(2);
										if (ReceieveMsgClass.flagOnHighPower == 1)
										{
											MessageBox.Show("执行成功！");
											LogCommand.WriteLogFile("高压舱电源整体打开成功！");
											this.txtACh0Status.Text = "打开";
											this.txtACh0Status.BackColor = Color.DarkSeaGreen;
											this.txtACh0Status.ForeColor = Color.White;
											this.btnHighPowOn.Enabled = false;
											this.btnHighPowOff.Enabled = true;
										}
										else
										{
											userModel.SendMessage("04050000FF008C6F", 1);
											Main.Delay(2);
											if (ReceieveMsgClass.flagOnHighPower == 1)
											{
												MessageBox.Show("执行成功！");
												LogCommand.WriteLogFile("高压舱电源整体打开成功！");
												this.txtACh0Status.Text = "打开";
												this.txtACh0Status.BackColor = Color.DarkSeaGreen;
												this.txtACh0Status.ForeColor = Color.White;
												this.btnHighPowOn.Enabled = false;
												this.btnHighPowOff.Enabled = true;
											}
											else
											{
												MessageBox.Show("执行失败！");
												LogCommand.WriteLogFile("高压舱电源整体打开失败！");
												this.btnHighPowOn.Enabled = true;
												this.btnHighPowOff.Enabled = false;
												this.txtACh0Status.Text = "打开失败";
												this.txtACh0Status.ForeColor = Color.Black;
												this.txtACh0Status.BackColor = Color.Yellow;
											}
										}
									}
								}
								break;
							}
						}
						num--;
					}
					if (num < 0) MessageBox.Show("无有效连接！");   //找到目标时循环在break处结束，num不小于0
				}
				else
				{
					MessageBox.Show("无可用连接！");
				}
			}
			catch (Exception ex)
			{
				LogClass.WriteLogFile("高压舱电源整体打开异常！" + ex.Message);
			}
			ReceieveMsgClass.flagOnHighPower = 0;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Turns the whole power supply off using flagOffHighPower and the same three-send pattern.
		/// On success it shows channel 0 as closed in red and resets its indicator to "正常".
		/// </summary>
		private void btnHighPowOff_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			ReceieveMsgClass.flagOffHighPower = 0;
			try
			{
				LogCommand.WriteLogFile("执行高压舱电源整体关机！");
				if (this.canAConnect.Text == "连接")
				{
					int num = MySerClass3.userList3.Count - 1;
					while (num >= 0)
					{
						ReceieveMsgClass userModel = MySerClass3.userList3[num];
						if (!userModel.tcpClient.Connected || (userModel.tcpClient.Poll(1000, SelectMode.SelectRead) && userModel.tcpClient.Available == 0))
						{
							MySerClass3.userList3.Remove(userModel);
						}
						else
						{
							if (userModel.nodeIP == this.txtAIP.Text.Trim())
							{
								userModel.SendMessage("040500000000CD9F", 1);
								if (Main.Delay(1))
								{
									if (ReceieveMsgClass.flagOffHighPower == 1)
									{
										MessageBox.Show("执行成功！");
										LogCommand.WriteLogFile("高压舱电源整体关机成功！");
										// A closed channel is shown in red, and its indicator box
										// below goes back to the "正常" state.
										this.txtACh0Status.Text = "关闭";
										this.txtACh0Status.BackColor = Color.Red;
										this.txtACh0Status.ForeColor = Color.White;
										this.txtACh0Logo.Text = "正常";
										this.txtACh0Logo.BackColor = Color.DarkSeaGreen;
										this.txtACh0Logo.ForeColor = Color.White;
										this.btnHighPowOff.Enabled = false;
										this.btnHighPowOn.Enabled = true;
									}
									else
									{
										userModel.SendMessage("040500000000CD9F", 1);
										Main.Delay(2);
										if (ReceieveMsgClass.flagOffHighPower == 1)
										{
											MessageBox.Show("执行成功！");
											LogCommand.WriteLogFile("高压舱电源整体关机成功！");
											this.txtACh0Status.Text = "关闭";
											this.txtACh0Status.BackColor = Color.Red;
											this.txtACh0Status.ForeColor = Color.White;
											this.txtACh0Logo.Text = "正常";
											this.txtACh0Logo.BackColor = Color.DarkSeaGreen;
											this.txtACh0Logo.ForeColor = Color.White;
											this.txtACh1Logo.Text = "正常";
											this.txtACh1Logo.BackColor = Color.DarkSeaGreen;
											this.txtACh1Logo.ForeColor = Color.White;
											this.txtACh2Logo.Text = "正常";
											this.txtACh2Logo.BackColor = Color.DarkSeaGreen;
											this.txtACh2Logo.ForeColor = Color.White;
											this.btnHighPowOff.Enabled = false;
											this.btnHighPowOn.Enabled = true;
										}
										else
										{
											userModel.SendMessage("040500000000CD9F", 1);
											Main.Delay(2);
											if (ReceieveMsgClass.flagOffHighPower == 1)
											{
												MessageBox.Show("执行成功！");
												LogCommand.WriteLogFile("高压舱电源整体关机成功！");
												this.txtACh0Status.Text = "关闭";
												this.txtACh0Status.BackColor = Color.Red;
												this.txtACh0Status.ForeColor = Color.White;
												this.txtACh0Logo.Text = "正常";
												this.txtACh0Logo.BackColor = Color.DarkSeaGreen;
												this.txtACh0Logo.ForeColor = Color.White;
												this.txtACh1Logo.Text = "正常";
												this.txtACh1Logo.BackColor = Color.DarkSeaGreen;
												this.txtACh1Logo.ForeColor = Color.White;
												this.txtACh2Logo.Text = "正常";
												this.txtACh2Logo.BackColor = Color.DarkSeaGreen;
												this.txtACh2Logo.ForeColor = Color.White;
												this.btnHighPowOff.Enabled = false;
												this.btnHighPowOn.Enabled = true;
											}
											else
											{
												MessageBox.Show("执行失败！");
												LogCommand.WriteLogFile("高压舱电源整体关机失败！");
												// On failure the off button stays enabled and both
												// the channel 0 and channel 1 status boxes turn
												// yellow with "关机失败".
												this.btnHighPowOff.Enabled = true;
												this.btnHighPowOn.Enabled = false;
												this.txtACh0Status.Text = "关机失败";
												this.txtACh0Status.ForeColor = Color.Black;
												this.txtACh0Status.BackColor = Color.Yellow;
												this.txtACh1Status.Text = "关机失败";
												this.txtACh1Status.ForeColor = Color.Black;
												this.txtACh1Status.BackColor = Color.Yellow;
											}
										}
									}
								}
								break;
							}
						}
						num--;
					}
					if (num < 0) MessageBox.Show("无有效连接！");   //找到目标时循环在break处结束，num不小于0
				}
				else
				{
					MessageBox.Show("无可用连接！");
				}
			}
			catch (Exception ex)
			{
				LogClass.WriteLogFile("高压舱电源整体关机异常！" + ex.Message);
			}
			ReceieveMsgClass.flagOffHighPower = 0;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Turns channel 1 off with flagOffHighB1. Success shows the channel as closed in red,
		/// resets txtACh1Logo to "正常" and swaps which of HCh1Open and HCh1Close is enabled.
		/// </summary>
		private void HCh1Close_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			ReceieveMsgClass.flagOffHighB1 = 0;
			try
			{
				LogCommand.WriteLogFile("执行接驳盒执行通道1关闭！");
				if (this.canAConnect.Text == "连接")
				{
					int num = MySerClass3.userList3.Count - 1;
					while (num >= 0)
					{
						ReceieveMsgClass userModel = MySerClass3.userList3[num];
						if (!userModel.tcpClient.Connected || (userModel.tcpClient.Poll(1000, SelectMode.SelectRead) && userModel.tcpClient.Available == 0))
						{
							MySerClass3.userList3.Remove(userModel);
						}
						else
						{
							if (userModel.nodeIP == this.txtAIP.Text.Trim())
							{
								userModel.SendMessage("0405000100009C5F", 1);
								if (Main.Delay(1))
								{
									if (ReceieveMsgClass.flagOffHighB1 == 1)
									{
										MessageBox.Show("执行成功！");
										LogCommand.WriteLogFile("主接驳盒执行通道1关闭成功！");
										this.HCh1Close.Enabled = false;
										this.HCh1Open.Enabled = true;
										this.txtACh1Status.Text = "关闭";
										this.txtACh1Status.BackColor = Color.Red;
										this.txtACh1Status.ForeColor = Color.White;
										this.txtACh1Logo.Text = "正常";
										this.txtACh1Logo.BackColor = Color.DarkSeaGreen;
										this.txtACh1Logo.ForeColor = Color.White;
									}
									else
									{
										userModel.SendMessage("0405000100009C5F", 1);
										Main.Delay(2);
										if (ReceieveMsgClass.flagOffHighB1 == 1)
										{
											MessageBox.Show("执行成功！");
											LogCommand.WriteLogFile("主接驳盒执行通道1关闭成功！");
											this.HCh1Close.Enabled = false;
											this.HCh1Open.Enabled = true;
											this.txtACh1Status.Text = "关闭";
											this.txtACh1Status.BackColor = Color.Red;
											this.txtACh1Status.ForeColor = Color.White;
											this.txtACh1Logo.Text = "正常";
											this.txtACh1Logo.BackColor = Color.DarkSeaGreen;
											this.txtACh1Logo.ForeColor = Color.White;
										}
										else
										{
											userModel.SendMessage("0405000100009C5F", 1);
											Main.Delay(2);
											if (ReceieveMsgClass.flagOffHighB1 == 1)
											{
												MessageBox.Show("执行成功！");
												LogCommand.WriteLogFile("主接驳盒执行通道1关闭成功！");
												this.HCh1Close.Enabled = false;
												this.HCh1Open.Enabled = true;
												this.txtACh1Status.Text = "关闭";
												this.txtACh1Status.BackColor = Color.Red;
												this.txtACh1Status.ForeColor = Color.White;
												this.txtACh1Logo.Text = "正常";
												this.txtACh1Logo.BackColor = Color.DarkSeaGreen;
												this.txtACh1Logo.ForeColor = Color.White;
											}
											else
											{
												MessageBox.Show("执行失败！");
												LogCommand.WriteLogFile("主接驳盒执行通道1关闭失败！");
												this.txtACh1Status.Text = "关闭失败";
												this.txtACh1Status.ForeColor = Color.Black;
												this.txtACh1Status.BackColor = Color.Yellow;
												this.HCh1Close.Enabled = true;
												this.HCh1Open.Enabled = false;
											}
										}
									}
								}
								break;
							}
						}
						num--;
					}
					if (num < 0) MessageBox.Show("无有效连接！");   //找到目标时循环在break处结束，num不小于0
				}
				else
				{
					MessageBox.Show("无可用连接！");
				}
			}
			catch (Exception ex)
			{
				LogClass.WriteLogFile("高压舱执行通道1关闭异常！" + ex.Message);
			}
			ReceieveMsgClass.flagOffHighB1 = 0;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Turns channel 2 on. It repeats the channel 1 open flow, using flagOnHighB2,
		/// txtACh2Status and the HCh2Open/HCh2Close buttons.
		/// </summary>
		private void HCh2Open_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			ReceieveMsgClass.flagOnHighB2 = 0;
			try
			{
				LogCommand.WriteLogFile("执行主接驳盒通道2打开！");
				if (this.canAConnect.Text == "连接")
				{
					int num = MySerClass3.userList3.Count - 1;
					while (num >= 0)
					{
						ReceieveMsgClass userModel = MySerClass3.userList3[num];
						if (!userModel.tcpClient.Connected || (userModel.tcpClient.Poll(1000, SelectMode.SelectRead) && userModel.tcpClient.Available == 0))
						{
							MySerClass3.userList3.Remove(userModel);
						}
						else
						{
							if (userModel.nodeIP == this.txtAIP.Text.Trim())
							{
								userModel.SendMessage("04050002FF002DAF", 1);
								if (Main.Delay(1))
								{
									if (ReceieveMsgClass.flagOnHighB2 == 1)
									{
										MessageBox.Show("执行成功！");
										LogCommand.WriteLogFile("主接驳盒通道2打开成功！");
										this.txtACh2Status.Text = "打开";
										this.txtACh2Status.BackColor = Color.DarkSeaGreen;
										this.txtACh2Status.ForeColor = Color.White;
										this.HCh2Open.Enabled = false;
										this.HCh2Close.Enabled = true;
									}
									else
									{
										userModel.SendMessage("04050002FF002DAF", 1);
										Main.Delay(2);
										if (ReceieveMsgClass.flagOnHighB2 == 1)
										{
											MessageBox.Show("执行成功！");
											LogCommand.WriteLogFile("主接驳盒执行通道2打开成功！");
											this.txtACh2Status.Text = "打开";
											this.txtACh2Status.BackColor = Color.DarkSeaGreen;
											this.txtACh2Status.ForeColor = Color.White;
											this.HCh2Open.Enabled = false;
											this.HCh2Close.Enabled = true;
										}
										else
										{
											userModel.SendMessage("04050002FF002DAF", 1);
											Main.Delay(2);
											if (ReceieveMsgClass.flagOnHighB2 == 1)
											{
												MessageBox.Show("执行成功！");
												LogCommand.WriteLogFile("主接驳盒执行通道2打开成功！");
												this.txtACh2Status.Text = "打开";
												this.txtACh2Status.BackColor = Color.DarkSeaGreen;
												this.txtACh2Status.ForeColor = Color.White;
												this.HCh2Open.Enabled = false;
												this.HCh2Close.Enabled = true;
											}
											else
											{
												MessageBox.Show("执行失败！");
												LogCommand.WriteLogFile("主接驳盒执行通道2打开失败！");
												this.HCh2Open.Enabled = true;
												this.HCh2Close.Enabled = false;
												this.txtACh2Status.Text = "打开失败";
												this.txtACh2Status.ForeColor = Color.Black;
												this.txtACh2Status.BackColor = Color.Yellow;
											}
										}
									}
								}
								break;
							}
						}
						num--;
					}
					if (num < 0) MessageBox.Show("无有效连接！");   //找到目标时循环在break处结束，num不小于0
				}
				else
				{
					MessageBox.Show("无可用连接！");
				}
			}
			catch (Exception ex)
			{
				LogClass.WriteLogFile("主接驳盒执行通道2打开异常！" + ex.Message);
			}
			ReceieveMsgClass.flagOnHighB2 = 0;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Turns channel 2 off. It repeats the channel 1 close flow, using flagOffHighB2,
		/// txtACh2Status, txtACh2Logo and the HCh2 buttons.
		/// </summary>
		private void HCh2Close_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			ReceieveMsgClass.flagOffHighB2 = 0;
			try
			{
				LogCommand.WriteLogFile("执行接驳盒执行通道2关闭！");
				if (this.canAConnect.Text == "连接")
				{
					int num = MySerClass3.userList3.Count - 1;
					while (num >= 0)
					{
						ReceieveMsgClass userModel = MySerClass3.userList3[num];
						if (!userModel.tcpClient.Connected || (userModel.tcpClient.Poll(1000, SelectMode.SelectRead) && userModel.tcpClient.Available == 0))
						{
							MySerClass3.userList3.Remove(userModel);
						}
						else
						{
							if (userModel.nodeIP == this.txtAIP.Text.Trim())
							{
								userModel.SendMessage("0405000200006C5F", 1);
								if (Main.Delay(1))
								{
									if (ReceieveMsgClass.flagOffHighB2 == 1)
									{
										MessageBox.Show("执行成功！");
										LogCommand.WriteLogFile("主接驳盒执行通道2关闭成功！");
										this.HCh2Close.Enabled = false;
										this.HCh2Open.Enabled = true;
										this.txtACh2Status.Text = "关闭";
										this.txtACh2Status.BackColor = Color.Red;
										this.txtACh2Status.ForeColor = Color.White;
										this.txtACh2Logo.Text = "正常";
										this.txtACh2Logo.BackColor = Color.DarkSeaGreen;
										this.txtACh2Logo.ForeColor = Color.White;
									}
									else
									{
										userModel.SendMessage("0405000200006C5F", 1);
										Main.Delay(2);
										if (ReceieveMsgClass.flagOffHighB2 == 1)
										{
											MessageBox.Show("执行成功！");
											LogCommand.WriteLogFile("主接驳盒执行通道2关闭成功！");
											this.HCh2Close.Enabled = false;
											this.HCh2Open.Enabled = true;
											this.txtACh2Status.Text = "关闭";
											this.txtACh2Status.BackColor = Color.Red;
											this.txtACh2Status.ForeColor = Color.White;
											this.txtACh2Logo.Text = "正常";
											this.txtACh2Logo.BackColor = Color.DarkSeaGreen;
											this.txtACh2Logo.ForeColor = Color.White;
										}
										else
										{
											userModel.SendMessage("0405000200006C5F", 1);
											Main.Delay(2);
											if (ReceieveMsgClass.flagOffHighB2 == 1)
											{
												MessageBox.Show("执行成功！");
												LogCommand.WriteLogFile("主接驳盒执行通道2关闭成功！");
												this.HCh2Close.Enabled = false;
												this.HCh2Open.Enabled = true;
												this.txtACh2Status.Text = "关闭";
												this.txtACh2Status.BackColor = Color.Red;
												this.txtACh2Status.ForeColor = Color.White;
												this.txtACh2Logo.Text = "正常";
												this.txtACh2Logo.BackColor = Color.DarkSeaGreen;
												this.txtACh2Logo.ForeColor = Color.White;
											}
											else
											{
												MessageBox.Show("执行失败！");
												LogCommand.WriteLogFile("主接驳盒执行通道2关闭失败！");
												this.txtACh2Status.Text = "关闭失败";
												this.txtACh2Status.ForeColor = Color.Black;
												this.txtACh2Status.BackColor = Color.Yellow;
												this.HCh2Close.Enabled = true;
												this.HCh2Open.Enabled = false;
											}
										}
									}
								}
								break;
							}
						}
						num--;
					}
					if (num < 0) MessageBox.Show("无有效连接！");   //找到目标时循环在break处结束，num不小于0
				}
				else
				{
					MessageBox.Show("无可用连接！");
				}
			}
			catch (Exception ex)
			{
				LogClass.WriteLogFile("高压舱执行通道2关闭异常！" + ex.Message);
			}
			ReceieveMsgClass.flagOffHighB2 = 0;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Opens the command settings dialog modally and passes it this form, so the dialog can
		/// reach this form while this handler waits for it to close.
		/// </summary>
		private void button19_Click_1(object sender, EventArgs e)
		{
			cmdSet cmdSetForm = new cmdSet(this);
			cmdSetForm.ShowDialog();
		}

		/// <summary>
		/// Toggles sp1: if it is closed, this opens it on the chosen port and shows a red "关闭"
		/// button; if it is open, this closes it and restores the green "打开" button.
		/// </summary>
		private void button3_Click_1(object sender, EventArgs e)
		{
			if (this.cbSerial.Text == "")
			{
				MessageBox.Show("请先选择串口！");
			}
			else
			{
				if (!this.sp1.IsOpen)
				{
					try
					{
						// If the combo text is not empty but no item is selected, SelectedItem is
						// null and the exception lands in the catch below as an error box.
						this.sp1.PortName = this.cbSerial.SelectedItem.ToString();
						// Fixed line settings: 19200 baud, 8 data bits, one stop bit, no parity;
						// the device on the other end must use the same settings.
						this.sp1.BaudRate = 19200;
						this.sp1.DataBits = 8;
						this.sp1.StopBits = StopBits.One;
						this.sp1.Parity = Parity.None;
						if (this.sp1.IsOpen)
						{
							this.sp1.Close();
						}
						// The port combo is locked once the port is open and is unlocked again
						// only by the close branch; a port that fails to open leaves it free.
						this.sp1.Open();
						this.cbSerial.Enabled = false;
						if (Type.GetType("Mono.Runtime") != null)  //Mono的SerialPort不触发DataReceived，由轮询线程代为调用
							new Thread(this.PollSerialForMono) { IsBackground = true }.Start();
						this.btnSwitch.Text = "关闭";
						this.btnSwitch.BackColor = Color.Red;
						this.btnSwitch.ForeColor = Color.White;
					}
					catch (Exception ex)
					{
						MessageBox.Show("Error:" + ex.Message, "Error");
					}
				}
				else
				{
					// Unlocking the combo before closing lets another port be chosen; closing also
					// makes IsOpen false, which ends any polling thread's loop.
					this.cbSerial.Enabled = true;
					this.sp1.Close();
					this.btnSwitch.Text = "打开";
					this.btnSwitch.BackColor = Color.FromArgb(0, 192, 0);
					this.btnSwitch.ForeColor = Color.White;
				}
			}
		}

		/// <summary>
		/// 串口打开期间，有数据到达时调用sp1_DataReceived
		/// </summary>
		private void PollSerialForMono()
		{
			// Runs on a background thread, so it does not keep the program alive at exit, and
			// sp1_DataReceived is called off the UI thread here.
			try
			{
				while (this.sp1.IsOpen)
				{
					// Calls the handler only when bytes are waiting and passes null for the event
					// arguments, so the handler must not rely on them.
					if (this.sp1.BytesToRead > 0)
						this.sp1_DataReceived(this.sp1, null);
					// Waiting 100 ms between checks means data is picked up up to about 100 ms
					// late.
					Thread.Sleep(100);
				}
			}
			catch (Exception ex)   //串口设备断开或串口被关闭时结束轮询，不让异常结束整个程序
			{
				LogClass.WriteLogFile("串口读取出现异常！" + ex.Message);
			}
		}

		/// <summary>
		/// Forces a garbage collection, then on Windows NT platforms asks the OS to trim this
		/// process's working set. Passing -1 for both sizes is the documented way to request that
		/// trim.
		/// </summary>
		public static void ClearMemory()
		{
			try
			{
				GC.Collect();
				// The P/Invoke call exists only on Windows, so on other platforms, such as under
				// Mono on Linux, only the collection runs.
				if (Environment.OSVersion.Platform == PlatformID.Win32NT)
				{
					FenleRia.Main.SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
				}
			}
			catch (Exception ex)
			{
				LogClass.WriteLogFile("清理内存出现异常！" + ex.Message);
			}
		}

		/// <summary>
		/// Standard form disposal: designer components are disposed only on an explicit Dispose,
		/// not during finalization, and then the base Form cleans up its own handle.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
