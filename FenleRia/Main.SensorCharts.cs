/*
 * Handles user input for the main form's TeeChart sensor charts, two custom-drawn group box
 * borders, a web camera page, a row-numbered grid and two switchable sensor power channels. Mouse
 * handlers turn the cursor's x position into a chart point number, read the matching value and
 * timestamp from the shared draw lists, and show them in a floating label kept near the chart's
 * edges. Double-click handlers move each chart between its docked panel and a full-form view, and
 * a changed* flag per chart records which layout is active so the mouse handlers pick the matching
 * label and coordinates. Channel buttons send a command string through MyClientClass and show its
 * true or false result in a status label and in which of the open and close buttons is enabled.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

using MySql.Data.MySqlClient;
using System.Security.Permissions;
using Steema;
using Steema.TeeChart;

namespace FenleRia
{
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public partial class Main : System.Windows.Forms.Form
    {

        #region // for picBTemp
        /// <summary>
        /// Shows the temperature value under the cursor on picTemp. The branch depends on
        /// changedBTemp, which picBTemp_DoubleClick sets when the chart fills the form. Both
        /// branches look up the sample the same way and differ only in which label they use and how
        /// they offset and clamp its position.
        /// </summary>
        private void picBTemp_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // Hides the other charts' readout labels so only one readout is visible at a time.
                this.lblACh0.Visible = false;
                this.lblACh1.Visible = false;

                this.lblBCh1.Visible = false;
                this.lblBCh2.Visible = false;
                this.lblACh2.Visible = false;

                if (!changedBTemp)
                {
                    // With no samples there is nothing to look up, so the readout is hidden before
                    // any list is indexed.
                    if (draw.arrayLTemp.Count == 0)
                    {
                        this.lblTemp.Visible = false;
                        return;
                    }

                    int xx = e.X;
                    int yy = e.Y;

                    // RectangleToScreen on the form's client rectangle yields a rectangle of the
                    // form's client size whose origin is the chart's screen position. Leaving it
                    // hides the label.
                    if (!this.picTemp.RectangleToScreen(this.ClientRectangle).Contains(Control.MousePosition))
                    {
                        this.lblTemp.Visible = false;
                        return;
                    }

                    // CalcPosPoint converts the pixel x to a value on the bottom axis. Adding 0.5
                    // and truncating rounds it to the nearest whole point number, so 12.6 gives 13
                    // and 12.4 gives 12.
                    double xPos1 = Convert.ToDouble(this.picTemp.Series[0].GetHorizAxis.CalcPosPoint(xx).ToString());

                    int n = (int)(xPos1 + 0.5);

                    // n is a 1-based point number. An out-of-range index or a failed conversion
                    // throws, and the empty catch below leaves the label as it was.
                    double yLTempnum = Convert.ToDouble(draw.arrayLTemp[n - 1]);
                    string xLTemptime = Convert.ToString(draw.arrayLSaveDate[n - 1]);

                    // With more than 1000 samples, chart point n maps to list element Count - 1000
                    // + n - 1, so point 1 is the first of the last 1000 entries; for example,
                    // Count 1500 and n 10 read element 509. The date list is offset by its own
                    // Count, so both lists must stay the same length for value and time to stay
                    // paired.
                    if (draw.arrayLTemp.Count <= 1000)
                    {
                        yLTempnum = Convert.ToDouble(draw.arrayLTemp[n - 1]);
                        xLTemptime = Convert.ToString(draw.arrayLSaveDate[n - 1]);

                    }
                    else
                    {
                        yLTempnum = Convert.ToDouble(draw.arrayLTemp[n - 1 + draw.arrayLTemp.Count - 1000]);
                        xLTemptime = Convert.ToString(draw.arrayLSaveDate[n - 1 + draw.arrayLSaveDate.Count - 1000]);
                    }
                    // Near the right edge, x is pulled back to the chart width less one and a half
                    // label widths. Near the bottom, y is set so the label ends at the chart
                    // height. Near the top, y drops to a third of the chart height below the
                    // chart's top.
                    if (e.Location.X + this.lblACh2.Width > this.picTemp.Width)
                    {
                        xx = this.picTemp.Width - (int)(this.lblTemp.Width * 1.5);
                    }
                    if (e.Location.Y + this.picTemp.Location.Y + this.lblTemp.Height > this.picTemp.Height)
                    {
                        yy = this.picTemp.Height - this.lblTemp.Height;
                    }
                    if (e.Location.Y + this.picTemp.Location.Y - this.lblTemp.Height < this.picTemp.Location.Y)
                    {
                        yy = this.picTemp.Location.Y + this.picTemp.Height / 3;
                    }

                    this.lblTemp.Text = "Time:" + xLTemptime + "\n" + "Temp:" + yLTempnum.ToString() + "℃";
                    // The label is shifted 30 pixels right and 40 up from the adjusted point so it
                    // does not sit under the pointer, and the chart's left is added to x.
                    this.lblTemp.Location = new System.Drawing.Point(xx + 30 + this.picTemp.Location.X, yy - 40);
                    this.lblTemp.Visible = true;
                    this.lblTemp.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);

                }
                else // changed
                {
                    if (draw.arrayLTemp.Count == 0)
                    {
                        this.lblTempB.Visible = false;
                        return;
                    }
                    // In the full-form layout, lblTempB is used and the cursor point is offset by
                    // picACh0's location before it is handed to the axis conversion.
                    int xx = e.Location.X + this.picACh0.Location.X;
                    int yy = e.Location.Y + this.picACh0.Location.Y;

                    if (!this.picTemp.RectangleToScreen(this.ClientRectangle).Contains(Control.MousePosition))
                    {
                        this.lblTempB.Visible = false;
                        return;
                    }

                    double xPos1 = Convert.ToDouble(this.picTemp.Series[0].GetHorizAxis.CalcPosPoint(xx).ToString());

                    int n = (int)(xPos1 + 0.5);

                    double yLTempnum = Convert.ToDouble(draw.arrayLTemp[n - 1]);
                    string xLTemptime = Convert.ToString(draw.arrayLSaveDate[n - 1]);

                    if (draw.arrayLTemp.Count <= 1000)
                    {
                        yLTempnum = Convert.ToDouble(draw.arrayLTemp[n - 1]);
                        xLTemptime = Convert.ToString(draw.arrayLSaveDate[n - 1]);

                    }
                    else
                    {
                        yLTempnum = Convert.ToDouble(draw.arrayLTemp[n - 1 + draw.arrayLTemp.Count - 1000]);
                        xLTemptime = Convert.ToString(draw.arrayLSaveDate[n - 1 + draw.arrayLSaveDate.Count - 1000]);

                    }
                    // Same clamping as the docked branch, except that the top fallback places the
                    // label a quarter of the chart height down, and the label is shifted 30 right
                    // and only 10 up.
                    if (e.Location.X + this.picTemp.Location.X + lblTempB.Width > this.picTemp.Width)
                    {
                        xx = this.picTemp.Width - (int)(this.lblTempB.Width * 1.5);
                    }
                    if (e.Location.Y + this.picTemp.Location.Y + this.lblTempB.Height > this.picTemp.Height)
                    {
                        yy = this.picTemp.Height - this.lblTempB.Height;
                    }
                    if (e.Location.Y + this.picTemp.Location.Y - this.lblTempB.Height < this.picTemp.Location.Y)
                    {
                        yy = this.picTemp.Location.Y + this.picTemp.Height / 4;
                    }
                    this.lblTempB.Text = "Time:" + xLTemptime + "\n" + "Temp:" + yLTempnum.ToString() + "℃";
                    this.lblTempB.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
                    this.lblTempB.Location = new System.Drawing.Point(xx + 30, yy - 10);
                    this.lblTempB.Visible = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Toggles picTemp between its docked place and filling the whole form, flipping
        /// changedBTemp so picBTemp_MouseMove uses the matching label. Zoom.Undo runs first in both
        /// directions, so the chart is unzoomed after each move.
        /// </summary>
        private void picBTemp_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.changedBTemp)
            {
                this.picTemp.Zoom.Undo();
                this.lblTempB.Visible = false;
                this.changedBTemp = false;

                // Adding the chart to TabLPnlStatus and then setting Parent moves it again, so it
                // ends up inside pnlBCh2V, docked to fill it. The panel hidden by the other branch
                // is then shown again.
                this.TabLPnlStatus.Controls.Add(this.picTemp);
                this.picTemp.Parent = this.pnlBCh2V;
                this.picTemp.Dock = System.Windows.Forms.DockStyle.Fill;
                this.TabLPnlStatus.Show();
            }
            else
            {
                this.picTemp.Zoom.Undo();
                this.changedBTemp = true;

                // The chart is taken out of TabLPnlStatus before it is reparented to the form, and
                // BringToFront makes it cover the form's other controls.
                this.TabLPnlStatus.Controls.Remove(this.picTemp);

                this.picTemp.Parent = this;
                this.picTemp.BringToFront();

                // lblTempB is moved to the form and raised so it can show above the enlarged
                // chart.
                this.TabLPnlStatus.Controls.Remove(this.lblTempB);
                this.lblTempB.Parent = this;
                this.lblTempB.BringToFront();

                // button13 is placed on the chart itself so it stays visible and clickable while
                // the chart fills the form.
                this.TabLPnlStatus.Controls.Remove(this.button13);
                this.button13.Parent = this.picTemp;
                this.button13.BringToFront();


                this.picTemp.Dock = System.Windows.Forms.DockStyle.Fill;
                // TabLPnlStatus is hidden last, once the chart, label and button have been taken
                // out of it.
                this.TabLPnlStatus.Hide();
            }
        }
        #endregion

        #region // 绘制中心波段边框线 GroupBox
        /// <summary>
        /// Replaces the group box frame with orange lines. The background is cleared and the title
        /// is drawn at (10, 1). The top line at y = 7 is split into a stub from x 1 to 8 and a run
        /// from the measured title width plus 8 to the right edge, leaving a gap for the title.
        /// Sides and bottom sit at Width - 2 and Height - 2 so they stay inside the control.
        /// </summary>
        private void groupBox1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            e.Graphics.Clear(this.groupBox1.BackColor);
            e.Graphics.DrawString(this.groupBox1.Text, this.groupBox1.Font, System.Drawing.Brushes.Orange, 10, 1);
            e.Graphics.DrawLine(System.Drawing.Pens.Orange, 1, 7, 8, 7);
            e.Graphics.DrawLine(System.Drawing.Pens.Orange, e.Graphics.MeasureString(this.groupBox1.Text, this.groupBox1.Font).Width + 8f, 7, this.groupBox1.Width - 2, 7);
            e.Graphics.DrawLine(System.Drawing.Pens.Orange, 1, 7, 1, this.groupBox1.Height - 2);
            e.Graphics.DrawLine(System.Drawing.Pens.Orange, 1, this.groupBox1.Height - 2, this.groupBox1.Width - 2, this.groupBox1.Height - 2);
            e.Graphics.DrawLine(System.Drawing.Pens.Orange, this.groupBox1.Width - 2, 7, this.groupBox1.Width - 2, this.groupBox1.Height - 2);
        }
        #endregion
        #region // 绘制模式选择边框线 GroupBox
        /// <summary>
        /// Draws groupBox8's frame with the same orange layout as groupBox1_Paint; a change to one
        /// has to be copied to the other to keep both boxes alike.
        /// </summary>
        private void groupBox8_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            e.Graphics.Clear(this.groupBox8.BackColor);
            e.Graphics.DrawString(this.groupBox8.Text, this.groupBox8.Font, System.Drawing.Brushes.Orange, 10, 1);
            e.Graphics.DrawLine(System.Drawing.Pens.Orange, 1, 7, 8, 7);
            e.Graphics.DrawLine(System.Drawing.Pens.Orange, e.Graphics.MeasureString(this.groupBox8.Text, this.groupBox8.Font).Width + 8f, 7, this.groupBox8.Width - 2, 7);
            e.Graphics.DrawLine(System.Drawing.Pens.Orange, 1, 7, 1, this.groupBox8.Height - 2);
            e.Graphics.DrawLine(System.Drawing.Pens.Orange, 1, this.groupBox8.Height - 2, this.groupBox8.Width - 2, this.groupBox8.Height - 2);
            e.Graphics.DrawLine(System.Drawing.Pens.Orange, this.groupBox8.Width - 2, 7, this.groupBox8.Width - 2, this.groupBox8.Height - 2);
        }
        #endregion

        #region // for picControl
        #region // for picDO
        /// <summary>
        /// Same docked/full-form toggle as picBTemp_DoubleClick, here for picDO inside
        /// TabLPnlSensor and pnlDO. changedDO tells picDO_MouseMove and picDO_MouseClick which
        /// label to use.
        /// </summary>
        private void picDO_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.changedDO)
            {
                this.picDO.Zoom.Undo();
                this.lblDOB.Visible = false;
                this.changedDO = false;

                // Setting Parent after the Add leaves picDO inside pnlDO, docked to fill it.
                this.TabLPnlSensor.Controls.Add(this.picDO);
                this.picDO.Parent = this.pnlDO;
                this.picDO.Dock = System.Windows.Forms.DockStyle.Fill;
                this.TabLPnlSensor.Show();
            }
            else
            {
                this.picDO.Zoom.Undo();
                this.changedDO = true;

                this.TabLPnlSensor.Controls.Remove(this.picDO);

                this.picDO.Parent = this;
                this.picDO.BringToFront();

                this.TabLPnlSensor.Controls.Remove(this.lblDOB);
                this.lblDOB.Parent = this;
                this.lblDOB.BringToFront();

                // button14 is placed on the chart so it stays reachable while TabLPnlSensor is
                // hidden.
                this.TabLPnlSensor.Controls.Remove(this.button14);
                this.button14.Parent = this.picDO;
                this.button14.BringToFront();


                this.picDO.Dock = System.Windows.Forms.DockStyle.Fill;
                this.TabLPnlSensor.Hide();
            }
        }
        #endregion
        #region // for picYLS
        /// <summary>
        /// Toggles picPH between pnlADL and the full form, tracking the layout in changedADL and
        /// carrying lblADLB and button20 along in the same order as the other chart toggles.
        /// </summary>
        private void picYLS_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.changedADL)
            {
                this.picPH.Zoom.Undo();
                this.lblADLB.Visible = false;
                this.changedADL = false;

                this.TabLPnlSensor.Controls.Add(this.picPH);
                this.picPH.Parent = this.pnlADL;
                this.picPH.Dock = System.Windows.Forms.DockStyle.Fill;
                this.TabLPnlSensor.Show();
            }
            else
            {
                this.picPH.Zoom.Undo();
                this.changedADL = true;

                this.TabLPnlSensor.Controls.Remove(this.picPH);

                this.picPH.Parent = this;
                this.picPH.BringToFront();

                this.TabLPnlSensor.Controls.Remove(this.lblADLB);
                this.lblADLB.Parent = this;
                this.lblADLB.BringToFront();

                this.TabLPnlSensor.Controls.Remove(this.button20);
                this.button20.Parent = this.picPH;
                this.button20.BringToFront();

                this.picPH.Dock = System.Windows.Forms.DockStyle.Fill;
                this.TabLPnlSensor.Hide();
            }
        }
        #endregion
        #region // for picZD
        /// <summary>
        /// Toggles picCTD between pnlCTD and the full form, tracking the layout in changedCTD and
        /// carrying lblCTDB and button21 along.
        /// </summary>
        private void picZD_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.changedCTD)
            {
                this.picCTD.Zoom.Undo();
                this.lblCTDB.Visible = false;

                this.changedCTD = false;

                this.TabLPnlSensor.Controls.Add(this.picCTD);
                this.picCTD.Parent = this.pnlCTD;
                this.picCTD.Dock = System.Windows.Forms.DockStyle.Fill;
                this.TabLPnlSensor.Show();
            }
            else
            {
                this.picCTD.Zoom.Undo();
                this.changedCTD = true;

                this.TabLPnlSensor.Controls.Remove(this.picCTD);

                this.picCTD.Parent = this;
                this.picCTD.BringToFront();

                this.TabLPnlSensor.Controls.Remove(this.lblCTDB);
                this.lblCTDB.Parent = this;
                this.lblCTDB.BringToFront();

                this.TabLPnlSensor.Controls.Remove(this.button21);
                this.button21.Parent = this.picCTD;
                this.button21.BringToFront();

                this.picCTD.Dock = System.Windows.Forms.DockStyle.Fill;
                this.TabLPnlSensor.Hide();
            }
        }
        #endregion
        #region // for picCDOM
        /// <summary>
        /// Toggles picMultiPara between pnlCDOM and the full form, tracking the layout in
        /// changedCDOM and carrying lblMultiB and button22 along.
        /// </summary>
        private void picCDOM_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.changedCDOM)
            {
                this.picMultiPara.Zoom.Undo();
                this.lblMultiB.Visible = false;
                this.changedCDOM = false;

                this.TabLPnlSensor.Controls.Add(this.picMultiPara);
                this.picMultiPara.Parent = this.pnlCDOM;
                this.picMultiPara.Dock = System.Windows.Forms.DockStyle.Fill;
                this.TabLPnlSensor.Show();
            }
            else
            {
                this.picMultiPara.Zoom.Undo();
                this.changedCDOM = true;

                this.TabLPnlSensor.Controls.Remove(this.picMultiPara);

                this.picMultiPara.Parent = this;
                this.picMultiPara.BringToFront();

                this.TabLPnlSensor.Controls.Remove(this.lblMultiB);
                this.lblMultiB.Parent = this;
                this.lblMultiB.BringToFront();

                this.TabLPnlSensor.Controls.Remove(this.button22);
                this.button22.Parent = this.picMultiPara;
                this.button22.BringToFront();

                this.picMultiPara.Dock = System.Windows.Forms.DockStyle.Fill;
                this.TabLPnlSensor.Hide();
            }
        }
        #endregion
        #endregion

        #region // Mouse Click/Move Event organization

        #region // for picDO
        /// <summary>
        /// Shows the value and time under the cursor on picDO, using lblDO when docked and lblDOB
        /// when the chart fills the form (changedDO). The rounding and the 1000-sample offset match
        /// picBTemp_MouseMove, and any exception leaves the labels unchanged.
        /// </summary>
        private void picDO_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                this.lblADL.Visible = false;
                this.lblCTD.Visible = false;
                this.lblMulti.Visible = false;

                if (!changedDO)
                {
                    if (draw.arrayDOValue.Count == 0)
                    {
                        this.lblDO.Visible = false;
                        return;
                    }
                    // When docked, the cursor position is shifted by pnlDO1's location before
                    // conversion, and the hit test uses pnlDO1's screen position rather than
                    // picDO's.
                    int xx = e.X + this.pnlDO1.Location.X;
                    int yy = e.Y + this.pnlDO1.Location.Y;

                    Rectangle r = this.pnlDO1.RectangleToScreen(this.ClientRectangle);
                    if (!r.Contains(Control.MousePosition))
                    {
                        this.lblDO.Visible = false;
                        return;
                    }

                    double xPos1 = Convert.ToDouble(this.picDO.Series[0].GetHorizAxis.CalcPosPoint(xx).ToString());

                    int n = (int)(xPos1 + 0.5);

                    double yDOnum = Convert.ToDouble(draw.arrayDOValue[n - 1]);
                    string xDOtime = Convert.ToString(draw.arrayDODate[n - 1]);

                    if (draw.arrayDOValue.Count <= 1000)
                    {
                        yDOnum = Convert.ToDouble(draw.arrayDOValue[n - 1]);
                        xDOtime = Convert.ToString(draw.arrayDODate[n - 1]);
                    }
                    else
                    {
                        yDOnum = Convert.ToDouble(draw.arrayDOValue[n - 1 + draw.arrayDOValue.Count - 1000]);
                        xDOtime = Convert.ToString(draw.arrayDODate[n - 1 + draw.arrayDODate.Count - 1000]);
                    }
                    // The right and bottom checks compare the shifted cursor plus the label size
                    // with picDO's size. Near the top, the label drops to a third of the chart
                    // height below pnlDO1.
                    if (e.Location.X + this.pnlDO1.Location.X + lblDO.Width > this.picDO.Width) // lblDO.Width, Chart is pnlDO1
                    {
                        xx = this.picDO.Width - (int)(this.lblDO.Width * 1.5);
                    }
                    if (e.Location.Y + this.pnlDO1.Location.Y + lblDO.Height > this.picDO.Height)
                    {
                        yy = this.picDO.Height - this.lblDO.Height;
                    }
                    if (e.Location.Y + this.pnlDO1.Location.Y - lblDO.Height < this.pnlDO1.Location.Y)
                    {
                        yy = this.pnlDO1.Location.Y + this.picDO.Height / 3;
                    }

                    this.lblDO.Text = "Time:" + xDOtime + "\n" + "Data:" + yDOnum.ToString() + "mg/L";
                    // The label is raised 60 pixels from the adjusted point, plus picDO's top
                    // offset, and moved 30 pixels right.
                    this.lblDO.Location = new System.Drawing.Point(xx + 30, yy + this.picDO.Location.Y - 60);
                    this.lblDO.Visible = true;
                    this.lblDO.BackColor = System.Drawing.Color.FromArgb(240, 248, 255);
                }
                else // changed
                {
                    if (draw.arrayDOValue.Count == 0)
                    {
                        this.lblDOB.Visible = false;
                        return;
                    }
                    // In the full-form layout, the cursor is shifted by picDO's own location, and
                    // the top fallback puts the label at half the chart height.
                    int xx = e.Location.X + this.picDO.Location.X;
                    int yy = e.Location.Y + this.picDO.Location.Y;

                    if (!this.picDO.RectangleToScreen(this.ClientRectangle).Contains(Control.MousePosition))
                    {
                        this.lblDOB.Visible = false;
                        return;
                    }

                    double xPos1 = Convert.ToDouble(this.picDO.Series[0].GetHorizAxis.CalcPosPoint(xx).ToString());

                    int n = (int)(xPos1 + 0.5);

                    double yDOnum = Convert.ToDouble(draw.arrayDOValue[n - 1]);
                    string xDOtime = Convert.ToString(draw.arrayDODate[n - 1]);

                    if (draw.arrayDOValue.Count <= 1000)
                    {
                        yDOnum = Convert.ToDouble(draw.arrayDOValue[n - 1]);
                        xDOtime = Convert.ToString(draw.arrayDODate[n - 1]);
                    }
                    else
                    {
                        yDOnum = Convert.ToDouble(draw.arrayDOValue[n - 1 + draw.arrayDOValue.Count - 1000]);
                        xDOtime = Convert.ToString(draw.arrayDODate[n - 1 + draw.arrayDODate.Count - 1000]);
                    }
                    if (e.Location.X + this.picDO.Location.X + this.lblDOB.Width > this.picDO.Width)
                    {
                        xx = this.picDO.Width - (int)(this.lblDOB.Width * 1.5);
                    }
                    if (e.Location.Y + this.picDO.Location.Y + this.lblDOB.Height > this.picDO.Height)
                    {
                        yy = this.picDO.Height - this.lblDOB.Height;
                    }
                    if (e.Location.Y + this.picDO.Location.Y - this.lblDOB.Height < this.picDO.Location.Y)
                    {
                        yy = this.picDO.Location.Y + this.picDO.Height / 2;
                    }
                    this.lblDOB.Text = "Time:" + xDOtime + "\n" + "Data:" + yDOnum.ToString() + "mg/L";
                    this.lblDOB.BackColor = System.Drawing.Color.FromArgb(240, 248, 255);
                    this.lblDOB.Location = new System.Drawing.Point(xx + 30, yy - 60);
                    this.lblDOB.Visible = true;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Click counterpart of picDO_MouseMove, with the same point lookup. The docked branch here
        /// does not clamp the label and uses a grey background, and the full-form branch uses
        /// white. A later mouse move rewrites the label with its own position and colour.
        /// </summary>
        private void picDO_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {

                this.lblADL.Visible = false;
                this.lblCTD.Visible = false;
                this.lblMulti.Visible = false;

                if (!changedDO)
                {
                    if (draw.arrayDOValue.Count == 0)
                    {
                        this.lblDO.Visible = false;
                        return;
                    }

                    int xx = e.Location.X + this.pnlDO1.Location.X;
                    int yy = e.Location.Y + this.pnlDO1.Location.Y;

                    // Unlike the move handler, the docked hit test here uses picDO's screen
                    // position, while the point is still shifted by pnlDO1.
                    Rectangle r = this.picDO.RectangleToScreen(this.ClientRectangle);
                    if (!r.Contains(Control.MousePosition))
                    {
                        this.lblDO.Visible = false;
                        return;
                    }

                    double xPos1 = Convert.ToDouble(this.picDO.Series[0].GetHorizAxis.CalcPosPoint(xx).ToString());

                    int n = (int)(xPos1 + 0.5);

                    double yDOnum = Convert.ToDouble(draw.arrayDOValue[n - 1]);
                    string xDOtime = Convert.ToString(draw.arrayDODate[n - 1]);

                    if (draw.arrayDOValue.Count <= 1000)
                    {
                        yDOnum = Convert.ToDouble(draw.arrayDOValue[n - 1]);
                        xDOtime = Convert.ToString(draw.arrayDODate[n - 1]);
                    }
                    else
                    {
                        yDOnum = Convert.ToDouble(draw.arrayDOValue[n - 1 + draw.arrayDOValue.Count - 1000]);
                        xDOtime = Convert.ToString(draw.arrayDODate[n - 1 + draw.arrayDODate.Count - 1000]);
                    }

                    this.lblDO.Text = "Time:" + xDOtime + "\n" + "Data:" + yDOnum.ToString() + "mg/L";
                    this.lblDO.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
                    // The label is placed 30 pixels right of and 40 above the shifted point, with
                    // no edge adjustment.
                    this.lblDO.Location = new System.Drawing.Point(xx + 30, yy - 40);
                    this.lblDO.Visible = true;

                }
                else // changed
                {
                    if (draw.arrayDOValue.Count == 0)
                    {
                        this.lblDOB.Visible = false;
                        return;
                    }

                    int xx = e.Location.X + this.picDO.Location.X;// e.Location -- Mouse location, picDO.Location - picDO Location
                    int yy = e.Location.Y + picDO.Location.Y;

                    if (!this.picDO.RectangleToScreen(this.ClientRectangle).Contains(Control.MousePosition))
                    {
                        this.lblDOB.Visible = false;
                        return;
                    }

                    double xPos1 = Convert.ToDouble(this.picDO.Series[0].GetHorizAxis.CalcPosPoint(xx).ToString());

                    int n = (int)(xPos1 + 0.5);

                    double yDOnum = Convert.ToDouble(draw.arrayDOValue[n - 1]);
                    string xDOtime = Convert.ToString(draw.arrayDODate[n - 1]);

                    if (draw.arrayDOValue.Count <= 1000)
                    {
                        yDOnum = Convert.ToDouble(draw.arrayDOValue[n - 1]);
                        xDOtime = Convert.ToString(draw.arrayDODate[n - 1]);

                    }
                    else
                    {
                        yDOnum = Convert.ToDouble(draw.arrayDOValue[n - 1 + draw.arrayDOValue.Count - 1000]);
                        xDOtime = Convert.ToString(draw.arrayDODate[n - 1 + draw.arrayDODate.Count - 1000]);
                    }
                    if (e.Location.X + this.picDO.Location.X + this.lblDOB.Width > this.picDO.Width)
                    {
                        xx = this.picDO.Width - (int)(lblDOB.Width * 1.5);
                    }
                    if (e.Location.Y + this.picDO.Location.Y + this.lblDOB.Height > this.picDO.Height)
                    {
                        yy = this.picDO.Height - this.lblDOB.Height;
                    }
                    if (e.Location.Y + this.picDO.Location.Y - this.lblDOB.Height < this.picDO.Location.Y)
                    {
                        yy = this.picDO.Location.Y + this.picDO.Height / 2;
                    }
                    this.lblDOB.Text = "Time:" + xDOtime + "\n" + "Data:" + yDOnum.ToString() + "mg/L";
                    this.lblDOB.BackColor = System.Drawing.Color.White;
                    this.lblDOB.Location = new System.Drawing.Point(xx + 30, yy - 60);
                    this.lblDOB.Visible = true;
                }
            }
            catch { }
        }
        #endregion


        #endregion

        #region camera control

        #region // Camera1 control

        /// <summary>
        /// When the camera flag is set, asks process p to close its main window, which only sends a
        /// close request and does not wait for exit. It then navigates wb1 to the address in
        /// txtAddr1 under a wait cursor.
        /// </summary>
        private void btnCamera_Click(object sender, System.EventArgs e)
        {
            if (camera) // camera on, 点击应关闭
            {
                p.CloseMainWindow();
            }
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            showWebContent(txtAddr1, wb1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// Navigates the given browser to the trimmed text of the given box. Blank or
        /// whitespace-only input is ignored, so the current page stays.
        /// </summary>
        private void showWebContent(System.Windows.Forms.TextBox txtBoxAddr, System.Windows.Forms.WebBrowser wb)
        {
            string url = txtBoxAddr.Text.Trim();
            if (url != null && url.Length > 0)
            {
                wb.Navigate(url);
            }
        }
        /// <summary>
        /// Every key press shows the wait cursor and, when the camera flag is set, closes the
        /// camera process, but only Enter navigates wb1.
        /// </summary>
        private void txtAddr_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            if (camera) // camera on, 点击应关闭
            {
                p.CloseMainWindow();
            }
            if (e.KeyCode == Keys.Enter)
            {
                showWebContent(txtAddr1, wb1);
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        #endregion

        #endregion

        /// <summary>
        /// After each row paints, draws its 1-based number in the row header, so row index 0 shows
        /// 1. Selected rows use the header's selection fore colour. The font falls back to the
        /// grid's default cell font when the row style has none. The text sits 20 pixels right and
        /// 6 down from the row's top-left, and the brush is disposed after drawing.
        /// </summary>
        private void dataGridView4_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Color rowHdrFgnColor = dataGridView4.RowHeadersDefaultCellStyle.ForeColor;
            if (dataGridView4.Rows[e.RowIndex].Selected)
                rowHdrFgnColor = dataGridView4.RowHeadersDefaultCellStyle.SelectionForeColor;
            else
                rowHdrFgnColor = dataGridView4.RowHeadersDefaultCellStyle.ForeColor;
            using (SolidBrush brush = new SolidBrush(rowHdrFgnColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), (e.InheritedRowStyle.Font ?? ((DataGridView)sender).DefaultCellStyle.Font), brush, (float)(e.RowBounds.Location.X + 20), (float)(e.RowBounds.Location.Y + 6));
            }
        }
        #region // for CH1 and CH2
        /// <summary>
        /// Powers channel 1 by sending its command through a new MyClientClass bound to this form,
        /// and ExecuteCmd's bool result sets the status label and buttons. On success only Close
        /// stays enabled; on failure Open stays enabled for a retry. An exception is only logged,
        /// through LogClass rather than LogCommand, and leaves the UI as it was. The cursor is
        /// reset either way because the catch does not rethrow.
        /// </summary>
        private void chOneOpen_Click_1(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            #region CH1 Open

            try
            {
                LogCommand.WriteLogFile("执行通道1打开！");
                MyClientClass mCls = new MyClientClass(this);
                if (mCls.ExecuteCmd("$SET+01+SIIM1+Power12V#", 2, 1))
                {
                    LogCommand.WriteLogFile("执行通道1打开成功！");
                    sensorOneStatus.Text = "打开";
                    // Green with white text marks the channel as open; yellow with black text, set
                    // in the else branch, marks a failed command.
                    sensorOneStatus.BackColor = System.Drawing.Color.DarkSeaGreen;
                    sensorOneStatus.ForeColor = System.Drawing.Color.White;
                    chOneOpen.Enabled = false;
                    chOneClose.Enabled = true;
                }
                else
                {
                    LogCommand.WriteLogFile("执行通道1打开失败！");
                    chOneOpen.Enabled = true;
                    chOneClose.Enabled = false;
                    sensorOneStatus.Text = "打开失败";
                    sensorOneStatus.ForeColor = System.Drawing.Color.Black;
                    sensorOneStatus.BackColor = System.Drawing.Color.Yellow;
                }
            }
            catch (System.Exception eInstance)
            {
                LogClass.WriteLogFile("执行通道1打开异常！" + eInstance.Message);
            }
            #endregion
            this.Cursor = Cursors.Default;
        }
        private void chOneClose_Click_1(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            #region CH1 Close
            try
            {
                LogCommand.WriteLogFile("执行通道1关闭！");
                // ReceieveMsgClass.flag is cleared before the close command is sent; the channel 2
                // close handler does not do this.
                ReceieveMsgClass.flag = 0;
                MyClientClass mCls = new MyClientClass(this);
                if (mCls.ExecuteCmd("$SET+01+SIIM1+Close#", 2, 1))
                {
                    LogCommand.WriteLogFile("执行通道1关闭成功！");

                    // After a successful close only Open is enabled and the status turns red.
                    // After a failed close, Close stays enabled for another attempt.
                    chOneClose.Enabled = false;
                    chOneOpen.Enabled = true;
                    sensorOneStatus.Text = "关闭";
                    sensorOneStatus.BackColor = System.Drawing.Color.Red;
                    sensorOneStatus.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    LogCommand.WriteLogFile("执行通道1关闭失败！");
                    sensorOneStatus.Text = "关闭失败";
                    sensorOneStatus.ForeColor = System.Drawing.Color.Black;
                    sensorOneStatus.BackColor = System.Drawing.Color.Yellow;

                    chOneClose.Enabled = true;
                    chOneOpen.Enabled = false;
                }
            }
            catch (System.Exception eInstance)
            {
                LogClass.WriteLogFile("执行通道1关闭异常！" + eInstance.Message);
            }
            #endregion
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Channel 2 counterpart of chOneOpen_Click_1. It sends the SIIM2 power command with the
        /// same arguments and handles success, failure and exceptions the same way.
        /// </summary>
        private void chTwoOpen_Click_1(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            #region CH2 Open
            try
            {
                LogCommand.WriteLogFile("执行通道2打开！");
                MyClientClass mCls = new MyClientClass(this);
                if (mCls.ExecuteCmd("$SET+01+SIIM2+Power12V#", 2, 1))
                {
                    LogCommand.WriteLogFile("执行通道2打开成功！");
                    sensorTwoStatus.Text = "打开";
                    sensorTwoStatus.BackColor = System.Drawing.Color.DarkSeaGreen;
                    sensorTwoStatus.ForeColor = System.Drawing.Color.White;
                    chTwoOpen.Enabled = false;
                    chTwoClose.Enabled = true;
                }
                else
                {
                    LogCommand.WriteLogFile("执行通道2打开失败！");
                    chTwoOpen.Enabled = true;
                    chTwoClose.Enabled = false;
                    sensorTwoStatus.Text = "打开失败";
                    sensorTwoStatus.ForeColor = System.Drawing.Color.Black;
                    sensorTwoStatus.BackColor = System.Drawing.Color.Yellow;
                }
            }
            catch (System.Exception eInstance)
            {
                LogClass.WriteLogFile("执行通道2打开异常！" + eInstance.Message);
            }
            #endregion
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Channel 2 counterpart of chOneClose_Click_1 that sends the SIIM2 close command. Unlike
        /// channel 1, it leaves ReceieveMsgClass.flag untouched.
        /// </summary>
        private void chTwoClose_Click_1(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            #region CH2 Close
            try
            {
                LogCommand.WriteLogFile("执行通道2关闭！");

                MyClientClass mCls = new MyClientClass(this);
                if (mCls.ExecuteCmd("$SET+01+SIIM2+Close#", 2, 1))
                {
                    LogCommand.WriteLogFile("执行通道2关闭成功！");
                    chTwoClose.Enabled = false;
                    chTwoOpen.Enabled = true;
                    sensorTwoStatus.Text = "关闭";
                    sensorTwoStatus.BackColor = System.Drawing.Color.Red;
                    sensorTwoStatus.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    LogCommand.WriteLogFile("执行通道2关闭失败！");
                    sensorTwoStatus.Text = "关闭失败";
                    sensorTwoStatus.ForeColor = System.Drawing.Color.Black;
                    sensorTwoStatus.BackColor = System.Drawing.Color.Yellow;

                    chTwoClose.Enabled = true;
                    chTwoOpen.Enabled = false;
                }
            }
            catch (System.Exception eInstance)
            {
                LogClass.WriteLogFile("执行通道2关闭异常！" + eInstance.Message);
            }
            #endregion
            this.Cursor = Cursors.Default;
        }

        #endregion
    }
}
