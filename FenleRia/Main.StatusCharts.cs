/*
 * Shows a value tooltip while the mouse moves over the status charts, and lets a double-click
 * switch a chart between its place in the status layout and a full-window view. Each MouseMove
 * handler hides the other charts' grid labels. It turns the mouse X pixel into a horizontal axis
 * value on the chart and rounds that to a sample number. It reads the time, current and voltage
 * for that sample from the shared draw lists and writes them into a label it places near the
 * cursor. A bool per chart (changedBCh1, changedBCh2, changedATemp, changedACh2) picks between the
 * grid label and the "B" label used in full-window mode. The DoubleClick handlers flip
 * changedBCh1, changedBCh2 and changedATemp and move the chart, its "B" label and a button between
 * TabLPnlStatus and the form.
 */
namespace FenleRia {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    using Steema.TeeChart;

    /// <summary>
    /// The main interface for outputing data.
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public partial class Main : Form {
        /// <summary>
        /// Show mouse position(ACh1).
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">MouseEventArgs.</param>
        private void picACh2_MouseMove(object sender, MouseEventArgs e)
        {
            // The empty catch below swallows every exception from this handler, such as an index
            // outside the draw lists or a failed conversion. When that happens the tooltip keeps
            // whatever text, position and visibility it had before.
            try
            {
                // Every grid tooltip except lblACh1 is hidden here, so at most one grid tooltip is
                // visible at a time. lblACh1 itself is shown or hidden by the branch below, and
                // the "B" labels are not touched.
                this.lblACh0.Visible = false;
                this.lblBCh1.Visible = false;
                this.lblBCh2.Visible = false;
                this.lblACh2.Visible = false;
                this.lblTemp.Visible = false;

                // changedACh2 picks the label: false updates the grid label lblACh1, true updates
                // the full-window label lblACh1B. Both branches read picACh1's axis and the
                // draw.arrayHCh1 lists.
                if (!this.changedACh2)
                {
                    // With no current samples there is nothing to index, so the tooltip is hidden
                    // instead of reading element 0.
                    if (draw.arrayHCh1Cur.Count == 0)
                    {
                        this.lblACh1.Visible = false;
                    }
                    else
                    {
                        // The mouse position relative to the chart is shifted by the chart's
                        // offset in its parent, and this shifted x is the pixel handed to the axis
                        // below.
                        int x = e.X + this.picACh1.Location.X;
                        int y = e.Y + this.picACh1.Location.Y;

                        // RectangleToScreen places a rectangle of the form's client size at the
                        // chart's screen origin. The tooltip is only filled while
                        // Control.MousePosition, which is in screen coordinates, lies inside that
                        // area.
                        Rectangle rectangle = this.picACh1.RectangleToScreen(this.ClientRectangle);
                        if (rectangle.Contains(MousePosition))
                        {
                            // CalcPosPoint turns the pixel into a value on the first series'
                            // horizontal axis; that value is then used as a sample number.
                            double subX = Convert.ToDouble(this.picACh1.Series[0].GetHorizAxis.CalcPosPoint(x).ToString());
                            // Adding 0.5 before the int cast rounds to the nearest sample: 3.4
                            // gives 3 and 3.6 gives 4. The cast truncates toward zero, so -0.3
                            // also gives 0.
                            int subIntX = (int)(subX + 0.5);

                            // Axis value n is read from list index n - 1. A rounded value of 0
                            // gives index -1, which throws and ends the handler through the empty
                            // catch.
                            string sTime = Convert.ToString(draw.arrayHSaveDate[subIntX - 1]);
                            // If the label would run past the chart's right edge, x is pulled left
                            // to the chart width minus 1.5 label widths. Example: width 600, label
                            // 120 and e.X 500 give 620 > 600, so x = 600 - 180 = 420.
                            if (e.Location.X + this.lblACh1.Width > this.picACh1.Width)
                            {
                                x = this.picACh1.Width - (int)(this.lblACh1.Width * 1.5);
                            }

                            // This moves the label up when its bottom would pass the chart height;
                            // the test adds the chart's top offset to the mouse Y.
                            if (e.Location.Y + this.picACh1.Location.Y + this.lblACh1.Height > this.picACh1.Height)
                            {
                                y = this.picACh1.Height - this.lblACh1.Height;
                            }

                            // This test reduces to e.Y < label height, near the chart's top. It
                            // runs after the bottom test and overrides it, putting y at the chart
                            // top plus half its height.
                            if (e.Location.Y + this.picACh1.Location.Y - this.lblACh1.Height < this.picACh1.Location.Y)
                            {
                                y = this.picACh1.Location.Y + (this.picACh1.Height / 2);
                            }

                            // These reads use the plain index. The branch below assigns all three
                            // values again, and its result is what reaches the label.
                            double current = Convert.ToDouble(draw.arrayHCh1Cur[subIntX - 1]);
                            double voltage = Convert.ToDouble(draw.arrayHCh1Vol[subIntX - 1]);
                            // Up to 1000 samples, the sample number maps straight onto the lists.
                            // Above that, it is counted from the start of the last 1000 entries of
                            // each list.
                            if (!(draw.arrayHCh1Cur.Count > 1000))
                            {
                                sTime = Convert.ToString(draw.arrayHSaveDate[subIntX - 1]);
                                current = Convert.ToDouble(draw.arrayHCh1Cur[subIntX - 1]);
                                voltage = Convert.ToDouble(draw.arrayHCh1Vol[subIntX - 1]);
                            }
                            else
                            {
                                // Each list is shifted by its own Count minus 1000. Example: Count
                                // 1500 and sample 10 read index 9 + 500 = 509, the tenth entry of
                                // the last 1000.
                                sTime = Convert.ToString(draw.arrayHSaveDate[subIntX - 1 + draw.arrayHSaveDate.Count - 1000]);
                                current = Convert.ToDouble(draw.arrayHCh1Cur[subIntX - 1 + draw.arrayHCh1Cur.Count - 1000]);
                                voltage = Convert.ToDouble(draw.arrayHCh1Vol[subIntX - 1 + draw.arrayHCh1Vol.Count - 1000]);
                            }

                            // The tooltip has three lines, time, current in A and voltage in V,
                            // and the numbers use double.ToString with the current culture.
                            this.lblACh1.Text = "Time:" + sTime + "\nCurrent:" + current.ToString() + "A" + "\nVoltage:" + voltage.ToString() + "V";
                            // The label is placed 30 pixels right of x plus the chart's left
                            // offset and 60 pixels above y, so it sits up and to the right of the
                            // cursor.
                            this.lblACh1.Location = new Point(x + 30 + this.picACh1.Location.X, y - 60);
                            this.lblACh1.Visible = true;
                            // The background is a light grey, RGB 234 on each channel.
                            this.lblACh1.BackColor = Color.FromArgb(234, 234, 234);
                        }
                        else
                        {
                            // Outside the tested area the tooltip is hidden, so it disappears as
                            // soon as the mouse leaves.
                            this.lblACh1.Visible = false;
                        }
                    }
                }
                else
                {
                    // Full-window branch: the same lookup as above, but it fills lblACh1B and uses
                    // different clamps and offsets.
                    if (draw.arrayHCh1Cur.Count == 0)
                    {
                        this.lblACh1B.Visible = false;
                    }
                    else
                    {
                        // e.Location is used here, which is the same point as e.X and e.Y.
                        int x = e.Location.X + this.picACh1.Location.X;
                        int y = e.Location.Y + this.picACh1.Location.Y;

                        if (this.picACh1.RectangleToScreen(this.ClientRectangle).Contains(MousePosition))
                        {
                            double subX = Convert.ToDouble(this.picACh1.Series[0].GetHorizAxis.CalcPosPoint(x).ToString());
                            // Voltage is indexed from the second series' horizontal axis at the
                            // same pixel. When both series share one horizontal axis, subY equals
                            // subX.
                            double subY = Convert.ToDouble(this.picACh1.Series[1].GetHorizAxis.CalcPosPoint(x).ToString());

                            int subIntX = (int)(subX + 0.5);
                            string sTime = Convert.ToString(draw.arrayHSaveDate[subIntX - 1]);
                            // Here the right-edge test also adds the chart's left offset, and x
                            // falls back to twice the label width from the right edge.
                            if (e.Location.X + this.picACh1.Location.X + this.lblACh1B.Width > this.picACh1.Width)
                            {
                                x = this.picACh1.Width - (this.lblACh1B.Width * 2);
                            }

                            if (e.Location.Y + this.picACh1.Location.Y + this.lblACh1B.Height > this.picACh1.Height)
                            {
                                y = this.picACh1.Height - this.lblACh1B.Height;
                            }

                            if (e.Location.Y + this.picACh1.Location.Y - this.lblACh1B.Height < this.picACh1.Location.Y)
                            {
                                // Near the top, the full-window label goes a quarter of the chart
                                // height below the chart's top instead of half.
                                y = this.picACh1.Location.Y + (this.picACh1.Height / 4);
                            }

                            double current = Convert.ToDouble(draw.arrayHCh1Cur[subIntX - 1]);
                            int subIntY = (int)(subY + 0.5);
                            // subIntY rounds the same way as subIntX and is also 1-based, so axis
                            // value n reads index n - 1.
                            double voltage = Convert.ToDouble(draw.arrayHCh1Vol[subIntY - 1]);
                            if (!(draw.arrayHCh1Cur.Count > 1000))
                            {
                                sTime = Convert.ToString(draw.arrayHSaveDate[subIntX - 1]);
                                current = Convert.ToDouble(draw.arrayHCh1Cur[subIntX - 1]);
                                voltage = Convert.ToDouble(draw.arrayHCh1Vol[subIntY - 1]);
                            }
                            else
                            {
                                // With more than 1000 samples, the same last-1000 shift is applied
                                // to all three indices.
                                sTime = Convert.ToString(draw.arrayHSaveDate[subIntX - 1 + draw.arrayHSaveDate.Count - 1000]);
                                current = Convert.ToDouble(draw.arrayHCh1Cur[subIntX - 1 + draw.arrayHCh1Cur.Count - 1000]);
                                voltage = Convert.ToDouble(draw.arrayHCh1Vol[subIntY - 1 + draw.arrayHCh1Vol.Count - 1000]);
                            }

                            this.lblACh1B.Text = "Time:" + sTime + "\nCurrent:" + current.ToString() + "A" + "\nVoltage:" + voltage.ToString() + "V";
                            // Unlike the grid label, this position adds no chart offset. It sits
                            // 30 pixels right of x and 10 pixels above y.
                            this.lblACh1B.Location = new Point(x + 30, y - 10);
                            this.lblACh1B.Visible = true; 
                            this.lblACh1B.BackColor = Color.FromArgb(234, 234, 234);
                        }
                        else
                        {
                            this.lblACh1B.Visible = false;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Toggle full-window view(BCh1).
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void picBCh1_DoubleClick(object sender, EventArgs e)
        {
            // changedBCh1 true means picBCh1 is in full-window view, so this branch puts it back
            // into the status layout; false switches it to full window.
            if (this.changedBCh1)
            {
                // Zoom.Undo resets any zoom, so the chart comes back at full scale in either
                // direction.
                this.picBCh1.Zoom.Undo();
                this.lblBCh1B.Visible = false;
                this.changedBCh1 = false;
                // The chart is added to TabLPnlStatus, and the Parent set on the next line makes
                // pnlBCh1V its final container.
                this.TabLPnlStatus.Controls.Add(this.picBCh1);
                this.picBCh1.Parent = this.pnlBCh1V;
                this.picBCh1.Dock = DockStyle.Fill;
                // The status grid is shown again. lblBCh1B stays a child of the form but is
                // hidden, and button11 stays on the chart, so it moves back with it.
                this.TabLPnlStatus.Show();
            }
            else
            {
                this.picBCh1.Zoom.Undo();
                // The flag is set before the move, so the next MouseMove on picBCh1 fills lblBCh1B
                // instead of lblBCh1.
                this.changedBCh1 = true;
                this.TabLPnlStatus.Controls.Remove(this.picBCh1);
                // With the form as parent and Dock Fill set below, the chart covers the form's
                // client area, and BringToFront draws it above the form's other children.
                this.picBCh1.Parent = this;
                this.picBCh1.BringToFront();
                // The full-window tooltip is moved to the form and raised above the chart;
                // otherwise the chart would cover it.
                this.TabLPnlStatus.Controls.Remove(this.lblBCh1B);
                this.lblBCh1B.Parent = this;
                this.lblBCh1B.BringToFront();
                this.TabLPnlStatus.Controls.Remove(this.button11);
                // button11 is made a child of the chart so it stays visible on top of it and moves
                // with it.
                this.button11.Parent = this.picBCh1;
                this.button11.BringToFront();
                // After docking, the status panel is hidden so only the enlarged chart remains.
                this.picBCh1.Dock = DockStyle.Fill;
                this.TabLPnlStatus.Hide();
            }
        }

        /// <summary>
        /// Show mouse position(BCh1).
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">MouseEventArgs.</param>
        private void picBCh1_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // This handler leaves its own lblBCh1 to the branch below and hides the other grid
                // tooltips.
                this.lblACh0.Visible = false;
                this.lblACh1.Visible = false;
                this.lblBCh2.Visible = false;
                this.lblACh2.Visible = false;
                this.lblTemp.Visible = false;

                // changedBCh1 is flipped by picBCh1_DoubleClick: false fills lblBCh1, true fills
                // lblBCh1B. Data comes from the draw.arrayL lists.
                if (!this.changedBCh1)
                {
                    if (draw.arrayLCh1Cur.Count == 0)
                    {
                        this.lblBCh1.Visible = false;
                    }
                    else
                    {
                        int x = e.X + this.picBCh1.Location.X;
                        int y = e.Y + this.picBCh1.Location.Y;

                        Rectangle rectangle = this.picBCh1.RectangleToScreen(this.ClientRectangle);
                        if (rectangle.Contains(MousePosition))
                        {
                            double subX = Convert.ToDouble(this.picBCh1.Series[0].GetHorizAxis.CalcPosPoint(x).ToString());
                            // The second series' axis gives the voltage sample, which can differ
                            // from the current sample only if the two series use different
                            // horizontal axes.
                            double subY = Convert.ToDouble(this.picBCh1.Series[1].GetHorizAxis.CalcPosPoint(x).ToString());
                            int subIntX = (int)(subX + 0.5);

                            string sTime = Convert.ToString(draw.arrayLSaveDate[subIntX - 1]);
                            // If label and offset would pass the right edge, x moves to the chart
                            // width minus 1.5 label widths. Example: width 500, label 100 gives x
                            // = 350.
                            if (e.Location.X + this.picBCh1.Location.X + this.lblBCh1.Width > this.picBCh1.Width)
                            {
                                x = this.picBCh1.Width - (int)(this.lblBCh1.Width * 1.5);
                            }

                            if (e.Location.Y + this.picBCh1.Location.Y + this.lblBCh1.Height > this.picBCh1.Height)
                            {
                                y = this.picBCh1.Height - this.lblBCh1.Height;
                            }

                            if (e.Location.Y + this.picBCh1.Location.Y - this.lblBCh1.Height < this.picBCh1.Location.Y)
                            {
                                y = this.picBCh1.Location.Y + (this.picBCh1.Height / 2);
                            }

                            double current = Convert.ToDouble(draw.arrayLCh1Cur[subIntX - 1]);
                            // Voltage uses its own rounded index; like subIntX it is 1-based.
                            int subIntY = (int)(subY + 0.5);
                            double voltage = Convert.ToDouble(draw.arrayLCh1Vol[subIntY - 1]);
                            // Above 1000 samples, each list is read at its own Count minus 1000
                            // plus the sample index, so Count 1200 and sample 5 read index 204.
                            if (!(draw.arrayLCh1Cur.Count > 1000))
                            {
                                sTime = Convert.ToString(draw.arrayLSaveDate[subIntX - 1]);
                                current = Convert.ToDouble(draw.arrayLCh1Cur[subIntX - 1]);
                                voltage = Convert.ToDouble(draw.arrayLCh1Vol[subIntY - 1]);
                            }
                            else
                            {
                                sTime = Convert.ToString(draw.arrayLSaveDate[subIntX - 1 + draw.arrayLSaveDate.Count - 1000]);
                                current = Convert.ToDouble(draw.arrayLCh1Cur[subIntX - 1 + draw.arrayLCh1Cur.Count - 1000]);
                                voltage = Convert.ToDouble(draw.arrayLCh1Vol[subIntY - 1 + draw.arrayLCh1Vol.Count - 1000]);
                            }

                            this.lblBCh1.Text = "Time:" + sTime + "\nCurrent:" + current.ToString() + "A" + "\nVoltage:" + voltage.ToString() + "V";
                            // The label's Y adds the chart's top offset and subtracts 60, so the
                            // tooltip sits above the cursor within the chart's parent.
                            this.lblBCh1.Location = new Point(x + 30, y + this.picBCh1.Location.Y - 60);
                            this.lblBCh1.Visible = true;
                            this.lblBCh1.BackColor = Color.FromArgb(234, 234, 234);
                        }
                        else
                        {
                            this.lblBCh1.Visible = false;
                        }
                    }
                }
                else
                {
                    // Full-window branch: fills lblBCh1B, which picBCh1_DoubleClick moved onto the
                    // form.
                    if (draw.arrayLCh1Cur.Count == 0)
                    {
                        this.lblBCh1B.Visible = false;
                    }
                    else
                    {
                        // The pixel offset in this mode is taken from picACh0's location, not from
                        // picBCh1's.
                        int x = e.Location.X + this.picACh0.Location.X;
                        int y = e.Location.Y + this.picACh0.Location.Y;

                        if (this.picBCh1.RectangleToScreen(this.ClientRectangle).Contains(MousePosition))
                        {
                            double subX = Convert.ToDouble(this.picBCh1.Series[0].GetHorizAxis.CalcPosPoint(x).ToString());
                            // Both indices come from the same x pixel, read on each series'
                            // horizontal axis.
                            double subY = Convert.ToDouble(this.picBCh1.Series[1].GetHorizAxis.CalcPosPoint(x).ToString());

                            int subIntX = (int)(subX + 0.5);
                            string sTime = Convert.ToString(draw.arrayLSaveDate[subIntX - 1]);
                            if (e.Location.X + this.picBCh1.Location.X + this.lblBCh1B.Width > this.picBCh1.Width)
                            {
                                x = this.picBCh1.Width - (this.lblBCh1B.Width * 2);
                            }

                            if (e.Location.Y + this.picBCh1.Location.Y + this.lblBCh1B.Height > this.picBCh1.Height)
                            {
                                y = this.picBCh1.Height - this.lblBCh1B.Height;
                            }

                            if (e.Location.Y + this.picBCh1.Location.Y - this.lblBCh1B.Height < this.picBCh1.Location.Y)
                            {
                                // Near the top, y goes to a quarter of the chart height below its
                                // top; this test runs last and overrides the bottom clamp.
                                y = this.picBCh1.Location.Y + (this.picBCh1.Height / 4);
                            }

                            double current = Convert.ToDouble(draw.arrayLCh1Cur[subIntX - 1]);
                            int subIntY = (int)(subY + 0.5);
                            // Out-of-range indices throw here and leave lblBCh1B unchanged through
                            // the empty catch.
                            double voltage = Convert.ToDouble(draw.arrayLCh1Vol[subIntY - 1]);
                            if (!(draw.arrayLCh1Cur.Count > 1000))
                            {
                                sTime = Convert.ToString(draw.arrayLSaveDate[subIntX - 1]);
                                current = Convert.ToDouble(draw.arrayLCh1Cur[subIntX - 1]);
                                voltage = Convert.ToDouble(draw.arrayLCh1Vol[subIntY - 1]);
                            }
                            else
                            {
                                sTime = Convert.ToString(draw.arrayLSaveDate[subIntX - 1 + draw.arrayLSaveDate.Count - 1000]);
                                current = Convert.ToDouble(draw.arrayLCh1Cur[subIntX - 1 + draw.arrayLCh1Cur.Count - 1000]);
                                voltage = Convert.ToDouble(draw.arrayLCh1Vol[subIntY - 1 + draw.arrayLCh1Vol.Count - 1000]);
                            }

                            this.lblBCh1B.Text = "Time:" + sTime + "\nCurrent:" + current.ToString() + "A" + "\nVoltage:" + voltage.ToString() + "V";
                            // The label is offset 30 pixels right and 10 up from the clamped
                            // point, with no chart offset added.
                            this.lblBCh1B.Location = new Point(x + 30, y - 10);
                            this.lblBCh1B.Visible = true;
                            this.lblBCh1B.BackColor = Color.FromArgb(234, 234, 234);
                        }
                        else
                        {
                            this.lblBCh1B.Visible = false;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Show mouse position(BCh2).
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">MouseEventArgs.</param>
        private void picBCh2_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Every grid tooltip except lblBCh2 is hidden, so only this chart's label can show
                // while the mouse is over it.
                this.lblACh0.Visible = false;
                this.lblBCh1.Visible = false;
                this.lblACh1.Visible = false;
                this.lblACh2.Visible = false;
                this.lblTemp.Visible = false;

                // changedBCh2, flipped by picBCh2_DoubleClick, picks lblBCh2 (false) or lblBCh2B
                // (true). Data comes from the arrayLCh2 lists and arrayLSaveDate.
                if (!this.changedBCh2)
                {
                    if (draw.arrayLCh2Cur.Count == 0)
                    {
                        this.lblBCh2.Visible = false;
                    }
                    else
                    {
                        int x = e.X + this.picBCh2.Location.X;
                        int y = e.Y + this.picBCh2.Location.Y;

                        Rectangle rectangle = this.picBCh2.RectangleToScreen(this.ClientRectangle);
                        if (rectangle.Contains(MousePosition))
                        {
                            double subX = Convert.ToDouble(this.picBCh2.Series[0].GetHorizAxis.CalcPosPoint(x).ToString());
                            double subY = Convert.ToDouble(this.picBCh2.Series[1].GetHorizAxis.CalcPosPoint(x).ToString());
                            int subIntX = (int)(subX + 0.5);

                            // Time comes from the same arrayLSaveDate list that picBCh1 uses; only
                            // current and voltage come from the Ch2 lists.
                            string sTime = Convert.ToString(draw.arrayLSaveDate[subIntX - 1]);
                            if (e.Location.X + this.picBCh2.Location.X + this.lblBCh2.Width > this.picBCh2.Width)
                            {
                                x = this.picBCh2.Width - (int)(this.lblBCh2.Width * 1.5);
                            }

                            if (e.Location.Y + this.picBCh2.Location.Y + this.lblBCh2.Height > this.picBCh2.Height)
                            {
                                y = this.picBCh2.Height - this.lblBCh2.Height;
                            }

                            if (e.Location.Y + this.picBCh2.Location.Y - this.lblBCh2.Height < this.picBCh2.Location.Y)
                            {
                                y = this.picBCh2.Location.Y + (this.picBCh2.Height / 2);
                            }

                            // An empty voltage list, or one shorter than the current list, makes
                            // this index throw; the catch then leaves the label as it was.
                            double current = Convert.ToDouble(draw.arrayLCh2Cur[subIntX - 1]);
                            int subIntY = (int)(subY + 0.5);
                            double voltage = Convert.ToDouble(draw.arrayLCh2Vol[subIntY - 1]);
                            if (!(draw.arrayLCh2Cur.Count > 1000))
                            {
                                sTime = Convert.ToString(draw.arrayLSaveDate[subIntX - 1]);
                                current = Convert.ToDouble(draw.arrayLCh2Cur[subIntX - 1]);
                                voltage = Convert.ToDouble(draw.arrayLCh2Vol[subIntY - 1]);
                            }
                            else
                            {
                                // The time index is shifted by arrayLSaveDate.Count - 1000, and
                                // current and voltage by their own counts; the lists line up only
                                // when their lengths match.
                                sTime = Convert.ToString(draw.arrayLSaveDate[subIntX - 1 + draw.arrayLSaveDate.Count - 1000]);
                                current = Convert.ToDouble(draw.arrayLCh2Cur[subIntX - 1 + draw.arrayLCh2Cur.Count - 1000]);
                                voltage = Convert.ToDouble(draw.arrayLCh2Vol[subIntY - 1 + draw.arrayLCh2Vol.Count - 1000]);
                            }

                            this.lblBCh2.Text = "Time:" + sTime + "\nCurrent:" + current.ToString() + "A" + "\nVoltage:" + voltage.ToString() + "V";
                            // The X position adds picACh1's left offset and the Y position adds
                            // picBCh1's top offset before the 30 and -60 shifts.
                            this.lblBCh2.Location = new Point(x + 30 + this.picACh1.Location.X, y + this.picBCh1.Location.Y - 60);
                            this.lblBCh2.Visible = true;
                            this.lblBCh2.BackColor = Color.FromArgb(234, 234, 234);
                        }
                        else
                        {
                            this.lblBCh2.Visible = false;
                        }
                    }
                }
                else
                {
                    if (draw.arrayLCh2Cur.Count == 0)
                    {
                        this.lblBCh2B.Visible = false;
                    }
                    else
                    {
                        // As in the other full-window branches, the pixel offset comes from
                        // picACh0's location.
                        int x = e.Location.X + this.picACh0.Location.X;
                        int y = e.Location.Y + this.picACh0.Location.Y;

                        if (this.picBCh2.RectangleToScreen(this.ClientRectangle).Contains(MousePosition))
                        {
                            double subX = Convert.ToDouble(this.picBCh2.Series[0].GetHorizAxis.CalcPosPoint(x).ToString());
                            double subY = Convert.ToDouble(this.picBCh2.Series[1].GetHorizAxis.CalcPosPoint(x).ToString());

                            int subIntX = (int)(subX + 0.5);
                            string sTime = Convert.ToString(draw.arrayLSaveDate[subIntX - 1]);
                            if (e.Location.X + this.picBCh2.Location.X + this.lblBCh2B.Width > this.picBCh2.Width)
                            {
                                // In full-window mode, the right-edge fallback leaves two label
                                // widths of space.
                                x = this.picBCh2.Width - (this.lblBCh2B.Width * 2);
                            }

                            if (e.Location.Y + this.picBCh2.Location.Y + this.lblBCh2B.Height > this.picBCh2.Height)
                            {
                                y = this.picBCh2.Height - this.lblBCh2B.Height;
                            }

                            if (e.Location.Y + this.picBCh2.Location.Y - this.lblBCh2B.Height < this.picBCh2.Location.Y)
                            {
                                y = this.picBCh2.Location.Y + (this.picBCh2.Height / 4);
                            }

                            double current = Convert.ToDouble(draw.arrayLCh2Cur[subIntX - 1]);
                            int subIntY = (int)(subY + 0.5);
                            double voltage = Convert.ToDouble(draw.arrayLCh2Vol[subIntY - 1]);
                            if (!(draw.arrayLCh2Cur.Count > 1000))
                            {
                                sTime = Convert.ToString(draw.arrayLSaveDate[subIntX - 1]);
                                current = Convert.ToDouble(draw.arrayLCh2Cur[subIntX - 1]);
                                voltage = Convert.ToDouble(draw.arrayLCh2Vol[subIntY - 1]);
                            }
                            else
                            {
                                sTime = Convert.ToString(draw.arrayLSaveDate[subIntX - 1 + draw.arrayLSaveDate.Count - 1000]);
                                current = Convert.ToDouble(draw.arrayLCh2Cur[subIntX - 1 + draw.arrayLCh2Cur.Count - 1000]);
                                voltage = Convert.ToDouble(draw.arrayLCh2Vol[subIntY - 1 + draw.arrayLCh2Vol.Count - 1000]);
                            }  
                            
                            // The text has the same three-line time, current and voltage format as
                            // the grid tooltip.
                            this.lblBCh2B.Text = "Time:" + sTime + "\nCurrent:" + current.ToString() + "A" + "\nVoltage:" + voltage.ToString() + "V";
                            this.lblBCh2B.Location = new Point(x + 30, y - 10);
                            this.lblBCh2B.Visible = true;
                            this.lblBCh2B.BackColor = Color.FromArgb(234, 234, 234);
                        }
                        else
                        {
                            // When the mouse is outside the tested area, only lblBCh2B is hidden.
                            this.lblBCh2B.Visible = false;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Toggle full-window view(BCh2).
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void picBCh2_DoubleClick(object sender, EventArgs e)
        {
            // changedBCh2 true means picBCh2 is in full-window view, so this branch returns it to
            // the status layout.
            if (this.changedBCh2)
            {
                this.picBCh2.Zoom.Undo();
                this.lblBCh2B.Visible = false;
                this.changedBCh2 = false;
                this.TabLPnlStatus.Controls.Add(this.picBCh2);
                // Setting Parent to pnlBCh1C after the Add moves the chart out of TabLPnlStatus's
                // collection and into that panel.
                this.picBCh2.Parent = this.pnlBCh1C;
                this.picBCh2.Dock = DockStyle.Fill;
                this.TabLPnlStatus.Show();
            }
            else
            {
                this.picBCh2.Zoom.Undo();
                this.changedBCh2 = true;
                this.TabLPnlStatus.Controls.Remove(this.picBCh2);
                this.picBCh2.Parent = this;
                this.picBCh2.BringToFront();
                this.TabLPnlStatus.Controls.Remove(this.lblBCh2B);
                this.lblBCh2B.Parent = this;
                this.lblBCh2B.BringToFront();
                // button12 moves onto the chart, so it is on top in full-window view and goes back
                // with the chart later.
                this.TabLPnlStatus.Controls.Remove(this.button12);
                this.button12.Parent = this.picBCh2;
                this.button12.BringToFront();
                this.picBCh2.Dock = DockStyle.Fill;
                this.TabLPnlStatus.Hide();
            }
        }

        /// <summary>
        /// Toggle full-window view(Temp).
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">EventArgs.</param>
        private void picATemp_DoubleClick(object sender, EventArgs e)
        {
            // changedATemp controls picACh2; picATemp_MouseMove reads the same flag to choose
            // between lblACh2 and lblACh2B.
            if (this.changedATemp)
            {
                // Zoom is reset before picACh2 moves in either direction, so the chart always
                // appears at full scale after a toggle.
                this.picACh2.Zoom.Undo();
                this.lblACh2B.Visible = false;
                this.changedATemp = false;
                this.TabLPnlStatus.Controls.Add(this.picACh2);
                this.picACh2.Parent = this.pnlACh2V;
                this.picACh2.Dock = DockStyle.Fill;
                this.TabLPnlStatus.Show();
            }
            else
            {
                this.picACh2.Zoom.Undo();
                this.changedATemp = true;
                this.TabLPnlStatus.Controls.Remove(this.picACh2);
                // picACh2 becomes a child of the form. BringToFront and the Dock Fill below make
                // it cover the form's client area above its other controls.
                this.picACh2.Parent = this;
                this.picACh2.BringToFront();
                this.TabLPnlStatus.Controls.Remove(this.lblACh2B);
                this.lblACh2B.Parent = this;
                this.lblACh2B.BringToFront();
                this.TabLPnlStatus.Controls.Remove(this.button10);
                this.button10.Parent = this.picACh2;
                this.button10.BringToFront();
                this.picACh2.Dock = DockStyle.Fill;
                this.TabLPnlStatus.Hide();
            }
        }

        /// <summary>
        /// Show mouse position(Temp).
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">MouseEventArgs.</param>
        private void picATemp_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Every grid tooltip except lblACh2 is hidden; that label is set below from
                // picACh2 and the arrayHCh2 lists.
                this.lblACh0.Visible = false;
                this.lblACh1.Visible = false;
                this.lblBCh1.Visible = false;
                this.lblBCh2.Visible = false;
                this.lblTemp.Visible = false;

                // false fills the grid label lblACh2 and true fills lblACh2B, matching the state
                // that picATemp_DoubleClick leaves in changedATemp.
                if (!this.changedATemp)
                {
                    if (draw.arrayHCh2Cur.Count == 0)
                    {
                        this.lblACh2.Visible = false;
                    }
                    else
                    {
                        // This branch passes the raw mouse position to the axis without the chart
                        // offset; the offset is added only when the label is placed.
                        int x = e.X;
                        int y = e.Y;
                        Rectangle rectangle = this.picACh2.RectangleToScreen(this.ClientRectangle);
                        if (rectangle.Contains(MousePosition))
                        {
                            double subX = Convert.ToDouble(this.picACh2.Series[0].GetHorizAxis.CalcPosPoint(x).ToString());
                            double subY = Convert.ToDouble(this.picACh2.Series[1].GetHorizAxis.CalcPosPoint(x).ToString());
                            int subIntX = (int)(subX + 0.5);

                            // Time comes from arrayHSaveDate, the same list the picACh1 tooltip
                            // uses.
                            string sTime = Convert.ToString(draw.arrayHSaveDate[subIntX - 1]);
                            double current = Convert.ToDouble(draw.arrayHCh2Cur[subIntX - 1]);
                            int subIntY = (int)(subY + 0.5);
                            double voltage = Convert.ToDouble(draw.arrayHCh2Vol[subIntY - 1]);
                            
                            // Above 1000 samples, sample n reads index n - 1 + Count - 1000 of
                            // each list; at exactly 1000 it reads index n - 1.
                            if (!(draw.arrayHCh2Cur.Count > 1000))
                            {
                                current = Convert.ToDouble(draw.arrayHCh2Cur[subIntX - 1]);
                                voltage = Convert.ToDouble(draw.arrayHCh2Vol[subIntY - 1]);
                                sTime = Convert.ToString(draw.arrayHSaveDate[subIntX - 1]);
                            }
                            else
                            {
                                sTime = Convert.ToString(draw.arrayHSaveDate[subIntX - 1 + draw.arrayHSaveDate.Count - 1000]);
                                current = Convert.ToDouble(draw.arrayHCh2Cur[subIntX - 1 + draw.arrayHCh2Cur.Count - 1000]);
                                voltage = Convert.ToDouble(draw.arrayHCh2Vol[subIntY - 1 + draw.arrayHCh2Vol.Count - 1000]);
                            }

                            // In this handler the data is read before the label is clamped, so
                            // clamping never changes which sample is shown.
                            if (e.Location.X + this.lblACh2.Width > this.picACh2.Width)
                            {
                                x = this.picACh2.Width - (int)(this.lblACh2.Width * 1.5);
                            }

                            if (e.Location.Y + this.picACh2.Location.Y + this.lblACh2.Height > this.picACh2.Height)
                            {
                                y = this.picACh2.Height - this.lblACh2.Height;
                            }

                            if (e.Location.Y + this.picACh2.Location.Y - this.lblACh2.Height < this.picACh2.Location.Y)
                            {
                                y = this.picACh2.Location.Y + (this.picACh2.Height / 2);
                            }
                            
                            this.lblACh2.Text = "Time:" + sTime + "\nCurrent:" + current.ToString() + "A" + "\nVoltage:" + voltage.ToString() + "V";
                            // The chart's left offset is added here, since x was taken straight
                            // from the mouse event.
                            this.lblACh2.Location = new Point(x + 30 + this.picACh2.Location.X, y - 60);
                            this.lblACh2.Visible = true;
                            this.lblACh2.BackColor = Color.FromArgb(234, 234, 234);
                        }
                        else
                        {
                            this.lblACh2.Visible = false;
                        }
                    }
                }
                else
                {
                    if (draw.arrayHCh2Cur.Count == 0)
                    {
                        this.lblACh2B.Visible = false;
                    }
                    else
                    {
                        // Full-window branch: the pixel passed to the axis is shifted by picACh0's
                        // location.
                        int x = e.Location.X + this.picACh0.Location.X;
                        int y = e.Location.Y + this.picACh0.Location.Y;
                        if (this.picACh2.RectangleToScreen(this.ClientRectangle).Contains(MousePosition))
                        {
                            double subX = Convert.ToDouble(this.picACh2.Series[0].GetHorizAxis.CalcPosPoint(x).ToString());
                            double subY = Convert.ToDouble(this.picACh2.Series[1].GetHorizAxis.CalcPosPoint(x).ToString());
                            int subIntX = (int)(subX + 0.5);

                            string sTime = Convert.ToString(draw.arrayHSaveDate[subIntX - 1]);
                            double current = Convert.ToDouble(draw.arrayHCh2Cur[subIntX - 1]);
                            int subIntY = (int)(subY + 0.5);
                            double voltage = Convert.ToDouble(draw.arrayHCh2Vol[subIntY - 1]);
                            if (!(draw.arrayHCh2Cur.Count > 1000))
                            {
                                sTime = Convert.ToString(draw.arrayHSaveDate[subIntX - 1]);
                                current = Convert.ToDouble(draw.arrayHCh2Cur[subIntX - 1]);
                                voltage = Convert.ToDouble(draw.arrayHCh2Vol[subIntY - 1]);
                            }
                            else
                            {
                                sTime = Convert.ToString(draw.arrayHSaveDate[subIntX - 1 + draw.arrayHSaveDate.Count - 1000]);
                                current = Convert.ToDouble(draw.arrayHCh2Cur[subIntX - 1 + draw.arrayHCh2Cur.Count - 1000]);
                                voltage = Convert.ToDouble(draw.arrayHCh2Vol[subIntY - 1 + draw.arrayHCh2Vol.Count - 1000]);
                            }

                            // The right-edge fallback here uses 1.5 label widths, as the grid
                            // branch does, not the two widths of the other full-window branches.
                            if (e.Location.X + this.picACh2.Location.X + this.lblACh2B.Width > this.picACh2.Width)
                            {
                                x = this.picACh2.Width - (int)(this.lblACh2B.Width * 1.5);
                            }

                            if (e.Location.Y + this.picACh2.Location.Y + this.lblACh2B.Height > this.picACh2.Height)
                            {
                                y = this.picACh2.Height - this.lblACh2B.Height;
                            }

                            if (e.Location.Y + this.picACh2.Location.Y - this.lblACh2B.Height < this.picACh2.Location.Y)
                            {
                                // Near the top, y becomes a quarter of the chart height below its
                                // top; this runs after the bottom clamp and wins.
                                y = this.picACh2.Location.Y + (this.picACh2.Height / 4);
                            }

                            this.lblACh2B.Text = "Time:" + sTime + "\nCurrent:" + current.ToString() + "A" + "\nVoltage:" + voltage.ToString() + "V";
                            this.lblACh2B.BackColor = Color.FromArgb(234, 234, 234);
                            // Color and text are set before the position, and the label is shown
                            // last, at 30 right and 10 up from the clamped point.
                            this.lblACh2B.Location = new Point(x + 30, y - 10);
                            this.lblACh2B.Visible = true;
                        }
                        else
                        {
                            this.lblACh2B.Visible = false;
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
