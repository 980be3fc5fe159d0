namespace cn.com.wq.ashen.Oversee
{
    partial class FrmSSJK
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSSJK));
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_1_3 = new DevExpress.XtraEditors.LabelControl();
            this.label_3_2 = new DevExpress.XtraEditors.LabelControl();
            this.label_3_1 = new DevExpress.XtraEditors.LabelControl();
            this.label_2_2 = new DevExpress.XtraEditors.LabelControl();
            this.label_2_1 = new DevExpress.XtraEditors.LabelControl();
            this.label_1_2 = new DevExpress.XtraEditors.LabelControl();
            this.label_1_1 = new DevExpress.XtraEditors.LabelControl();
            this.label_3 = new DevExpress.XtraEditors.LabelControl();
            this.label_2 = new DevExpress.XtraEditors.LabelControl();
            this.label_1 = new DevExpress.XtraEditors.LabelControl();
            this.label_0 = new DevExpress.XtraEditors.LabelControl();
            this.label_0_2 = new DevExpress.XtraEditors.LabelControl();
            this.label_0_1 = new DevExpress.XtraEditors.LabelControl();
            this.label_water = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2_water = new DevExpress.XtraEditors.LabelControl();
            this.label2_1_3 = new DevExpress.XtraEditors.LabelControl();
            this.label2_3_2 = new DevExpress.XtraEditors.LabelControl();
            this.label2_3_1 = new DevExpress.XtraEditors.LabelControl();
            this.label2_2_2 = new DevExpress.XtraEditors.LabelControl();
            this.label2_2_1 = new DevExpress.XtraEditors.LabelControl();
            this.label2_1_2 = new DevExpress.XtraEditors.LabelControl();
            this.label2_1_1 = new DevExpress.XtraEditors.LabelControl();
            this.label2_2 = new DevExpress.XtraEditors.LabelControl();
            this.label2_1 = new DevExpress.XtraEditors.LabelControl();
            this.label2_3 = new DevExpress.XtraEditors.LabelControl();
            this.label2_0_2 = new DevExpress.XtraEditors.LabelControl();
            this.label2_0_1 = new DevExpress.XtraEditors.LabelControl();
            this.label2_0 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label3_1_3 = new DevExpress.XtraEditors.LabelControl();
            this.label3_3_2 = new DevExpress.XtraEditors.LabelControl();
            this.label3_3_1 = new DevExpress.XtraEditors.LabelControl();
            this.label3_2_2 = new DevExpress.XtraEditors.LabelControl();
            this.label3_2_1 = new DevExpress.XtraEditors.LabelControl();
            this.label3_1_2 = new DevExpress.XtraEditors.LabelControl();
            this.label3_1_1 = new DevExpress.XtraEditors.LabelControl();
            this.label3_3 = new DevExpress.XtraEditors.LabelControl();
            this.label3_2 = new DevExpress.XtraEditors.LabelControl();
            this.label3_1 = new DevExpress.XtraEditors.LabelControl();
            this.label3_0 = new DevExpress.XtraEditors.LabelControl();
            this.label3_0_2 = new DevExpress.XtraEditors.LabelControl();
            this.label3_0_1 = new DevExpress.XtraEditors.LabelControl();
            this.label3_water = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label4_1_3 = new DevExpress.XtraEditors.LabelControl();
            this.label4_3_2 = new DevExpress.XtraEditors.LabelControl();
            this.label4_3_1 = new DevExpress.XtraEditors.LabelControl();
            this.label4_2_2 = new DevExpress.XtraEditors.LabelControl();
            this.label4_2_1 = new DevExpress.XtraEditors.LabelControl();
            this.label4_1_2 = new DevExpress.XtraEditors.LabelControl();
            this.label4_1_1 = new DevExpress.XtraEditors.LabelControl();
            this.label4_3 = new DevExpress.XtraEditors.LabelControl();
            this.label4_2 = new DevExpress.XtraEditors.LabelControl();
            this.label4_1 = new DevExpress.XtraEditors.LabelControl();
            this.label4_0 = new DevExpress.XtraEditors.LabelControl();
            this.label4_0_2 = new DevExpress.XtraEditors.LabelControl();
            this.label4_0_1 = new DevExpress.XtraEditors.LabelControl();
            this.label4_water = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label5_1_3 = new DevExpress.XtraEditors.LabelControl();
            this.label5_3_2 = new DevExpress.XtraEditors.LabelControl();
            this.label5_3_1 = new DevExpress.XtraEditors.LabelControl();
            this.label5_2_2 = new DevExpress.XtraEditors.LabelControl();
            this.label5_2_1 = new DevExpress.XtraEditors.LabelControl();
            this.label5_1_2 = new DevExpress.XtraEditors.LabelControl();
            this.label5_1_1 = new DevExpress.XtraEditors.LabelControl();
            this.label5_3 = new DevExpress.XtraEditors.LabelControl();
            this.label5_2 = new DevExpress.XtraEditors.LabelControl();
            this.label5_1 = new DevExpress.XtraEditors.LabelControl();
            this.label5_0 = new DevExpress.XtraEditors.LabelControl();
            this.label5_0_2 = new DevExpress.XtraEditors.LabelControl();
            this.label5_0_1 = new DevExpress.XtraEditors.LabelControl();
            this.label5_water = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ReadOnly = true;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(1007, 710);
            this.pictureEdit1.TabIndex = 0;
            this.pictureEdit1.SizeChanged += new System.EventHandler(this.pictureEdit1_SizeChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1016, 741);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.panel1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1007, 710);
            this.xtraTabPage1.Text = "截面一";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label_1_3);
            this.panel1.Controls.Add(this.label_3_2);
            this.panel1.Controls.Add(this.label_3_1);
            this.panel1.Controls.Add(this.label_2_2);
            this.panel1.Controls.Add(this.label_2_1);
            this.panel1.Controls.Add(this.label_1_2);
            this.panel1.Controls.Add(this.label_1_1);
            this.panel1.Controls.Add(this.label_3);
            this.panel1.Controls.Add(this.label_2);
            this.panel1.Controls.Add(this.label_1);
            this.panel1.Controls.Add(this.label_0);
            this.panel1.Controls.Add(this.label_0_2);
            this.panel1.Controls.Add(this.label_0_1);
            this.panel1.Controls.Add(this.label_water);
            this.panel1.Controls.Add(this.pictureEdit1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1007, 710);
            this.panel1.TabIndex = 3;
            // 
            // label_1_3
            // 
            this.label_1_3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_1_3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label_1_3.Appearance.Options.UseFont = true;
            this.label_1_3.Appearance.Options.UseForeColor = true;
            this.label_1_3.Location = new System.Drawing.Point(527, 421);
            this.label_1_3.Name = "label_1_3";
            this.label_1_3.Size = new System.Drawing.Size(8, 14);
            this.label_1_3.TabIndex = 15;
            this.label_1_3.Text = "0";
            // 
            // label_3_2
            // 
            this.label_3_2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_3_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label_3_2.Appearance.Options.UseFont = true;
            this.label_3_2.Appearance.Options.UseForeColor = true;
            this.label_3_2.Location = new System.Drawing.Point(858, 452);
            this.label_3_2.Name = "label_3_2";
            this.label_3_2.Size = new System.Drawing.Size(8, 14);
            this.label_3_2.TabIndex = 14;
            this.label_3_2.Text = "0";
            // 
            // label_3_1
            // 
            this.label_3_1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_3_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label_3_1.Appearance.Options.UseFont = true;
            this.label_3_1.Appearance.Options.UseForeColor = true;
            this.label_3_1.Location = new System.Drawing.Point(858, 432);
            this.label_3_1.Name = "label_3_1";
            this.label_3_1.Size = new System.Drawing.Size(8, 14);
            this.label_3_1.TabIndex = 13;
            this.label_3_1.Text = "0";
            // 
            // label_2_2
            // 
            this.label_2_2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_2_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label_2_2.Appearance.Options.UseFont = true;
            this.label_2_2.Appearance.Options.UseForeColor = true;
            this.label_2_2.Location = new System.Drawing.Point(665, 424);
            this.label_2_2.Name = "label_2_2";
            this.label_2_2.Size = new System.Drawing.Size(8, 14);
            this.label_2_2.TabIndex = 12;
            this.label_2_2.Text = "0";
            // 
            // label_2_1
            // 
            this.label_2_1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_2_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label_2_1.Appearance.Options.UseFont = true;
            this.label_2_1.Appearance.Options.UseForeColor = true;
            this.label_2_1.Location = new System.Drawing.Point(665, 397);
            this.label_2_1.Name = "label_2_1";
            this.label_2_1.Size = new System.Drawing.Size(8, 14);
            this.label_2_1.TabIndex = 11;
            this.label_2_1.Text = "0";
            // 
            // label_1_2
            // 
            this.label_1_2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_1_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label_1_2.Appearance.Options.UseFont = true;
            this.label_1_2.Appearance.Options.UseForeColor = true;
            this.label_1_2.Location = new System.Drawing.Point(527, 394);
            this.label_1_2.Name = "label_1_2";
            this.label_1_2.Size = new System.Drawing.Size(8, 14);
            this.label_1_2.TabIndex = 10;
            this.label_1_2.Text = "0";
            // 
            // label_1_1
            // 
            this.label_1_1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_1_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label_1_1.Appearance.Options.UseFont = true;
            this.label_1_1.Appearance.Options.UseForeColor = true;
            this.label_1_1.Location = new System.Drawing.Point(527, 366);
            this.label_1_1.Name = "label_1_1";
            this.label_1_1.Size = new System.Drawing.Size(8, 14);
            this.label_1_1.TabIndex = 9;
            this.label_1_1.Text = "0";
            // 
            // label_3
            // 
            this.label_3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label_3.Appearance.Options.UseFont = true;
            this.label_3.Appearance.Options.UseForeColor = true;
            this.label_3.Location = new System.Drawing.Point(786, 364);
            this.label_3.Name = "label_3";
            this.label_3.Size = new System.Drawing.Size(101, 14);
            this.label_3.TabIndex = 8;
            this.label_3.Text = "测得水位: 0.00米";
            // 
            // label_2
            // 
            this.label_2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label_2.Appearance.Options.UseFont = true;
            this.label_2.Appearance.Options.UseForeColor = true;
            this.label_2.Location = new System.Drawing.Point(593, 283);
            this.label_2.Name = "label_2";
            this.label_2.Size = new System.Drawing.Size(101, 14);
            this.label_2.TabIndex = 7;
            this.label_2.Text = "测得水位: 0.00米";
            // 
            // label_1
            // 
            this.label_1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label_1.Appearance.Options.UseFont = true;
            this.label_1.Appearance.Options.UseForeColor = true;
            this.label_1.Location = new System.Drawing.Point(456, 234);
            this.label_1.Name = "label_1";
            this.label_1.Size = new System.Drawing.Size(101, 14);
            this.label_1.TabIndex = 6;
            this.label_1.Text = "测得水位: 0.00米";
            // 
            // label_0
            // 
            this.label_0.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_0.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label_0.Appearance.Options.UseFont = true;
            this.label_0.Appearance.Options.UseForeColor = true;
            this.label_0.Location = new System.Drawing.Point(346, 283);
            this.label_0.Name = "label_0";
            this.label_0.Size = new System.Drawing.Size(101, 14);
            this.label_0.TabIndex = 5;
            this.label_0.Text = "测得水位: 0.00米";
            // 
            // label_0_2
            // 
            this.label_0_2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_0_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label_0_2.Appearance.Options.UseFont = true;
            this.label_0_2.Appearance.Options.UseForeColor = true;
            this.label_0_2.Location = new System.Drawing.Point(416, 372);
            this.label_0_2.Name = "label_0_2";
            this.label_0_2.Size = new System.Drawing.Size(8, 14);
            this.label_0_2.TabIndex = 4;
            this.label_0_2.Text = "0";
            // 
            // label_0_1
            // 
            this.label_0_1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_0_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label_0_1.Appearance.Options.UseFont = true;
            this.label_0_1.Appearance.Options.UseForeColor = true;
            this.label_0_1.Location = new System.Drawing.Point(416, 346);
            this.label_0_1.Name = "label_0_1";
            this.label_0_1.Size = new System.Drawing.Size(8, 14);
            this.label_0_1.TabIndex = 3;
            this.label_0_1.Text = "0";
            // 
            // label_water
            // 
            this.label_water.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_water.Appearance.Options.UseFont = true;
            this.label_water.Location = new System.Drawing.Point(230, 215);
            this.label_water.Name = "label_water";
            this.label_water.Size = new System.Drawing.Size(165, 19);
            this.label_water.TabIndex = 2;
            this.label_water.Text = "水库当前水位: 0.00米";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.panel2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1007, 709);
            this.xtraTabPage2.Text = "截面二";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label2_water);
            this.panel2.Controls.Add(this.label2_1_3);
            this.panel2.Controls.Add(this.label2_3_2);
            this.panel2.Controls.Add(this.label2_3_1);
            this.panel2.Controls.Add(this.label2_2_2);
            this.panel2.Controls.Add(this.label2_2_1);
            this.panel2.Controls.Add(this.label2_1_2);
            this.panel2.Controls.Add(this.label2_1_1);
            this.panel2.Controls.Add(this.label2_2);
            this.panel2.Controls.Add(this.label2_1);
            this.panel2.Controls.Add(this.label2_3);
            this.panel2.Controls.Add(this.label2_0_2);
            this.panel2.Controls.Add(this.label2_0_1);
            this.panel2.Controls.Add(this.label2_0);
            this.panel2.Controls.Add(this.pictureEdit2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1007, 709);
            this.panel2.TabIndex = 29;
            // 
            // label2_water
            // 
            this.label2_water.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2_water.Appearance.Options.UseFont = true;
            this.label2_water.Location = new System.Drawing.Point(230, 215);
            this.label2_water.Name = "label2_water";
            this.label2_water.Size = new System.Drawing.Size(165, 19);
            this.label2_water.TabIndex = 42;
            this.label2_water.Text = "水库当前水位: 0.00米";
            // 
            // label2_1_3
            // 
            this.label2_1_3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2_1_3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label2_1_3.Appearance.Options.UseFont = true;
            this.label2_1_3.Appearance.Options.UseForeColor = true;
            this.label2_1_3.Location = new System.Drawing.Point(527, 421);
            this.label2_1_3.Name = "label2_1_3";
            this.label2_1_3.Size = new System.Drawing.Size(8, 14);
            this.label2_1_3.TabIndex = 41;
            this.label2_1_3.Text = "0";
            // 
            // label2_3_2
            // 
            this.label2_3_2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2_3_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label2_3_2.Appearance.Options.UseFont = true;
            this.label2_3_2.Appearance.Options.UseForeColor = true;
            this.label2_3_2.Location = new System.Drawing.Point(858, 452);
            this.label2_3_2.Name = "label2_3_2";
            this.label2_3_2.Size = new System.Drawing.Size(8, 14);
            this.label2_3_2.TabIndex = 40;
            this.label2_3_2.Text = "0";
            // 
            // label2_3_1
            // 
            this.label2_3_1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2_3_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label2_3_1.Appearance.Options.UseFont = true;
            this.label2_3_1.Appearance.Options.UseForeColor = true;
            this.label2_3_1.Location = new System.Drawing.Point(858, 432);
            this.label2_3_1.Name = "label2_3_1";
            this.label2_3_1.Size = new System.Drawing.Size(8, 14);
            this.label2_3_1.TabIndex = 39;
            this.label2_3_1.Text = "0";
            // 
            // label2_2_2
            // 
            this.label2_2_2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2_2_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label2_2_2.Appearance.Options.UseFont = true;
            this.label2_2_2.Appearance.Options.UseForeColor = true;
            this.label2_2_2.Location = new System.Drawing.Point(665, 424);
            this.label2_2_2.Name = "label2_2_2";
            this.label2_2_2.Size = new System.Drawing.Size(8, 14);
            this.label2_2_2.TabIndex = 38;
            this.label2_2_2.Text = "0";
            // 
            // label2_2_1
            // 
            this.label2_2_1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2_2_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label2_2_1.Appearance.Options.UseFont = true;
            this.label2_2_1.Appearance.Options.UseForeColor = true;
            this.label2_2_1.Location = new System.Drawing.Point(665, 397);
            this.label2_2_1.Name = "label2_2_1";
            this.label2_2_1.Size = new System.Drawing.Size(8, 14);
            this.label2_2_1.TabIndex = 37;
            this.label2_2_1.Text = "0";
            // 
            // label2_1_2
            // 
            this.label2_1_2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2_1_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label2_1_2.Appearance.Options.UseFont = true;
            this.label2_1_2.Appearance.Options.UseForeColor = true;
            this.label2_1_2.Location = new System.Drawing.Point(527, 394);
            this.label2_1_2.Name = "label2_1_2";
            this.label2_1_2.Size = new System.Drawing.Size(8, 14);
            this.label2_1_2.TabIndex = 36;
            this.label2_1_2.Text = "0";
            // 
            // label2_1_1
            // 
            this.label2_1_1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2_1_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label2_1_1.Appearance.Options.UseFont = true;
            this.label2_1_1.Appearance.Options.UseForeColor = true;
            this.label2_1_1.Location = new System.Drawing.Point(527, 366);
            this.label2_1_1.Name = "label2_1_1";
            this.label2_1_1.Size = new System.Drawing.Size(8, 14);
            this.label2_1_1.TabIndex = 35;
            this.label2_1_1.Text = "0";
            // 
            // label2_2
            // 
            this.label2_2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label2_2.Appearance.Options.UseFont = true;
            this.label2_2.Appearance.Options.UseForeColor = true;
            this.label2_2.Location = new System.Drawing.Point(593, 283);
            this.label2_2.Name = "label2_2";
            this.label2_2.Size = new System.Drawing.Size(101, 14);
            this.label2_2.TabIndex = 34;
            this.label2_2.Text = "测得水位: 0.00米";
            // 
            // label2_1
            // 
            this.label2_1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label2_1.Appearance.Options.UseFont = true;
            this.label2_1.Appearance.Options.UseForeColor = true;
            this.label2_1.Location = new System.Drawing.Point(456, 234);
            this.label2_1.Name = "label2_1";
            this.label2_1.Size = new System.Drawing.Size(101, 14);
            this.label2_1.TabIndex = 33;
            this.label2_1.Text = "测得水位: 0.00米";
            // 
            // label2_3
            // 
            this.label2_3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2_3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label2_3.Appearance.Options.UseFont = true;
            this.label2_3.Appearance.Options.UseForeColor = true;
            this.label2_3.Location = new System.Drawing.Point(786, 364);
            this.label2_3.Name = "label2_3";
            this.label2_3.Size = new System.Drawing.Size(101, 14);
            this.label2_3.TabIndex = 32;
            this.label2_3.Text = "测得水位: 0.00米";
            // 
            // label2_0_2
            // 
            this.label2_0_2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2_0_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label2_0_2.Appearance.Options.UseFont = true;
            this.label2_0_2.Appearance.Options.UseForeColor = true;
            this.label2_0_2.Location = new System.Drawing.Point(416, 372);
            this.label2_0_2.Name = "label2_0_2";
            this.label2_0_2.Size = new System.Drawing.Size(8, 14);
            this.label2_0_2.TabIndex = 31;
            this.label2_0_2.Text = "0";
            // 
            // label2_0_1
            // 
            this.label2_0_1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2_0_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label2_0_1.Appearance.Options.UseFont = true;
            this.label2_0_1.Appearance.Options.UseForeColor = true;
            this.label2_0_1.Location = new System.Drawing.Point(416, 346);
            this.label2_0_1.Name = "label2_0_1";
            this.label2_0_1.Size = new System.Drawing.Size(8, 14);
            this.label2_0_1.TabIndex = 30;
            this.label2_0_1.Text = "0";
            // 
            // label2_0
            // 
            this.label2_0.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2_0.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label2_0.Appearance.Options.UseFont = true;
            this.label2_0.Appearance.Options.UseForeColor = true;
            this.label2_0.Location = new System.Drawing.Point(346, 283);
            this.label2_0.Name = "label2_0";
            this.label2_0.Size = new System.Drawing.Size(101, 14);
            this.label2_0.TabIndex = 29;
            this.label2_0.Text = "测得水位: 0.00米";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.ReadOnly = true;
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit2.Size = new System.Drawing.Size(1007, 709);
            this.pictureEdit2.TabIndex = 0;
            this.pictureEdit2.SizeChanged += new System.EventHandler(this.pictureEdit2_SizeChanged);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.panel3);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1007, 709);
            this.xtraTabPage3.Text = "截面三";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label3_1_3);
            this.panel3.Controls.Add(this.label3_3_2);
            this.panel3.Controls.Add(this.label3_3_1);
            this.panel3.Controls.Add(this.label3_2_2);
            this.panel3.Controls.Add(this.label3_2_1);
            this.panel3.Controls.Add(this.label3_1_2);
            this.panel3.Controls.Add(this.label3_1_1);
            this.panel3.Controls.Add(this.label3_3);
            this.panel3.Controls.Add(this.label3_2);
            this.panel3.Controls.Add(this.label3_1);
            this.panel3.Controls.Add(this.label3_0);
            this.panel3.Controls.Add(this.label3_0_2);
            this.panel3.Controls.Add(this.label3_0_1);
            this.panel3.Controls.Add(this.label3_water);
            this.panel3.Controls.Add(this.pictureEdit3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1007, 709);
            this.panel3.TabIndex = 1;
            // 
            // label3_1_3
            // 
            this.label3_1_3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3_1_3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label3_1_3.Appearance.Options.UseFont = true;
            this.label3_1_3.Appearance.Options.UseForeColor = true;
            this.label3_1_3.Location = new System.Drawing.Point(527, 421);
            this.label3_1_3.Name = "label3_1_3";
            this.label3_1_3.Size = new System.Drawing.Size(8, 14);
            this.label3_1_3.TabIndex = 29;
            this.label3_1_3.Text = "0";
            // 
            // label3_3_2
            // 
            this.label3_3_2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3_3_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label3_3_2.Appearance.Options.UseFont = true;
            this.label3_3_2.Appearance.Options.UseForeColor = true;
            this.label3_3_2.Location = new System.Drawing.Point(858, 452);
            this.label3_3_2.Name = "label3_3_2";
            this.label3_3_2.Size = new System.Drawing.Size(8, 14);
            this.label3_3_2.TabIndex = 28;
            this.label3_3_2.Text = "0";
            // 
            // label3_3_1
            // 
            this.label3_3_1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3_3_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label3_3_1.Appearance.Options.UseFont = true;
            this.label3_3_1.Appearance.Options.UseForeColor = true;
            this.label3_3_1.Location = new System.Drawing.Point(858, 432);
            this.label3_3_1.Name = "label3_3_1";
            this.label3_3_1.Size = new System.Drawing.Size(8, 14);
            this.label3_3_1.TabIndex = 27;
            this.label3_3_1.Text = "0";
            // 
            // label3_2_2
            // 
            this.label3_2_2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3_2_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label3_2_2.Appearance.Options.UseFont = true;
            this.label3_2_2.Appearance.Options.UseForeColor = true;
            this.label3_2_2.Location = new System.Drawing.Point(665, 424);
            this.label3_2_2.Name = "label3_2_2";
            this.label3_2_2.Size = new System.Drawing.Size(8, 14);
            this.label3_2_2.TabIndex = 26;
            this.label3_2_2.Text = "0";
            // 
            // label3_2_1
            // 
            this.label3_2_1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3_2_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label3_2_1.Appearance.Options.UseFont = true;
            this.label3_2_1.Appearance.Options.UseForeColor = true;
            this.label3_2_1.Location = new System.Drawing.Point(665, 397);
            this.label3_2_1.Name = "label3_2_1";
            this.label3_2_1.Size = new System.Drawing.Size(8, 14);
            this.label3_2_1.TabIndex = 25;
            this.label3_2_1.Text = "0";
            // 
            // label3_1_2
            // 
            this.label3_1_2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3_1_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label3_1_2.Appearance.Options.UseFont = true;
            this.label3_1_2.Appearance.Options.UseForeColor = true;
            this.label3_1_2.Location = new System.Drawing.Point(527, 394);
            this.label3_1_2.Name = "label3_1_2";
            this.label3_1_2.Size = new System.Drawing.Size(8, 14);
            this.label3_1_2.TabIndex = 24;
            this.label3_1_2.Text = "0";
            // 
            // label3_1_1
            // 
            this.label3_1_1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3_1_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label3_1_1.Appearance.Options.UseFont = true;
            this.label3_1_1.Appearance.Options.UseForeColor = true;
            this.label3_1_1.Location = new System.Drawing.Point(527, 366);
            this.label3_1_1.Name = "label3_1_1";
            this.label3_1_1.Size = new System.Drawing.Size(8, 14);
            this.label3_1_1.TabIndex = 23;
            this.label3_1_1.Text = "0";
            // 
            // label3_3
            // 
            this.label3_3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3_3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label3_3.Appearance.Options.UseFont = true;
            this.label3_3.Appearance.Options.UseForeColor = true;
            this.label3_3.Location = new System.Drawing.Point(786, 364);
            this.label3_3.Name = "label3_3";
            this.label3_3.Size = new System.Drawing.Size(101, 14);
            this.label3_3.TabIndex = 22;
            this.label3_3.Text = "测得水位: 0.00米";
            // 
            // label3_2
            // 
            this.label3_2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label3_2.Appearance.Options.UseFont = true;
            this.label3_2.Appearance.Options.UseForeColor = true;
            this.label3_2.Location = new System.Drawing.Point(593, 283);
            this.label3_2.Name = "label3_2";
            this.label3_2.Size = new System.Drawing.Size(101, 14);
            this.label3_2.TabIndex = 21;
            this.label3_2.Text = "测得水位: 0.00米";
            // 
            // label3_1
            // 
            this.label3_1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label3_1.Appearance.Options.UseFont = true;
            this.label3_1.Appearance.Options.UseForeColor = true;
            this.label3_1.Location = new System.Drawing.Point(456, 234);
            this.label3_1.Name = "label3_1";
            this.label3_1.Size = new System.Drawing.Size(101, 14);
            this.label3_1.TabIndex = 20;
            this.label3_1.Text = "测得水位: 0.00米";
            // 
            // label3_0
            // 
            this.label3_0.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3_0.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label3_0.Appearance.Options.UseFont = true;
            this.label3_0.Appearance.Options.UseForeColor = true;
            this.label3_0.Location = new System.Drawing.Point(346, 283);
            this.label3_0.Name = "label3_0";
            this.label3_0.Size = new System.Drawing.Size(101, 14);
            this.label3_0.TabIndex = 19;
            this.label3_0.Text = "测得水位: 0.00米";
            // 
            // label3_0_2
            // 
            this.label3_0_2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3_0_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label3_0_2.Appearance.Options.UseFont = true;
            this.label3_0_2.Appearance.Options.UseForeColor = true;
            this.label3_0_2.Location = new System.Drawing.Point(416, 372);
            this.label3_0_2.Name = "label3_0_2";
            this.label3_0_2.Size = new System.Drawing.Size(8, 14);
            this.label3_0_2.TabIndex = 18;
            this.label3_0_2.Text = "0";
            // 
            // label3_0_1
            // 
            this.label3_0_1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3_0_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label3_0_1.Appearance.Options.UseFont = true;
            this.label3_0_1.Appearance.Options.UseForeColor = true;
            this.label3_0_1.Location = new System.Drawing.Point(416, 346);
            this.label3_0_1.Name = "label3_0_1";
            this.label3_0_1.Size = new System.Drawing.Size(8, 14);
            this.label3_0_1.TabIndex = 17;
            this.label3_0_1.Text = "0";
            // 
            // label3_water
            // 
            this.label3_water.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3_water.Appearance.Options.UseFont = true;
            this.label3_water.Location = new System.Drawing.Point(230, 215);
            this.label3_water.Name = "label3_water";
            this.label3_water.Size = new System.Drawing.Size(165, 19);
            this.label3_water.TabIndex = 16;
            this.label3_water.Text = "水库当前水位: 0.00米";
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.ReadOnly = true;
            this.pictureEdit3.Properties.ShowMenu = false;
            this.pictureEdit3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit3.Size = new System.Drawing.Size(1007, 709);
            this.pictureEdit3.TabIndex = 0;
            this.pictureEdit3.SizeChanged += new System.EventHandler(this.pictureEdit3_SizeChanged);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.panel4);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1007, 709);
            this.xtraTabPage4.Text = "截面四";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label4_1_3);
            this.panel4.Controls.Add(this.label4_3_2);
            this.panel4.Controls.Add(this.label4_3_1);
            this.panel4.Controls.Add(this.label4_2_2);
            this.panel4.Controls.Add(this.label4_2_1);
            this.panel4.Controls.Add(this.label4_1_2);
            this.panel4.Controls.Add(this.label4_1_1);
            this.panel4.Controls.Add(this.label4_3);
            this.panel4.Controls.Add(this.label4_2);
            this.panel4.Controls.Add(this.label4_1);
            this.panel4.Controls.Add(this.label4_0);
            this.panel4.Controls.Add(this.label4_0_2);
            this.panel4.Controls.Add(this.label4_0_1);
            this.panel4.Controls.Add(this.label4_water);
            this.panel4.Controls.Add(this.pictureEdit4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1007, 709);
            this.panel4.TabIndex = 1;
            // 
            // label4_1_3
            // 
            this.label4_1_3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4_1_3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label4_1_3.Appearance.Options.UseFont = true;
            this.label4_1_3.Appearance.Options.UseForeColor = true;
            this.label4_1_3.Location = new System.Drawing.Point(527, 421);
            this.label4_1_3.Name = "label4_1_3";
            this.label4_1_3.Size = new System.Drawing.Size(8, 14);
            this.label4_1_3.TabIndex = 29;
            this.label4_1_3.Text = "0";
            // 
            // label4_3_2
            // 
            this.label4_3_2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4_3_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label4_3_2.Appearance.Options.UseFont = true;
            this.label4_3_2.Appearance.Options.UseForeColor = true;
            this.label4_3_2.Location = new System.Drawing.Point(858, 452);
            this.label4_3_2.Name = "label4_3_2";
            this.label4_3_2.Size = new System.Drawing.Size(8, 14);
            this.label4_3_2.TabIndex = 28;
            this.label4_3_2.Text = "0";
            // 
            // label4_3_1
            // 
            this.label4_3_1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4_3_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label4_3_1.Appearance.Options.UseFont = true;
            this.label4_3_1.Appearance.Options.UseForeColor = true;
            this.label4_3_1.Location = new System.Drawing.Point(858, 432);
            this.label4_3_1.Name = "label4_3_1";
            this.label4_3_1.Size = new System.Drawing.Size(8, 14);
            this.label4_3_1.TabIndex = 27;
            this.label4_3_1.Text = "0";
            // 
            // label4_2_2
            // 
            this.label4_2_2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4_2_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label4_2_2.Appearance.Options.UseFont = true;
            this.label4_2_2.Appearance.Options.UseForeColor = true;
            this.label4_2_2.Location = new System.Drawing.Point(665, 424);
            this.label4_2_2.Name = "label4_2_2";
            this.label4_2_2.Size = new System.Drawing.Size(8, 14);
            this.label4_2_2.TabIndex = 26;
            this.label4_2_2.Text = "0";
            // 
            // label4_2_1
            // 
            this.label4_2_1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4_2_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label4_2_1.Appearance.Options.UseFont = true;
            this.label4_2_1.Appearance.Options.UseForeColor = true;
            this.label4_2_1.Location = new System.Drawing.Point(665, 397);
            this.label4_2_1.Name = "label4_2_1";
            this.label4_2_1.Size = new System.Drawing.Size(8, 14);
            this.label4_2_1.TabIndex = 25;
            this.label4_2_1.Text = "0";
            // 
            // label4_1_2
            // 
            this.label4_1_2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4_1_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label4_1_2.Appearance.Options.UseFont = true;
            this.label4_1_2.Appearance.Options.UseForeColor = true;
            this.label4_1_2.Location = new System.Drawing.Point(527, 394);
            this.label4_1_2.Name = "label4_1_2";
            this.label4_1_2.Size = new System.Drawing.Size(8, 14);
            this.label4_1_2.TabIndex = 24;
            this.label4_1_2.Text = "0";
            // 
            // label4_1_1
            // 
            this.label4_1_1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4_1_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label4_1_1.Appearance.Options.UseFont = true;
            this.label4_1_1.Appearance.Options.UseForeColor = true;
            this.label4_1_1.Location = new System.Drawing.Point(527, 366);
            this.label4_1_1.Name = "label4_1_1";
            this.label4_1_1.Size = new System.Drawing.Size(8, 14);
            this.label4_1_1.TabIndex = 23;
            this.label4_1_1.Text = "0";
            // 
            // label4_3
            // 
            this.label4_3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4_3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label4_3.Appearance.Options.UseFont = true;
            this.label4_3.Appearance.Options.UseForeColor = true;
            this.label4_3.Location = new System.Drawing.Point(786, 364);
            this.label4_3.Name = "label4_3";
            this.label4_3.Size = new System.Drawing.Size(101, 14);
            this.label4_3.TabIndex = 22;
            this.label4_3.Text = "测得水位: 0.00米";
            // 
            // label4_2
            // 
            this.label4_2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label4_2.Appearance.Options.UseFont = true;
            this.label4_2.Appearance.Options.UseForeColor = true;
            this.label4_2.Location = new System.Drawing.Point(593, 283);
            this.label4_2.Name = "label4_2";
            this.label4_2.Size = new System.Drawing.Size(101, 14);
            this.label4_2.TabIndex = 21;
            this.label4_2.Text = "测得水位: 0.00米";
            // 
            // label4_1
            // 
            this.label4_1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label4_1.Appearance.Options.UseFont = true;
            this.label4_1.Appearance.Options.UseForeColor = true;
            this.label4_1.Location = new System.Drawing.Point(456, 234);
            this.label4_1.Name = "label4_1";
            this.label4_1.Size = new System.Drawing.Size(101, 14);
            this.label4_1.TabIndex = 20;
            this.label4_1.Text = "测得水位: 0.00米";
            // 
            // label4_0
            // 
            this.label4_0.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4_0.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label4_0.Appearance.Options.UseFont = true;
            this.label4_0.Appearance.Options.UseForeColor = true;
            this.label4_0.Location = new System.Drawing.Point(346, 283);
            this.label4_0.Name = "label4_0";
            this.label4_0.Size = new System.Drawing.Size(101, 14);
            this.label4_0.TabIndex = 19;
            this.label4_0.Text = "测得水位: 0.00米";
            // 
            // label4_0_2
            // 
            this.label4_0_2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4_0_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label4_0_2.Appearance.Options.UseFont = true;
            this.label4_0_2.Appearance.Options.UseForeColor = true;
            this.label4_0_2.Location = new System.Drawing.Point(416, 372);
            this.label4_0_2.Name = "label4_0_2";
            this.label4_0_2.Size = new System.Drawing.Size(8, 14);
            this.label4_0_2.TabIndex = 18;
            this.label4_0_2.Text = "0";
            // 
            // label4_0_1
            // 
            this.label4_0_1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4_0_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label4_0_1.Appearance.Options.UseFont = true;
            this.label4_0_1.Appearance.Options.UseForeColor = true;
            this.label4_0_1.Location = new System.Drawing.Point(416, 346);
            this.label4_0_1.Name = "label4_0_1";
            this.label4_0_1.Size = new System.Drawing.Size(8, 14);
            this.label4_0_1.TabIndex = 17;
            this.label4_0_1.Text = "0";
            // 
            // label4_water
            // 
            this.label4_water.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4_water.Appearance.Options.UseFont = true;
            this.label4_water.Location = new System.Drawing.Point(230, 215);
            this.label4_water.Name = "label4_water";
            this.label4_water.Size = new System.Drawing.Size(165, 19);
            this.label4_water.TabIndex = 16;
            this.label4_water.Text = "水库当前水位: 0.00米";
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit4.EditValue = resources.GetObject("pictureEdit4.EditValue");
            this.pictureEdit4.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.ReadOnly = true;
            this.pictureEdit4.Properties.ShowMenu = false;
            this.pictureEdit4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit4.Size = new System.Drawing.Size(1007, 709);
            this.pictureEdit4.TabIndex = 0;
            this.pictureEdit4.SizeChanged += new System.EventHandler(this.pictureEdit4_SizeChanged);
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.panel5);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1007, 709);
            this.xtraTabPage5.Text = "截面五";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label5_1_3);
            this.panel5.Controls.Add(this.label5_3_2);
            this.panel5.Controls.Add(this.label5_3_1);
            this.panel5.Controls.Add(this.label5_2_2);
            this.panel5.Controls.Add(this.label5_2_1);
            this.panel5.Controls.Add(this.label5_1_2);
            this.panel5.Controls.Add(this.label5_1_1);
            this.panel5.Controls.Add(this.label5_3);
            this.panel5.Controls.Add(this.label5_2);
            this.panel5.Controls.Add(this.label5_1);
            this.panel5.Controls.Add(this.label5_0);
            this.panel5.Controls.Add(this.label5_0_2);
            this.panel5.Controls.Add(this.label5_0_1);
            this.panel5.Controls.Add(this.label5_water);
            this.panel5.Controls.Add(this.pictureEdit5);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1007, 709);
            this.panel5.TabIndex = 1;
            // 
            // label5_1_3
            // 
            this.label5_1_3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5_1_3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label5_1_3.Appearance.Options.UseFont = true;
            this.label5_1_3.Appearance.Options.UseForeColor = true;
            this.label5_1_3.Location = new System.Drawing.Point(527, 421);
            this.label5_1_3.Name = "label5_1_3";
            this.label5_1_3.Size = new System.Drawing.Size(8, 14);
            this.label5_1_3.TabIndex = 29;
            this.label5_1_3.Text = "0";
            // 
            // label5_3_2
            // 
            this.label5_3_2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5_3_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label5_3_2.Appearance.Options.UseFont = true;
            this.label5_3_2.Appearance.Options.UseForeColor = true;
            this.label5_3_2.Location = new System.Drawing.Point(858, 452);
            this.label5_3_2.Name = "label5_3_2";
            this.label5_3_2.Size = new System.Drawing.Size(8, 14);
            this.label5_3_2.TabIndex = 28;
            this.label5_3_2.Text = "0";
            // 
            // label5_3_1
            // 
            this.label5_3_1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5_3_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label5_3_1.Appearance.Options.UseFont = true;
            this.label5_3_1.Appearance.Options.UseForeColor = true;
            this.label5_3_1.Location = new System.Drawing.Point(858, 432);
            this.label5_3_1.Name = "label5_3_1";
            this.label5_3_1.Size = new System.Drawing.Size(8, 14);
            this.label5_3_1.TabIndex = 27;
            this.label5_3_1.Text = "0";
            // 
            // label5_2_2
            // 
            this.label5_2_2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5_2_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label5_2_2.Appearance.Options.UseFont = true;
            this.label5_2_2.Appearance.Options.UseForeColor = true;
            this.label5_2_2.Location = new System.Drawing.Point(665, 424);
            this.label5_2_2.Name = "label5_2_2";
            this.label5_2_2.Size = new System.Drawing.Size(8, 14);
            this.label5_2_2.TabIndex = 26;
            this.label5_2_2.Text = "0";
            // 
            // label5_2_1
            // 
            this.label5_2_1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5_2_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label5_2_1.Appearance.Options.UseFont = true;
            this.label5_2_1.Appearance.Options.UseForeColor = true;
            this.label5_2_1.Location = new System.Drawing.Point(665, 397);
            this.label5_2_1.Name = "label5_2_1";
            this.label5_2_1.Size = new System.Drawing.Size(8, 14);
            this.label5_2_1.TabIndex = 25;
            this.label5_2_1.Text = "0";
            // 
            // label5_1_2
            // 
            this.label5_1_2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5_1_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label5_1_2.Appearance.Options.UseFont = true;
            this.label5_1_2.Appearance.Options.UseForeColor = true;
            this.label5_1_2.Location = new System.Drawing.Point(527, 394);
            this.label5_1_2.Name = "label5_1_2";
            this.label5_1_2.Size = new System.Drawing.Size(8, 14);
            this.label5_1_2.TabIndex = 24;
            this.label5_1_2.Text = "0";
            // 
            // label5_1_1
            // 
            this.label5_1_1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5_1_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label5_1_1.Appearance.Options.UseFont = true;
            this.label5_1_1.Appearance.Options.UseForeColor = true;
            this.label5_1_1.Location = new System.Drawing.Point(527, 366);
            this.label5_1_1.Name = "label5_1_1";
            this.label5_1_1.Size = new System.Drawing.Size(8, 14);
            this.label5_1_1.TabIndex = 23;
            this.label5_1_1.Text = "0";
            // 
            // label5_3
            // 
            this.label5_3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5_3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label5_3.Appearance.Options.UseFont = true;
            this.label5_3.Appearance.Options.UseForeColor = true;
            this.label5_3.Location = new System.Drawing.Point(786, 364);
            this.label5_3.Name = "label5_3";
            this.label5_3.Size = new System.Drawing.Size(101, 14);
            this.label5_3.TabIndex = 22;
            this.label5_3.Text = "测得水位: 0.00米";
            // 
            // label5_2
            // 
            this.label5_2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label5_2.Appearance.Options.UseFont = true;
            this.label5_2.Appearance.Options.UseForeColor = true;
            this.label5_2.Location = new System.Drawing.Point(593, 283);
            this.label5_2.Name = "label5_2";
            this.label5_2.Size = new System.Drawing.Size(101, 14);
            this.label5_2.TabIndex = 21;
            this.label5_2.Text = "测得水位: 0.00米";
            // 
            // label5_1
            // 
            this.label5_1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label5_1.Appearance.Options.UseFont = true;
            this.label5_1.Appearance.Options.UseForeColor = true;
            this.label5_1.Location = new System.Drawing.Point(456, 234);
            this.label5_1.Name = "label5_1";
            this.label5_1.Size = new System.Drawing.Size(101, 14);
            this.label5_1.TabIndex = 20;
            this.label5_1.Text = "测得水位: 0.00米";
            // 
            // label5_0
            // 
            this.label5_0.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5_0.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label5_0.Appearance.Options.UseFont = true;
            this.label5_0.Appearance.Options.UseForeColor = true;
            this.label5_0.Location = new System.Drawing.Point(346, 283);
            this.label5_0.Name = "label5_0";
            this.label5_0.Size = new System.Drawing.Size(101, 14);
            this.label5_0.TabIndex = 19;
            this.label5_0.Text = "测得水位: 0.00米";
            // 
            // label5_0_2
            // 
            this.label5_0_2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5_0_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label5_0_2.Appearance.Options.UseFont = true;
            this.label5_0_2.Appearance.Options.UseForeColor = true;
            this.label5_0_2.Location = new System.Drawing.Point(416, 372);
            this.label5_0_2.Name = "label5_0_2";
            this.label5_0_2.Size = new System.Drawing.Size(8, 14);
            this.label5_0_2.TabIndex = 18;
            this.label5_0_2.Text = "0";
            // 
            // label5_0_1
            // 
            this.label5_0_1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5_0_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label5_0_1.Appearance.Options.UseFont = true;
            this.label5_0_1.Appearance.Options.UseForeColor = true;
            this.label5_0_1.Location = new System.Drawing.Point(416, 346);
            this.label5_0_1.Name = "label5_0_1";
            this.label5_0_1.Size = new System.Drawing.Size(8, 14);
            this.label5_0_1.TabIndex = 17;
            this.label5_0_1.Text = "0";
            // 
            // label5_water
            // 
            this.label5_water.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5_water.Appearance.Options.UseFont = true;
            this.label5_water.Location = new System.Drawing.Point(230, 215);
            this.label5_water.Name = "label5_water";
            this.label5_water.Size = new System.Drawing.Size(165, 19);
            this.label5_water.TabIndex = 16;
            this.label5_water.Text = "水库当前水位: 0.00米";
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit5.EditValue = resources.GetObject("pictureEdit5.EditValue");
            this.pictureEdit5.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.ReadOnly = true;
            this.pictureEdit5.Properties.ShowMenu = false;
            this.pictureEdit5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit5.Size = new System.Drawing.Size(1007, 709);
            this.pictureEdit5.TabIndex = 0;
            this.pictureEdit5.SizeChanged += new System.EventHandler(this.pictureEdit5_SizeChanged);
            // 
            // FrmSSJK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 741);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FrmSSJK";
            this.Text = "大坝监控";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmSSJK_Load);
            this.Shown += new System.EventHandler(this.FrmSSJK_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl label_water;
        private DevExpress.XtraEditors.LabelControl label_0_1;
        private DevExpress.XtraEditors.LabelControl label_0_2;
        private DevExpress.XtraEditors.LabelControl label_0;
        private DevExpress.XtraEditors.LabelControl label_3;
        private DevExpress.XtraEditors.LabelControl label_2;
        private DevExpress.XtraEditors.LabelControl label_1;
        private DevExpress.XtraEditors.LabelControl label_3_2;
        private DevExpress.XtraEditors.LabelControl label_3_1;
        private DevExpress.XtraEditors.LabelControl label_2_2;
        private DevExpress.XtraEditors.LabelControl label_2_1;
        private DevExpress.XtraEditors.LabelControl label_1_2;
        private DevExpress.XtraEditors.LabelControl label_1_1;
        private DevExpress.XtraEditors.LabelControl label_1_3;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl label2_water;
        private DevExpress.XtraEditors.LabelControl label2_1_3;
        private DevExpress.XtraEditors.LabelControl label2_3_2;
        private DevExpress.XtraEditors.LabelControl label2_3_1;
        private DevExpress.XtraEditors.LabelControl label2_2_2;
        private DevExpress.XtraEditors.LabelControl label2_2_1;
        private DevExpress.XtraEditors.LabelControl label2_1_2;
        private DevExpress.XtraEditors.LabelControl label2_1_1;
        private DevExpress.XtraEditors.LabelControl label2_2;
        private DevExpress.XtraEditors.LabelControl label2_1;
        private DevExpress.XtraEditors.LabelControl label2_3;
        private DevExpress.XtraEditors.LabelControl label2_0_2;
        private DevExpress.XtraEditors.LabelControl label2_0_1;
        private DevExpress.XtraEditors.LabelControl label2_0;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.LabelControl label3_1_3;
        private DevExpress.XtraEditors.LabelControl label3_3_2;
        private DevExpress.XtraEditors.LabelControl label3_3_1;
        private DevExpress.XtraEditors.LabelControl label3_2_2;
        private DevExpress.XtraEditors.LabelControl label3_2_1;
        private DevExpress.XtraEditors.LabelControl label3_1_2;
        private DevExpress.XtraEditors.LabelControl label3_1_1;
        private DevExpress.XtraEditors.LabelControl label3_3;
        private DevExpress.XtraEditors.LabelControl label3_2;
        private DevExpress.XtraEditors.LabelControl label3_1;
        private DevExpress.XtraEditors.LabelControl label3_0;
        private DevExpress.XtraEditors.LabelControl label3_0_2;
        private DevExpress.XtraEditors.LabelControl label3_0_1;
        private DevExpress.XtraEditors.LabelControl label3_water;
        private DevExpress.XtraEditors.LabelControl label4_1_3;
        private DevExpress.XtraEditors.LabelControl label4_3_2;
        private DevExpress.XtraEditors.LabelControl label4_3_1;
        private DevExpress.XtraEditors.LabelControl label4_2_2;
        private DevExpress.XtraEditors.LabelControl label4_2_1;
        private DevExpress.XtraEditors.LabelControl label4_1_2;
        private DevExpress.XtraEditors.LabelControl label4_1_1;
        private DevExpress.XtraEditors.LabelControl label4_3;
        private DevExpress.XtraEditors.LabelControl label4_2;
        private DevExpress.XtraEditors.LabelControl label4_1;
        private DevExpress.XtraEditors.LabelControl label4_0;
        private DevExpress.XtraEditors.LabelControl label4_0_2;
        private DevExpress.XtraEditors.LabelControl label4_0_1;
        private DevExpress.XtraEditors.LabelControl label4_water;
        private DevExpress.XtraEditors.LabelControl label5_1_3;
        private DevExpress.XtraEditors.LabelControl label5_3_2;
        private DevExpress.XtraEditors.LabelControl label5_3_1;
        private DevExpress.XtraEditors.LabelControl label5_2_2;
        private DevExpress.XtraEditors.LabelControl label5_2_1;
        private DevExpress.XtraEditors.LabelControl label5_1_2;
        private DevExpress.XtraEditors.LabelControl label5_1_1;
        private DevExpress.XtraEditors.LabelControl label5_3;
        private DevExpress.XtraEditors.LabelControl label5_2;
        private DevExpress.XtraEditors.LabelControl label5_1;
        private DevExpress.XtraEditors.LabelControl label5_0;
        private DevExpress.XtraEditors.LabelControl label5_0_2;
        private DevExpress.XtraEditors.LabelControl label5_0_1;
        private DevExpress.XtraEditors.LabelControl label5_water;
    }
}
