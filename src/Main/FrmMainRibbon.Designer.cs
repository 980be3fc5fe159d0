namespace cn.com.wq.ashen.Main
{
    partial class FrmMainRibbon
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainRibbon));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1_10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2_04 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2_05 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2_10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1_06 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1_11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4_01 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5_01 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2_06 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1_1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1_2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2_1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2_2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3_1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4_1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5_1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage6 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage7 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonKeyTip = "";
            this.ribbon.ApplicationIcon = null;
            this.ribbon.Images = this.imageCollection1;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barButtonItem1_10,
            this.barButtonItem2_04,
            this.barButtonItem2_05,
            this.barButtonItem2_10,
            this.barButtonItem1_06,
            this.barButtonItem1_11,
            this.barButtonItem4_01,
            this.barButtonItem5_01,
            this.barButtonItem2_06});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 36;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2,
            this.ribbonPage3,
            this.ribbonPage4,
            this.ribbonPage5,
            this.ribbonPage6,
            this.ribbonPage7});
            this.ribbon.SelectedPage = this.ribbonPage2;
            this.ribbon.Size = new System.Drawing.Size(1016, 152);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ItemLinks.Add(this.barSubItem1);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "样式";
            this.barSubItem1.Id = 2;
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.Popup += new System.EventHandler(this.barSubItem1_Popup);
            // 
            // barButtonItem1_10
            // 
            this.barButtonItem1_10.Caption = "退出系统            ";
            this.barButtonItem1_10.Id = 11;
            this.barButtonItem1_10.ImageIndex = 22;
            this.barButtonItem1_10.Name = "barButtonItem1_10";
            this.barButtonItem1_10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ItemClick);
            // 
            // barButtonItem2_04
            // 
            this.barButtonItem2_04.Caption = "棒图显示            ";
            this.barButtonItem2_04.Id = 15;
            this.barButtonItem2_04.ImageIndex = 26;
            this.barButtonItem2_04.Name = "barButtonItem2_04";
            this.barButtonItem2_04.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem2_04.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ItemClick);
            // 
            // barButtonItem2_05
            // 
            this.barButtonItem2_05.Caption = "瞬时曲线            ";
            this.barButtonItem2_05.Id = 16;
            this.barButtonItem2_05.ImageIndex = 26;
            this.barButtonItem2_05.Name = "barButtonItem2_05";
            this.barButtonItem2_05.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem2_05.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ItemClick);
            // 
            // barButtonItem2_10
            // 
            this.barButtonItem2_10.Caption = "历史数据            ";
            this.barButtonItem2_10.Id = 22;
            this.barButtonItem2_10.ImageIndex = 26;
            this.barButtonItem2_10.Name = "barButtonItem2_10";
            this.barButtonItem2_10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ItemClick);
            // 
            // barButtonItem1_06
            // 
            this.barButtonItem1_06.Caption = "参数设定            ";
            this.barButtonItem1_06.Id = 25;
            this.barButtonItem1_06.ImageIndex = 27;
            this.barButtonItem1_06.Name = "barButtonItem1_06";
            this.barButtonItem1_06.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ItemClick);
            // 
            // barButtonItem1_11
            // 
            this.barButtonItem1_11.Caption = "企业简介            ";
            this.barButtonItem1_11.Id = 28;
            this.barButtonItem1_11.ImageIndex = 26;
            this.barButtonItem1_11.Name = "barButtonItem1_11";
            this.barButtonItem1_11.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem1_11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ItemClick);
            // 
            // barButtonItem4_01
            // 
            this.barButtonItem4_01.Caption = "设备状态            ";
            this.barButtonItem4_01.Id = 29;
            this.barButtonItem4_01.ImageIndex = 26;
            this.barButtonItem4_01.Name = "barButtonItem4_01";
            this.barButtonItem4_01.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ItemClick);
            // 
            // barButtonItem5_01
            // 
            this.barButtonItem5_01.Caption = "生产批次录入      ";
            this.barButtonItem5_01.Id = 34;
            this.barButtonItem5_01.Name = "barButtonItem5_01";
            this.barButtonItem5_01.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ItemClick);
            // 
            // barButtonItem2_06
            // 
            this.barButtonItem2_06.Caption = "大坝监控            ";
            this.barButtonItem2_06.Id = 35;
            this.barButtonItem2_06.ImageIndex = 26;
            this.barButtonItem2_06.Name = "barButtonItem2_06";
            this.barButtonItem2_06.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem2_06.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1_1,
            this.ribbonPageGroup1_2});
            this.ribbonPage1.KeyTip = "";
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "系统";
            // 
            // ribbonPageGroup1_1
            // 
            this.ribbonPageGroup1_1.ItemLinks.Add(this.barButtonItem1_06);
            this.ribbonPageGroup1_1.KeyTip = "";
            this.ribbonPageGroup1_1.Name = "ribbonPageGroup1_1";
            this.ribbonPageGroup1_1.ShowCaptionButton = false;
            this.ribbonPageGroup1_1.Text = "系统设置";
            this.ribbonPageGroup1_1.Visible = false;
            // 
            // ribbonPageGroup1_2
            // 
            this.ribbonPageGroup1_2.ItemLinks.Add(this.barButtonItem1_11);
            this.ribbonPageGroup1_2.ItemLinks.Add(this.barButtonItem1_10);
            this.ribbonPageGroup1_2.KeyTip = "";
            this.ribbonPageGroup1_2.Name = "ribbonPageGroup1_2";
            this.ribbonPageGroup1_2.ShowCaptionButton = false;
            this.ribbonPageGroup1_2.Text = "用户操作";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2_1,
            this.ribbonPageGroup2_2});
            this.ribbonPage2.KeyTip = "";
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "监控";
            this.ribbonPage2.Visible = false;
            // 
            // ribbonPageGroup2_1
            // 
            this.ribbonPageGroup2_1.ItemLinks.Add(this.barButtonItem2_04);
            this.ribbonPageGroup2_1.ItemLinks.Add(this.barButtonItem2_05);
            this.ribbonPageGroup2_1.ItemLinks.Add(this.barButtonItem2_06);
            this.ribbonPageGroup2_1.ItemLinks.Add(this.barButtonItem4_01);
            this.ribbonPageGroup2_1.KeyTip = "";
            this.ribbonPageGroup2_1.Name = "ribbonPageGroup2_1";
            this.ribbonPageGroup2_1.ShowCaptionButton = false;
            this.ribbonPageGroup2_1.Text = "实时数据";
            // 
            // ribbonPageGroup2_2
            // 
            this.ribbonPageGroup2_2.ItemLinks.Add(this.barButtonItem2_10);
            this.ribbonPageGroup2_2.KeyTip = "";
            this.ribbonPageGroup2_2.Name = "ribbonPageGroup2_2";
            this.ribbonPageGroup2_2.ShowCaptionButton = false;
            this.ribbonPageGroup2_2.Text = "历史数据";
            this.ribbonPageGroup2_2.Visible = false;
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3_1});
            this.ribbonPage3.KeyTip = "";
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "订单";
            this.ribbonPage3.Visible = false;
            // 
            // ribbonPageGroup3_1
            // 
            this.ribbonPageGroup3_1.ItemLinks.Add(this.barButtonItem1_11);
            this.ribbonPageGroup3_1.KeyTip = "";
            this.ribbonPageGroup3_1.Name = "ribbonPageGroup3_1";
            this.ribbonPageGroup3_1.ShowCaptionButton = false;
            this.ribbonPageGroup3_1.Text = "客户订单";
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4_1});
            this.ribbonPage4.KeyTip = "";
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "计划";
            this.ribbonPage4.Visible = false;
            // 
            // ribbonPageGroup4_1
            // 
            this.ribbonPageGroup4_1.KeyTip = "";
            this.ribbonPageGroup4_1.Name = "ribbonPageGroup4_1";
            this.ribbonPageGroup4_1.ShowCaptionButton = false;
            this.ribbonPageGroup4_1.Text = "生产计划";
            // 
            // ribbonPage5
            // 
            this.ribbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5_1});
            this.ribbonPage5.KeyTip = "";
            this.ribbonPage5.Name = "ribbonPage5";
            this.ribbonPage5.Text = "生产";
            this.ribbonPage5.Visible = false;
            // 
            // ribbonPageGroup5_1
            // 
            this.ribbonPageGroup5_1.ItemLinks.Add(this.barButtonItem5_01);
            this.ribbonPageGroup5_1.KeyTip = "";
            this.ribbonPageGroup5_1.Name = "ribbonPageGroup5_1";
            this.ribbonPageGroup5_1.ShowCaptionButton = false;
            this.ribbonPageGroup5_1.Text = "工序生产";
            // 
            // ribbonPage6
            // 
            this.ribbonPage6.KeyTip = "";
            this.ribbonPage6.Name = "ribbonPage6";
            this.ribbonPage6.Text = "质量";
            this.ribbonPage6.Visible = false;
            // 
            // ribbonPage7
            // 
            this.ribbonPage7.KeyTip = "";
            this.ribbonPage7.Name = "ribbonPage7";
            this.ribbonPage7.Text = "统计";
            this.ribbonPage7.Visible = false;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 743);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1016, 24);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.labelControl1);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 152);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(1016, 591);
            this.clientPanel.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 188F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(9, 91);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(1004, 303);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "不要关闭";
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Black";
            // 
            // FrmMainRibbon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 767);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.IsMdiContainer = true;
            this.Name = "FrmMainRibbon";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "刺绣精益生产管理系统 自动检查数据";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMainRibbon_FormClosing);
            this.Load += new System.EventHandler(this.FrmMainRibbon_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            this.clientPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1_1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1_2;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1_10;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2_1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2_2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2_04;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2_05;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2_10;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage6;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1_06;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3_1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1_11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4_1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4_01;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5_01;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5_1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2_06;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
