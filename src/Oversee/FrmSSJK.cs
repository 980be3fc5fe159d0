/*
 * Drives a live display with five tabs, each showing one cross-section picture with overlaid
 * pressure and depth labels. Load records every label's designed position and size relative to the
 * first picture. Each SizeChanged handler then rescales all labels from those records. Shown
 * starts a background thread that posts OnTimeSetShowData to the UI thread about once a second.
 * That refresh computes a pressure for each of the 45 station/point pairs from calibration and the
 * latest frequency reading in the database, writes the pressures into small labels, and converts
 * four of them per tab into depths. It then redraws the water polygon and level text. The first
 * refresh draws all five pictures; later refreshes draw only the selected tab.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using cn.com.wq.ashen.basic.Helper;
using System.Configuration;
using System.Threading;
using DevExpress.XtraTab;

namespace cn.com.wq.ashen.Oversee
{
    public partial class FrmSSJK : Form
    {
        /// <summary>
        /// Keyed by the label control itself; the value is the label's designed "x,y,width,height"
        /// captured in Load, for example "527,421,8,14" for label_1_3. ChangeControlLocation reads
        /// these back as the unscaled reference, so labels never drift after repeated resizes.
        /// </summary>
        private Hashtable labelSizeParameters = new Hashtable(); 

        //设置表格图片的位置
        private int pictureX = -1;
        /// <summary>
        /// Together with pictureX, these hold the first picture's designed bounds and are the
        /// reference all label scaling divides by. They stay -1 until Load runs.
        /// </summary>
        private int pictureY = -1;
        private int pictureWidth = -1 ;
        private int pictureHeight = -1 ;

        private decimal maxWaterLength = new decimal(100);//最大水位线长度
        /// <summary>
        /// Simulated reservoir level used by FreshGraphics. It starts at 60 and moves by 1 per
        /// refresh, bouncing within 60..80.
        /// </summary>
        private decimal physicNum = new decimal(60);//水库高度
        /// <summary>
        /// Direction of the level simulation: true climbs, false falls. FreshGraphics flips it at
        /// the 80 and 60 bounds.
        /// </summary>
        private bool isAdd = true;//是否增加水库高度

        /// <summary>
        /// Five rows of nine "[zhan,dian]" strings; row i lists station i+1, points 1..9.
        /// OnTimeSetShowData strips the brackets and splits on the comma, so "[3,7]" becomes
        /// station 3, point 7. The order here is the order the points are queried in each refresh.
        /// </summary>
        String[][] stationsList = new String[][]{
            new String[] { "[1,1]", "[1,2]", "[1,3]", "[1,4]", "[1,5]", "[1,6]", "[1,7]", "[1,8]", "[1,9]" },
            new String[] { "[2,1]", "[2,2]", "[2,3]", "[2,4]", "[2,5]", "[2,6]", "[2,7]", "[2,8]", "[2,9]" },
            new String[] { "[3,1]", "[3,2]", "[3,3]", "[3,4]", "[3,5]", "[3,6]", "[3,7]", "[3,8]", "[3,9]" },
            new String[] { "[4,1]", "[4,2]", "[4,3]", "[4,4]", "[4,5]", "[4,6]", "[4,7]", "[4,8]", "[4,9]" },
            new String[] { "[5,1]", "[5,2]", "[5,3]", "[5,4]", "[5,5]", "[5,6]", "[5,7]", "[5,8]", "[5,9]" }};

        /// <summary>
        /// Density and gravity (below) divide a pressure in GetDepth to give a liquid depth in
        /// metres.
        /// </summary>
        private decimal rou = new decimal(1000);//密度

        private decimal g = new decimal(9.80665);//重力加速度

        public FrmSSJK()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once before the form is shown. It must finish before ChangeControlLocation can move
        /// anything, because labelSizeParameters is empty until then.
        /// </summary>
        private void FrmSSJK_Load(object sender, EventArgs e)
        {
            // In the designer there is no running form to measure, so nothing is recorded.
            if (this.DesignMode)
                return;
            // The first picture's designed bounds serve as the reference for all five panels,
            // since every panel uses the same label coordinates.
            locationPictureEdit = pictureEdit1;
            pictureX = locationPictureEdit.Location.X ;
            pictureY = locationPictureEdit.Location.Y ;
            pictureWidth = locationPictureEdit.Size.Width ;
            pictureHeight = locationPictureEdit.Size.Height ;
            // The unmodified resource images are kept as base layers. Every refresh clones them
            // and draws water on the copy, so the water from the previous tick never accumulates.
            initImage_1 = pictureEdit1.Image;
            initImage_2 = pictureEdit2.Image;
            initImage_3 = pictureEdit3.Image;
            initImage_4 = pictureEdit4.Image;
            initImage_5 = pictureEdit5.Image;
            //保存位移参数
            foreach (Control c in panel1.Controls)
            {
                // Only labels are recorded; the PictureEdit in the same panel keeps its Fill
                // docking and is never moved by ChangeControlLocation.
                if (c is LabelControl)
                {
                    String str = c.Location.X + "," + c.Location.Y + "," + c.Size.Width + "," + c.Size.Height ;
                    // Hashtable.Add throws on a duplicate key. Each label belongs to exactly one
                    // panel and Load runs once, so every key is added once.
                    labelSizeParameters.Add(c, str);
                }
                
            }
            // The other four panels get the same recording, all against the first picture's
            // reference bounds.
            foreach (Control c in panel2.Controls)
            {
                if (c is LabelControl)
                {
                    String str = c.Location.X + "," + c.Location.Y + "," + c.Size.Width + "," + c.Size.Height;
                    
                    labelSizeParameters.Add(c, str);
                }
                
            }
            foreach (Control c in panel3.Controls)
            {
                if (c is LabelControl)
                {
                    String str = c.Location.X + "," + c.Location.Y + "," + c.Size.Width + "," + c.Size.Height;
                    
                    labelSizeParameters.Add(c, str);
                }
                
            }
            foreach (Control c in panel4.Controls)
            {
                if (c is LabelControl)
                {
                    String str = c.Location.X + "," + c.Location.Y + "," + c.Size.Width + "," + c.Size.Height;
                    
                    labelSizeParameters.Add(c, str);
                }
                
            }
            foreach (Control c in panel5.Controls)
            {
                if (c is LabelControl)
                {
                    String str = c.Location.X + "," + c.Location.Y + "," + c.Size.Width + "," + c.Size.Height;
                    
                    labelSizeParameters.Add(c, str);
                }
                
            }
        }
        //delegate function essential for BeginInvoke
        private delegate void  OnTimeFreshShowDataDelegate();

        /// <summary>
        /// 通过测得压力值计算对应的液位深度
        /// </summary>
        private String GetDepth(decimal initDepth, decimal realNum)
        {
            // depth = initDepth + pressure / (rou * g), rounded to 2 places. For example, 9806.65
            // Pa with initDepth 0 gives 9806.65 / 1000 / 9.80665 = 1.00 m. Decimal.Round without a
            // mode rounds midpoints to even.
            return (Decimal.Round(initDepth + realNum / rou / g, 2)).ToString();
        }

        /// <summary>
        /// 刷新画面图形数据
        /// </summary>
        private void FreshGraphics(Boolean isActivated)
        {
            //临时修改水库高度数据，用来测试
            label_water.Text = "水库当前水位: " + Decimal.Round(physicNum,2) + "米 库容: " + Decimal.Round(physicNum * new decimal(3.56), 2) + "万方";
            // The same level and capacity text goes on every tab. Capacity is level × 3.56; at
            // level 60 that is 213.6.
            label2_water.Text = "水库当前水位: " + Decimal.Round(physicNum, 2) + "米 库容: " + Decimal.Round(physicNum * new decimal(3.56), 2) + "万方";
            label3_water.Text = "水库当前水位: " + Decimal.Round(physicNum, 2) + "米 库容: " + Decimal.Round(physicNum * new decimal(3.56), 2) + "万方";
            label4_water.Text = "水库当前水位: " + Decimal.Round(physicNum, 2) + "米 库容: " + Decimal.Round(physicNum * new decimal(3.56), 2) + "万方";
            label5_water.Text = "水库当前水位: " + Decimal.Round(physicNum, 2) + "米 库容: " + Decimal.Round(physicNum * new decimal(3.56), 2) + "万方";
            // The step happens after the text is written but before the polygon is drawn. The
            // picture therefore shows the level one unit ahead of the number in the label.
            if (this.isAdd)
            {
                physicNum = physicNum + 1;
            }
            else {
                physicNum = physicNum - 1;
            }

            // Trace: climbing from 79 reaches 80 and flips to falling; falling from 61 reaches 60
            // and flips back. The level therefore stays in 60..80.
            if (physicNum >= 80)
            {
                isAdd = false;
            }
            if (physicNum <= 60)
            {
                isAdd = true;
            }

            //显示第一张图片
            if (this.xtraTabControl1.SelectedTabPageIndex == 0 || !isActivated)
            {
                // Entered for the selected tab, or for every tab while isActivated is false (the
                // first successful refresh). This makes all five pictures start with water drawn.
                Image bkgroundImg = (Image)initImage_1.Clone();
                Graphics graphics = Graphics.FromImage(bkgroundImg);
                // Alpha 100 of 255 keeps the structure behind the water visible.
                SolidBrush waterBrush = new SolidBrush(Color.FromArgb(100, Color.Blue));

                //设置画笔颜色
                graphics.FillPolygon(waterBrush,
                    new Point[]{
                    new Point(0,670),
                    new Point(1600,670),
                    new Point((int)(new decimal(815)*physicNum/new decimal(100)),(int)(new decimal(670)-new decimal(268)*physicNum/new decimal(100))),
                    new Point(0,(int)(new decimal(670)-new decimal(268)*physicNum/new decimal(100))),
                    });
                // Brush and Graphics are released before the bitmap is handed to the control, so
                // only the image itself stays alive.
                waterBrush.Dispose();
                graphics.Dispose();

                // 上一次画出的副本不再显示，释放；载入时的原图留作底图
                Image oldImg = pictureEdit1.Image;
                // The polygon coordinates are in the image's own pixel space. Stretch mode scales
                // the result to the control, so drawing does not depend on the window size. Trace
                // at level 61: the top-right corner is 815*61/100 = 497.15 → 497, and the top y is
                // 670 - 268*61/100 = 506.52 → 506. The int cast truncates, and the water fills
                // from y 670 up to that line.
                pictureEdit1.Image = bkgroundImg;
                if (oldImg != initImage_1) oldImg.Dispose();
            }


            //显示第二张图片
            if (1 == this.xtraTabControl1.SelectedTabPageIndex || !isActivated)
            {
                // The second tab repeats the same steps with its own base image. The polygon is
                // written out once per tab, so a change to its shape must be made in all five
                // blocks to keep the tabs alike.
                Image bkgroundImg = (Image)initImage_2.Clone();
                Graphics graphics = Graphics.FromImage(bkgroundImg);
                SolidBrush waterBrush = new SolidBrush(Color.FromArgb(100, Color.Blue));

                //设置画笔颜色
                graphics.FillPolygon(waterBrush,
                    new Point[]{
                    new Point(0,670),
                    new Point(1600,670),
                    new Point((int)(new decimal(815)*physicNum/new decimal(100)),(int)(new decimal(670)-new decimal(268)*physicNum/new decimal(100))),
                    new Point(0,(int)(new decimal(670)-new decimal(268)*physicNum/new decimal(100))),
                    });
                waterBrush.Dispose();
                graphics.Dispose();

                Image oldImg = pictureEdit2.Image;
                pictureEdit2.Image = bkgroundImg;
                if (oldImg != initImage_2) oldImg.Dispose();
            }


            //显示第三张图片
            if (2 == this.xtraTabControl1.SelectedTabPageIndex || !isActivated)
            {
                // Third tab, identical drawing against initImage_3.
                Image bkgroundImg = (Image)initImage_3.Clone();
                Graphics graphics = Graphics.FromImage(bkgroundImg);
                SolidBrush waterBrush = new SolidBrush(Color.FromArgb(100, Color.Blue));

                //设置画笔颜色
                graphics.FillPolygon(waterBrush,
                    new Point[]{
                    new Point(0,670),
                    new Point(1600,670),
                    new Point((int)(new decimal(815)*physicNum/new decimal(100)),(int)(new decimal(670)-new decimal(268)*physicNum/new decimal(100))),
                    new Point(0,(int)(new decimal(670)-new decimal(268)*physicNum/new decimal(100))),
                    });
                waterBrush.Dispose();
                graphics.Dispose();

                Image oldImg = pictureEdit3.Image;
                pictureEdit3.Image = bkgroundImg;
                if (oldImg != initImage_3) oldImg.Dispose();
            }


            //显示第四张图片
            if (3 == this.xtraTabControl1.SelectedTabPageIndex || !isActivated)
            {
                // Fourth tab, identical drawing against initImage_4.
                Image bkgroundImg = (Image)initImage_4.Clone();
                Graphics graphics = Graphics.FromImage(bkgroundImg);
                SolidBrush waterBrush = new SolidBrush(Color.FromArgb(100, Color.Blue));

                //设置画笔颜色
                graphics.FillPolygon(waterBrush,
                    new Point[]{
                    new Point(0,670),
                    new Point(1600,670),
                    new Point((int)(new decimal(815)*physicNum/new decimal(100)),(int)(new decimal(670)-new decimal(268)*physicNum/new decimal(100))),
                    new Point(0,(int)(new decimal(670)-new decimal(268)*physicNum/new decimal(100))),
                    });
                waterBrush.Dispose();
                graphics.Dispose();

                Image oldImg = pictureEdit4.Image;
                pictureEdit4.Image = bkgroundImg;
                if (oldImg != initImage_4) oldImg.Dispose();
            }


            //显示第五张图片
            if (4 == this.xtraTabControl1.SelectedTabPageIndex || !isActivated)
            {
                // Fifth tab, identical drawing against initImage_5.
                Image bkgroundImg = (Image)initImage_5.Clone();
                Graphics graphics = Graphics.FromImage(bkgroundImg);
                SolidBrush waterBrush = new SolidBrush(Color.FromArgb(100, Color.Blue));

                //设置画笔颜色
                graphics.FillPolygon(waterBrush,
                    new Point[]{
                    new Point(0,670),
                    new Point(1600,670),
                    new Point((int)(new decimal(815)*physicNum/new decimal(100)),(int)(new decimal(670)-new decimal(268)*physicNum/new decimal(100))),
                    new Point(0,(int)(new decimal(670)-new decimal(268)*physicNum/new decimal(100))),
                    });
                waterBrush.Dispose();
                graphics.Dispose();

                Image oldImg = pictureEdit5.Image;
                pictureEdit5.Image = bkgroundImg;
                // On the first redraw the old image is the loaded original, which is kept; every
                // later copy is disposed once replaced.
                if (oldImg != initImage_5) oldImg.Dispose();
            }

            
        }

        /// <summary>
        /// 实时刷新数值
        /// </summary>
        private void FreshDepth()
        {

            //第一张图片
            label_0.Text = "测得水位: " + GetDepth(new decimal(0), decimal.Parse(label_0_2.Text.Replace("帕", ""))) + "米";
            // Each depth label reads one pressure label: _0 from point 2, _1 from point 5, _2 from
            // point 7 and _3 from point 9 (see GetFreshLabelControl). The "帕" suffix written by
            // FreshZhanDian is stripped before parsing. The designer's "0" parses as a zero
            // pressure. A non-numeric text throws FormatException, which reaches the catch in
            // OnTimeSetShowData.
            label_1.Text = "测得水位: " + GetDepth(new decimal(0), decimal.Parse(label_1_3.Text.Replace("帕", ""))) + "米";
            label_2.Text = "测得水位: " + GetDepth(new decimal(0), decimal.Parse(label_2_2.Text.Replace("帕", ""))) + "米";
            label_3.Text = "测得水位: " + GetDepth(new decimal(0), decimal.Parse(label_3_2.Text.Replace("帕", ""))) + "米";

            //第二张图片
            label2_0.Text = "测得水位: " + GetDepth(new decimal(0), decimal.Parse(label2_0_2.Text.Replace("帕", ""))) + "米";
            // Same four mappings for the second tab's labels.
            label2_1.Text = "测得水位: " + GetDepth(new decimal(0), decimal.Parse(label2_1_3.Text.Replace("帕", ""))) + "米";
            label2_2.Text = "测得水位: " + GetDepth(new decimal(0), decimal.Parse(label2_2_2.Text.Replace("帕", ""))) + "米";
            label2_3.Text = "测得水位: " + GetDepth(new decimal(0), decimal.Parse(label2_3_2.Text.Replace("帕", ""))) + "米";

            //第三张图片
            label3_0.Text = "测得水位: " + GetDepth(new decimal(0), decimal.Parse(label3_0_2.Text.Replace("帕", ""))) + "米";
            // Same four mappings for the third tab.
            label3_1.Text = "测得水位: " + GetDepth(new decimal(0), decimal.Parse(label3_1_3.Text.Replace("帕", ""))) + "米";
            label3_2.Text = "测得水位: " + GetDepth(new decimal(0), decimal.Parse(label3_2_2.Text.Replace("帕", ""))) + "米";
            label3_3.Text = "测得水位: " + GetDepth(new decimal(0), decimal.Parse(label3_3_2.Text.Replace("帕", ""))) + "米";

            //第四张图片
            label4_0.Text = "测得水位: " + GetDepth(new decimal(0), decimal.Parse(label4_0_2.Text.Replace("帕", ""))) + "米";
            // Same four mappings for the fourth tab.
            label4_1.Text = "测得水位: " + GetDepth(new decimal(0), decimal.Parse(label4_1_3.Text.Replace("帕", ""))) + "米";
            label4_2.Text = "测得水位: " + GetDepth(new decimal(0), decimal.Parse(label4_2_2.Text.Replace("帕", ""))) + "米";
            label4_3.Text = "测得水位: " + GetDepth(new decimal(0), decimal.Parse(label4_3_2.Text.Replace("帕", ""))) + "米";

            //第五张图片
            label5_0.Text = "测得水位: " + GetDepth(new decimal(0), decimal.Parse(label5_0_2.Text.Replace("帕", ""))) + "米";
            // Same four mappings for the fifth tab.
            label5_1.Text = "测得水位: " + GetDepth(new decimal(0), decimal.Parse(label5_1_3.Text.Replace("帕", ""))) + "米";
            label5_2.Text = "测得水位: " + GetDepth(new decimal(0), decimal.Parse(label5_2_2.Text.Replace("帕", ""))) + "米";
            label5_3.Text = "测得水位: " + GetDepth(new decimal(0), decimal.Parse(label5_3_2.Text.Replace("帕", ""))) + "米";

        }

        /// <summary>
        /// 根据站点号获取需要刷写的标签
        /// </summary>
        private LabelControl GetFreshLabelControl(int zhan, int dian) {

            // Point numbers map to labels in groups: 1–2 → _0_1/_0_2, 3–5 → _1_1.._1_3, 6–7 →
            // _2_1/_2_2, 8–9 → _3_1/_3_2. Stations 2–5 use the same layout with the label2_ to
            // label5_ prefixes.
            if (zhan == 1) {
                if (dian == 1) {
                    return label_0_1;
                }
                else if (dian == 2)
                {
                    return label_0_2;
                }    
                else if (dian == 3)
                {
                    return label_1_1;
                }
                else if (dian == 4)
                {
                    return label_1_2;
                }
                else if (dian == 5)
                {
                    return label_1_3;
                }
                else if (dian == 6)
                {
                    return label_2_1;
                }
                else if (dian == 7)
                {
                    return label_2_2;
                }
                else if (dian == 8)
                {
                    return label_3_1;
                }
                else if (dian == 9)
                {
                    return label_3_2;
                }

            } else if(zhan == 2){
                if (dian == 1) {
                    return label2_0_1;
                }
                else if (dian == 2)
                {
                    return label2_0_2;
                }    
                else if (dian == 3)
                {
                    return label2_1_1;
                }
                else if (dian == 4)
                {
                    return label2_1_2;
                }
                else if (dian == 5)
                {
                    return label2_1_3;
                }
                else if (dian == 6)
                {
                    return label2_2_1;
                }
                else if (dian == 7)
                {
                    return label2_2_2;
                }
                else if (dian == 8)
                {
                    return label2_3_1;
                }
                else if (dian == 9)
                {
                    return label2_3_2;
                }

            } else if(zhan == 3){
                if (dian == 1) {
                    return label3_0_1;
                }
                else if (dian == 2)
                {
                    return label3_0_2;
                }    
                else if (dian == 3)
                {
                    return label3_1_1;
                }
                else if (dian == 4)
                {
                    return label3_1_2;
                }
                else if (dian == 5)
                {
                    return label3_1_3;
                }
                else if (dian == 6)
                {
                    return label3_2_1;
                }
                else if (dian == 7)
                {
                    return label3_2_2;
                }
                else if (dian == 8)
                {
                    return label3_3_1;
                }
                else if (dian == 9)
                {
                    return label3_3_2;
                }


            } else if(zhan == 4){
                if (dian == 1) {
                    return label4_0_1;
                }
                else if (dian == 2)
                {
                    return label4_0_2;
                }    
                else if (dian == 3)
                {
                    return label4_1_1;
                }
                else if (dian == 4)
                {
                    return label4_1_2;
                }
                else if (dian == 5)
                {
                    return label4_1_3;
                }
                else if (dian == 6)
                {
                    return label4_2_1;
                }
                else if (dian == 7)
                {
                    return label4_2_2;
                }
                else if (dian == 8)
                {
                    return label4_3_1;
                }
                else if (dian == 9)
                {
                    return label4_3_2;
                }




            } else if(zhan == 5){
                if (dian == 1) {
                    return label5_0_1;
                }
                else if (dian == 2)
                {
                    return label5_0_2;
                }    
                else if (dian == 3)
                {
                    return label5_1_1;
                }
                else if (dian == 4)
                {
                    return label5_1_2;
                }
                else if (dian == 5)
                {
                    return label5_1_3;
                }
                else if (dian == 6)
                {
                    return label5_2_1;
                }
                else if (dian == 7)
                {
                    return label5_2_2;
                }
                else if (dian == 8)
                {
                    return label5_3_1;
                }
                else if (dian == 9)
                {
                    return label5_3_2;
                }




            }
            // Any other station or point gets a fresh LabelControl that is on no panel, so text
            // written to it by FreshZhanDian is never seen.
            return new LabelControl();
        }

        /// <summary>
        /// 刷新站点显示
        /// </summary>
        private void FreshZhanDian(SqlHelper helper, int zhan, int dian)
        {
            try 
	        {
                // Calibration values a, b and f0, and the reading, all default to 0. A missing row
                // or a DBNull column leaves the default in place.
                LabelControl freshLabelControl = GetFreshLabelControl(zhan, dian);
                decimal result = new decimal(0);
                decimal a = new decimal(0);
                decimal b = new decimal(0);
                decimal f0 = new decimal(0);
                decimal vDecimal = new decimal(0);
                DataSet newParameterDataSet = new DataSet();
                // Only the first matching calibration row is used.
                string parameterSql = "select top 1 zhan,dian,a,b,f0 from abf0 where zhan = " + zhan + " and dian = " + dian ;
                helper.Execute(parameterSql, newParameterDataSet, "Parameter");
                // The lines below rely on Execute having filled a table named "Parameter" in the
                // passed DataSet.
                if (newParameterDataSet.Tables["Parameter"].Rows.Count > 0)
                {
                    if (newParameterDataSet.Tables["Parameter"].Rows[0]["a"] != DBNull.Value) {
                        a = decimal.Parse(newParameterDataSet.Tables["Parameter"].Rows[0]["a"].ToString());
                    }
                    if (newParameterDataSet.Tables["Parameter"].Rows[0]["b"] != DBNull.Value) {
                        b = decimal.Parse(newParameterDataSet.Tables["Parameter"].Rows[0]["b"].ToString());
                    }
                    if (newParameterDataSet.Tables["Parameter"].Rows[0]["f0"] != DBNull.Value) {
                        f0 = decimal.Parse(newParameterDataSet.Tables["Parameter"].Rows[0]["f0"].ToString());
                    }
                }
                DataSet dataSet = new DataSet();
                //找到此刻的数据，准备进行计算
                string newSql = "select top 1 zhan,dian,pinlv,wulil,time from zhan1 where zhan = " + zhan + " and dian = " + dian +" order by time desc";
                // Newest reading first, so the single row fetched is the latest one for this
                // point. Only its pinlv column is used.
                helper.Execute(newSql,dataSet,"LastNumber");
                if (dataSet.Tables["LastNumber"].Rows.Count > 0 && dataSet.Tables["LastNumber"].Rows[0]["pinlv"] != DBNull.Value)
                {
                    vDecimal = decimal.Parse(dataSet.Tables["LastNumber"].Rows[0]["pinlv"].ToString());
                }
                // With no reading, a null one, or a value of 0 or less, the label keeps its
                // previous text rather than showing 0.
                if (vDecimal > 0) {
                    // Pressure = a(f² − f0²) − b(f − f0). Example: a=0.001, b=0.5, f0=1000, f=1200
                    // gives 0.001×440000 − 0.5×200 = 440 − 100 = 340. The label shows this rounded
                    // to 2 places with the 帕 suffix that FreshDepth strips.
                    result = a * (vDecimal * vDecimal - f0 * f0) - b * (vDecimal - f0);
                    freshLabelControl.Text = (Decimal.Round(result, 2) + "帕");
                }
	        }
	        catch (Exception ex)
	        {
                
                // The exception goes up to OnTimeSetShowData's catch. That abandons the remaining
                // points, FreshDepth and FreshGraphics for this tick.
                throw ex;
	        }
        }

        /// <summary>
        /// 实时显示数据
        /// </summary>
        protected void OnTimeFreshShowData()
        {
            // Thread body. The delegate is built once and reused for every tick.
            OnTimeFreshShowDataDelegate freshData = new OnTimeFreshShowDataDelegate(OnTimeSetShowData);
            // 窗体释放后结束循环，线程随之退出
            while (!this.IsDisposed)
            {
                // BeginInvoke needs a window handle, so until one exists the loop only sleeps and
                // checks again.
                if (this.IsHandleCreated)
                {
                    try
                    {
                        IAsyncResult oResult;
                        lock (this)
                        {
                            // BeginInvoke posts the refresh to the UI thread, where the label and
                            // image updates must happen.
                            oResult = this.BeginInvoke(freshData);
                        }
                        // The worker waits, outside the lock, for the posted call and any error
                        // box it shows to finish before it sleeps, so refreshes never pile up.
                        this.EndInvoke(oResult);
                    }
                    catch (InvalidOperationException)
                    {
                        // 检查句柄之后窗体已关闭
                        return;
                    }
                    // The wait comes after EndInvoke has returned, so the real period is one
                    // second plus however long the refresh took.
                    Thread.Sleep(1000);
                }
                else
                {
                    Thread.Sleep(1000);
                }
            }
        }

        /// <summary>
        /// Created and started once, in FrmSSJK_Shown.
        /// </summary>
        private Thread onTimeFreshShowDataThread;

        /// <summary>
        /// Original pictures captured in Load. They are never disposed by FreshGraphics, which
        /// clones them each tick.
        /// </summary>
        private Image initImage_1;
        private Image initImage_2;
        private Image initImage_3;
        private Image initImage_4;
        private Image initImage_5;

        /// <summary>
        /// Runs on the UI thread via BeginInvoke. Each tick issues two queries for each of the 45
        /// points, so the UI stays busy until they all complete.
        /// </summary>
        protected void OnTimeSetShowData()
        {
            // Reads the configured connection string and swaps the file name "data.mdb" for
            // "comm2.mdb", so readings come from that second database file.
            SqlHelper helper = new SqlHelper(ConfigurationManager.ConnectionStrings["cn.com.wq.ashen.Properties.Settings.ConnectionString"].ConnectionString.Replace("data.mdb", "comm2.mdb"));
            try
            {
                // One open connection serves every query in the tick.
                helper.Open();
                for (int i = 0; i < stationsList.Length; i++)
                {
                    for (int j = 0; j < stationsList[i].Length; j++)
                    {
                        if (stationsList[i][j] != null) {
                            // "[3,7]" → "3,7" → ["3", "7"] → station 3, point 7.
                            String station = stationsList[i][j].Replace("[","").Replace("]","");
                            String[] stationParams = station.Split(new char[]{','});
                            int zhan = -1;
                            int dian = -1;
                            if (stationParams[0] != null)
                            {
                                zhan = int.Parse(stationParams[0]);
                            }
                            if (stationParams[1] != null)
                            {
                                dian = int.Parse(stationParams[1]);
                            }
                            FreshZhanDian(helper, zhan, dian);
                        }
                    }
                }
                // The order matters. Pressures must be written before FreshDepth parses them, and
                // the graphics step reads isActivated before it is set.
                FreshDepth();
                FreshGraphics(isActivated);
                // Set only after a tick completes without an exception, so a failed first tick
                // makes the next one redraw all five pictures again.
                isActivated = true;
            }
            catch (Exception)
            {
                // 不再抛出：下一次刷新重试，异常传到刷新线程会结束进程
                XtraMessageBox.Show("实时刷新时发生错误", "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success and on error, so the connection is closed each tick.
                helper.Close();
            }
        }

        private void FrmSSJK_Shown(object sender, EventArgs e)
        {
            // The guard keeps a single refresh thread per form.
            if (onTimeFreshShowDataThread == null) {
                onTimeFreshShowDataThread = new Thread(OnTimeFreshShowData);
                // A background thread does not keep the process alive after the last foreground
                // thread ends.
                onTimeFreshShowDataThread.IsBackground = true;
                onTimeFreshShowDataThread.Start();
            }
        }
        /// <summary>
        /// False until the first successful refresh. While false, FreshGraphics redraws every tab.
        /// </summary>
        private Boolean isActivated = false;

        /// <summary>
        /// The picture whose current bounds drive label scaling. It follows the selected tab,
        /// defaulting to the first picture.
        /// </summary>
        private PictureEdit locationPictureEdit;

        /// <summary>
        /// Every picture's SizeChanged rescales the labels on all five panels, using
        /// locationPictureEdit rather than the picture that raised the event.
        /// </summary>
        private void pictureEdit1_SizeChanged(object sender, EventArgs e)
        {
            ChangeControlLocation();
        }

        private void pictureEdit2_SizeChanged(object sender, EventArgs e)
        {
            ChangeControlLocation();
        }

        private void pictureEdit3_SizeChanged(object sender, EventArgs e)
        {
            ChangeControlLocation();
        }

        private void pictureEdit4_SizeChanged(object sender, EventArgs e)
        {
            ChangeControlLocation();
        }

        private void pictureEdit5_SizeChanged(object sender, EventArgs e)
        {
            ChangeControlLocation();
        }
        /// <summary>
        /// Each label is placed at new = x + (designed − pictureX) × width / pictureWidth, with the
        /// same rule for y and for size. Example: if the picture grows from 1007×710 to 1400×900,
        /// label_1_3 moves from (527,421) to (732,533) and grows from 8×14 to 11×17. The int casts
        /// truncate.
        /// </summary>
        private void ChangeControlLocation() {
            // SizeChanged can fire during InitializeComponent, before Load. At that point this
            // falls back to the first picture, and the empty table means no label is moved.
            if (locationPictureEdit == null)
            {
                locationPictureEdit = pictureEdit1;
            }
            int x = -1;
            int y = -1;
            int width = -1;
            int height = -1;
            // The bounds are read once and applied to every panel, including hidden ones.
            x = locationPictureEdit.Location.X;
            y = locationPictureEdit.Location.Y;
            

            width = locationPictureEdit.Size.Width;
            height = locationPictureEdit.Size.Height;
            //遍历赋位移值
            foreach (Control c in panel1.Controls)
            {
                if (c is LabelControl)
                {
                    String str = (string)labelSizeParameters[c];
                    // A label missing from the table (none after Load) is left where it is.
                    if (!String.IsNullOrEmpty(str))
                    {
                        String[] position = str.Split(new char[] { ',' });
                        // Arithmetic stays in decimal until the final cast, so intermediate
                        // divisions are not truncated to integers.
                        c.Location = new Point(
                            (int)(x + (decimal.Parse(position[0]) - pictureX) * width / pictureWidth),
                            (int)(y + (decimal.Parse(position[1]) - pictureY) * height / pictureHeight)
                        );

                        c.Size = new Size((int)(width * decimal.Parse(position[2]) / pictureWidth), (int)(height * decimal.Parse(position[3]) / pictureHeight));
                    }
                }
                
            }
            // Second panel, same rule and same reference picture.
            foreach (Control c in panel2.Controls)
            {
                if (c is LabelControl)
                {
                    String str = (string)labelSizeParameters[c];
                    if (!String.IsNullOrEmpty(str))
                    {
                        String[] position = str.Split(new char[] { ',' });
                        c.Location = new Point(
                            (int)(x + (decimal.Parse(position[0]) - pictureX) * width / pictureWidth),
                            (int)(y + (decimal.Parse(position[1]) - pictureY) * height / pictureHeight)
                        );

                        c.Size = new Size((int)(width * decimal.Parse(position[2]) / pictureWidth), (int)(height * decimal.Parse(position[3]) / pictureHeight));
                    }
                }
                
            }
            // Third panel, same rule.
            foreach (Control c in panel3.Controls)
            {
                if (c is LabelControl)
                {
                    String str = (string)labelSizeParameters[c];
                    if (!String.IsNullOrEmpty(str))
                    {
                        String[] position = str.Split(new char[] { ',' });
                        c.Location = new Point(
                            (int)(x + (decimal.Parse(position[0]) - pictureX) * width / pictureWidth),
                            (int)(y + (decimal.Parse(position[1]) - pictureY) * height / pictureHeight)
                        );


                        c.Size = new Size((int)(width * decimal.Parse(position[2]) / pictureWidth), (int)(height * decimal.Parse(position[3]) / pictureHeight));
                    }
                }
                
            }
            // Fourth panel, same rule.
            foreach (Control c in panel4.Controls)
            {
                if (c is LabelControl)
                {
                    String str = (string)labelSizeParameters[c];
                    if (!String.IsNullOrEmpty(str))
                    {
                        String[] position = str.Split(new char[] { ',' });
                        c.Location = new Point(
                            (int)(x + (decimal.Parse(position[0]) - pictureX) * width / pictureWidth),
                            (int)(y + (decimal.Parse(position[1]) - pictureY) * height / pictureHeight)
                        );

                        c.Size = new Size((int)(width * decimal.Parse(position[2]) / pictureWidth), (int)(height * decimal.Parse(position[3]) / pictureHeight));
                    }
                }
                
            }
            // Fifth panel, same rule.
            foreach (Control c in panel5.Controls)
            {
                if (c is LabelControl)
                {
                    String str = (string)labelSizeParameters[c];
                    if (!String.IsNullOrEmpty(str))
                    {
                        String[] position = str.Split(new char[] { ',' });
                        c.Location = new Point(
                            (int)(x + (decimal.Parse(position[0]) - pictureX) * width / pictureWidth),
                            (int)(y + (decimal.Parse(position[1]) - pictureY) * height / pictureHeight)
                        );

                        c.Size = new Size((int)(width * decimal.Parse(position[2]) / pictureWidth), (int)(height * decimal.Parse(position[3]) / pictureHeight));
                    }
                }
               
            }
        }

        /// <summary>
        /// Only switches the picture used for scaling. Labels are not moved here; that waits for
        /// the next SizeChanged. The newly selected picture is redrawn by the next refresh tick,
        /// since FreshGraphics reads SelectedTabPageIndex.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (this.xtraTabControl1.SelectedTabPageIndex == 0)
            {
                locationPictureEdit = pictureEdit1;
            }
            else if (1 == this.xtraTabControl1.SelectedTabPageIndex)
            {
                locationPictureEdit = pictureEdit2;
            }
            else if (2 == this.xtraTabControl1.SelectedTabPageIndex)
            {
                locationPictureEdit = pictureEdit3;
            }
            else if (3 == this.xtraTabControl1.SelectedTabPageIndex)
            {
                locationPictureEdit = pictureEdit4;
            }
            else if (4 == this.xtraTabControl1.SelectedTabPageIndex)
            {
                locationPictureEdit = pictureEdit5;
            }
        }
    }
}
