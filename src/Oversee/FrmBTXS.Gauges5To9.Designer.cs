namespace cn.com.wq.ashen.Oversee
{
    using System;
    using System.Drawing;
    using DevExpress.XtraBars;
    using DevExpress.XtraLayout;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    public partial class FrmBTXS : System.Windows.Forms.Form
    {
        private void InitializeGauges5To9()
        {
            // 
            // gaugeControl9
            // 
            this.gaugeControl9.Gauges.AddRange(new DevExpress.XtraGauges.Win.Base.GaugeBase[] {
            this.linearGauge9});
            this.gaugeControl9.Location = new System.Drawing.Point(7, 392);
            this.gaugeControl9.Name = "gaugeControl9";
            this.gaugeControl9.Size = new System.Drawing.Size(148, 350);
            this.gaugeControl9.TabIndex = 12;
            // 
            // linearGauge9
            // 
            this.linearGauge9.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent[] {
            this.linearScaleBackgroundLayerComponent9});
            this.linearGauge9.Bounds = new System.Drawing.Rectangle(6, 6, 136, 338);
            this.linearGauge9.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent[] {
            this.linearScaleStateIndicatorComponent10,
            this.linearScaleStateIndicatorComponent25});
            this.linearGauge9.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent[] {
            this.linearScaleRangeBarComponent9});
            this.linearGauge9.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] {
            this.linearScaleComponent17});
            this.linearScaleBackgroundLayerComponent9.LinearScale = this.linearScaleComponent17;
            this.linearScaleBackgroundLayerComponent9.Name = "linearScaleBackgroundLayerComponent9";
            this.linearScaleBackgroundLayerComponent9.ScaleEndPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.137F);
            this.linearScaleBackgroundLayerComponent9.ScaleStartPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.847F);
            this.linearScaleBackgroundLayerComponent9.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.Shape7;
            this.linearScaleBackgroundLayerComponent9.ZOrder = 1000;
            this.linearScaleComponent17.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.linearScaleComponent17.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject() { Color = System.Drawing.Color.Black };
            this.linearScaleComponent17.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 35F);
            this.linearScaleComponent17.MajorTickCount = 3;
            this.linearScaleComponent17.MajorTickmark.FormatString = "{0:F0}";
            this.linearScaleComponent17.MajorTickmark.ShapeOffset = -22F;
            this.linearScaleComponent17.MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(1.5F, 1.2F);
            this.linearScaleComponent17.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.RoundedRectangle;
            this.linearScaleComponent17.MajorTickmark.TextOffset = -35F;
            this.linearScaleComponent17.MaxValue = 100F;
            this.linearScaleComponent17.MinorTickCount = 4;
            this.linearScaleComponent17.MinorTickmark.ShapeOffset = -10F;
            this.linearScaleComponent17.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.RoundedRectangle;
            this.linearScaleComponent17.Name = "linearScaleComponent17";
            this.linearScaleComponent17.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 215F);
            this.linearScaleComponent17.ValueChanged += new System.EventHandler(this.linearScaleComponent17_ValueChanged);
            // 
            // linearScaleStateIndicatorComponent10
            // 
            this.linearScaleStateIndicatorComponent10.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 60F);
            this.linearScaleStateIndicatorComponent10.IndicatorScale = this.linearScaleComponent17;
            this.linearScaleStateIndicatorComponent10.Name = "linearScaleStateIndicatorComponent10";
            this.linearScaleStateIndicatorComponent10.Size = new System.Drawing.SizeF(35F, 35F);
            this.linearScaleStateIndicatorComponent10.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState() { IntervalLength = 80F, Name = "Default", ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowBackward },
            new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState() { IntervalLength = 20F, Name = "State1", ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Arrowhead, StartValue = 80F }});
            this.linearScaleStateIndicatorComponent10.ZOrder = -100;
            // 
            // linearScaleStateIndicatorComponent25
            // 
            this.linearScaleStateIndicatorComponent25.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 190F);
            this.linearScaleStateIndicatorComponent25.IndicatorScale = this.linearScaleComponent17;
            this.linearScaleStateIndicatorComponent25.Name = "linearScaleStateIndicatorComponent25";
            this.linearScaleStateIndicatorComponent25.Size = new System.Drawing.SizeF(35F, 35F);
            this.linearScaleStateIndicatorComponent25.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState() { IntervalLength = 20F, Name = "Default", ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Arrowhead },
            new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState() { IntervalLength = 80F, Name = "State1", ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowBackward, StartValue = 20F }});
            this.linearScaleStateIndicatorComponent25.ZOrder = -100;
            // 
            // linearScaleRangeBarComponent9
            // 
            this.linearScaleRangeBarComponent9.AppearanceRangeBar.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject() { Color = System.Drawing.Color.ForestGreen };
            this.linearScaleRangeBarComponent9.AppearanceRangeBar.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject() { EndColor = System.Drawing.Color.ForestGreen, EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(10F, 10F), StartColor = System.Drawing.Color.ForestGreen };
            this.linearScaleRangeBarComponent9.EndOffset = 50F;
            this.linearScaleRangeBarComponent9.LinearScale = this.linearScaleComponent17;
            this.linearScaleRangeBarComponent9.Name = "linearScaleRangeBarComponent9";
            this.linearScaleRangeBarComponent9.StartOffset = 8F;
            this.linearScaleRangeBarComponent9.ZOrder = -100;
            // 
            // gaugeControl8
            // 
            this.gaugeControl8.Gauges.AddRange(new DevExpress.XtraGauges.Win.Base.GaugeBase[] {
            this.linearGauge8});
            this.gaugeControl8.Location = new System.Drawing.Point(1120, 7);
            this.gaugeControl8.Name = "gaugeControl8";
            this.gaugeControl8.Size = new System.Drawing.Size(146, 349);
            this.gaugeControl8.TabIndex = 11;
            // 
            // linearGauge8
            // 
            this.linearGauge8.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent[] {
            this.linearScaleBackgroundLayerComponent8});
            this.linearGauge8.Bounds = new System.Drawing.Rectangle(6, 6, 134, 337);
            this.linearGauge8.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent[] {
            this.linearScaleStateIndicatorComponent9,
            this.linearScaleStateIndicatorComponent24});
            this.linearGauge8.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent[] {
            this.linearScaleRangeBarComponent8});
            this.linearGauge8.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] {
            this.linearScaleComponent15});
            this.linearScaleBackgroundLayerComponent8.LinearScale = this.linearScaleComponent15;
            this.linearScaleBackgroundLayerComponent8.Name = "linearScaleBackgroundLayerComponent8";
            this.linearScaleBackgroundLayerComponent8.ScaleEndPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.137F);
            this.linearScaleBackgroundLayerComponent8.ScaleStartPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.847F);
            this.linearScaleBackgroundLayerComponent8.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.Shape7;
            this.linearScaleBackgroundLayerComponent8.ZOrder = 1000;
            this.linearScaleComponent15.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.linearScaleComponent15.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject() { Color = System.Drawing.Color.Black };
            this.linearScaleComponent15.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 35F);
            this.linearScaleComponent15.MajorTickCount = 3;
            this.linearScaleComponent15.MajorTickmark.FormatString = "{0:F0}";
            this.linearScaleComponent15.MajorTickmark.ShapeOffset = -22F;
            this.linearScaleComponent15.MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(1.5F, 1.2F);
            this.linearScaleComponent15.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.RoundedRectangle;
            this.linearScaleComponent15.MajorTickmark.TextOffset = -35F;
            this.linearScaleComponent15.MaxValue = 100F;
            this.linearScaleComponent15.MinorTickCount = 4;
            this.linearScaleComponent15.MinorTickmark.ShapeOffset = -10F;
            this.linearScaleComponent15.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.RoundedRectangle;
            this.linearScaleComponent15.Name = "linearScaleComponent15";
            this.linearScaleComponent15.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 215F);
            this.linearScaleComponent15.ValueChanged += new System.EventHandler(this.linearScaleComponent15_ValueChanged);
            // 
            // linearScaleStateIndicatorComponent9
            // 
            this.linearScaleStateIndicatorComponent9.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 60F);
            this.linearScaleStateIndicatorComponent9.IndicatorScale = this.linearScaleComponent15;
            this.linearScaleStateIndicatorComponent9.Name = "linearScaleStateIndicatorComponent9";
            this.linearScaleStateIndicatorComponent9.Size = new System.Drawing.SizeF(35F, 35F);
            this.linearScaleStateIndicatorComponent9.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState() { IntervalLength = 80F, Name = "Default", ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowBackward },
            new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState() { IntervalLength = 20F, Name = "State1", ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Arrowhead, StartValue = 80F }});
            this.linearScaleStateIndicatorComponent9.ZOrder = -100;
            // 
            // linearScaleStateIndicatorComponent24
            // 
            this.linearScaleStateIndicatorComponent24.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 190F);
            this.linearScaleStateIndicatorComponent24.IndicatorScale = this.linearScaleComponent15;
            this.linearScaleStateIndicatorComponent24.Name = "linearScaleStateIndicatorComponent24";
            this.linearScaleStateIndicatorComponent24.Size = new System.Drawing.SizeF(35F, 35F);
            this.linearScaleStateIndicatorComponent24.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState() { IntervalLength = 20F, Name = "Default", ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Arrowhead },
            new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState() { IntervalLength = 80F, Name = "State1", ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowBackward, StartValue = 20F }});
            this.linearScaleStateIndicatorComponent24.ZOrder = -100;
            // 
            // linearScaleRangeBarComponent8
            // 
            this.linearScaleRangeBarComponent8.AppearanceRangeBar.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject() { Color = System.Drawing.Color.ForestGreen };
            this.linearScaleRangeBarComponent8.AppearanceRangeBar.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject() { EndColor = System.Drawing.Color.ForestGreen, EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(10F, 10F), StartColor = System.Drawing.Color.ForestGreen };
            this.linearScaleRangeBarComponent8.EndOffset = 50F;
            this.linearScaleRangeBarComponent8.LinearScale = this.linearScaleComponent15;
            this.linearScaleRangeBarComponent8.Name = "linearScaleRangeBarComponent8";
            this.linearScaleRangeBarComponent8.StartOffset = 8F;
            this.linearScaleRangeBarComponent8.ZOrder = -100;
            // 
            // gaugeControl7
            // 
            this.gaugeControl7.Gauges.AddRange(new DevExpress.XtraGauges.Win.Base.GaugeBase[] {
            this.linearGauge7});
            this.gaugeControl7.Location = new System.Drawing.Point(961, 7);
            this.gaugeControl7.Name = "gaugeControl7";
            this.gaugeControl7.Size = new System.Drawing.Size(148, 349);
            this.gaugeControl7.TabIndex = 10;
            // 
            // linearGauge7
            // 
            this.linearGauge7.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent[] {
            this.linearScaleBackgroundLayerComponent7});
            this.linearGauge7.Bounds = new System.Drawing.Rectangle(6, 6, 136, 337);
            this.linearGauge7.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent[] {
            this.linearScaleStateIndicatorComponent8,
            this.linearScaleStateIndicatorComponent23});
            this.linearGauge7.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent[] {
            this.linearScaleRangeBarComponent7});
            this.linearGauge7.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] {
            this.linearScaleComponent13});
            this.linearScaleBackgroundLayerComponent7.LinearScale = this.linearScaleComponent13;
            this.linearScaleBackgroundLayerComponent7.Name = "linearScaleBackgroundLayerComponent7";
            this.linearScaleBackgroundLayerComponent7.ScaleEndPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.137F);
            this.linearScaleBackgroundLayerComponent7.ScaleStartPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.847F);
            this.linearScaleBackgroundLayerComponent7.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.Shape7;
            this.linearScaleBackgroundLayerComponent7.ZOrder = 1000;
            this.linearScaleComponent13.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.linearScaleComponent13.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject() { Color = System.Drawing.Color.Black };
            this.linearScaleComponent13.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 35F);
            this.linearScaleComponent13.MajorTickCount = 3;
            this.linearScaleComponent13.MajorTickmark.FormatString = "{0:F0}";
            this.linearScaleComponent13.MajorTickmark.ShapeOffset = -22F;
            this.linearScaleComponent13.MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(1.5F, 1.2F);
            this.linearScaleComponent13.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.RoundedRectangle;
            this.linearScaleComponent13.MajorTickmark.TextOffset = -35F;
            this.linearScaleComponent13.MaxValue = 100F;
            this.linearScaleComponent13.MinorTickCount = 4;
            this.linearScaleComponent13.MinorTickmark.ShapeOffset = -10F;
            this.linearScaleComponent13.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.RoundedRectangle;
            this.linearScaleComponent13.Name = "linearScaleComponent13";
            this.linearScaleComponent13.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 215F);
            this.linearScaleComponent13.ValueChanged += new System.EventHandler(this.linearScaleComponent13_ValueChanged);
            // 
            // linearScaleStateIndicatorComponent8
            // 
            this.linearScaleStateIndicatorComponent8.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 60F);
            this.linearScaleStateIndicatorComponent8.IndicatorScale = this.linearScaleComponent13;
            this.linearScaleStateIndicatorComponent8.Name = "linearScaleStateIndicatorComponent8";
            this.linearScaleStateIndicatorComponent8.Size = new System.Drawing.SizeF(35F, 35F);
            this.linearScaleStateIndicatorComponent8.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState() { IntervalLength = 80F, Name = "Default", ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowBackward },
            new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState() { IntervalLength = 20F, Name = "State1", ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Arrowhead, StartValue = 80F }});
            this.linearScaleStateIndicatorComponent8.ZOrder = -100;
            // 
            // linearScaleStateIndicatorComponent23
            // 
            this.linearScaleStateIndicatorComponent23.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 190F);
            this.linearScaleStateIndicatorComponent23.IndicatorScale = this.linearScaleComponent13;
            this.linearScaleStateIndicatorComponent23.Name = "linearScaleStateIndicatorComponent23";
            this.linearScaleStateIndicatorComponent23.Size = new System.Drawing.SizeF(35F, 35F);
            this.linearScaleStateIndicatorComponent23.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState() { IntervalLength = 20F, Name = "Default", ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Arrowhead },
            new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState() { IntervalLength = 80F, Name = "State1", ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowBackward, StartValue = 20F }});
            this.linearScaleStateIndicatorComponent23.ZOrder = -100;
            // 
            // linearScaleRangeBarComponent7
            // 
            this.linearScaleRangeBarComponent7.AppearanceRangeBar.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject() { Color = System.Drawing.Color.ForestGreen };
            this.linearScaleRangeBarComponent7.AppearanceRangeBar.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject() { EndColor = System.Drawing.Color.ForestGreen, EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(10F, 10F), StartColor = System.Drawing.Color.ForestGreen };
            this.linearScaleRangeBarComponent7.EndOffset = 50F;
            this.linearScaleRangeBarComponent7.LinearScale = this.linearScaleComponent13;
            this.linearScaleRangeBarComponent7.Name = "linearScaleRangeBarComponent7";
            this.linearScaleRangeBarComponent7.StartOffset = 8F;
            this.linearScaleRangeBarComponent7.ZOrder = -100;
            // 
            // gaugeControl6
            // 
            this.gaugeControl6.Gauges.AddRange(new DevExpress.XtraGauges.Win.Base.GaugeBase[] {
            this.linearGauge6});
            this.gaugeControl6.Location = new System.Drawing.Point(802, 7);
            this.gaugeControl6.Name = "gaugeControl6";
            this.gaugeControl6.Size = new System.Drawing.Size(148, 349);
            this.gaugeControl6.TabIndex = 9;
            // 
            // linearGauge6
            // 
            this.linearGauge6.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent[] {
            this.linearScaleBackgroundLayerComponent6});
            this.linearGauge6.Bounds = new System.Drawing.Rectangle(6, 6, 136, 337);
            this.linearGauge6.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent[] {
            this.linearScaleStateIndicatorComponent7,
            this.linearScaleStateIndicatorComponent22});
            this.linearGauge6.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent[] {
            this.linearScaleRangeBarComponent6});
            this.linearGauge6.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] {
            this.linearScaleComponent11});
            this.linearScaleBackgroundLayerComponent6.LinearScale = this.linearScaleComponent11;
            this.linearScaleBackgroundLayerComponent6.Name = "linearScaleBackgroundLayerComponent6";
            this.linearScaleBackgroundLayerComponent6.ScaleEndPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.137F);
            this.linearScaleBackgroundLayerComponent6.ScaleStartPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.847F);
            this.linearScaleBackgroundLayerComponent6.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.Shape7;
            this.linearScaleBackgroundLayerComponent6.ZOrder = 1000;
            this.linearScaleComponent11.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.linearScaleComponent11.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject() { Color = System.Drawing.Color.Black };
            this.linearScaleComponent11.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 35F);
            this.linearScaleComponent11.MajorTickCount = 3;
            this.linearScaleComponent11.MajorTickmark.FormatString = "{0:F0}";
            this.linearScaleComponent11.MajorTickmark.ShapeOffset = -22F;
            this.linearScaleComponent11.MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(1.5F, 1.2F);
            this.linearScaleComponent11.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.RoundedRectangle;
            this.linearScaleComponent11.MajorTickmark.TextOffset = -35F;
            this.linearScaleComponent11.MaxValue = 100F;
            this.linearScaleComponent11.MinorTickCount = 4;
            this.linearScaleComponent11.MinorTickmark.ShapeOffset = -10F;
            this.linearScaleComponent11.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.RoundedRectangle;
            this.linearScaleComponent11.Name = "linearScaleComponent11";
            this.linearScaleComponent11.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 215F);
            this.linearScaleComponent11.ValueChanged += new System.EventHandler(this.linearScaleComponent11_ValueChanged);
            // 
            // linearScaleStateIndicatorComponent7
            // 
            this.linearScaleStateIndicatorComponent7.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 60F);
            this.linearScaleStateIndicatorComponent7.IndicatorScale = this.linearScaleComponent11;
            this.linearScaleStateIndicatorComponent7.Name = "linearScaleStateIndicatorComponent7";
            this.linearScaleStateIndicatorComponent7.Size = new System.Drawing.SizeF(35F, 35F);
            this.linearScaleStateIndicatorComponent7.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState() { IntervalLength = 80F, Name = "Default", ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowBackward },
            new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState() { IntervalLength = 20F, Name = "State1", ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Arrowhead, StartValue = 80F }});
            this.linearScaleStateIndicatorComponent7.ZOrder = -100;
            // 
            // linearScaleStateIndicatorComponent22
            // 
            this.linearScaleStateIndicatorComponent22.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 190F);
            this.linearScaleStateIndicatorComponent22.IndicatorScale = this.linearScaleComponent11;
            this.linearScaleStateIndicatorComponent22.Name = "linearScaleStateIndicatorComponent22";
            this.linearScaleStateIndicatorComponent22.Size = new System.Drawing.SizeF(35F, 35F);
            this.linearScaleStateIndicatorComponent22.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState() { IntervalLength = 20F, Name = "Default", ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Arrowhead },
            new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState() { IntervalLength = 80F, Name = "State1", ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowBackward, StartValue = 20F }});
            this.linearScaleStateIndicatorComponent22.ZOrder = -100;
            // 
            // linearScaleRangeBarComponent6
            // 
            this.linearScaleRangeBarComponent6.AppearanceRangeBar.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject() { Color = System.Drawing.Color.ForestGreen };
            this.linearScaleRangeBarComponent6.AppearanceRangeBar.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject() { EndColor = System.Drawing.Color.ForestGreen, EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(10F, 10F), StartColor = System.Drawing.Color.ForestGreen };
            this.linearScaleRangeBarComponent6.EndOffset = 50F;
            this.linearScaleRangeBarComponent6.LinearScale = this.linearScaleComponent11;
            this.linearScaleRangeBarComponent6.Name = "linearScaleRangeBarComponent6";
            this.linearScaleRangeBarComponent6.StartOffset = 8F;
            this.linearScaleRangeBarComponent6.ZOrder = -100;
            // 
            // gaugeControl5
            // 
            this.gaugeControl5.Gauges.AddRange(new DevExpress.XtraGauges.Win.Base.GaugeBase[] {
            this.linearGauge5});
            this.gaugeControl5.Location = new System.Drawing.Point(643, 7);
            this.gaugeControl5.Name = "gaugeControl5";
            this.gaugeControl5.Size = new System.Drawing.Size(148, 349);
            this.gaugeControl5.TabIndex = 8;
            // 
            // linearGauge5
            // 
            this.linearGauge5.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent[] {
            this.linearScaleBackgroundLayerComponent5});
            this.linearGauge5.Bounds = new System.Drawing.Rectangle(6, 6, 136, 337);
            this.linearGauge5.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent[] {
            this.linearScaleStateIndicatorComponent6,
            this.linearScaleStateIndicatorComponent21});
            this.linearGauge5.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent[] {
            this.linearScaleRangeBarComponent5});
            this.linearGauge5.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] {
            this.linearScaleComponent9});
            this.linearScaleBackgroundLayerComponent5.LinearScale = this.linearScaleComponent9;
            this.linearScaleBackgroundLayerComponent5.Name = "linearScaleBackgroundLayerComponent5";
            this.linearScaleBackgroundLayerComponent5.ScaleEndPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.137F);
            this.linearScaleBackgroundLayerComponent5.ScaleStartPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.847F);
            this.linearScaleBackgroundLayerComponent5.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.Shape7;
            this.linearScaleBackgroundLayerComponent5.ZOrder = 1000;
            this.linearScaleComponent9.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.linearScaleComponent9.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject() { Color = System.Drawing.Color.Black };
            this.linearScaleComponent9.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 35F);
            this.linearScaleComponent9.MajorTickCount = 3;
            this.linearScaleComponent9.MajorTickmark.FormatString = "{0:F0}";
            this.linearScaleComponent9.MajorTickmark.ShapeOffset = -22F;
            this.linearScaleComponent9.MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(1.5F, 1.2F);
            this.linearScaleComponent9.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.RoundedRectangle;
            this.linearScaleComponent9.MajorTickmark.TextOffset = -35F;
            this.linearScaleComponent9.MaxValue = 100F;
            this.linearScaleComponent9.MinorTickCount = 4;
            this.linearScaleComponent9.MinorTickmark.ShapeOffset = -10F;
            this.linearScaleComponent9.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.RoundedRectangle;
            this.linearScaleComponent9.Name = "linearScaleComponent9";
            this.linearScaleComponent9.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 215F);
            this.linearScaleComponent9.ValueChanged += new System.EventHandler(this.linearScaleComponent9_ValueChanged);
            // 
            // linearScaleStateIndicatorComponent6
            // 
            this.linearScaleStateIndicatorComponent6.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 60F);
            this.linearScaleStateIndicatorComponent6.IndicatorScale = this.linearScaleComponent9;
            this.linearScaleStateIndicatorComponent6.Name = "linearScaleStateIndicatorComponent6";
            this.linearScaleStateIndicatorComponent6.Size = new System.Drawing.SizeF(35F, 35F);
            this.linearScaleStateIndicatorComponent6.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState() { IntervalLength = 80F, Name = "Default", ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ArrowBackward },
            new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState() { IntervalLength = 20F, Name = "State1", ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Arrowhead, StartValue = 80F }});
            this.linearScaleStateIndicatorComponent6.ZOrder = -100;
        }
    }
}
