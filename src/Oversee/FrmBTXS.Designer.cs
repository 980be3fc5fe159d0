using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.Linear;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraEditors.Controls;


namespace cn.com.wq.ashen.Oversee
{
    /// <summary>
    /// 棒图显示窗体界面
    /// </summary>
    public partial class FrmBTXS : System.Windows.Forms.Form
    {
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGauges.Core.Drawing.SolidBrushObject solidBrushObject1 = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState1 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState2 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState3 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState4 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Drawing.SolidBrushObject solidBrushObject2 = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject();
            DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject linearGradientBrushObject1 = new DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject();
            DevExpress.XtraGauges.Core.Drawing.SolidBrushObject solidBrushObject3 = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState5 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState6 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState7 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState8 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Drawing.SolidBrushObject solidBrushObject4 = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject();
            DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject linearGradientBrushObject2 = new DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject();
            DevExpress.XtraGauges.Core.Drawing.SolidBrushObject solidBrushObject5 = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject();
            this.panel1 = new System.Windows.Forms.Panel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gaugeControl16 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.linearGauge16 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge();
            this.linearScaleBackgroundLayerComponent16 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent();
            this.linearScaleComponent19 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
            this.linearScaleStateIndicatorComponent17 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleStateIndicatorComponent32 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleRangeBarComponent16 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent();
            this.gaugeControl15 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.linearGauge15 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge();
            this.linearScaleBackgroundLayerComponent15 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent();
            this.linearScaleComponent16 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
            this.linearScaleStateIndicatorComponent16 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleStateIndicatorComponent31 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleRangeBarComponent15 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent();
            this.gaugeControl14 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.linearGauge14 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge();
            this.linearScaleBackgroundLayerComponent14 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent();
            this.linearScaleComponent12 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
            this.linearScaleStateIndicatorComponent15 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleStateIndicatorComponent30 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleRangeBarComponent14 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent();
            this.gaugeControl13 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.linearGauge13 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge();
            this.linearScaleBackgroundLayerComponent13 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent();
            this.linearScaleComponent8 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
            this.linearScaleStateIndicatorComponent14 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleStateIndicatorComponent29 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleRangeBarComponent13 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent();
            this.gaugeControl12 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.linearGauge12 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge();
            this.linearScaleBackgroundLayerComponent12 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent();
            this.linearScaleComponent2 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
            this.linearScaleStateIndicatorComponent13 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleStateIndicatorComponent28 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleRangeBarComponent12 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent();
            this.gaugeControl11 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.linearGauge11 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge();
            this.linearScaleBackgroundLayerComponent11 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent();
            this.linearScaleComponent20 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
            this.linearScaleStateIndicatorComponent12 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleStateIndicatorComponent27 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleRangeBarComponent11 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent();
            this.gaugeControl10 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.linearGauge10 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge();
            this.linearScaleBackgroundLayerComponent10 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent();
            this.linearScaleComponent4 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
            this.linearScaleStateIndicatorComponent11 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleStateIndicatorComponent26 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleRangeBarComponent10 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent();
            this.gaugeControl9 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.linearGauge9 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge();
            this.linearScaleBackgroundLayerComponent9 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent();
            this.linearScaleComponent17 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
            this.linearScaleStateIndicatorComponent10 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleStateIndicatorComponent25 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleRangeBarComponent9 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent();
            this.gaugeControl8 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.linearGauge8 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge();
            this.linearScaleBackgroundLayerComponent8 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent();
            this.linearScaleComponent15 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
            this.linearScaleStateIndicatorComponent9 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleStateIndicatorComponent24 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleRangeBarComponent8 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent();
            this.gaugeControl7 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.linearGauge7 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge();
            this.linearScaleBackgroundLayerComponent7 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent();
            this.linearScaleComponent13 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
            this.linearScaleStateIndicatorComponent8 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleStateIndicatorComponent23 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleRangeBarComponent7 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent();
            this.gaugeControl6 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.linearGauge6 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge();
            this.linearScaleBackgroundLayerComponent6 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent();
            this.linearScaleComponent11 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
            this.linearScaleStateIndicatorComponent7 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleStateIndicatorComponent22 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleRangeBarComponent6 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent();
            this.gaugeControl5 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.linearGauge5 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge();
            this.linearScaleBackgroundLayerComponent5 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent();
            this.linearScaleComponent9 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
            this.linearScaleStateIndicatorComponent6 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleStateIndicatorComponent21 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleRangeBarComponent5 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent();
            this.gaugeControl4 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.linearGauge4 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge();
            this.linearScaleBackgroundLayerComponent4 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent();
            this.linearScaleComponent7 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
            this.linearScaleStateIndicatorComponent5 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleStateIndicatorComponent20 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleRangeBarComponent4 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent();
            this.gaugeControl3 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.linearGauge3 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge();
            this.linearScaleBackgroundLayerComponent3 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent();
            this.linearScaleComponent5 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
            this.linearScaleStateIndicatorComponent4 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleStateIndicatorComponent19 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleRangeBarComponent3 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent();
            this.gaugeControl2 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.linearGauge2 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge();
            this.linearScaleBackgroundLayerComponent2 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent();
            this.linearScaleComponent3 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
            this.linearScaleStateIndicatorComponent3 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleStateIndicatorComponent18 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleRangeBarComponent2 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent();
            this.gaugeControl1 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.linearGauge1 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge();
            this.linearScaleBackgroundLayerComponent1 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent();
            this.linearScaleComponent1 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
            this.linearScaleStateIndicatorComponent1 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleStateIndicatorComponent2 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent();
            this.linearScaleRangeBarComponent1 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linearGauge16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleRangeBarComponent16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearGauge15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleRangeBarComponent15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearGauge14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleRangeBarComponent14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearGauge13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleRangeBarComponent13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearGauge12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleRangeBarComponent12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearGauge11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleRangeBarComponent11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearGauge10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleRangeBarComponent10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearGauge9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleRangeBarComponent9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearGauge8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleRangeBarComponent8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearGauge7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleRangeBarComponent7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearGauge6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleRangeBarComponent6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearGauge5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleRangeBarComponent5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearGauge4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleRangeBarComponent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearGauge3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleRangeBarComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearGauge2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleRangeBarComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearGauge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleStateIndicatorComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleRangeBarComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.layoutControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1272, 773);
            this.panel1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gaugeControl16);
            this.layoutControl1.Controls.Add(this.gaugeControl15);
            this.layoutControl1.Controls.Add(this.gaugeControl14);
            this.layoutControl1.Controls.Add(this.gaugeControl13);
            this.layoutControl1.Controls.Add(this.gaugeControl12);
            this.layoutControl1.Controls.Add(this.gaugeControl11);
            this.layoutControl1.Controls.Add(this.gaugeControl10);
            this.layoutControl1.Controls.Add(this.gaugeControl9);
            this.layoutControl1.Controls.Add(this.gaugeControl8);
            this.layoutControl1.Controls.Add(this.gaugeControl7);
            this.layoutControl1.Controls.Add(this.gaugeControl6);
            this.layoutControl1.Controls.Add(this.gaugeControl5);
            this.layoutControl1.Controls.Add(this.gaugeControl4);
            this.layoutControl1.Controls.Add(this.gaugeControl3);
            this.layoutControl1.Controls.Add(this.gaugeControl2);
            this.layoutControl1.Controls.Add(this.gaugeControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1272, 773);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gaugeControl16
            // 
            this.gaugeControl16.Gauges.AddRange(new DevExpress.XtraGauges.Win.Base.GaugeBase[] {
            this.linearGauge16});
            this.gaugeControl16.Location = new System.Drawing.Point(1120, 392);
            this.gaugeControl16.Name = "gaugeControl16";
            this.gaugeControl16.Size = new System.Drawing.Size(146, 350);
            this.gaugeControl16.TabIndex = 19;
            // 
            // linearGauge16
            // 
            this.linearGauge16.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent[] {
            this.linearScaleBackgroundLayerComponent16});
            this.linearGauge16.Bounds = new System.Drawing.Rectangle(6, 6, 134, 338);
            this.linearGauge16.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent[] {
            this.linearScaleStateIndicatorComponent17,
            this.linearScaleStateIndicatorComponent32});
            this.linearGauge16.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent[] {
            this.linearScaleRangeBarComponent16});
            this.linearGauge16.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] {
            this.linearScaleComponent19});
            // 
            // linearScaleBackgroundLayerComponent16
            // 
            this.linearScaleBackgroundLayerComponent16.LinearScale = this.linearScaleComponent19;
            this.linearScaleBackgroundLayerComponent16.Name = "linearScaleBackgroundLayerComponent16";
            this.linearScaleBackgroundLayerComponent16.ScaleEndPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.137F);
            this.linearScaleBackgroundLayerComponent16.ScaleStartPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.847F);
            this.linearScaleBackgroundLayerComponent16.ShapeType = (DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType)10;
            this.linearScaleBackgroundLayerComponent16.ZOrder = 1000;
            // 
            // linearScaleComponent19
            // 
            this.linearScaleComponent19.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            solidBrushObject1.Color = System.Drawing.Color.Black;
            this.linearScaleComponent19.AppearanceTickmarkText.TextBrush = solidBrushObject1;
            this.linearScaleComponent19.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 35F);
            this.linearScaleComponent19.MajorTickCount = 3;
            this.linearScaleComponent19.MajorTickmark.FormatString = "{0:F0}";
            this.linearScaleComponent19.MajorTickmark.ShapeOffset = -22F;
            this.linearScaleComponent19.MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(1.5F, 1.2F);
            this.linearScaleComponent19.MajorTickmark.ShapeType = (DevExpress.XtraGauges.Core.Model.TickmarkShapeType)65;
            this.linearScaleComponent19.MajorTickmark.TextOffset = -35F;
            this.linearScaleComponent19.MaxValue = 100F;
            this.linearScaleComponent19.MinorTickCount = 4;
            this.linearScaleComponent19.MinorTickmark.ShapeOffset = -10F;
            this.linearScaleComponent19.MinorTickmark.ShapeType = (DevExpress.XtraGauges.Core.Model.TickmarkShapeType)63;
            this.linearScaleComponent19.Name = "linearScaleComponent19";
            this.linearScaleComponent19.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 215F);
            this.linearScaleComponent19.ValueChanged += new System.EventHandler(this.linearScaleComponent19_ValueChanged);
            // 
            // linearScaleStateIndicatorComponent17
            // 
            this.linearScaleStateIndicatorComponent17.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 60F);
            this.linearScaleStateIndicatorComponent17.IndicatorScale = this.linearScaleComponent19;
            this.linearScaleStateIndicatorComponent17.Name = "linearScaleStateIndicatorComponent17";
            this.linearScaleStateIndicatorComponent17.Size = new System.Drawing.SizeF(35F, 35F);
            scaleIndicatorState1.IntervalLength = 80F;
            scaleIndicatorState1.Name = "Default";
            scaleIndicatorState1.ShapeType = (DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType)4;
            scaleIndicatorState2.IntervalLength = 20F;
            scaleIndicatorState2.Name = "State1";
            scaleIndicatorState2.ShapeType = (DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType)2;
            scaleIndicatorState2.StartValue = 80F;
            this.linearScaleStateIndicatorComponent17.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState1,
            scaleIndicatorState2});
            this.linearScaleStateIndicatorComponent17.ZOrder = -100;
            // 
            // linearScaleStateIndicatorComponent32
            // 
            this.linearScaleStateIndicatorComponent32.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 190F);
            this.linearScaleStateIndicatorComponent32.IndicatorScale = this.linearScaleComponent19;
            this.linearScaleStateIndicatorComponent32.Name = "linearScaleStateIndicatorComponent32";
            this.linearScaleStateIndicatorComponent32.Size = new System.Drawing.SizeF(35F, 35F);
            scaleIndicatorState3.IntervalLength = 20F;
            scaleIndicatorState3.Name = "Default";
            scaleIndicatorState3.ShapeType = (DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType)2;
            scaleIndicatorState4.IntervalLength = 80F;
            scaleIndicatorState4.Name = "State1";
            scaleIndicatorState4.ShapeType = (DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType)4;
            scaleIndicatorState4.StartValue = 20F;
            this.linearScaleStateIndicatorComponent32.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState3,
            scaleIndicatorState4});
            this.linearScaleStateIndicatorComponent32.ZOrder = -100;
            // 
            // linearScaleRangeBarComponent16
            // 
            solidBrushObject2.Color = System.Drawing.Color.ForestGreen;
            this.linearScaleRangeBarComponent16.AppearanceRangeBar.BorderBrush = solidBrushObject2;
            linearGradientBrushObject1.EndColor = System.Drawing.Color.ForestGreen;
            linearGradientBrushObject1.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(10F, 10F);
            linearGradientBrushObject1.StartColor = System.Drawing.Color.ForestGreen;
            this.linearScaleRangeBarComponent16.AppearanceRangeBar.ContentBrush = linearGradientBrushObject1;
            this.linearScaleRangeBarComponent16.EndOffset = 50F;
            this.linearScaleRangeBarComponent16.LinearScale = this.linearScaleComponent19;
            this.linearScaleRangeBarComponent16.Name = "linearScaleRangeBarComponent16";
            this.linearScaleRangeBarComponent16.StartOffset = 8F;
            this.linearScaleRangeBarComponent16.ZOrder = -100;
            // 
            // gaugeControl15
            // 
            this.gaugeControl15.Gauges.AddRange(new DevExpress.XtraGauges.Win.Base.GaugeBase[] {
            this.linearGauge15});
            this.gaugeControl15.Location = new System.Drawing.Point(961, 392);
            this.gaugeControl15.Name = "gaugeControl15";
            this.gaugeControl15.Size = new System.Drawing.Size(148, 350);
            this.gaugeControl15.TabIndex = 18;
            // 
            // linearGauge15
            // 
            this.linearGauge15.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent[] {
            this.linearScaleBackgroundLayerComponent15});
            this.linearGauge15.Bounds = new System.Drawing.Rectangle(6, 6, 136, 338);
            this.linearGauge15.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent[] {
            this.linearScaleStateIndicatorComponent16,
            this.linearScaleStateIndicatorComponent31});
            this.linearGauge15.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent[] {
            this.linearScaleRangeBarComponent15});
            this.linearGauge15.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] {
            this.linearScaleComponent16});
            // 
            // linearScaleBackgroundLayerComponent15
            // 
            this.linearScaleBackgroundLayerComponent15.LinearScale = this.linearScaleComponent16;
            this.linearScaleBackgroundLayerComponent15.Name = "linearScaleBackgroundLayerComponent15";
            this.linearScaleBackgroundLayerComponent15.ScaleEndPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.137F);
            this.linearScaleBackgroundLayerComponent15.ScaleStartPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.847F);
            this.linearScaleBackgroundLayerComponent15.ShapeType = (DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType)10;
            this.linearScaleBackgroundLayerComponent15.ZOrder = 1000;
            // 
            // linearScaleComponent16
            // 
            this.linearScaleComponent16.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            solidBrushObject3.Color = System.Drawing.Color.Black;
            this.linearScaleComponent16.AppearanceTickmarkText.TextBrush = solidBrushObject3;
            this.linearScaleComponent16.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 35F);
            this.linearScaleComponent16.MajorTickCount = 3;
            this.linearScaleComponent16.MajorTickmark.FormatString = "{0:F0}";
            this.linearScaleComponent16.MajorTickmark.ShapeOffset = -22F;
            this.linearScaleComponent16.MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(1.5F, 1.2F);
            this.linearScaleComponent16.MajorTickmark.ShapeType = (DevExpress.XtraGauges.Core.Model.TickmarkShapeType)65;
            this.linearScaleComponent16.MajorTickmark.TextOffset = -35F;
            this.linearScaleComponent16.MaxValue = 100F;
            this.linearScaleComponent16.MinorTickCount = 4;
            this.linearScaleComponent16.MinorTickmark.ShapeOffset = -10F;
            this.linearScaleComponent16.MinorTickmark.ShapeType = (DevExpress.XtraGauges.Core.Model.TickmarkShapeType)63;
            this.linearScaleComponent16.Name = "linearScaleComponent16";
            this.linearScaleComponent16.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 215F);
            this.linearScaleComponent16.ValueChanged += new System.EventHandler(this.linearScaleComponent16_ValueChanged);
            // 
            // linearScaleStateIndicatorComponent16
            // 
            this.linearScaleStateIndicatorComponent16.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 60F);
            this.linearScaleStateIndicatorComponent16.IndicatorScale = this.linearScaleComponent16;
            this.linearScaleStateIndicatorComponent16.Name = "linearScaleStateIndicatorComponent16";
            this.linearScaleStateIndicatorComponent16.Size = new System.Drawing.SizeF(35F, 35F);
            scaleIndicatorState5.IntervalLength = 80F;
            scaleIndicatorState5.Name = "Default";
            scaleIndicatorState5.ShapeType = (DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType)4;
            scaleIndicatorState6.IntervalLength = 20F;
            scaleIndicatorState6.Name = "State1";
            scaleIndicatorState6.ShapeType = (DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType)2;
            scaleIndicatorState6.StartValue = 80F;
            this.linearScaleStateIndicatorComponent16.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState5,
            scaleIndicatorState6});
            this.linearScaleStateIndicatorComponent16.ZOrder = -100;
            // 
            // linearScaleStateIndicatorComponent31
            // 
            this.linearScaleStateIndicatorComponent31.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 190F);
            this.linearScaleStateIndicatorComponent31.IndicatorScale = this.linearScaleComponent16;
            this.linearScaleStateIndicatorComponent31.Name = "linearScaleStateIndicatorComponent31";
            this.linearScaleStateIndicatorComponent31.Size = new System.Drawing.SizeF(35F, 35F);
            scaleIndicatorState7.IntervalLength = 20F;
            scaleIndicatorState7.Name = "Default";
            scaleIndicatorState7.ShapeType = (DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType)2;
            scaleIndicatorState8.IntervalLength = 80F;
            scaleIndicatorState8.Name = "State1";
            scaleIndicatorState8.ShapeType = (DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType)4;
            scaleIndicatorState8.StartValue = 20F;
            this.linearScaleStateIndicatorComponent31.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState7,
            scaleIndicatorState8});
            this.linearScaleStateIndicatorComponent31.ZOrder = -100;
            // 
            // linearScaleRangeBarComponent15
            // 
            solidBrushObject4.Color = System.Drawing.Color.ForestGreen;
            this.linearScaleRangeBarComponent15.AppearanceRangeBar.BorderBrush = solidBrushObject4;
            linearGradientBrushObject2.EndColor = System.Drawing.Color.ForestGreen;
            linearGradientBrushObject2.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(10F, 10F);
            linearGradientBrushObject2.StartColor = System.Drawing.Color.ForestGreen;
            this.linearScaleRangeBarComponent15.AppearanceRangeBar.ContentBrush = linearGradientBrushObject2;
            this.linearScaleRangeBarComponent15.EndOffset = 50F;
            this.linearScaleRangeBarComponent15.LinearScale = this.linearScaleComponent16;
            this.linearScaleRangeBarComponent15.Name = "linearScaleRangeBarComponent15";
            this.linearScaleRangeBarComponent15.StartOffset = 8F;
            this.linearScaleRangeBarComponent15.ZOrder = -100;
            // 
            // gaugeControl14
            // 
            this.gaugeControl14.Gauges.AddRange(new DevExpress.XtraGauges.Win.Base.GaugeBase[] {
            this.linearGauge14});
            this.gaugeControl14.Location = new System.Drawing.Point(802, 392);
            this.gaugeControl14.Name = "gaugeControl14";
            this.gaugeControl14.Size = new System.Drawing.Size(148, 350);
            this.gaugeControl14.TabIndex = 17;
            // 
            // linearGauge14
            // 
            this.linearGauge14.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent[] {
            this.linearScaleBackgroundLayerComponent14});
            this.linearGauge14.Bounds = new System.Drawing.Rectangle(6, 6, 136, 338);
            this.linearGauge14.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent[] {
            this.linearScaleStateIndicatorComponent15,
            this.linearScaleStateIndicatorComponent30});
            this.linearGauge14.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent[] {
            this.linearScaleRangeBarComponent14});
            this.linearGauge14.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] {
            this.linearScaleComponent12});
            // 
            // linearScaleBackgroundLayerComponent14
            // 
            this.linearScaleBackgroundLayerComponent14.LinearScale = this.linearScaleComponent12;
            this.linearScaleBackgroundLayerComponent14.Name = "linearScaleBackgroundLayerComponent14";
            this.linearScaleBackgroundLayerComponent14.ScaleEndPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.137F);
            this.linearScaleBackgroundLayerComponent14.ScaleStartPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.847F);
            this.linearScaleBackgroundLayerComponent14.ShapeType = (DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType)10;
            this.linearScaleBackgroundLayerComponent14.ZOrder = 1000;
            // 
            // linearScaleComponent12
            // 
            this.linearScaleComponent12.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            solidBrushObject5.Color = System.Drawing.Color.Black;
            this.linearScaleComponent12.AppearanceTickmarkText.TextBrush = solidBrushObject5;
            InitializeGauges10To13();
            InitializeGauges5To9();
            InitializeGauges1To4();
            InitializeLayout();
        }
        #endregion
    }
}
