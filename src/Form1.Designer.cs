namespace CycleComputer
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cartesianChart1 = new LiveCharts.WinForms.CartesianChart();
            this.cartesianChart2 = new LiveCharts.WinForms.CartesianChart();
            this.cartesianChart3 = new LiveCharts.WinForms.CartesianChart();
            this.cartesianChart4 = new LiveCharts.WinForms.CartesianChart();
            this.cartesianChart5 = new LiveCharts.WinForms.CartesianChart();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            this.metroButton3 = new MetroFramework.Controls.MetroButton();
            this.metroRadioButton1 = new MetroFramework.Controls.MetroRadioButton();
            this.metroRadioButton2 = new MetroFramework.Controls.MetroRadioButton();
            this.LoadFile = new MetroFramework.Controls.MetroButton();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cartesianChart1
            // 
            this.cartesianChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cartesianChart1.Hoverable = true;
            this.cartesianChart1.Location = new System.Drawing.Point(3, 3);
            this.cartesianChart1.Name = "cartesianChart1";
            this.cartesianChart1.ScrollHorizontalFrom = 0D;
            this.cartesianChart1.ScrollHorizontalTo = 0D;
            this.cartesianChart1.ScrollMode = LiveCharts.ScrollMode.None;
            this.cartesianChart1.ScrollVerticalFrom = 0D;
            this.cartesianChart1.ScrollVerticalTo = 0D;
            this.cartesianChart1.Size = new System.Drawing.Size(1202, 104);
            this.cartesianChart1.TabIndex = 1;
            this.cartesianChart1.Text = "cartesianChart1";
            // 
            // cartesianChart2
            // 
            this.cartesianChart2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cartesianChart2.Hoverable = true;
            this.cartesianChart2.Location = new System.Drawing.Point(3, 113);
            this.cartesianChart2.Name = "cartesianChart2";
            this.cartesianChart2.ScrollHorizontalFrom = 0D;
            this.cartesianChart2.ScrollHorizontalTo = 0D;
            this.cartesianChart2.ScrollMode = LiveCharts.ScrollMode.None;
            this.cartesianChart2.ScrollVerticalFrom = 0D;
            this.cartesianChart2.ScrollVerticalTo = 0D;
            this.cartesianChart2.Size = new System.Drawing.Size(1202, 104);
            this.cartesianChart2.TabIndex = 0;
            this.cartesianChart2.Text = "cartesianChart2";
            // 
            // cartesianChart3
            // 
            this.cartesianChart3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cartesianChart3.Hoverable = true;
            this.cartesianChart3.Location = new System.Drawing.Point(3, 333);
            this.cartesianChart3.Name = "cartesianChart3";
            this.cartesianChart3.ScrollHorizontalFrom = 0D;
            this.cartesianChart3.ScrollHorizontalTo = 0D;
            this.cartesianChart3.ScrollMode = LiveCharts.ScrollMode.None;
            this.cartesianChart3.ScrollVerticalFrom = 0D;
            this.cartesianChart3.ScrollVerticalTo = 0D;
            this.cartesianChart3.Size = new System.Drawing.Size(1202, 104);
            this.cartesianChart3.TabIndex = 0;
            this.cartesianChart3.Text = "cartesianChart3";
            // 
            // cartesianChart4
            // 
            this.cartesianChart4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cartesianChart4.Hoverable = true;
            this.cartesianChart4.Location = new System.Drawing.Point(3, 223);
            this.cartesianChart4.Name = "cartesianChart4";
            this.cartesianChart4.ScrollHorizontalFrom = 0D;
            this.cartesianChart4.ScrollHorizontalTo = 0D;
            this.cartesianChart4.ScrollMode = LiveCharts.ScrollMode.None;
            this.cartesianChart4.ScrollVerticalFrom = 0D;
            this.cartesianChart4.ScrollVerticalTo = 0D;
            this.cartesianChart4.Size = new System.Drawing.Size(1202, 104);
            this.cartesianChart4.TabIndex = 0;
            this.cartesianChart4.Text = "cartesianChart4";
            // 
            // cartesianChart5
            // 
            this.cartesianChart5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cartesianChart5.Hoverable = true;
            this.cartesianChart5.Location = new System.Drawing.Point(3, 443);
            this.cartesianChart5.Name = "cartesianChart5";
            this.cartesianChart5.ScrollHorizontalFrom = 0D;
            this.cartesianChart5.ScrollHorizontalTo = 0D;
            this.cartesianChart5.ScrollMode = LiveCharts.ScrollMode.None;
            this.cartesianChart5.ScrollVerticalFrom = 0D;
            this.cartesianChart5.ScrollVerticalTo = 0D;
            this.cartesianChart5.Size = new System.Drawing.Size(1202, 108);
            this.cartesianChart5.TabIndex = 0;
            this.cartesianChart5.Text = "cartesianChart5";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.cartesianChart1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cartesianChart5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cartesianChart2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cartesianChart3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cartesianChart4, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(20, 60);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1208, 554);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // metroButton1
            // 
            this.metroButton1.Location = new System.Drawing.Point(439, 18);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(118, 36);
            this.metroButton1.TabIndex = 3;
            this.metroButton1.Text = "Summary";
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroButton2
            // 
            this.metroButton2.Location = new System.Drawing.Point(169, 18);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(129, 36);
            this.metroButton2.TabIndex = 4;
            this.metroButton2.Text = "Individual Graph View";
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Click += new System.EventHandler(this.metroButton2_Click);
            // 
            // metroButton3
            // 
            this.metroButton3.Location = new System.Drawing.Point(304, 18);
            this.metroButton3.Name = "metroButton3";
            this.metroButton3.Size = new System.Drawing.Size(129, 36);
            this.metroButton3.TabIndex = 5;
            this.metroButton3.Text = "Table View";
            this.metroButton3.UseSelectable = true;
            this.metroButton3.Click += new System.EventHandler(this.metroButton3_Click);
            // 
            // metroRadioButton1
            // 
            this.metroRadioButton1.AutoSize = true;
            this.metroRadioButton1.Location = new System.Drawing.Point(603, 18);
            this.metroRadioButton1.Name = "metroRadioButton1";
            this.metroRadioButton1.Size = new System.Drawing.Size(152, 15);
            this.metroRadioButton1.TabIndex = 6;
            this.metroRadioButton1.Text = "Euro Unit [km, km/h, m]";
            this.metroRadioButton1.UseSelectable = true;
            this.metroRadioButton1.CheckedChanged += new System.EventHandler(this.EuroUnitSelected_CheckedChanged);
            // 
            // metroRadioButton2
            // 
            this.metroRadioButton2.AutoSize = true;
            this.metroRadioButton2.Location = new System.Drawing.Point(603, 39);
            this.metroRadioButton2.Name = "metroRadioButton2";
            this.metroRadioButton2.Size = new System.Drawing.Size(146, 15);
            this.metroRadioButton2.TabIndex = 7;
            this.metroRadioButton2.Text = "US Unit [miles, mph, ft]";
            this.metroRadioButton2.UseSelectable = true;
            this.metroRadioButton2.CheckedChanged += new System.EventHandler(this.USUnitSelected_CheckedChanged);
            // 
            // LoadFile
            // 
            this.LoadFile.Location = new System.Drawing.Point(761, 18);
            this.LoadFile.Name = "LoadFile";
            this.LoadFile.Size = new System.Drawing.Size(118, 36);
            this.LoadFile.TabIndex = 8;
            this.LoadFile.Text = "Load File";
            this.LoadFile.UseSelectable = true;
            this.LoadFile.Click += new System.EventHandler(this.LoadFile_Click);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(885, 18);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(83, 19);
            this.metroLabel1.TabIndex = 9;
            this.metroLabel1.Text = "metroLabel1";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1248, 634);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.LoadFile);
            this.Controls.Add(this.metroRadioButton2);
            this.Controls.Add(this.metroRadioButton1);
            this.Controls.Add(this.metroButton3);
            this.Controls.Add(this.metroButton2);
            this.Controls.Add(this.metroButton1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Form1";
            this.Text = "Data Analysis";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private LiveCharts.WinForms.CartesianChart cartesianChart1;
        private LiveCharts.WinForms.CartesianChart cartesianChart2;
        private LiveCharts.WinForms.CartesianChart cartesianChart3;
        private LiveCharts.WinForms.CartesianChart cartesianChart4;
        private LiveCharts.WinForms.CartesianChart cartesianChart5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private MetroFramework.Controls.MetroButton metroButton1;
        private MetroFramework.Controls.MetroButton metroButton2;
        private MetroFramework.Controls.MetroButton metroButton3;
        private MetroFramework.Controls.MetroRadioButton metroRadioButton1;
        private MetroFramework.Controls.MetroRadioButton metroRadioButton2;
        private MetroFramework.Controls.MetroButton LoadFile;
        private MetroFramework.Controls.MetroLabel metroLabel1;
    }
}
