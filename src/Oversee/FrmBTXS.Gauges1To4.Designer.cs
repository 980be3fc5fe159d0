using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.Linear;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Win;

namespace cn.com.wq.ashen.Oversee {
    public partial class FrmBTXS : System.Windows.Forms.Form {
        /// <summary>
        /// Each gauge's upper lamp changes shape at 80 and up, its lower lamp below 20, both
        /// reading that gauge's own scale.
        /// </summary>
        private void InitializeGauges1To4() {
            this.linearScaleStateIndicatorComponent21.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 190F);
            this.linearScaleStateIndicatorComponent21.IndicatorScale = this.linearScaleComponent9;
            this.linearScaleStateIndicatorComponent21.Name = "linearScaleStateIndicatorComponent21";
            this.linearScaleStateIndicatorComponent21.Size = new System.Drawing.SizeF(35F, 35F);
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState41 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState42 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            scaleIndicatorState41.IntervalLength = 20F;
            scaleIndicatorState41.Name = "Default";
            scaleIndicatorState41.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Ellipse;
            scaleIndicatorState42.IntervalLength = 80F;
            scaleIndicatorState42.Name = "State1";
            scaleIndicatorState42.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.RoundedRectangle;
            scaleIndicatorState42.StartValue = 20F;
            this.linearScaleStateIndicatorComponent21.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
                scaleIndicatorState41,
                scaleIndicatorState42});
            this.linearScaleStateIndicatorComponent21.ZOrder = -100;

            DevExpress.XtraGauges.Core.Drawing.SolidBrushObject solidBrushObject22 = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject();
            solidBrushObject22.Color = System.Drawing.Color.ForestGreen;
            this.linearScaleRangeBarComponent5.AppearanceRangeBar.BorderBrush = solidBrushObject22;
            DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject linearGradientBrushObject22 = new DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject();
            linearGradientBrushObject22.EndColor = System.Drawing.Color.ForestGreen;
            linearGradientBrushObject22.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(10F, 10F);
            linearGradientBrushObject22.StartColor = System.Drawing.Color.ForestGreen;
            this.linearScaleRangeBarComponent5.AppearanceRangeBar.ContentBrush = linearGradientBrushObject22;
            this.linearScaleRangeBarComponent5.EndOffset = 50F;
            this.linearScaleRangeBarComponent5.LinearScale = this.linearScaleComponent9;
            this.linearScaleRangeBarComponent5.Name = "linearScaleRangeBarComponent5";
            this.linearScaleRangeBarComponent5.StartOffset = 8F;
            this.linearScaleRangeBarComponent5.ZOrder = -100;
            this.gaugeControl4.Gauges.AddRange(new DevExpress.XtraGauges.Win.Base.GaugeBase[] {
                this.linearGauge4});
            this.gaugeControl4.Location = new System.Drawing.Point(484, 7);
            this.gaugeControl4.Name = "gaugeControl4";
            this.gaugeControl4.Size = new System.Drawing.Size(148, 349);
            this.gaugeControl4.TabIndex = 7;
            this.linearGauge4.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent[] {
                this.linearScaleBackgroundLayerComponent4});
            this.linearGauge4.Bounds = new System.Drawing.Rectangle(6, 6, 136, 337);
            this.linearGauge4.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent[] {
                this.linearScaleStateIndicatorComponent5,
                this.linearScaleStateIndicatorComponent20});
            this.linearGauge4.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent[] {
                this.linearScaleRangeBarComponent4});
            this.linearGauge4.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] {
                this.linearScaleComponent7});
            this.linearScaleBackgroundLayerComponent4.LinearScale = this.linearScaleComponent7;
            this.linearScaleBackgroundLayerComponent4.Name = "linearScaleBackgroundLayerComponent4";
            this.linearScaleBackgroundLayerComponent4.ScaleEndPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.137F);
            this.linearScaleBackgroundLayerComponent4.ScaleStartPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.847F);
            this.linearScaleBackgroundLayerComponent4.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.CustomShape13;
            this.linearScaleBackgroundLayerComponent4.ZOrder = 1000;
            this.linearScaleComponent7.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            DevExpress.XtraGauges.Core.Drawing.SolidBrushObject solidBrushObject23 = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject();
            solidBrushObject23.Color = System.Drawing.Color.Black;
            this.linearScaleComponent7.AppearanceTickmarkText.TextBrush = solidBrushObject23;
            this.linearScaleComponent7.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 35F);
            this.linearScaleComponent7.MajorTickCount = 3;
            this.linearScaleComponent7.MajorTickmark.FormatString = "{0:F0}";
            this.linearScaleComponent7.MajorTickmark.ShapeOffset = -22F;
            this.linearScaleComponent7.MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(1.5F, 1.2F);
            this.linearScaleComponent7.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.LinearMinor3;
            this.linearScaleComponent7.MajorTickmark.TextOffset = -35F;
            this.linearScaleComponent7.MaxValue = 100F;
            this.linearScaleComponent7.MinorTickCount = 4;
            this.linearScaleComponent7.MinorTickmark.ShapeOffset = -10F;
            this.linearScaleComponent7.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.LinearMinor1;
            this.linearScaleComponent7.Name = "linearScaleComponent7";
            this.linearScaleComponent7.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 215F);
            this.linearScaleComponent7.ValueChanged += new System.EventHandler(this.linearScaleComponent7_ValueChanged);
            this.linearScaleStateIndicatorComponent5.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 60F);
            this.linearScaleStateIndicatorComponent5.IndicatorScale = this.linearScaleComponent7;
            this.linearScaleStateIndicatorComponent5.Name = "linearScaleStateIndicatorComponent5";
            this.linearScaleStateIndicatorComponent5.Size = new System.Drawing.SizeF(35F, 35F);
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState43 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState44 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            scaleIndicatorState43.IntervalLength = 80F;
            scaleIndicatorState43.Name = "Default";
            scaleIndicatorState43.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.RoundedRectangle;
            scaleIndicatorState44.IntervalLength = 20F;
            scaleIndicatorState44.Name = "State1";
            scaleIndicatorState44.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Ellipse;
            scaleIndicatorState44.StartValue = 80F;
            this.linearScaleStateIndicatorComponent5.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
                scaleIndicatorState43,
                scaleIndicatorState44});
            this.linearScaleStateIndicatorComponent5.ZOrder = -100;
            this.linearScaleStateIndicatorComponent20.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 190F);
            this.linearScaleStateIndicatorComponent20.IndicatorScale = this.linearScaleComponent7;
            this.linearScaleStateIndicatorComponent20.Name = "linearScaleStateIndicatorComponent20";
            this.linearScaleStateIndicatorComponent20.Size = new System.Drawing.SizeF(35F, 35F);
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState45 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState46 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            scaleIndicatorState45.IntervalLength = 20F;
            scaleIndicatorState45.Name = "Default";
            scaleIndicatorState45.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Ellipse;
            scaleIndicatorState46.IntervalLength = 80F;
            scaleIndicatorState46.Name = "State1";
            scaleIndicatorState46.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.RoundedRectangle;
            scaleIndicatorState46.StartValue = 20F;
            this.linearScaleStateIndicatorComponent20.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
                scaleIndicatorState45,
                scaleIndicatorState46});
            this.linearScaleStateIndicatorComponent20.ZOrder = -100;

            DevExpress.XtraGauges.Core.Drawing.SolidBrushObject solidBrushObject27 = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject();
            solidBrushObject27.Color = System.Drawing.Color.ForestGreen;
            this.linearScaleRangeBarComponent4.AppearanceRangeBar.BorderBrush = solidBrushObject27;
            DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject linearGradientBrushObject23 = new DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject();
            linearGradientBrushObject23.EndColor = System.Drawing.Color.ForestGreen;
            linearGradientBrushObject23.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(10F, 10F);
            linearGradientBrushObject23.StartColor = System.Drawing.Color.ForestGreen;
            this.linearScaleRangeBarComponent4.AppearanceRangeBar.ContentBrush = linearGradientBrushObject23;
            this.linearScaleRangeBarComponent4.EndOffset = 50F;
            this.linearScaleRangeBarComponent4.LinearScale = this.linearScaleComponent7;
            this.linearScaleRangeBarComponent4.Name = "linearScaleRangeBarComponent4";
            this.linearScaleRangeBarComponent4.StartOffset = 8F;
            this.linearScaleRangeBarComponent4.ZOrder = -100;
            this.gaugeControl3.Gauges.AddRange(new DevExpress.XtraGauges.Win.Base.GaugeBase[] {
                this.linearGauge3});
            this.gaugeControl3.Location = new System.Drawing.Point(325, 7);
            this.gaugeControl3.Name = "gaugeControl3";
            this.gaugeControl3.Size = new System.Drawing.Size(148, 349);
            this.gaugeControl3.TabIndex = 6;
            this.linearGauge3.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent[] {
                this.linearScaleBackgroundLayerComponent3});
            this.linearGauge3.Bounds = new System.Drawing.Rectangle(6, 6, 136, 337);
            this.linearGauge3.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent[] {
                this.linearScaleStateIndicatorComponent4,
                this.linearScaleStateIndicatorComponent19});
            this.linearGauge3.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent[] {
                this.linearScaleRangeBarComponent3});
            this.linearGauge3.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] {
                this.linearScaleComponent5});
            this.linearScaleBackgroundLayerComponent3.LinearScale = this.linearScaleComponent5;
            this.linearScaleBackgroundLayerComponent3.Name = "linearScaleBackgroundLayerComponent3";
            this.linearScaleBackgroundLayerComponent3.ScaleEndPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.137F);
            this.linearScaleBackgroundLayerComponent3.ScaleStartPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.847F);
            this.linearScaleBackgroundLayerComponent3.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.CustomShape13;
            this.linearScaleBackgroundLayerComponent3.ZOrder = 1000;
            this.linearScaleComponent5.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            DevExpress.XtraGauges.Core.Drawing.SolidBrushObject solidBrushObject24 = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject();
            solidBrushObject24.Color = System.Drawing.Color.Black;
            this.linearScaleComponent5.AppearanceTickmarkText.TextBrush = solidBrushObject24;
            this.linearScaleComponent5.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 35F);
            this.linearScaleComponent5.MajorTickCount = 3;
            this.linearScaleComponent5.MajorTickmark.FormatString = "{0:F0}";
            this.linearScaleComponent5.MajorTickmark.ShapeOffset = -22F;
            this.linearScaleComponent5.MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(1.5F, 1.2F);
            this.linearScaleComponent5.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.LinearMinor3;
            this.linearScaleComponent5.MajorTickmark.TextOffset = -35F;
            this.linearScaleComponent5.MaxValue = 100F;
            this.linearScaleComponent5.MinorTickCount = 4;
            this.linearScaleComponent5.MinorTickmark.ShapeOffset = -10F;
            this.linearScaleComponent5.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.LinearMinor1;
            this.linearScaleComponent5.Name = "linearScaleComponent5";
            this.linearScaleComponent5.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 215F);
            this.linearScaleComponent5.ValueChanged += new System.EventHandler(this.linearScaleComponent5_ValueChanged);
            this.linearScaleStateIndicatorComponent4.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 60F);
            this.linearScaleStateIndicatorComponent4.IndicatorScale = this.linearScaleComponent5;
            this.linearScaleStateIndicatorComponent4.Name = "linearScaleStateIndicatorComponent4";
            this.linearScaleStateIndicatorComponent4.Size = new System.Drawing.SizeF(35F, 35F);
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState47 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState48 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            scaleIndicatorState47.IntervalLength = 80F;
            scaleIndicatorState47.Name = "Default";
            scaleIndicatorState47.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.RoundedRectangle;
            scaleIndicatorState48.IntervalLength = 20F;
            scaleIndicatorState48.Name = "State1";
            scaleIndicatorState48.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Ellipse;
            scaleIndicatorState48.StartValue = 80F;
            this.linearScaleStateIndicatorComponent4.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
                scaleIndicatorState47,
                scaleIndicatorState48});
            this.linearScaleStateIndicatorComponent4.ZOrder = -100;
            this.linearScaleStateIndicatorComponent19.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 190F);
            this.linearScaleStateIndicatorComponent19.IndicatorScale = this.linearScaleComponent5;
            this.linearScaleStateIndicatorComponent19.Name = "linearScaleStateIndicatorComponent19";
            this.linearScaleStateIndicatorComponent19.Size = new System.Drawing.SizeF(35F, 35F);
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState49 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState50 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            scaleIndicatorState49.IntervalLength = 20F;
            scaleIndicatorState49.Name = "Default";
            scaleIndicatorState49.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Ellipse;
            scaleIndicatorState50.IntervalLength = 80F;
            scaleIndicatorState50.Name = "State1";
            scaleIndicatorState50.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.RoundedRectangle;
            scaleIndicatorState50.StartValue = 20F;
            this.linearScaleStateIndicatorComponent19.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
                scaleIndicatorState49,
                scaleIndicatorState50});
            this.linearScaleStateIndicatorComponent19.ZOrder = -100;

            DevExpress.XtraGauges.Core.Drawing.SolidBrushObject solidBrushObject28 = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject();
            solidBrushObject28.Color = System.Drawing.Color.ForestGreen;
            this.linearScaleRangeBarComponent3.AppearanceRangeBar.BorderBrush = solidBrushObject28;
            DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject linearGradientBrushObject24 = new DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject();
            linearGradientBrushObject24.EndColor = System.Drawing.Color.ForestGreen;
            linearGradientBrushObject24.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(10F, 10F);
            linearGradientBrushObject24.StartColor = System.Drawing.Color.ForestGreen;
            this.linearScaleRangeBarComponent3.AppearanceRangeBar.ContentBrush = linearGradientBrushObject24;
            this.linearScaleRangeBarComponent3.EndOffset = 50F;
            this.linearScaleRangeBarComponent3.LinearScale = this.linearScaleComponent5;
            this.linearScaleRangeBarComponent3.Name = "linearScaleRangeBarComponent3";
            this.linearScaleRangeBarComponent3.StartOffset = 8F;
            this.linearScaleRangeBarComponent3.ZOrder = -100;
            this.gaugeControl2.Gauges.AddRange(new DevExpress.XtraGauges.Win.Base.GaugeBase[] {
                this.linearGauge2});
            this.gaugeControl2.Location = new System.Drawing.Point(166, 7);
            this.gaugeControl2.Name = "gaugeControl2";
            this.gaugeControl2.Size = new System.Drawing.Size(148, 349);
            this.gaugeControl2.TabIndex = 5;
            this.linearGauge2.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent[] {
                this.linearScaleBackgroundLayerComponent2});
            this.linearGauge2.Bounds = new System.Drawing.Rectangle(6, 6, 136, 337);
            this.linearGauge2.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent[] {
                this.linearScaleStateIndicatorComponent3,
                this.linearScaleStateIndicatorComponent18});
            this.linearGauge2.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent[] {
                this.linearScaleRangeBarComponent2});
            this.linearGauge2.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] {
                this.linearScaleComponent3});
            this.linearScaleBackgroundLayerComponent2.LinearScale = this.linearScaleComponent3;
            this.linearScaleBackgroundLayerComponent2.Name = "linearScaleBackgroundLayerComponent2";
            this.linearScaleBackgroundLayerComponent2.ScaleEndPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.137F);
            this.linearScaleBackgroundLayerComponent2.ScaleStartPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.847F);
            this.linearScaleBackgroundLayerComponent2.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.CustomShape13;
            this.linearScaleBackgroundLayerComponent2.ZOrder = 1000;
            this.linearScaleComponent3.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            DevExpress.XtraGauges.Core.Drawing.SolidBrushObject solidBrushObject25 = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject();
            solidBrushObject25.Color = System.Drawing.Color.Black;
            this.linearScaleComponent3.AppearanceTickmarkText.TextBrush = solidBrushObject25;
            this.linearScaleComponent3.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 35F);
            this.linearScaleComponent3.MajorTickCount = 3;
            this.linearScaleComponent3.MajorTickmark.FormatString = "{0:F0}";
            this.linearScaleComponent3.MajorTickmark.ShapeOffset = -22F;
            this.linearScaleComponent3.MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(1.5F, 1.2F);
            this.linearScaleComponent3.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.LinearMinor3;
            this.linearScaleComponent3.MajorTickmark.TextOffset = -35F;
            this.linearScaleComponent3.MaxValue = 100F;
            this.linearScaleComponent3.MinorTickCount = 4;
            this.linearScaleComponent3.MinorTickmark.ShapeOffset = -10F;
            this.linearScaleComponent3.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.LinearMinor1;
            this.linearScaleComponent3.Name = "linearScaleComponent3";
            this.linearScaleComponent3.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 215F);
            this.linearScaleComponent3.ValueChanged += new System.EventHandler(this.linearScaleComponent3_ValueChanged);
            this.linearScaleStateIndicatorComponent3.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 60F);
            this.linearScaleStateIndicatorComponent3.IndicatorScale = this.linearScaleComponent3;
            this.linearScaleStateIndicatorComponent3.Name = "linearScaleStateIndicatorComponent3";
            this.linearScaleStateIndicatorComponent3.Size = new System.Drawing.SizeF(35F, 35F);
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState51 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState52 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            scaleIndicatorState51.IntervalLength = 80F;
            scaleIndicatorState51.Name = "Default";
            scaleIndicatorState51.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.RoundedRectangle;
            scaleIndicatorState52.IntervalLength = 20F;
            scaleIndicatorState52.Name = "State1";
            scaleIndicatorState52.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Ellipse;
            scaleIndicatorState52.StartValue = 80F;
            this.linearScaleStateIndicatorComponent3.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
                scaleIndicatorState51,
                scaleIndicatorState52});
            this.linearScaleStateIndicatorComponent3.ZOrder = -100;
            this.linearScaleStateIndicatorComponent18.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 190F);
            this.linearScaleStateIndicatorComponent18.IndicatorScale = this.linearScaleComponent3;
            this.linearScaleStateIndicatorComponent18.Name = "linearScaleStateIndicatorComponent18";
            this.linearScaleStateIndicatorComponent18.Size = new System.Drawing.SizeF(35F, 35F);
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState53 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState54 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            scaleIndicatorState53.IntervalLength = 20F;
            scaleIndicatorState53.Name = "Default";
            scaleIndicatorState53.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Ellipse;
            scaleIndicatorState54.IntervalLength = 80F;
            scaleIndicatorState54.Name = "State1";
            scaleIndicatorState54.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.RoundedRectangle;
            scaleIndicatorState54.StartValue = 20F;
            this.linearScaleStateIndicatorComponent18.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
                scaleIndicatorState53,
                scaleIndicatorState54});
            this.linearScaleStateIndicatorComponent18.ZOrder = -100;

            DevExpress.XtraGauges.Core.Drawing.SolidBrushObject solidBrushObject29 = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject();
            solidBrushObject29.Color = System.Drawing.Color.ForestGreen;
            this.linearScaleRangeBarComponent2.AppearanceRangeBar.BorderBrush = solidBrushObject29;
            DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject linearGradientBrushObject25 = new DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject();
            linearGradientBrushObject25.EndColor = System.Drawing.Color.ForestGreen;
            linearGradientBrushObject25.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(10F, 10F);
            linearGradientBrushObject25.StartColor = System.Drawing.Color.ForestGreen;
            this.linearScaleRangeBarComponent2.AppearanceRangeBar.ContentBrush = linearGradientBrushObject25;
            this.linearScaleRangeBarComponent2.EndOffset = 50F;
            this.linearScaleRangeBarComponent2.LinearScale = this.linearScaleComponent3;
            this.linearScaleRangeBarComponent2.Name = "linearScaleRangeBarComponent2";
            this.linearScaleRangeBarComponent2.StartOffset = 8F;
            this.linearScaleRangeBarComponent2.ZOrder = -100;
            this.gaugeControl1.Gauges.AddRange(new DevExpress.XtraGauges.Win.Base.GaugeBase[] {
                this.linearGauge1});
            this.gaugeControl1.Location = new System.Drawing.Point(7, 7);
            this.gaugeControl1.Name = "gaugeControl1";
            this.gaugeControl1.Size = new System.Drawing.Size(148, 349);
            this.gaugeControl1.TabIndex = 4;
            this.linearGauge1.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent[] {
                this.linearScaleBackgroundLayerComponent1});
            this.linearGauge1.Bounds = new System.Drawing.Rectangle(6, 6, 136, 337);
            this.linearGauge1.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent[] {
                this.linearScaleStateIndicatorComponent1,
                this.linearScaleStateIndicatorComponent2});
            this.linearGauge1.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent[] {
                this.linearScaleRangeBarComponent1});
            this.linearGauge1.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] {
                this.linearScaleComponent1});
            this.linearScaleBackgroundLayerComponent1.LinearScale = this.linearScaleComponent1;
            this.linearScaleBackgroundLayerComponent1.Name = "linearScaleBackgroundLayerComponent1";
            this.linearScaleBackgroundLayerComponent1.ScaleEndPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.137F);
            this.linearScaleBackgroundLayerComponent1.ScaleStartPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.847F);
            this.linearScaleBackgroundLayerComponent1.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.CustomShape13;
            this.linearScaleBackgroundLayerComponent1.ZOrder = 1000;
            this.linearScaleComponent1.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            DevExpress.XtraGauges.Core.Drawing.SolidBrushObject solidBrushObject26 = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject();
            solidBrushObject26.Color = System.Drawing.Color.Black;
            this.linearScaleComponent1.AppearanceTickmarkText.TextBrush = solidBrushObject26;
            this.linearScaleComponent1.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 35F);
            this.linearScaleComponent1.MajorTickCount = 3;
            this.linearScaleComponent1.MajorTickmark.FormatString = "{0:F0}";
            this.linearScaleComponent1.MajorTickmark.ShapeOffset = -22F;
            this.linearScaleComponent1.MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(1.5F, 1.2F);
            this.linearScaleComponent1.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.LinearMinor3;
            this.linearScaleComponent1.MajorTickmark.TextOffset = -35F;
            this.linearScaleComponent1.MaxValue = 100F;
            this.linearScaleComponent1.MinorTickCount = 4;
            this.linearScaleComponent1.MinorTickmark.ShapeOffset = -10F;
            this.linearScaleComponent1.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.LinearMinor1;
            this.linearScaleComponent1.Name = "linearScaleComponent1";
            this.linearScaleComponent1.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 215F);
            this.linearScaleComponent1.Value = 1F;
            this.linearScaleComponent1.ValueChanged += new System.EventHandler(this.linearScaleComponent1_ValueChanged);
            this.linearScaleStateIndicatorComponent1.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 60F);
            this.linearScaleStateIndicatorComponent1.IndicatorScale = this.linearScaleComponent1;
            this.linearScaleStateIndicatorComponent1.Name = "linearScaleStateIndicatorComponent1";
            this.linearScaleStateIndicatorComponent1.Size = new System.Drawing.SizeF(35F, 35F);
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState55 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState56 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            scaleIndicatorState55.IntervalLength = 80F;
            scaleIndicatorState55.Name = "Default";
            scaleIndicatorState55.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.RoundedRectangle;
            scaleIndicatorState56.IntervalLength = 20F;
            scaleIndicatorState56.Name = "State1";
            scaleIndicatorState56.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Ellipse;
            scaleIndicatorState56.StartValue = 80F;
            this.linearScaleStateIndicatorComponent1.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
                scaleIndicatorState55,
                scaleIndicatorState56});
            this.linearScaleStateIndicatorComponent1.ZOrder = -100;
            this.linearScaleStateIndicatorComponent2.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(25F, 190F);
            this.linearScaleStateIndicatorComponent2.IndicatorScale = this.linearScaleComponent1;
            this.linearScaleStateIndicatorComponent2.Name = "linearScaleStateIndicatorComponent2";
            this.linearScaleStateIndicatorComponent2.Size = new System.Drawing.SizeF(35F, 35F);
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState57 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState58 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            scaleIndicatorState57.IntervalLength = 20F;
            scaleIndicatorState57.Name = "Default";
            scaleIndicatorState57.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Ellipse;
            scaleIndicatorState58.IntervalLength = 80F;
            scaleIndicatorState58.Name = "State1";
            scaleIndicatorState58.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.RoundedRectangle;
            scaleIndicatorState58.StartValue = 20F;
            this.linearScaleStateIndicatorComponent2.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
                scaleIndicatorState57,
                scaleIndicatorState58});
            this.linearScaleStateIndicatorComponent2.ZOrder = -100;

            DevExpress.XtraGauges.Core.Drawing.SolidBrushObject solidBrushObject30 = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject();
            solidBrushObject30.Color = System.Drawing.Color.ForestGreen;
            this.linearScaleRangeBarComponent1.AppearanceRangeBar.BorderBrush = solidBrushObject30;
            DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject linearGradientBrushObject26 = new DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject();
            linearGradientBrushObject26.EndColor = System.Drawing.Color.ForestGreen;
            linearGradientBrushObject26.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(10F, 10F);
            linearGradientBrushObject26.StartColor = System.Drawing.Color.ForestGreen;
            this.linearScaleRangeBarComponent1.AppearanceRangeBar.ContentBrush = linearGradientBrushObject26;
            this.linearScaleRangeBarComponent1.EndOffset = 50F;
            this.linearScaleRangeBarComponent1.LinearScale = this.linearScaleComponent1;
            this.linearScaleRangeBarComponent1.Name = "linearScaleRangeBarComponent1";
            this.linearScaleRangeBarComponent1.StartOffset = 8F;
            this.linearScaleRangeBarComponent1.ZOrder = -100;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem1,
                this.layoutControlItem2,
                this.layoutControlItem3,
                this.layoutControlItem5,
                this.layoutControlItem7,
                this.layoutControlItem8,
                this.layoutControlItem15,
                this.layoutControlItem16,
                this.layoutControlItem9,
                this.layoutControlItem10,
                this.layoutControlItem11,
                this.layoutControlItem12,
                this.layoutControlItem14,
                this.layoutControlItem13,
                this.layoutControlItem4,
                this.layoutControlItem6});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1272, 773);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 15F);
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem1.Control = this.gaugeControl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(159, 385);
            this.layoutControlItem1.Text = "浓度1: 0.00%";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(134, 20);
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 15F);
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem2.Control = this.gaugeControl2;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(159, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(159, 385);
            this.layoutControlItem2.Text = "浓度2: 0.00%";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
        }
    }
}
