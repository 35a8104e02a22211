namespace FenleRia
{
    partial class Main
    {
        /// <summary>
        /// 设计器代码第6部分：传感器页的PH、CTD、多参数曲线与数值框，水下视频2页，CTD曲线右键菜单，窗体本身
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.lblADL.Location = new System.Drawing.Point(132, 131);
            this.lblADL.Name = "lblADL";
            this.lblADL.Size = new System.Drawing.Size(49, 16);
            this.lblADL.TabIndex = 1;
            this.lblADL.Text = "lblADL";
            this.lblADL.Visible = false;
            // 
            // picPH
            // 
            this.picPH.Aspect.ZOffset = 0D;
            this.picPH.Axes.Bottom.Title.Caption = "个数/个";
            this.picPH.Axes.Bottom.Title.Lines = new string[] {
        "个数/个"};
            this.picPH.Axes.Left.Automatic = false;
            this.picPH.Axes.Left.AutomaticMaximum = false;
            this.picPH.Axes.Left.AutomaticMinimum = false;
            this.picPH.Axes.Left.Maximum = 50D;
            this.picPH.Axes.Left.Minimum = 0D;
            this.picPH.Axes.Left.Title.Caption = "PH值";
            this.picPH.Axes.Left.Title.Lines = new string[] {
        "PH值"};
            this.picPH.BackColor = System.Drawing.Color.Transparent;
            this.picPH.Cursor = System.Windows.Forms.Cursors.Default;
            this.picPH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picPH.Header.Alignment = System.Drawing.StringAlignment.Far;
            this.picPH.Header.Font.Size = 10;
            this.picPH.Header.Font.SizeFloat = 10F;
            this.picPH.Header.Lines = new string[] {
        "PH采集值曲线"};
            this.picPH.Legend.Visible = false;
            this.picPH.Location = new System.Drawing.Point(0, 0);
            this.picPH.Name = "picPH";
            this.picPH.Panel.Brush.Color = System.Drawing.Color.Transparent;
            this.picPH.Panel.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.picPH.Panel.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.picPH.Panel.Brush.Gradient.UseMiddle = false;
            this.picPH.Series.Add(this.line2);
            this.picPH.Size = new System.Drawing.Size(284, 423);
            this.picPH.TabIndex = 0;
            this.picPH.Walls.Visible = false;
            this.picPH.DoubleClick += new System.EventHandler(this.picYLS_DoubleClick);
            this.picPH.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picYLS_MouseMove);
            // 
            // line2
            // 
            this.line2.Brush.Color = System.Drawing.Color.Blue;
            this.line2.Color = System.Drawing.Color.Blue;
            this.line2.ColorEach = false;
            this.line2.LinePen.Color = System.Drawing.Color.Blue;
            this.line2.LinePen.Width = 2;
            this.line2.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.line2.Marks.Callout.ArrowHeadSize = 8;
            this.line2.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.line2.Marks.Callout.Distance = 0;
            this.line2.Marks.Callout.Draw3D = false;
            this.line2.Marks.Callout.Length = 10;
            this.line2.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line2.Pointer.Brush.Gradient.Transparency = ((byte)(100));
            this.line2.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line2.Title = "PH";
            this.line2.XValues.DataMember = "X";
            this.line2.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.line2.YValues.DataMember = "Y";
            // 
            // pnlCTD
            // 
            this.pnlCTD.Controls.Add(this.button21);
            this.pnlCTD.Controls.Add(this.lblCTDB);
            this.pnlCTD.Controls.Add(this.lblCTD);
            this.pnlCTD.Controls.Add(this.picCTD);
            this.pnlCTD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCTD.Name = "pnlCTD";
            this.pnlCTD.Size = new System.Drawing.Size(284, 423);
            this.pnlCTD.TabIndex = 6;
            // 
            // button21
            // 
            this.button21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button21.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button21.Location = new System.Drawing.Point(0, 0);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(75, 25);
            this.button21.TabIndex = 5;
            this.button21.Text = "更改纵轴";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // lblCTDB
            // 
            this.lblCTDB.AutoSize = true;
            this.lblCTDB.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.lblCTDB.Location = new System.Drawing.Point(47, 113);
            this.lblCTDB.Name = "lblCTDB";
            this.lblCTDB.Size = new System.Drawing.Size(84, 22);
            this.lblCTDB.TabIndex = 2;
            this.lblCTDB.Text = "lblCTDB";
            this.lblCTDB.Visible = false;
            // 
            // lblCTD
            // 
            this.lblCTD.AutoSize = true;
            this.lblCTD.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.lblCTD.Location = new System.Drawing.Point(132, 131);
            this.lblCTD.Name = "lblCTD";
            this.lblCTD.Size = new System.Drawing.Size(49, 16);
            this.lblCTD.TabIndex = 1;
            this.lblCTD.Text = "lblCTD";
            this.lblCTD.Visible = false;
            // 
            // picCTD
            // 
            this.picCTD.Aspect.ZOffset = 0D;
            this.picCTD.Axes.Bottom.Title.Caption = "个数/个";
            this.picCTD.Axes.Bottom.Title.Lines = new string[] {
        "个数/个"};
            this.picCTD.Axes.Left.Automatic = false;
            this.picCTD.Axes.Left.AutomaticMaximum = false;
            this.picCTD.Axes.Left.AutomaticMinimum = false;
            this.picCTD.Axes.Left.Maximum = 50D;
            this.picCTD.Axes.Left.Minimum = 0D;
            this.picCTD.Axes.Left.Title.Caption = "采集值";
            this.picCTD.Axes.Left.Title.Lines = new string[] {
        "采集值"};
            this.picCTD.BackColor = System.Drawing.Color.Transparent;
            this.picCTD.Cursor = System.Windows.Forms.Cursors.Default;
            this.picCTD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picCTD.Header.Alignment = System.Drawing.StringAlignment.Far;
            this.picCTD.Header.Font.Size = 10;
            this.picCTD.Header.Font.SizeFloat = 10F;
            this.picCTD.Header.Lines = new string[] {
        "CTD温深盐采集值曲线"};
            this.picCTD.Legend.Visible = true;
            this.picCTD.Location = new System.Drawing.Point(0, 0);
            this.picCTD.Name = "picCTD";
            this.picCTD.Panel.Brush.Color = System.Drawing.Color.Transparent;
            this.picCTD.Panel.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.picCTD.Panel.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.picCTD.Panel.Brush.Gradient.UseMiddle = false;
            this.picCTD.Series.Add(this.line3);
            this.picCTD.Series.Add(this.line9);
            this.picCTD.Series.Add(this.line10);
            this.picCTD.Series.Add(this.line11);
            this.picCTD.Size = new System.Drawing.Size(284, 423);
            this.picCTD.TabIndex = 0;
            this.picCTD.Walls.Visible = false;
            this.picCTD.DoubleClick += new System.EventHandler(this.picZD_DoubleClick);
            this.picCTD.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picCTD_MouseMove);
            this.picCTD.ContextMenuStrip = this.contextMenuStrip1;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示电导率曲线ToolStripMenuItem,
            this.显示温度曲线ToolStripMenuItem,
            this.显示深度曲线ToolStripMenuItem,
            this.显示盐度曲线ToolStripMenuItem,
            this.全部显示ToolStripMenuItem,
            this.显示配置ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 136);
            // 
            // 显示电导率曲线ToolStripMenuItem
            // 
            this.显示电导率曲线ToolStripMenuItem.Name = "显示电导率曲线ToolStripMenuItem";
            this.显示电导率曲线ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.显示电导率曲线ToolStripMenuItem.Text = "显示电导率曲线";
            this.显示电导率曲线ToolStripMenuItem.Click += new System.EventHandler(this.显示电导率曲线ToolStripMenuItem_Click);
            // 
            // 显示温度曲线ToolStripMenuItem
            // 
            this.显示温度曲线ToolStripMenuItem.Name = "显示温度曲线ToolStripMenuItem";
            this.显示温度曲线ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.显示温度曲线ToolStripMenuItem.Text = "显示温度曲线";
            this.显示温度曲线ToolStripMenuItem.Click += new System.EventHandler(this.显示温度曲线ToolStripMenuItem_Click);
            // 
            // 显示深度曲线ToolStripMenuItem
            // 
            this.显示深度曲线ToolStripMenuItem.Name = "显示深度曲线ToolStripMenuItem";
            this.显示深度曲线ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.显示深度曲线ToolStripMenuItem.Text = "显示深度曲线";
            this.显示深度曲线ToolStripMenuItem.Click += new System.EventHandler(this.显示深度曲线ToolStripMenuItem_Click);
            // 
            // 显示盐度曲线ToolStripMenuItem
            // 
            this.显示盐度曲线ToolStripMenuItem.Name = "显示盐度曲线ToolStripMenuItem";
            this.显示盐度曲线ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.显示盐度曲线ToolStripMenuItem.Text = "显示盐度曲线";
            this.显示盐度曲线ToolStripMenuItem.Click += new System.EventHandler(this.显示盐度曲线ToolStripMenuItem_Click);
            // 
            // 全部显示ToolStripMenuItem
            // 
            this.全部显示ToolStripMenuItem.Name = "全部显示ToolStripMenuItem";
            this.全部显示ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.全部显示ToolStripMenuItem.Text = "全部显示";
            this.全部显示ToolStripMenuItem.Click += new System.EventHandler(this.全部显示ToolStripMenuItem_Click);
            // 
            // 显示配置ToolStripMenuItem
            // 
            this.显示配置ToolStripMenuItem.Name = "显示配置ToolStripMenuItem";
            this.显示配置ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.显示配置ToolStripMenuItem.Text = "显示配置";
            this.显示配置ToolStripMenuItem.Click += new System.EventHandler(this.显示配置ToolStripMenuItem_Click);
            // 
            // line3
            // 
            this.line3.Brush.Color = System.Drawing.Color.Blue;
            this.line3.Color = System.Drawing.Color.Blue;
            this.line3.ColorEach = false;
            this.line3.LinePen.Color = System.Drawing.Color.Blue;
            this.line3.LinePen.Width = 2;
            this.line3.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.line3.Marks.Callout.ArrowHeadSize = 8;
            this.line3.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.line3.Marks.Callout.Distance = 0;
            this.line3.Marks.Callout.Draw3D = false;
            this.line3.Marks.Callout.Length = 10;
            this.line3.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line3.Pointer.Brush.Gradient.Transparency = ((byte)(100));
            this.line3.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line3.Title = "电导率";
            this.line3.XValues.DataMember = "X";
            this.line3.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.line3.YValues.DataMember = "Y";
            // 
            // line9
            // 
            this.line9.Brush.Color = System.Drawing.Color.Red;
            this.line9.Color = System.Drawing.Color.Red;
            this.line9.ColorEach = false;
            this.line9.LinePen.Color = System.Drawing.Color.Red;
            this.line9.LinePen.Width = 2;
            this.line9.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.line9.Marks.Callout.ArrowHeadSize = 8;
            this.line9.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.line9.Marks.Callout.Distance = 0;
            this.line9.Marks.Callout.Draw3D = false;
            this.line9.Marks.Callout.Length = 10;
            this.line9.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line9.Pointer.Brush.Gradient.Transparency = ((byte)(100));
            this.line9.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line9.Title = "温度";
            this.line9.XValues.DataMember = "X";
            this.line9.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.line9.YValues.DataMember = "Y";
            // 
            // line10
            // 
            this.line10.Brush.Color = System.Drawing.Color.Green;
            this.line10.Color = System.Drawing.Color.Green;
            this.line10.ColorEach = false;
            this.line10.LinePen.Color = System.Drawing.Color.Green;
            this.line10.LinePen.Width = 2;
            this.line10.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.line10.Marks.Callout.ArrowHeadSize = 8;
            this.line10.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.line10.Marks.Callout.Distance = 0;
            this.line10.Marks.Callout.Draw3D = false;
            this.line10.Marks.Callout.Length = 10;
            this.line10.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line10.Pointer.Brush.Gradient.Transparency = ((byte)(100));
            this.line10.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line10.Title = "深度";
            this.line10.XValues.DataMember = "X";
            this.line10.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.line10.YValues.DataMember = "Y";
            // 
            // line11
            // 
            this.line11.Brush.Color = System.Drawing.Color.DarkOrange;
            this.line11.Color = System.Drawing.Color.DarkOrange;
            this.line11.ColorEach = false;
            this.line11.LinePen.Color = System.Drawing.Color.DarkOrange;
            this.line11.LinePen.Width = 2;
            this.line11.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.line11.Marks.Callout.ArrowHeadSize = 8;
            this.line11.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.line11.Marks.Callout.Distance = 0;
            this.line11.Marks.Callout.Draw3D = false;
            this.line11.Marks.Callout.Length = 10;
            this.line11.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line11.Pointer.Brush.Gradient.Transparency = ((byte)(100));
            this.line11.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line11.Title = "盐度";
            this.line11.XValues.DataMember = "X";
            this.line11.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.line11.YValues.DataMember = "Y";
            // 
            // pnlCDOM
            // 
            this.pnlCDOM.Controls.Add(this.button22);
            this.pnlCDOM.Controls.Add(this.lblMultiB);
            this.pnlCDOM.Controls.Add(this.lblMulti);
            this.pnlCDOM.Controls.Add(this.picMultiPara);
            this.pnlCDOM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCDOM.Name = "pnlCDOM";
            this.pnlCDOM.Size = new System.Drawing.Size(284, 423);
            this.pnlCDOM.TabIndex = 7;
            // 
            // button22
            // 
            this.button22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button22.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button22.Location = new System.Drawing.Point(0, 0);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(75, 25);
            this.button22.TabIndex = 5;
            this.button22.Text = "更改纵轴";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // lblMultiB
            // 
            this.lblMultiB.AutoSize = true;
            this.lblMultiB.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.lblMultiB.Location = new System.Drawing.Point(47, 113);
            this.lblMultiB.Name = "lblMultiB";
            this.lblMultiB.Size = new System.Drawing.Size(95, 22);
            this.lblMultiB.TabIndex = 2;
            this.lblMultiB.Text = "lblMultiB";
            this.lblMultiB.Visible = false;
            // 
            // lblMulti
            // 
            this.lblMulti.AutoSize = true;
            this.lblMulti.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.lblMulti.Location = new System.Drawing.Point(132, 131);
            this.lblMulti.Name = "lblMulti";
            this.lblMulti.Size = new System.Drawing.Size(60, 16);
            this.lblMulti.TabIndex = 1;
            this.lblMulti.Text = "lblMulti";
            this.lblMulti.Visible = false;
            // 
            // picMultiPara
            // 
            this.picMultiPara.Aspect.ZOffset = 0D;
            this.picMultiPara.Axes.Bottom.Title.Caption = "个数/个";
            this.picMultiPara.Axes.Bottom.Title.Lines = new string[] {
        "个数/个"};
            this.picMultiPara.Axes.Left.Automatic = false;
            this.picMultiPara.Axes.Left.AutomaticMaximum = false;
            this.picMultiPara.Axes.Left.AutomaticMinimum = false;
            this.picMultiPara.Axes.Left.Maximum = 50D;
            this.picMultiPara.Axes.Left.Minimum = 0D;
            this.picMultiPara.Axes.Left.Title.Caption = "采集值";
            this.picMultiPara.Axes.Left.Title.Lines = new string[] {
        "采集值"};
            this.picMultiPara.BackColor = System.Drawing.Color.Transparent;
            this.picMultiPara.Cursor = System.Windows.Forms.Cursors.Default;
            this.picMultiPara.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picMultiPara.Header.Alignment = System.Drawing.StringAlignment.Far;
            this.picMultiPara.Header.Font.Size = 10;
            this.picMultiPara.Header.Font.SizeFloat = 10F;
            this.picMultiPara.Header.Lines = new string[] {
        "多参数采集值曲线"};
            this.picMultiPara.Legend.Visible = true;
            this.picMultiPara.Location = new System.Drawing.Point(0, 0);
            this.picMultiPara.Name = "picMultiPara";
            this.picMultiPara.Panel.Brush.Color = System.Drawing.Color.Transparent;
            this.picMultiPara.Panel.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.picMultiPara.Panel.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.picMultiPara.Panel.Brush.Gradient.UseMiddle = false;
            this.picMultiPara.Series.Add(this.line4);
            this.picMultiPara.Series.Add(this.line5);
            this.picMultiPara.Series.Add(this.line6);
            this.picMultiPara.Size = new System.Drawing.Size(284, 423);
            this.picMultiPara.TabIndex = 0;
            this.picMultiPara.Walls.Visible = false;
            this.picMultiPara.DoubleClick += new System.EventHandler(this.picCDOM_DoubleClick);
            this.picMultiPara.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picMultiPara_MouseMove);
            // 
            // line4
            // 
            this.line4.Brush.Color = System.Drawing.Color.Green;
            this.line4.Color = System.Drawing.Color.Green;
            this.line4.ColorEach = false;
            this.line4.LinePen.Color = System.Drawing.Color.Green;
            this.line4.LinePen.Width = 2;
            this.line4.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.line4.Marks.Callout.ArrowHeadSize = 8;
            this.line4.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.line4.Marks.Callout.Distance = 0;
            this.line4.Marks.Callout.Draw3D = false;
            this.line4.Marks.Callout.Length = 10;
            this.line4.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line4.Pointer.Brush.Gradient.Transparency = ((byte)(100));
            this.line4.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line4.Title = "叶绿素";
            this.line4.XValues.DataMember = "X";
            this.line4.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.line4.YValues.DataMember = "Y";
            // 
            // line5
            // 
            this.line5.Brush.Color = System.Drawing.Color.Brown;
            this.line5.Color = System.Drawing.Color.Brown;
            this.line5.ColorEach = false;
            this.line5.LinePen.Color = System.Drawing.Color.Brown;
            this.line5.LinePen.Width = 2;
            this.line5.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.line5.Marks.Callout.ArrowHeadSize = 8;
            this.line5.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.line5.Marks.Callout.Distance = 0;
            this.line5.Marks.Callout.Draw3D = false;
            this.line5.Marks.Callout.Length = 10;
            this.line5.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line5.Pointer.Brush.Gradient.Transparency = ((byte)(100));
            this.line5.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line5.Title = "浊度";
            this.line5.XValues.DataMember = "X";
            this.line5.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.line5.YValues.DataMember = "Y";
            // 
            // line6
            // 
            this.line6.Brush.Color = System.Drawing.Color.Blue;
            this.line6.Color = System.Drawing.Color.Blue;
            this.line6.ColorEach = false;
            this.line6.LinePen.Color = System.Drawing.Color.Blue;
            this.line6.LinePen.Width = 2;
            this.line6.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.line6.Marks.Callout.ArrowHeadSize = 8;
            this.line6.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.line6.Marks.Callout.Distance = 0;
            this.line6.Marks.Callout.Draw3D = false;
            this.line6.Marks.Callout.Length = 10;
            this.line6.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line6.Pointer.Brush.Gradient.Transparency = ((byte)(100));
            this.line6.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line6.Title = "温度";
            this.line6.XValues.DataMember = "X";
            this.line6.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.line6.YValues.DataMember = "Y";
            // 
            // pnlDO1
            // 
            this.pnlDO1.Controls.Add(this.groupBox9);
            this.pnlDO1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDO1.Name = "pnlDO1";
            this.pnlDO1.Size = new System.Drawing.Size(284, 104);
            this.pnlDO1.TabIndex = 0;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.txtDOValue);
            this.groupBox9.Controls.Add(this.label33);
            this.groupBox9.Controls.Add(this.txtDODate);
            this.groupBox9.Controls.Add(this.label15);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBox9.Location = new System.Drawing.Point(0, 0);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(284, 104);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "山仪所溶解氧";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(8, 27);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(65, 12);
            this.label33.TabIndex = 1;
            this.label33.Text = "采集值(mg/L)";
            // 
            // txtDOValue
            // 
            this.txtDOValue.BackColor = System.Drawing.Color.Black;
            this.txtDOValue.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.txtDOValue.ForeColor = System.Drawing.Color.Lime;
            this.txtDOValue.Location = new System.Drawing.Point(90, 24);
            this.txtDOValue.Name = "txtDOValue";
            this.txtDOValue.ReadOnly = true;
            this.txtDOValue.Size = new System.Drawing.Size(180, 21);
            this.txtDOValue.TabIndex = 2;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(8, 63);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 3;
            this.label15.Text = "采集时间";
            // 
            // txtDODate
            // 
            this.txtDODate.BackColor = System.Drawing.Color.Black;
            this.txtDODate.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.txtDODate.ForeColor = System.Drawing.Color.Lime;
            this.txtDODate.Location = new System.Drawing.Point(90, 60);
            this.txtDODate.Name = "txtDODate";
            this.txtDODate.ReadOnly = true;
            this.txtDODate.Size = new System.Drawing.Size(180, 21);
            this.txtDODate.TabIndex = 4;
            // 
            // pnlADL1
            // 
            this.pnlADL1.Controls.Add(this.groupBox10);
            this.pnlADL1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlADL1.Name = "pnlADL1";
            this.pnlADL1.Size = new System.Drawing.Size(284, 104);
            this.pnlADL1.TabIndex = 1;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.txtADLValue);
            this.groupBox10.Controls.Add(this.label17);
            this.groupBox10.Controls.Add(this.txtADLDate);
            this.groupBox10.Controls.Add(this.label34);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBox10.Location = new System.Drawing.Point(0, 0);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(284, 104);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "PH";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(8, 27);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 1;
            this.label17.Text = "采集值";
            // 
            // txtADLValue
            // 
            this.txtADLValue.BackColor = System.Drawing.Color.Black;
            this.txtADLValue.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.txtADLValue.ForeColor = System.Drawing.Color.Lime;
            this.txtADLValue.Location = new System.Drawing.Point(90, 24);
            this.txtADLValue.Name = "txtADLValue";
            this.txtADLValue.ReadOnly = true;
            this.txtADLValue.Size = new System.Drawing.Size(180, 21);
            this.txtADLValue.TabIndex = 2;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Location = new System.Drawing.Point(8, 63);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 12);
            this.label34.TabIndex = 3;
            this.label34.Text = "采集时间";
            // 
            // txtADLDate
            // 
            this.txtADLDate.BackColor = System.Drawing.Color.Black;
            this.txtADLDate.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.txtADLDate.ForeColor = System.Drawing.Color.Lime;
            this.txtADLDate.Location = new System.Drawing.Point(90, 60);
            this.txtADLDate.Name = "txtADLDate";
            this.txtADLDate.ReadOnly = true;
            this.txtADLDate.Size = new System.Drawing.Size(180, 21);
            this.txtADLDate.TabIndex = 4;
            // 
            // pnlCTD1
            // 
            this.pnlCTD1.Controls.Add(this.groupBox12);
            this.pnlCTD1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCTD1.Name = "pnlCTD1";
            this.pnlCTD1.Size = new System.Drawing.Size(284, 104);
            this.pnlCTD1.TabIndex = 2;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.txtCTD_Temp);
            this.groupBox12.Controls.Add(this.label61);
            this.groupBox12.Controls.Add(this.txtCTD_Depth);
            this.groupBox12.Controls.Add(this.label96);
            this.groupBox12.Controls.Add(this.txtCTDValue);
            this.groupBox12.Controls.Add(this.label21);
            this.groupBox12.Controls.Add(this.txtCTDDate);
            this.groupBox12.Controls.Add(this.label40);
            this.groupBox12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox12.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBox12.Location = new System.Drawing.Point(0, 0);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(284, 104);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "CTD";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label61.ForeColor = System.Drawing.Color.Black;
            this.label61.Location = new System.Drawing.Point(8, 23);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(65, 12);
            this.label61.TabIndex = 1;
            this.label61.Text = "温度(℃)";
            // 
            // txtCTD_Temp
            // 
            this.txtCTD_Temp.BackColor = System.Drawing.Color.Black;
            this.txtCTD_Temp.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.txtCTD_Temp.ForeColor = System.Drawing.Color.Lime;
            this.txtCTD_Temp.Location = new System.Drawing.Point(90, 20);
            this.txtCTD_Temp.Name = "txtCTD_Temp";
            this.txtCTD_Temp.ReadOnly = true;
            this.txtCTD_Temp.Size = new System.Drawing.Size(180, 21);
            this.txtCTD_Temp.TabIndex = 2;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label96.ForeColor = System.Drawing.Color.Black;
            this.label96.Location = new System.Drawing.Point(8, 43);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(65, 12);
            this.label96.TabIndex = 3;
            this.label96.Text = "深度(m)";
            // 
            // txtCTD_Depth
            // 
            this.txtCTD_Depth.BackColor = System.Drawing.Color.Black;
            this.txtCTD_Depth.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.txtCTD_Depth.ForeColor = System.Drawing.Color.Lime;
            this.txtCTD_Depth.Location = new System.Drawing.Point(90, 40);
            this.txtCTD_Depth.Name = "txtCTD_Depth";
            this.txtCTD_Depth.ReadOnly = true;
            this.txtCTD_Depth.Size = new System.Drawing.Size(180, 21);
            this.txtCTD_Depth.TabIndex = 4;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(8, 63);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 5;
            this.label21.Text = "盐度";
            // 
            // txtCTDValue
            // 
            this.txtCTDValue.BackColor = System.Drawing.Color.Black;
            this.txtCTDValue.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.txtCTDValue.ForeColor = System.Drawing.Color.Lime;
            this.txtCTDValue.Location = new System.Drawing.Point(90, 60);
            this.txtCTDValue.Name = "txtCTDValue";
            this.txtCTDValue.ReadOnly = true;
            this.txtCTDValue.Size = new System.Drawing.Size(180, 21);
            this.txtCTDValue.TabIndex = 6;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(8, 83);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(65, 12);
            this.label40.TabIndex = 7;
            this.label40.Text = "采集时间";
            // 
            // txtCTDDate
            // 
            this.txtCTDDate.BackColor = System.Drawing.Color.Black;
            this.txtCTDDate.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.txtCTDDate.ForeColor = System.Drawing.Color.Lime;
            this.txtCTDDate.Location = new System.Drawing.Point(90, 80);
            this.txtCTDDate.Name = "txtCTDDate";
            this.txtCTDDate.ReadOnly = true;
            this.txtCTDDate.Size = new System.Drawing.Size(180, 21);
            this.txtCTDDate.TabIndex = 8;
            // 
            // pnlCDOM1
            // 
            this.pnlCDOM1.Controls.Add(this.groupBox15);
            this.pnlCDOM1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCDOM1.Name = "pnlCDOM1";
            this.pnlCDOM1.Size = new System.Drawing.Size(284, 104);
            this.pnlCDOM1.TabIndex = 3;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.txtM_Chl);
            this.groupBox15.Controls.Add(this.label29);
            this.groupBox15.Controls.Add(this.txtM_Tur);
            this.groupBox15.Controls.Add(this.label97);
            this.groupBox15.Controls.Add(this.txtM_Phy);
            this.groupBox15.Controls.Add(this.label98);
            this.groupBox15.Controls.Add(this.txtMultiDate);
            this.groupBox15.Controls.Add(this.label41);
            this.groupBox15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox15.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBox15.Location = new System.Drawing.Point(0, 0);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(284, 104);
            this.groupBox15.TabIndex = 0;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "多参数";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(8, 23);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(65, 12);
            this.label29.TabIndex = 1;
            this.label29.Text = "叶绿素(μg/L)";
            // 
            // txtM_Chl
            // 
            this.txtM_Chl.BackColor = System.Drawing.Color.Black;
            this.txtM_Chl.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.txtM_Chl.ForeColor = System.Drawing.Color.Lime;
            this.txtM_Chl.Location = new System.Drawing.Point(90, 20);
            this.txtM_Chl.Name = "txtM_Chl";
            this.txtM_Chl.ReadOnly = true;
            this.txtM_Chl.Size = new System.Drawing.Size(180, 21);
            this.txtM_Chl.TabIndex = 2;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label97.ForeColor = System.Drawing.Color.Black;
            this.label97.Location = new System.Drawing.Point(8, 43);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(65, 12);
            this.label97.TabIndex = 3;
            this.label97.Text = "浊度(μg/L)";
            // 
            // txtM_Tur
            // 
            this.txtM_Tur.BackColor = System.Drawing.Color.Black;
            this.txtM_Tur.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.txtM_Tur.ForeColor = System.Drawing.Color.Lime;
            this.txtM_Tur.Location = new System.Drawing.Point(90, 40);
            this.txtM_Tur.Name = "txtM_Tur";
            this.txtM_Tur.ReadOnly = true;
            this.txtM_Tur.Size = new System.Drawing.Size(180, 21);
            this.txtM_Tur.TabIndex = 4;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label98.ForeColor = System.Drawing.Color.Black;
            this.label98.Location = new System.Drawing.Point(8, 63);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(65, 12);
            this.label98.TabIndex = 5;
            this.label98.Text = "温度(℃)";
            // 
            // txtM_Phy
            // 
            this.txtM_Phy.BackColor = System.Drawing.Color.Black;
            this.txtM_Phy.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.txtM_Phy.ForeColor = System.Drawing.Color.Lime;
            this.txtM_Phy.Location = new System.Drawing.Point(90, 60);
            this.txtM_Phy.Name = "txtM_Phy";
            this.txtM_Phy.ReadOnly = true;
            this.txtM_Phy.Size = new System.Drawing.Size(180, 21);
            this.txtM_Phy.TabIndex = 6;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Location = new System.Drawing.Point(8, 83);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(65, 12);
            this.label41.TabIndex = 7;
            this.label41.Text = "采集时间";
            // 
            // txtMultiDate
            // 
            this.txtMultiDate.BackColor = System.Drawing.Color.Black;
            this.txtMultiDate.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.txtMultiDate.ForeColor = System.Drawing.Color.Lime;
            this.txtMultiDate.Location = new System.Drawing.Point(90, 80);
            this.txtMultiDate.Name = "txtMultiDate";
            this.txtMultiDate.ReadOnly = true;
            this.txtMultiDate.Size = new System.Drawing.Size(180, 21);
            this.txtMultiDate.TabIndex = 8;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.panel7);
            this.tabPage9.Font = new System.Drawing.Font("Times New Roman", 14.25F);
            this.tabPage9.Location = new System.Drawing.Point(4, 30);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(1161, 539);
            this.tabPage9.TabIndex = 9;
            this.tabPage9.Text = "水下视频2";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.tableLayoutPanel6);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1161, 539);
            this.panel7.TabIndex = 0;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.panel8, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.panel9, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 92F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(1161, 539);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.panel8.Controls.Add(this.button16);
            this.panel8.Controls.Add(this.txtAddr2);
            this.panel8.Controls.Add(this.label56);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1155, 37);
            this.panel8.TabIndex = 0;
            // 
            // button16
            // 
            this.button16.BackColor = System.Drawing.Color.DodgerBlue;
            this.button16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button16.Font = new System.Drawing.Font("宋体", 12F);
            this.button16.ForeColor = System.Drawing.Color.White;
            this.button16.Location = new System.Drawing.Point(892, 4);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(79, 28);
            this.button16.TabIndex = 2;
            this.button16.Text = "执行";
            this.button16.UseVisualStyleBackColor = false;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // txtAddr2
            // 
            this.txtAddr2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddr2.ForeColor = System.Drawing.Color.Blue;
            this.txtAddr2.Location = new System.Drawing.Point(243, 5);
            this.txtAddr2.Name = "txtAddr2";
            this.txtAddr2.Size = new System.Drawing.Size(562, 26);
            this.txtAddr2.TabIndex = 1;
            this.txtAddr2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label56.Location = new System.Drawing.Point(64, 10);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(76, 16);
            this.label56.TabIndex = 0;
            this.label56.Text = "地址栏：";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.wb2);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(3, 46);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1155, 490);
            this.panel9.TabIndex = 1;
            // 
            // wb2
            // 
            this.wb2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wb2.Location = new System.Drawing.Point(0, 0);
            this.wb2.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb2.Name = "wb2";
            this.wb2.Size = new System.Drawing.Size(1155, 490);
            this.wb2.TabIndex = 0;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1169, 704);
            this.Controls.Add(this.mainInfo);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.statusStrip1);
            this.Name = "Main";
            this.Text = "海底观测网监控平台";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.SizeChanged += new System.EventHandler(this.Main_SizeChanged);
            this.MaximumSizeChanged += new System.EventHandler(this.Main_MaximumSizeChanged);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.TabLPnlStatus.ResumeLayout(false);
            this.TabLPnlStatus.PerformLayout();
            this.pnlACh1C.ResumeLayout(false);
            this.pnlACh1C.PerformLayout();
            this.pnlACh2V.ResumeLayout(false);
            this.pnlACh2V.PerformLayout();
            this.pnlBCh1V.ResumeLayout(false);
            this.pnlBCh1V.PerformLayout();
            this.pnlBCh1C.ResumeLayout(false);
            this.pnlBCh1C.PerformLayout();
            this.pnlBCh2V.ResumeLayout(false);
            this.pnlBCh2V.PerformLayout();
            this.pnlACh1V.ResumeLayout(false);
            this.pnlACh1V.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgwData)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.sysInfo.ResumeLayout(false);
            this.sysInfo.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.pnlNet.ResumeLayout(false);
            this.pnlNet.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.pnlControl.ResumeLayout(false);
            this.pnlControl.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.mainInfo.ResumeLayout(false);
            this.mainInfo.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panelRight.ResumeLayout(false);
            this.panelRight.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.TabLPnlSensor.ResumeLayout(false);
            this.TabLPnlSensor.PerformLayout();
            this.pnlDO.ResumeLayout(false);
            this.pnlDO.PerformLayout();
            this.pnlADL.ResumeLayout(false);
            this.pnlADL.PerformLayout();
            this.pnlCTD.ResumeLayout(false);
            this.pnlCTD.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip1.PerformLayout();
            this.pnlCDOM.ResumeLayout(false);
            this.pnlCDOM.PerformLayout();
            this.pnlDO1.ResumeLayout(false);
            this.pnlDO1.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.pnlADL1.ResumeLayout(false);
            this.pnlADL1.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.pnlCTD1.ResumeLayout(false);
            this.pnlCTD1.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.pnlCDOM1.ResumeLayout(false);
            this.pnlCDOM1.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
