/*
 * Lays out the chart panels, history and data-list tabs, and network controls.
 */
namespace FenleRia
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Main : System.Windows.Forms.Form
    {
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // lblBCh2B
            // 
            this.lblBCh2B.Text = "lblBCh2B";
            this.lblBCh2B.Visible = false;
            // 
            // lblBCh2
            // 
            this.lblBCh2.AutoSize = true;
            this.lblBCh2.BackColor = System.Drawing.SystemColors.Control;
            this.lblBCh2.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.lblBCh2.Location = new System.Drawing.Point(119, 155);
            this.lblBCh2.Name = "lblBCh2";
            this.lblBCh2.Size = new System.Drawing.Size(52, 16);
            this.lblBCh2.TabIndex = 1;
            this.lblBCh2.Text = "lblBCh2";
            this.lblBCh2.Visible = false;
            // 
            // picBCh2
            // 
            this.picBCh2.Aspect.ZOffset = 0D;
            // 
            // picBCh2.Axes.Bottom
            // 
            this.picBCh2.Axes.Bottom.Title.Caption = "个数/个";
            ((Steema.TeeChart.Drawing.TextShape)(this.picBCh2.Axes.Bottom.Title)).Lines = new string[] {
        "个数/个"};
            this.picBCh2.Axes.Left.Automatic = false;
            this.picBCh2.Axes.Left.AutomaticMaximum = false;
            this.picBCh2.Axes.Left.AutomaticMinimum = false;
            this.picBCh2.Axes.Left.Maximum = 60D;
            this.picBCh2.Axes.Left.Minimum = -10D;
            this.picBCh2.Axes.Left.Title.Caption = "电流/电压值";
            ((Steema.TeeChart.Drawing.TextShape)(this.picBCh2.Axes.Left.Title)).Lines = new string[] {
        "电流/电压值"};
            // 
            // picBCh2.Axes.Top
            // 
            this.picBCh2.Axes.Top.Visible = false;
            this.picBCh2.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // picBCh2.Header
            // 
            this.picBCh2.Header.Alignment = System.Drawing.StringAlignment.Far;
            ((Steema.TeeChart.Drawing.TextShape)(this.picBCh2.Header)).Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            ((Steema.TeeChart.Drawing.TextShape)(this.picBCh2.Header)).Lines = new string[] {
        "次接驳盒通道2电压/电流采集值曲线"};
            this.picBCh2.Legend.CheckBoxes = true;
            ((Steema.TeeChart.Drawing.TextShape)(this.picBCh2.Legend)).Font.Brush.Color = System.Drawing.Color.Red;
            this.picBCh2.Legend.FontSeriesColor = true;
            this.picBCh2.Legend.ResizeChart = false;
            ((Steema.TeeChart.Drawing.Shape)(this.picBCh2.Legend)).Transparent = true;
            this.picBCh2.Location = new System.Drawing.Point(0, 0);
            this.picBCh2.Name = "picBCh2";
            // 
            // picBCh2.Panel
            // 
            ((Steema.TeeChart.Drawing.Shape)(this.picBCh2.Panel)).Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            ((Steema.TeeChart.Drawing.Shape)(this.picBCh2.Panel)).Brush.Gradient.UseMiddle = false;
            this.picBCh2.Series.Add(this.line22);
            this.picBCh2.Series.Add(this.line26);
            this.picBCh2.Size = new System.Drawing.Size(381, 264);
            this.picBCh2.TabIndex = 0;
            this.picBCh2.Walls.Visible = false;
            this.picBCh2.DoubleClick += new System.EventHandler(this.picBCh2_DoubleClick);
            this.picBCh2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBCh2_MouseMove);
            // 
            // line22
            // 
            this.line22.Brush.Color = System.Drawing.Color.Blue;
            this.line22.Color = System.Drawing.Color.Blue;
            this.line22.ColorEach = false;
            // 
            // line22.LinePen
            // 
            ((Steema.TeeChart.Styles.BaseLine)(this.line22)).LinePen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(61)))), ((int)(((byte)(98)))));
            ((Steema.TeeChart.Styles.BaseLine)(this.line22)).LinePen.Width = 2;
            // 
            // line22.Marks.Callout
            // 
            ((Steema.TeeChart.Styles.Callout)(this.line22.Marks.Callout)).ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            ((Steema.TeeChart.Styles.Callout)(this.line22.Marks.Callout)).ArrowHeadSize = 8;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line22.Marks.Callout)).Brush.Color = System.Drawing.Color.Black;
            ((Steema.TeeChart.Styles.Callout)(this.line22.Marks.Callout)).Distance = 0;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line22.Marks.Callout)).Draw3D = false;
            this.line22.Marks.Callout.Length = 10;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line22.Marks.Callout)).Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            // 
            // line22.Pointer
            // 
            this.line22.Pointer.Brush.Gradient.Transparency = ((byte)(100));
            this.line22.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line22.Title = "电流";
            this.line22.XValues.DataMember = "X";
            this.line22.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.line22.YValues.DataMember = "Y";
            // 
            // line26
            // 
            this.line26.Brush.Color = System.Drawing.Color.Red;
            this.line26.Color = System.Drawing.Color.Red;
            this.line26.ColorEach = false;
            // 
            // line26.LinePen
            // 
            ((Steema.TeeChart.Styles.BaseLine)(this.line26)).LinePen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(94)))), ((int)(((byte)(32)))));
            ((Steema.TeeChart.Styles.BaseLine)(this.line26)).LinePen.Width = 2;
            // 
            // line26.Marks.Callout
            // 
            ((Steema.TeeChart.Styles.Callout)(this.line26.Marks.Callout)).ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            ((Steema.TeeChart.Styles.Callout)(this.line26.Marks.Callout)).ArrowHeadSize = 8;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line26.Marks.Callout)).Brush.Color = System.Drawing.Color.Black;
            ((Steema.TeeChart.Styles.Callout)(this.line26.Marks.Callout)).Distance = 0;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line26.Marks.Callout)).Draw3D = false;
            this.line26.Marks.Callout.Length = 10;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line26.Marks.Callout)).Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            // 
            // line26.Pointer
            // 
            this.line26.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line26.Title = "电压";
            this.line26.XValues.DataMember = "X";
            this.line26.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.line26.YValues.DataMember = "Y";
            // 
            // pnlBCh2V
            // 
            this.pnlBCh2V.Controls.Add(this.button13);
            this.pnlBCh2V.Controls.Add(this.lblTempB);
            this.pnlBCh2V.Controls.Add(this.lblTemp);
            this.pnlBCh2V.Controls.Add(this.picTemp);
            this.pnlBCh2V.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBCh2V.Location = new System.Drawing.Point(777, 272);
            this.pnlBCh2V.Name = "pnlBCh2V";
            this.pnlBCh2V.Size = new System.Drawing.Size(381, 264);
            this.pnlBCh2V.TabIndex = 6;
            // 
            // button13
            // 
            this.button13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button13.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button13.Location = new System.Drawing.Point(0, 1);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(75, 25);
            this.button13.TabIndex = 4;
            this.button13.Text = "更改纵轴";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click_1);
            // 
            // lblTempB
            // 
            this.lblTempB.AutoSize = true;
            this.lblTempB.BackColor = System.Drawing.SystemColors.Control;
            this.lblTempB.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.lblTempB.Location = new System.Drawing.Point(231, 201);
            this.lblTempB.Name = "lblTempB";
            this.lblTempB.Size = new System.Drawing.Size(89, 22);
            this.lblTempB.TabIndex = 2;
            this.lblTempB.Text = "lblTempB";
            this.lblTempB.Visible = false;
            // 
            // lblTemp
            // 
            this.lblTemp.AutoSize = true;
            this.lblTemp.BackColor = System.Drawing.SystemColors.Control;
            this.lblTemp.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.lblTemp.Location = new System.Drawing.Point(149, 205);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new System.Drawing.Size(53, 16);
            this.lblTemp.TabIndex = 1;
            this.lblTemp.Text = "lblTemp";
            this.lblTemp.Visible = false;
            // 
            // picTemp
            // 
            this.picTemp.Aspect.ZOffset = 0D;
            // 
            // picTemp.Axes.Bottom
            // 
            this.picTemp.Axes.Bottom.MaximumOffset = 5;
            this.picTemp.Axes.Bottom.MinimumOffset = 5;
            this.picTemp.Axes.Bottom.Title.Caption = "个数/个";
            ((Steema.TeeChart.Drawing.TextShape)(this.picTemp.Axes.Bottom.Title)).Lines = new string[] {
        "个数/个"};
            this.picTemp.Axes.Left.Automatic = false;
            this.picTemp.Axes.Left.AutomaticMaximum = false;
            this.picTemp.Axes.Left.AutomaticMinimum = false;
            this.picTemp.Axes.Left.Maximum = 70D;
            this.picTemp.Axes.Left.Minimum = -10D;
            this.picTemp.Axes.Left.Title.Caption = "温度值（℃）";
            ((Steema.TeeChart.Drawing.TextShape)(this.picTemp.Axes.Left.Title)).Lines = new string[] {
        "温度值（℃）"};
            this.picTemp.Cursor = System.Windows.Forms.Cursors.Default;
            this.picTemp.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // picTemp.Header
            // 
            this.picTemp.Header.Alignment = System.Drawing.StringAlignment.Far;
            ((Steema.TeeChart.Drawing.TextShape)(this.picTemp.Header)).Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            ((Steema.TeeChart.Drawing.TextShape)(this.picTemp.Header)).Lines = new string[] {
        "次接驳盒舱内温度采集值曲线"};
            // 
            // picTemp.Legend
            // 
            ((Steema.TeeChart.Drawing.Shape)(this.picTemp.Legend)).Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            ((Steema.TeeChart.Drawing.Shape)(this.picTemp.Legend)).Brush.Gradient.Transparency = ((byte)(100));
            this.picTemp.Legend.CheckBoxes = true;
            this.picTemp.Legend.DividingLines.Width = 10;
            ((Steema.TeeChart.Drawing.TextShape)(this.picTemp.Legend)).Font.Brush.Color = System.Drawing.Color.Blue;
            this.picTemp.Legend.FontSeriesColor = true;
            ((Steema.TeeChart.Drawing.Shape)(this.picTemp.Legend)).Pen.Visible = false;
            this.picTemp.Legend.ResizeChart = false;
            ((Steema.TeeChart.Drawing.Shape)(this.picTemp.Legend)).Shadow.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            ((Steema.TeeChart.Drawing.Shape)(this.picTemp.Legend)).Shadow.Brush.Gradient.Transparency = ((byte)(100));
            ((Steema.TeeChart.Drawing.Shape)(this.picTemp.Legend)).Shadow.Visible = false;
            this.picTemp.Legend.TextStyle = Steema.TeeChart.LegendTextStyles.Plain;
            this.picTemp.Location = new System.Drawing.Point(0, 0);
            this.picTemp.Name = "picTemp";
            // 
            // picTemp.Panel
            // 
            ((Steema.TeeChart.Drawing.Shape)(this.picTemp.Panel)).Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            ((Steema.TeeChart.Drawing.Shape)(this.picTemp.Panel)).Brush.Gradient.UseMiddle = false;
            this.picTemp.Series.Add(this.line23);
            this.picTemp.Size = new System.Drawing.Size(381, 264);
            this.picTemp.TabIndex = 0;
            this.picTemp.Walls.Visible = false;
            this.picTemp.DoubleClick += new System.EventHandler(this.picBTemp_DoubleClick);
            this.picTemp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBTemp_MouseMove);
            // 
            // line23
            // 
            this.line23.Brush.Color = System.Drawing.Color.Blue;
            this.line23.Color = System.Drawing.Color.Blue;
            this.line23.ColorEach = false;
            // 
            // line23.LinePen
            // 
            ((Steema.TeeChart.Styles.BaseLine)(this.line23)).LinePen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(61)))), ((int)(((byte)(98)))));
            ((Steema.TeeChart.Styles.BaseLine)(this.line23)).LinePen.Width = 2;
            // 
            // line23.Marks.Callout
            // 
            ((Steema.TeeChart.Styles.Callout)(this.line23.Marks.Callout)).ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            ((Steema.TeeChart.Styles.Callout)(this.line23.Marks.Callout)).ArrowHeadSize = 8;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line23.Marks.Callout)).Brush.Color = System.Drawing.Color.Black;
            ((Steema.TeeChart.Styles.Callout)(this.line23.Marks.Callout)).Distance = 0;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line23.Marks.Callout)).Draw3D = false;
            this.line23.Marks.Callout.Length = 10;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line23.Marks.Callout)).Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            // 
            // line23.Pointer
            // 
            this.line23.Pointer.Brush.Gradient.Transparency = ((byte)(100));
            this.line23.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line23.Title = "次温度";
            this.line23.XValues.DataMember = "X";
            this.line23.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.line23.YValues.DataMember = "Y";
            // 
            // pnlACh1V
            // 
            this.pnlACh1V.Controls.Add(this.button8);
            this.pnlACh1V.Controls.Add(this.lblACh0);
            this.pnlACh1V.Controls.Add(this.lblACh0B);
            this.pnlACh1V.Controls.Add(this.picACh0);
            this.pnlACh1V.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlACh1V.Location = new System.Drawing.Point(3, 3);
            this.pnlACh1V.Name = "pnlACh1V";
            this.pnlACh1V.Size = new System.Drawing.Size(381, 263);
            this.pnlACh1V.TabIndex = 7;
            // 
            // button8
            // 
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button8.Location = new System.Drawing.Point(0, 1);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(75, 25);
            this.button8.TabIndex = 3;
            this.button8.Text = "更改纵轴";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click_2);
            // 
            // lblACh0
            // 
            this.lblACh0.AutoSize = true;
            this.lblACh0.BackColor = System.Drawing.SystemColors.Control;
            this.lblACh0.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.lblACh0.Location = new System.Drawing.Point(277, 146);
            this.lblACh0.Name = "lblACh0";
            this.lblACh0.Size = new System.Drawing.Size(53, 16);
            this.lblACh0.TabIndex = 1;
            this.lblACh0.Text = "lblACh0";
            // 
            // lblACh0B
            // 
            this.lblACh0B.AutoSize = true;
            this.lblACh0B.BackColor = System.Drawing.SystemColors.Control;
            this.lblACh0B.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.lblACh0B.Location = new System.Drawing.Point(82, 166);
            this.lblACh0B.Name = "lblACh0B";
            this.lblACh0B.Size = new System.Drawing.Size(91, 22);
            this.lblACh0B.TabIndex = 2;
            this.lblACh0B.Text = "lblACh0B";
            this.lblACh0B.Visible = false;
            // 
            // picACh0
            // 
            this.picACh0.Aspect.ZOffset = 0D;
            // 
            // picACh0.Axes.Bottom
            // 
            this.picACh0.Axes.Bottom.Title.Caption = "个数/个";
            ((Steema.TeeChart.Drawing.TextShape)(this.picACh0.Axes.Bottom.Title)).Lines = new string[] {
        "个数/个"};
            this.picACh0.Axes.Left.Automatic = false;
            this.picACh0.Axes.Left.AutomaticMaximum = false;
            this.picACh0.Axes.Left.AutomaticMinimum = false;
            this.picACh0.Axes.Left.Maximum = 2300D;
            this.picACh0.Axes.Left.Minimum = -100D;
            this.picACh0.Axes.Left.Title.Caption = "电流/电压值";
            ((Steema.TeeChart.Drawing.TextShape)(this.picACh0.Axes.Left.Title)).Lines = new string[] {
        "电流/电压值"};
            // 
            // picACh0.Axes.Right
            // 
            this.picACh0.Axes.Right.Visible = false;
            this.picACh0.Cursor = System.Windows.Forms.Cursors.Default;
            this.picACh0.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // picACh0.Header
            // 
            this.picACh0.Header.Alignment = System.Drawing.StringAlignment.Far;
            ((Steema.TeeChart.Drawing.TextShape)(this.picACh0.Header)).Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            ((Steema.TeeChart.Drawing.TextShape)(this.picACh0.Header)).Lines = new string[] {
        "主接驳盒前端电压/电流采集值曲线"};
            this.picACh0.Legend.CheckBoxes = true;
            ((Steema.TeeChart.Drawing.TextShape)(this.picACh0.Legend)).Font.Brush.Color = System.Drawing.Color.Red;
            this.picACh0.Legend.FontSeriesColor = true;
            this.picACh0.Legend.ResizeChart = false;
            ((Steema.TeeChart.Drawing.Shape)(this.picACh0.Legend)).Transparent = true;
            this.picACh0.Location = new System.Drawing.Point(0, 0);
            this.picACh0.Name = "picACh0";
            // 
            // picACh0.Panel
            // 
            ((Steema.TeeChart.Drawing.Shape)(this.picACh0.Panel)).Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            ((Steema.TeeChart.Drawing.Shape)(this.picACh0.Panel)).Brush.Gradient.UseMiddle = false;
            this.picACh0.Series.Add(this.line17);
            this.picACh0.Series.Add(this.line20);
            this.picACh0.Size = new System.Drawing.Size(381, 263);
            this.picACh0.TabIndex = 0;
            this.picACh0.Walls.Visible = false;
            this.picACh0.DoubleClick += new System.EventHandler(this.picACh1_DoubleClick);
            this.picACh0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picACh1_MouseMove);
            // 
            // line17
            // 
            this.line17.Brush.Color = System.Drawing.Color.Blue;
            this.line17.Color = System.Drawing.Color.Blue;
            this.line17.ColorEach = false;
            // 
            // line17.LinePen
            // 
            ((Steema.TeeChart.Styles.BaseLine)(this.line17)).LinePen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(61)))), ((int)(((byte)(98)))));
            ((Steema.TeeChart.Styles.BaseLine)(this.line17)).LinePen.Width = 2;
            // 
            // line17.Marks.Callout
            // 
            ((Steema.TeeChart.Styles.Callout)(this.line17.Marks.Callout)).ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            ((Steema.TeeChart.Styles.Callout)(this.line17.Marks.Callout)).ArrowHeadSize = 8;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line17.Marks.Callout)).Brush.Color = System.Drawing.Color.Black;
            ((Steema.TeeChart.Styles.Callout)(this.line17.Marks.Callout)).Distance = 0;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line17.Marks.Callout)).Draw3D = false;
            this.line17.Marks.Callout.Length = 10;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line17.Marks.Callout)).Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            // 
            // line17.Pointer
            // 
            this.line17.Pointer.Brush.Gradient.Transparency = ((byte)(100));
            this.line17.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line17.Title = "电流";
            this.line17.XValues.DataMember = "X";
            this.line17.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.line17.YValues.DataMember = "Y";
            // 
            // line20
            // 
            this.line20.Brush.Color = System.Drawing.Color.Red;
            this.line20.Color = System.Drawing.Color.Red;
            this.line20.ColorEach = false;
            // 
            // line20.LinePen
            // 
            ((Steema.TeeChart.Styles.BaseLine)(this.line20)).LinePen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(94)))), ((int)(((byte)(32)))));
            ((Steema.TeeChart.Styles.BaseLine)(this.line20)).LinePen.Width = 2;
            // 
            // line20.Marks.Callout
            // 
            ((Steema.TeeChart.Styles.Callout)(this.line20.Marks.Callout)).ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            ((Steema.TeeChart.Styles.Callout)(this.line20.Marks.Callout)).ArrowHeadSize = 8;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line20.Marks.Callout)).Brush.Color = System.Drawing.Color.Black;
            ((Steema.TeeChart.Styles.Callout)(this.line20.Marks.Callout)).Distance = 0;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line20.Marks.Callout)).Draw3D = false;
            this.line20.Marks.Callout.Length = 10;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line20.Marks.Callout)).Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            // 
            // line20.Pointer
            // 
            this.line20.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line20.Title = "电压";
            this.line20.XValues.DataMember = "X";
            this.line20.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.line20.YValues.DataMember = "Y";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.PowderBlue;
            this.tabPage3.Controls.Add(this.tableLayoutPanel3);
            this.tabPage3.Font = new System.Drawing.Font("Times New Roman", 14.25F);
            this.tabPage3.Location = new System.Drawing.Point(4, 30);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1161, 539);
            this.tabPage3.TabIndex = 4;
            this.tabPage3.Text = "历史曲线";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.panel4, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.panel5, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1161, 539);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.button15);
            this.panel4.Controls.Add(this.lblTotal);
            this.panel4.Controls.Add(this.totalPic);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 83);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1155, 453);
            this.panel4.TabIndex = 10;
            // 
            // button15
            // 
            this.button15.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button15.Location = new System.Drawing.Point(0, 0);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(75, 25);
            this.button15.TabIndex = 11;
            this.button15.Text = "更改坐标";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(17, 42);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(50, 22);
            this.lblTotal.TabIndex = 10;
            this.lblTotal.Text = "bravenor";
            // 
            // totalPic
            // 
            this.totalPic.Aspect.ZOffset = 0D;
            // 
            // totalPic.Axes.Bottom
            // 
            this.totalPic.Axes.Bottom.Title.Caption = "个数/个";
            ((Steema.TeeChart.Drawing.TextShape)(this.totalPic.Axes.Bottom.Title)).Lines = new string[] {
        "个数/个"};
            this.totalPic.Axes.Left.Automatic = false;
            this.totalPic.Axes.Left.AutomaticMaximum = false;
            this.totalPic.Axes.Left.AutomaticMinimum = false;
            this.totalPic.Axes.Left.Maximum = 100D;
            this.totalPic.Axes.Left.Minimum = 0D;
            this.totalPic.Axes.Left.Title.Caption = "采集值";
            ((Steema.TeeChart.Drawing.TextShape)(this.totalPic.Axes.Left.Title)).Lines = new string[] {
        "采集值"};
            this.totalPic.BackColor = System.Drawing.Color.White;
            this.totalPic.Cursor = System.Windows.Forms.Cursors.Default;
            this.totalPic.Dock = System.Windows.Forms.DockStyle.Fill;
            ((Steema.TeeChart.Drawing.TextShape)(this.totalPic.Header)).Font.Size = 10;
            ((Steema.TeeChart.Drawing.TextShape)(this.totalPic.Header)).Font.SizeFloat = 10F;
            ((Steema.TeeChart.Drawing.TextShape)(this.totalPic.Header)).Lines = new string[] {
        "历史曲线"};
            this.totalPic.Location = new System.Drawing.Point(0, 0);
            this.totalPic.Name = "totalPic";
            // 
            // totalPic.Panel
            // 
            ((Steema.TeeChart.Drawing.Shape)(this.totalPic.Panel)).Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            ((Steema.TeeChart.Drawing.Shape)(this.totalPic.Panel)).Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            ((Steema.TeeChart.Drawing.Shape)(this.totalPic.Panel)).Brush.Gradient.UseMiddle = false;
            this.totalPic.Series.Add(this.line16);
            this.totalPic.Size = new System.Drawing.Size(1155, 453);
            this.totalPic.TabIndex = 0;
            // 
            // totalPic.Walls.Back
            // 
            ((Steema.TeeChart.Drawing.Shape)(this.totalPic.Walls.Back)).Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            ((Steema.TeeChart.Drawing.Shape)(this.totalPic.Walls.Back)).Visible = false;
            ((Steema.TeeChart.Drawing.Shape)(this.totalPic.Walls.Bottom)).Visible = false;
            ((Steema.TeeChart.Drawing.Shape)(this.totalPic.Walls.Left)).Visible = false;
            this.totalPic.MouseClick += new System.Windows.Forms.MouseEventHandler(this.totalPic_MouseClick);
            this.totalPic.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.totalPic_MouseDoubleClick);
            this.totalPic.MouseMove += new System.Windows.Forms.MouseEventHandler(this.totalPic_MouseMove);
            // 
            // line16
            // 
            this.line16.Brush.Color = System.Drawing.Color.Blue;
            this.line16.Color = System.Drawing.Color.Blue;
            this.line16.ColorEach = false;
            // 
            // line16.LinePen
            // 
            ((Steema.TeeChart.Styles.BaseLine)(this.line16)).LinePen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(61)))), ((int)(((byte)(98)))));
            ((Steema.TeeChart.Styles.BaseLine)(this.line16)).LinePen.Width = 2;
            // 
            // line16.Marks.Callout
            // 
            ((Steema.TeeChart.Styles.Callout)(this.line16.Marks.Callout)).ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            ((Steema.TeeChart.Styles.Callout)(this.line16.Marks.Callout)).ArrowHeadSize = 8;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line16.Marks.Callout)).Brush.Color = System.Drawing.Color.Black;
            ((Steema.TeeChart.Styles.Callout)(this.line16.Marks.Callout)).Distance = 0;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line16.Marks.Callout)).Draw3D = false;
            this.line16.Marks.Callout.Length = 10;
            ((Steema.TeeChart.Styles.SeriesPointer)(this.line16.Marks.Callout)).Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            // 
            // line16.Pointer
            // 
            this.line16.Pointer.Brush.Gradient.Transparency = ((byte)(100));
            this.line16.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line16.ShowInLegend = false;
            this.line16.Title = "line1";
            this.line16.XValues.DataMember = "X";
            this.line16.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.line16.YValues.DataMember = "Y";
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.groupBox8);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1155, 74);
            this.panel5.TabIndex = 11;
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.groupBox8.Controls.Add(this.button6);
            this.groupBox8.Controls.Add(this.picEndTime);
            this.groupBox8.Controls.Add(this.pictureType);
            this.groupBox8.Controls.Add(this.picStartTime);
            this.groupBox8.Controls.Add(this.label3);
            this.groupBox8.Controls.Add(this.label13);
            this.groupBox8.Controls.Add(this.label11);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.Location = new System.Drawing.Point(0, 0);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(1155, 74);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox8_Paint);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(230)))), ((int)(((byte)(244)))));
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button6.ForeColor = System.Drawing.Color.Black;
            this.button6.Location = new System.Drawing.Point(1031, 23);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(101, 35);
            this.button6.TabIndex = 9;
            this.button6.Text = "曲线绘制";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // picEndTime
            // 
            this.picEndTime.Font = new System.Drawing.Font("Times New Roman", 14.25F);
            this.picEndTime.Location = new System.Drawing.Point(761, 25);
            this.picEndTime.Name = "picEndTime";
            this.picEndTime.Size = new System.Drawing.Size(264, 29);
            this.picEndTime.TabIndex = 8;
            this.picEndTime.Value = new System.DateTime(2016, 10, 14, 23, 59, 0, 0);
            // 
            // pictureType
            // 
            this.pictureType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pictureType.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pictureType.FormattingEnabled = true;
            this.pictureType.Items.AddRange(new object[] {
            "主接驳盒前端电压",
            "主接驳盒前端电流",
            "主接驳盒后端通道1电压",
            "主接驳盒后端通道1电流",
            "主接驳盒后端通道2电压",
            "主接驳盒后端通道2电流",
            "主接驳盒舱体温度",
            "次接驳盒通道1电压",
            "次接驳盒通道1电流",
            "次接驳盒通道2电压",
            "次接驳盒通道2电流",
            "次接驳盒舱体温度",
            "数据采集器通道1电压",
            "数据采集器通道1电流",
            "数据采集器通道2电压",
            "数据采集器通道2电流",
            "数据采集器通道3电压",
            "数据采集器通道3电流",
            "数据采集器通道4电压",
            "数据采集器通道4电流",
            "数据采集器通道5电压",
            "数据采集器通道5电流",
            "数据采集器舱内温度",
            "溶解氧",
            "PH",
            "叶绿素",
            "浊度",
            "CTD-温度",
            "CTD-盐度",
            "CTD-深度",
            "CTD-电导率"});
            this.pictureType.Location = new System.Drawing.Point(63, 27);
            this.pictureType.Name = "pictureType";
            this.pictureType.Size = new System.Drawing.Size(235, 27);
            this.pictureType.TabIndex = 4;
            // 
            // picStartTime
            // 
            this.picStartTime.Font = new System.Drawing.Font("Times New Roman", 14.25F);
            this.picStartTime.Location = new System.Drawing.Point(390, 25);
            this.picStartTime.Name = "picStartTime";
            this.picStartTime.Size = new System.Drawing.Size(264, 29);
            this.picStartTime.TabIndex = 6;
            this.picStartTime.Value = new System.DateTime(2016, 10, 14, 0, 0, 0, 0);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(7, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 19);
            this.label3.TabIndex = 3;
            this.label3.Text = "类型:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(660, 30);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(95, 19);
            this.label13.TabIndex = 7;
            this.label13.Text = "终止时间:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(301, 31);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 19);
            this.label11.TabIndex = 5;
            this.label11.Text = "起始时间:";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.tableLayoutPanel5);
            this.tabPage1.Font = new System.Drawing.Font("Times New Roman", 14.25F);
            this.tabPage1.Location = new System.Drawing.Point(4, 30);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1161, 539);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "数据列表";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.dgwData, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(1161, 539);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // dgwData
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgwData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgwData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgwData.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 14.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgwData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgwData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Times New Roman", 14.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgwData.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgwData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgwData.EnableHeadersVisualStyles = false;
            this.dgwData.Location = new System.Drawing.Point(3, 83);
            this.dgwData.Name = "dgwData";
            this.dgwData.RowTemplate.Height = 23;
            this.dgwData.Size = new System.Drawing.Size(1155, 453);
            this.dgwData.TabIndex = 3;
            this.dgwData.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgwData_RowPostPaint);
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1155, 74);
            this.panel3.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.groupBox1.Controls.Add(this.button17);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.searchEndTime);
            this.groupBox1.Controls.Add(this.dataType);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.searchStartTime);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1155, 74);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox1_Paint);
            // 
            // button17
            // 
            this.button17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.button17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button17.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button17.ForeColor = System.Drawing.Color.Black;
            this.button17.Location = new System.Drawing.Point(1070, 25);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(79, 35);
            this.button17.TabIndex = 8;
            this.button17.Text = "导出";
            this.button17.UseVisualStyleBackColor = false;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button5.ForeColor = System.Drawing.Color.Black;
            this.button5.Location = new System.Drawing.Point(985, 25);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(79, 35);
            this.button5.TabIndex = 7;
            this.button5.Text = "查询";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(5, 31);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(57, 19);
            this.label20.TabIndex = 2;
            this.label20.Text = "类型:";
            // 
            // searchEndTime
            // 
            this.searchEndTime.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.searchEndTime.Location = new System.Drawing.Point(732, 27);
            this.searchEndTime.Name = "searchEndTime";
            this.searchEndTime.Size = new System.Drawing.Size(220, 29);
            this.searchEndTime.TabIndex = 5;
            this.searchEndTime.Value = new System.DateTime(2016, 10, 14, 23, 59, 0, 0);
            // 
            // dataType
            // 
            this.dataType.BackColor = System.Drawing.Color.White;
            this.dataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dataType.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataType.FormattingEnabled = true;
            this.dataType.Items.AddRange(new object[] {
            "主接驳盒状态数据",
            "",
            "主接驳盒故障数据",
            "",
            "次接驳盒状态数据",
            "",
            "次接驳盒故障数据",
            "",
            "数据采集器故障数据",
            "",
            "数据采集器电参数数据",
            "",
            "数据采集舱内温度数据",
            "",
            "溶解氧数据",
            "",
            "PH数据",
            "",
            "叶绿素浊度数据",
            "",
            "CTD数据"});
            this.dataType.Location = new System.Drawing.Point(63, 27);
            this.dataType.Name = "dataType";
            this.dataType.Size = new System.Drawing.Size(214, 27);
            this.dataType.TabIndex = 3;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label37.Location = new System.Drawing.Point(616, 31);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(95, 19);
            this.label37.TabIndex = 4;
            this.label37.Text = "终止时间:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(278, 31);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(95, 19);
            this.label23.TabIndex = 4;
            this.label23.Text = "起始时间:";
            // 
            // searchStartTime
            // 
            this.searchStartTime.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.searchStartTime.Location = new System.Drawing.Point(379, 25);
            this.searchStartTime.Name = "searchStartTime";
            this.searchStartTime.Size = new System.Drawing.Size(220, 29);
            this.searchStartTime.TabIndex = 5;
            this.searchStartTime.Value = new System.DateTime(2016, 10, 14, 0, 0, 0, 0);
            // 
            // sysInfo
            // 
            this.sysInfo.BackColor = System.Drawing.SystemColors.Control;
            this.sysInfo.Controls.Add(this.tableLayoutPanel4);
            this.sysInfo.Font = new System.Drawing.Font("Times New Roman", 14.25F);
            this.sysInfo.Location = new System.Drawing.Point(4, 30);
            this.sysInfo.Name = "sysInfo";
            this.sysInfo.Padding = new System.Windows.Forms.Padding(3);
            this.sysInfo.Size = new System.Drawing.Size(1161, 539);
            this.sysInfo.TabIndex = 0;
            this.sysInfo.Text = "接驳盒状态信息";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoScroll = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.68398F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.6926407F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 56.5368F));
            this.tableLayoutPanel4.Controls.Add(this.pnlNet, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.pnlControl, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.panel12, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.13508F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.380863F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 74.67167F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1155, 533);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // pnlNet
            // 
            this.pnlNet.Controls.Add(this.tableLayoutPanel8);
            this.pnlNet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNet.Location = new System.Drawing.Point(3, 137);
            this.pnlNet.Name = "pnlNet";
            this.pnlNet.Size = new System.Drawing.Size(487, 393);
            this.pnlNet.TabIndex = 11;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Controls.Add(this.groupBox4, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.groupBox24, 0, 1);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.07888F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66.92112F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(487, 393);
            this.tableLayoutPanel8.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.button19);
            this.groupBox4.Controls.Add(this.canAConnect);
            this.groupBox4.Controls.Add(this.txtAIP);
            this.groupBox4.Controls.Add(this.txtAPort);
            this.groupBox4.Controls.Add(this.label115);
            this.groupBox4.Controls.Add(this.button2);
            this.groupBox4.Controls.Add(this.label38);
            this.groupBox4.Controls.Add(this.canBConnect);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.txtBIP);
            this.groupBox4.Controls.Add(this.txtBPort);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold);
            this.groupBox4.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(481, 123);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "网络控制";
            // 
            // button19
            // 
            this.button19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button19.Font = new System.Drawing.Font("楷体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button19.Location = new System.Drawing.Point(384, 84);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(62, 25);
            this.button19.TabIndex = 24;
            this.button19.Text = "执行";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click_1);
            // 
            // canAConnect
            // 
            this.canAConnect.AutoSize = true;
            this.canAConnect.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.canAConnect.ForeColor = System.Drawing.Color.Red;
            this.canAConnect.Location = new System.Drawing.Point(315, 56);
            this.canAConnect.Name = "canAConnect";
            this.canAConnect.Size = new System.Drawing.Size(40, 16);
            this.canAConnect.TabIndex = 21;
            this.canAConnect.Text = "断开";
            // 
            // txtAIP
            // 
            this.txtAIP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAIP.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAIP.ForeColor = System.Drawing.Color.Black;
            this.txtAIP.Location = new System.Drawing.Point(106, 52);
            this.txtAIP.Name = "txtAIP";
            this.txtAIP.Size = new System.Drawing.Size(93, 19);
            this.txtAIP.TabIndex = 22;
            this.txtAIP.Text = "203.0.113.191";
            this.txtAIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAPort
            // 
            this.txtAPort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAPort.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAPort.ForeColor = System.Drawing.Color.Black;
            this.txtAPort.Location = new System.Drawing.Point(230, 53);
            this.txtAPort.Name = "txtAPort";
            this.txtAPort.Size = new System.Drawing.Size(62, 19);
            this.txtAPort.TabIndex = 23;
            this.txtAPort.Text = "8001";
            this.txtAPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label115.ForeColor = System.Drawing.Color.Black;
            this.label115.Location = new System.Drawing.Point(6, 91);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(85, 16);
            this.label115.TabIndex = 20;
            this.label115.Text = "次接驳盒:";
            // 
            // button2
            // 
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("楷体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button2.Location = new System.Drawing.Point(384, 50);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(62, 25);
            this.button2.TabIndex = 19;
            this.button2.Text = "配置";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(6, 53);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(85, 16);
            this.label38.TabIndex = 16;
            this.label38.Text = "主接驳盒:";
            // 
            // canBConnect
            // 
            this.canBConnect.AutoSize = true;
            this.canBConnect.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.canBConnect.ForeColor = System.Drawing.Color.Red;
            this.canBConnect.Location = new System.Drawing.Point(315, 90);
            this.canBConnect.Name = "canBConnect";
            this.canBConnect.Size = new System.Drawing.Size(40, 16);
            this.canBConnect.TabIndex = 14;
            this.canBConnect.Text = "断开";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(120, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(58, 19);
            this.label18.TabIndex = 13;
            this.label18.Text = "IP地址";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(313, 23);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(42, 16);
            this.label22.TabIndex = 14;
            this.label22.Text = "状态";
            // 
            // txtBIP
            // 
            this.txtBIP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBIP.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIP.ForeColor = System.Drawing.Color.Black;
            this.txtBIP.Location = new System.Drawing.Point(106, 90);
            this.txtBIP.Name = "txtBIP";
            this.txtBIP.Size = new System.Drawing.Size(93, 19);
            this.txtBIP.TabIndex = 17;
            this.txtBIP.Text = "203.0.113.191";
            this.txtBIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBPort
            // 
            this.txtBPort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBPort.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBPort.ForeColor = System.Drawing.Color.Black;
            this.txtBPort.Location = new System.Drawing.Point(230, 90);
            this.txtBPort.Name = "txtBPort";
            this.txtBPort.Size = new System.Drawing.Size(62, 19);
            this.txtBPort.TabIndex = 18;
            this.txtBPort.Text = "8001";
            this.txtBPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(230, 23);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(59, 16);
            this.label19.TabIndex = 13;
            this.label19.Text = "端口号";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.tableLayoutPanel9);
            this.groupBox24.Controls.Add(this.checkBox3);
            this.groupBox24.Controls.Add(this.checkBox4);
            this.groupBox24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox24.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.groupBox24.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox24.Location = new System.Drawing.Point(3, 132);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(481, 258);
            this.groupBox24.TabIndex = 7;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "GPS位置信息";
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 1;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.Controls.Add(this.webGPS, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.panel11, 0, 1);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 78.69566F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.30435F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(475, 230);
            this.tableLayoutPanel9.TabIndex = 12;
            // 
            // webGPS
            // 
            this.webGPS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webGPS.Location = new System.Drawing.Point(3, 3);
            this.webGPS.MinimumSize = new System.Drawing.Size(20, 20);
            this.webGPS.Name = "webGPS";
            this.webGPS.Size = new System.Drawing.Size(469, 174);
            this.webGPS.TabIndex = 12;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.btnSwitch);
            this.panel11.Controls.Add(this.cbSerial);
            this.panel11.Controls.Add(this.txtLatitude);
            this.panel11.Controls.Add(this.label10);
            this.panel11.Controls.Add(this.txtLongitude);
            this.panel11.Controls.Add(this.label8);
            this.panel11.Controls.Add(this.label116);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(3, 183);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(469, 44);
            this.panel11.TabIndex = 0;
            // 
            // btnSwitch
            // 
            this.btnSwitch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSwitch.Font = new System.Drawing.Font("楷体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSwitch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnSwitch.Location = new System.Drawing.Point(130, 11);
            this.btnSwitch.Name = "btnSwitch";
            this.btnSwitch.Size = new System.Drawing.Size(50, 24);
            this.btnSwitch.TabIndex = 45;
            this.btnSwitch.Text = "打开";
            this.btnSwitch.UseVisualStyleBackColor = true;
            this.btnSwitch.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // cbSerial
            // 
            this.cbSerial.BackColor = System.Drawing.SystemColors.Control;
            this.cbSerial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSerial.Font = new System.Drawing.Font("Times New Roman", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSerial.FormattingEnabled = true;
            this.cbSerial.Location = new System.Drawing.Point(53, 10);
            this.cbSerial.Name = "cbSerial";
            this.cbSerial.Size = new System.Drawing.Size(70, 25);
            this.cbSerial.TabIndex = 27;
            // 
            // txtLatitude
            // 
            this.txtLatitude.BackColor = System.Drawing.Color.White;
            this.txtLatitude.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLatitude.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLatitude.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.txtLatitude.Location = new System.Drawing.Point(376, 15);
            this.txtLatitude.Name = "txtLatitude";
            this.txtLatitude.ReadOnly = true;
            this.txtLatitude.Size = new System.Drawing.Size(100, 19);
            this.txtLatitude.TabIndex = 25;
            this.txtLatitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(332, 14);
        }
    }
}
