namespace cn.com.wq.ashen.Oversee
{
    partial class FrmBTXS
    {
        private void InitializeGauges10To13()
        {
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState37 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState38 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState39 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState40 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Drawing.SolidBrushObject solidBrushObject29 = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject();
            DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject linearGradientBrushObject29 = new DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject();
            DevExpress.XtraGauges.Core.Drawing.SolidBrushObject solidBrushObject30 = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState41 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState42 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState43 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState44 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Drawing.SolidBrushObject solidBrushObject31 = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject();
            DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject linearGradientBrushObject30 = new DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject();
            DevExpress.XtraGauges.Core.Drawing.SolidBrushObject solidBrushObject32 = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState45 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState46 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState47 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState48 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Drawing.SolidBrushObject solidBrushObject33 = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject();
            DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject linearGradientBrushObject31 = new DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject();
            DevExpress.XtraGauges.Core.Drawing.SolidBrushObject solidBrushObject34 = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState49 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState50 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState51 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState52 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Drawing.SolidBrushObject solidBrushObject35 = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject();
            DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject linearGradientBrushObject32 = new DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject();
            DevExpress.XtraGauges.Core.Drawing.SolidBrushObject solidBrushObject36 = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState53 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState54 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState55 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Model.ScaleIndicatorState scaleIndicatorState56 = new DevExpress.XtraGauges.Core.Model.ScaleIndicatorState();
            DevExpress.XtraGauges.Core.Drawing.SolidBrushObject solidBrushObject37 = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject();
            DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject linearGradientBrushObject33 = new DevExpress.XtraGauges.Core.Drawing.LinearGradientBrushObject();

            this.linearScaleComponent12.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 35F);
            this.linearScaleComponent12.MajorTickCount = 3;
            this.linearScaleComponent12.MajorTickmark.FormatString = "{0:F0}";
            this.linearScaleComponent12.MajorTickmark.ShapeOffset = -22F;
            this.linearScaleComponent12.MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(1.5F, 1.2F);
            this.linearScaleComponent12.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.MajorRectangular1;
            this.linearScaleComponent12.MajorTickmark.TextOffset = -35F;
            this.linearScaleComponent12.MaxValue = 100F;
            this.linearScaleComponent12.MinorTickCount = 4;
            this.linearScaleComponent12.MinorTickmark.ShapeOffset = -10F;
            this.linearScaleComponent12.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.MinorRectangular1;
            this.linearScaleComponent12.Name = "linearScaleComponent12";
            this.linearScaleComponent12.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 215F);
            this.linearScaleComponent12.ValueChanged += new System.EventHandler(this.linearScaleComponent12_ValueChanged);
            this.linearScaleStateIndicatorComponent15.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 60F);
            this.linearScaleStateIndicatorComponent15.IndicatorScale = this.linearScaleComponent12;
            this.linearScaleStateIndicatorComponent15.Name = "linearScaleStateIndicatorComponent15";
            this.linearScaleStateIndicatorComponent15.Size = new System.Drawing.SizeF(35F, 35F);
            scaleIndicatorState37.IntervalLength = 80F;
            scaleIndicatorState37.Name = "Default";
            scaleIndicatorState37.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Triangle1;
            scaleIndicatorState38.IntervalLength = 20F;
            scaleIndicatorState38.Name = "State1";
            scaleIndicatorState38.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Triangle3;
            scaleIndicatorState38.StartValue = 80F;
            this.linearScaleStateIndicatorComponent15.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState37,
            scaleIndicatorState38});
            this.linearScaleStateIndicatorComponent15.ZOrder = -100;
            this.linearScaleStateIndicatorComponent30.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 190F);
            this.linearScaleStateIndicatorComponent30.IndicatorScale = this.linearScaleComponent12;
            this.linearScaleStateIndicatorComponent30.Name = "linearScaleStateIndicatorComponent30";
            this.linearScaleStateIndicatorComponent30.Size = new System.Drawing.SizeF(35F, 35F);
            scaleIndicatorState39.IntervalLength = 20F;
            scaleIndicatorState39.Name = "Default";
            scaleIndicatorState39.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Triangle3;
            scaleIndicatorState40.IntervalLength = 80F;
            scaleIndicatorState40.Name = "State1";
            scaleIndicatorState40.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Triangle1;
            scaleIndicatorState40.StartValue = 20F;
            this.linearScaleStateIndicatorComponent30.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState39,
            scaleIndicatorState40});
            this.linearScaleStateIndicatorComponent30.ZOrder = -100;
            solidBrushObject29.Color = System.Drawing.Color.ForestGreen;
            this.linearScaleRangeBarComponent14.AppearanceRangeBar.BorderBrush = solidBrushObject29;
            linearGradientBrushObject29.EndColor = System.Drawing.Color.ForestGreen;
            linearGradientBrushObject29.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(10F, 10F);
            linearGradientBrushObject29.StartColor = System.Drawing.Color.ForestGreen;
            this.linearScaleRangeBarComponent14.AppearanceRangeBar.ContentBrush = linearGradientBrushObject29;
            this.linearScaleRangeBarComponent14.EndOffset = 50F;
            this.linearScaleRangeBarComponent14.LinearScale = this.linearScaleComponent12;
            this.linearScaleRangeBarComponent14.Name = "linearScaleRangeBarComponent14";
            this.linearScaleRangeBarComponent14.StartOffset = 8F;
            this.linearScaleRangeBarComponent14.ZOrder = -100;
            this.gaugeControl13.Gauges.AddRange(new DevExpress.XtraGauges.Win.Base.GaugeBase[] {
            this.linearGauge13});
            this.gaugeControl13.Location = new System.Drawing.Point(643, 392);
            this.gaugeControl13.Name = "gaugeControl13";
            this.gaugeControl13.Size = new System.Drawing.Size(148, 350);
            this.gaugeControl13.TabIndex = 16;
            this.linearGauge13.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent[] {
            this.linearScaleBackgroundLayerComponent13});
            this.linearGauge13.Bounds = new System.Drawing.Rectangle(6, 6, 136, 338);
            this.linearGauge13.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent[] {
            this.linearScaleStateIndicatorComponent14,
            this.linearScaleStateIndicatorComponent29});
            this.linearGauge13.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent[] {
            this.linearScaleRangeBarComponent13});
            this.linearGauge13.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] {
            this.linearScaleComponent8});
            this.linearScaleBackgroundLayerComponent13.LinearScale = this.linearScaleComponent8;
            this.linearScaleBackgroundLayerComponent13.Name = "linearScaleBackgroundLayerComponent13";
            this.linearScaleBackgroundLayerComponent13.ScaleEndPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.137F);
            this.linearScaleBackgroundLayerComponent13.ScaleStartPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.847F);
            this.linearScaleBackgroundLayerComponent13.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.ArrowHorizontalLeft;
            this.linearScaleBackgroundLayerComponent13.ZOrder = 1000;
            this.linearScaleComponent8.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            solidBrushObject30.Color = System.Drawing.Color.Black;
            this.linearScaleComponent8.AppearanceTickmarkText.TextBrush = solidBrushObject30;
            this.linearScaleComponent8.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 35F);
            this.linearScaleComponent8.MajorTickCount = 3;
            this.linearScaleComponent8.MajorTickmark.FormatString = "{0:F0}";
            this.linearScaleComponent8.MajorTickmark.ShapeOffset = -22F;
            this.linearScaleComponent8.MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(1.5F, 1.2F);
            this.linearScaleComponent8.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.MajorRectangular1;
            this.linearScaleComponent8.MajorTickmark.TextOffset = -35F;
            this.linearScaleComponent8.MaxValue = 100F;
            this.linearScaleComponent8.MinorTickCount = 4;
            this.linearScaleComponent8.MinorTickmark.ShapeOffset = -10F;
            this.linearScaleComponent8.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.MinorRectangular1;
            this.linearScaleComponent8.Name = "linearScaleComponent8";
            this.linearScaleComponent8.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 215F);
            this.linearScaleComponent8.ValueChanged += new System.EventHandler(this.linearScaleComponent8_ValueChanged);
            this.linearScaleStateIndicatorComponent14.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 60F);
            this.linearScaleStateIndicatorComponent14.IndicatorScale = this.linearScaleComponent8;
            this.linearScaleStateIndicatorComponent14.Name = "linearScaleStateIndicatorComponent14";
            this.linearScaleStateIndicatorComponent14.Size = new System.Drawing.SizeF(35F, 35F);
            scaleIndicatorState41.IntervalLength = 80F;
            scaleIndicatorState41.Name = "Default";
            scaleIndicatorState41.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Triangle1;
            scaleIndicatorState42.IntervalLength = 20F;
            scaleIndicatorState42.Name = "State1";
            scaleIndicatorState42.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Triangle3;
            scaleIndicatorState42.StartValue = 80F;
            this.linearScaleStateIndicatorComponent14.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState41,
            scaleIndicatorState42});
            this.linearScaleStateIndicatorComponent14.ZOrder = -100;
            this.linearScaleStateIndicatorComponent29.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 190F);
            this.linearScaleStateIndicatorComponent29.IndicatorScale = this.linearScaleComponent8;
            this.linearScaleStateIndicatorComponent29.Name = "linearScaleStateIndicatorComponent29";
            this.linearScaleStateIndicatorComponent29.Size = new System.Drawing.SizeF(35F, 35F);
            scaleIndicatorState43.IntervalLength = 20F;
            scaleIndicatorState43.Name = "Default";
            scaleIndicatorState43.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Triangle3;
            scaleIndicatorState44.IntervalLength = 80F;
            scaleIndicatorState44.Name = "State1";
            scaleIndicatorState44.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Triangle1;
            scaleIndicatorState44.StartValue = 20F;
            this.linearScaleStateIndicatorComponent29.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState43,
            scaleIndicatorState44});
            this.linearScaleStateIndicatorComponent29.ZOrder = -100;
            solidBrushObject31.Color = System.Drawing.Color.ForestGreen;
            this.linearScaleRangeBarComponent13.AppearanceRangeBar.BorderBrush = solidBrushObject31;
            linearGradientBrushObject30.EndColor = System.Drawing.Color.ForestGreen;
            linearGradientBrushObject30.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(10F, 10F);
            linearGradientBrushObject30.StartColor = System.Drawing.Color.ForestGreen;
            this.linearScaleRangeBarComponent13.AppearanceRangeBar.ContentBrush = linearGradientBrushObject30;
            this.linearScaleRangeBarComponent13.EndOffset = 50F;
            this.linearScaleRangeBarComponent13.LinearScale = this.linearScaleComponent8;
            this.linearScaleRangeBarComponent13.Name = "linearScaleRangeBarComponent13";
            this.linearScaleRangeBarComponent13.StartOffset = 8F;
            this.linearScaleRangeBarComponent13.ZOrder = -100;
            this.gaugeControl12.Gauges.AddRange(new DevExpress.XtraGauges.Win.Base.GaugeBase[] {
            this.linearGauge12});
            this.gaugeControl12.Location = new System.Drawing.Point(484, 392);
            this.gaugeControl12.Name = "gaugeControl12";
            this.gaugeControl12.Size = new System.Drawing.Size(148, 350);
            this.gaugeControl12.TabIndex = 15;
            this.linearGauge12.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent[] {
            this.linearScaleBackgroundLayerComponent12});
            this.linearGauge12.Bounds = new System.Drawing.Rectangle(6, 6, 136, 338);
            this.linearGauge12.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent[] {
            this.linearScaleStateIndicatorComponent13,
            this.linearScaleStateIndicatorComponent28});
            this.linearGauge12.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent[] {
            this.linearScaleRangeBarComponent12});
            this.linearGauge12.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] {
            this.linearScaleComponent2});
            this.linearScaleBackgroundLayerComponent12.LinearScale = this.linearScaleComponent2;
            this.linearScaleBackgroundLayerComponent12.Name = "linearScaleBackgroundLayerComponent12";
            this.linearScaleBackgroundLayerComponent12.ScaleEndPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.137F);
            this.linearScaleBackgroundLayerComponent12.ScaleStartPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.847F);
            this.linearScaleBackgroundLayerComponent12.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.ArrowHorizontalLeft;
            this.linearScaleBackgroundLayerComponent12.ZOrder = 1000;
            this.linearScaleComponent2.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            solidBrushObject32.Color = System.Drawing.Color.Black;
            this.linearScaleComponent2.AppearanceTickmarkText.TextBrush = solidBrushObject32;
            this.linearScaleComponent2.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 35F);
            this.linearScaleComponent2.MajorTickCount = 3;
            this.linearScaleComponent2.MajorTickmark.FormatString = "{0:F0}";
            this.linearScaleComponent2.MajorTickmark.ShapeOffset = -22F;
            this.linearScaleComponent2.MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(1.5F, 1.2F);
            this.linearScaleComponent2.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.MajorRectangular1;
            this.linearScaleComponent2.MajorTickmark.TextOffset = -35F;
            this.linearScaleComponent2.MaxValue = 100F;
            this.linearScaleComponent2.MinorTickCount = 4;
            this.linearScaleComponent2.MinorTickmark.ShapeOffset = -10F;
            this.linearScaleComponent2.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.MinorRectangular1;
            this.linearScaleComponent2.Name = "linearScaleComponent2";
            this.linearScaleComponent2.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 215F);
            this.linearScaleComponent2.ValueChanged += new System.EventHandler(this.linearScaleComponent2_ValueChanged);
            this.linearScaleStateIndicatorComponent13.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 60F);
            this.linearScaleStateIndicatorComponent13.IndicatorScale = this.linearScaleComponent2;
            this.linearScaleStateIndicatorComponent13.Name = "linearScaleStateIndicatorComponent13";
            this.linearScaleStateIndicatorComponent13.Size = new System.Drawing.SizeF(35F, 35F);
            scaleIndicatorState45.IntervalLength = 80F;
            scaleIndicatorState45.Name = "Default";
            scaleIndicatorState45.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Triangle1;
            scaleIndicatorState46.IntervalLength = 20F;
            scaleIndicatorState46.Name = "State1";
            scaleIndicatorState46.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Triangle3;
            scaleIndicatorState46.StartValue = 80F;
            this.linearScaleStateIndicatorComponent13.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState45,
            scaleIndicatorState46});
            this.linearScaleStateIndicatorComponent13.ZOrder = -100;
            this.linearScaleStateIndicatorComponent28.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 190F);
            this.linearScaleStateIndicatorComponent28.IndicatorScale = this.linearScaleComponent2;
            this.linearScaleStateIndicatorComponent28.Name = "linearScaleStateIndicatorComponent28";
            this.linearScaleStateIndicatorComponent28.Size = new System.Drawing.SizeF(35F, 35F);
            scaleIndicatorState47.IntervalLength = 20F;
            scaleIndicatorState47.Name = "Default";
            scaleIndicatorState47.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Triangle3;
            scaleIndicatorState48.IntervalLength = 80F;
            scaleIndicatorState48.Name = "State1";
            scaleIndicatorState48.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Triangle1;
            scaleIndicatorState48.StartValue = 20F;
            this.linearScaleStateIndicatorComponent28.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState47,
            scaleIndicatorState48});
            this.linearScaleStateIndicatorComponent28.ZOrder = -100;
            solidBrushObject33.Color = System.Drawing.Color.ForestGreen;
            this.linearScaleRangeBarComponent12.AppearanceRangeBar.BorderBrush = solidBrushObject33;
            linearGradientBrushObject31.EndColor = System.Drawing.Color.ForestGreen;
            linearGradientBrushObject31.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(10F, 10F);
            linearGradientBrushObject31.StartColor = System.Drawing.Color.ForestGreen;
            this.linearScaleRangeBarComponent12.AppearanceRangeBar.ContentBrush = linearGradientBrushObject31;
            this.linearScaleRangeBarComponent12.EndOffset = 50F;
            this.linearScaleRangeBarComponent12.LinearScale = this.linearScaleComponent2;
            this.linearScaleRangeBarComponent12.Name = "linearScaleRangeBarComponent12";
            this.linearScaleRangeBarComponent12.StartOffset = 8F;
            this.linearScaleRangeBarComponent12.ZOrder = -100;
            this.gaugeControl11.Gauges.AddRange(new DevExpress.XtraGauges.Win.Base.GaugeBase[] {
            this.linearGauge11});
            this.gaugeControl11.Location = new System.Drawing.Point(325, 392);
            this.gaugeControl11.Name = "gaugeControl11";
            this.gaugeControl11.Size = new System.Drawing.Size(148, 350);
            this.gaugeControl11.TabIndex = 14;
            this.linearGauge11.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent[] {
            this.linearScaleBackgroundLayerComponent11});
            this.linearGauge11.Bounds = new System.Drawing.Rectangle(6, 6, 136, 338);
            this.linearGauge11.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent[] {
            this.linearScaleStateIndicatorComponent12,
            this.linearScaleStateIndicatorComponent27});
            this.linearGauge11.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent[] {
            this.linearScaleRangeBarComponent11});
            this.linearGauge11.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] {
            this.linearScaleComponent20});
            this.linearScaleBackgroundLayerComponent11.LinearScale = this.linearScaleComponent20;
            this.linearScaleBackgroundLayerComponent11.Name = "linearScaleBackgroundLayerComponent11";
            this.linearScaleBackgroundLayerComponent11.ScaleEndPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.137F);
            this.linearScaleBackgroundLayerComponent11.ScaleStartPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.847F);
            this.linearScaleBackgroundLayerComponent11.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.ArrowHorizontalLeft;
            this.linearScaleBackgroundLayerComponent11.ZOrder = 1000;
            this.linearScaleComponent20.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            solidBrushObject34.Color = System.Drawing.Color.Black;
            this.linearScaleComponent20.AppearanceTickmarkText.TextBrush = solidBrushObject34;
            this.linearScaleComponent20.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 35F);
            this.linearScaleComponent20.MajorTickCount = 3;
            this.linearScaleComponent20.MajorTickmark.FormatString = "{0:F0}";
            this.linearScaleComponent20.MajorTickmark.ShapeOffset = -22F;
            this.linearScaleComponent20.MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(1.5F, 1.2F);
            this.linearScaleComponent20.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.MajorRectangular1;
            this.linearScaleComponent20.MajorTickmark.TextOffset = -35F;
            this.linearScaleComponent20.MaxValue = 100F;
            this.linearScaleComponent20.MinorTickCount = 4;
            this.linearScaleComponent20.MinorTickmark.ShapeOffset = -10F;
            this.linearScaleComponent20.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.MinorRectangular1;
            this.linearScaleComponent20.Name = "linearScaleComponent20";
            this.linearScaleComponent20.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 215F);
            this.linearScaleComponent20.ValueChanged += new System.EventHandler(this.linearScaleComponent20_ValueChanged);
            this.linearScaleStateIndicatorComponent12.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 60F);
            this.linearScaleStateIndicatorComponent12.IndicatorScale = this.linearScaleComponent20;
            this.linearScaleStateIndicatorComponent12.Name = "linearScaleStateIndicatorComponent12";
            this.linearScaleStateIndicatorComponent12.Size = new System.Drawing.SizeF(35F, 35F);
            scaleIndicatorState49.IntervalLength = 80F;
            scaleIndicatorState49.Name = "Default";
            scaleIndicatorState49.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Triangle1;
            scaleIndicatorState50.IntervalLength = 20F;
            scaleIndicatorState50.Name = "State1";
            scaleIndicatorState50.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Triangle3;
            scaleIndicatorState50.StartValue = 80F;
            this.linearScaleStateIndicatorComponent12.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState49,
            scaleIndicatorState50});
            this.linearScaleStateIndicatorComponent12.ZOrder = -100;
            this.linearScaleStateIndicatorComponent27.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 190F);
            this.linearScaleStateIndicatorComponent27.IndicatorScale = this.linearScaleComponent20;
            this.linearScaleStateIndicatorComponent27.Name = "linearScaleStateIndicatorComponent27";
            this.linearScaleStateIndicatorComponent27.Size = new System.Drawing.SizeF(35F, 35F);
            scaleIndicatorState51.IntervalLength = 20F;
            scaleIndicatorState51.Name = "Default";
            scaleIndicatorState51.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Triangle3;
            scaleIndicatorState52.IntervalLength = 80F;
            scaleIndicatorState52.Name = "State1";
            scaleIndicatorState52.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Triangle1;
            scaleIndicatorState52.StartValue = 20F;
            this.linearScaleStateIndicatorComponent27.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState51,
            scaleIndicatorState52});
            this.linearScaleStateIndicatorComponent27.ZOrder = -100;
            solidBrushObject35.Color = System.Drawing.Color.ForestGreen;
            this.linearScaleRangeBarComponent11.AppearanceRangeBar.BorderBrush = solidBrushObject35;
            linearGradientBrushObject32.EndColor = System.Drawing.Color.ForestGreen;
            linearGradientBrushObject32.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(10F, 10F);
            linearGradientBrushObject32.StartColor = System.Drawing.Color.ForestGreen;
            this.linearScaleRangeBarComponent11.AppearanceRangeBar.ContentBrush = linearGradientBrushObject32;
            this.linearScaleRangeBarComponent11.EndOffset = 50F;
            this.linearScaleRangeBarComponent11.LinearScale = this.linearScaleComponent20;
            this.linearScaleRangeBarComponent11.Name = "linearScaleRangeBarComponent11";
            this.linearScaleRangeBarComponent11.StartOffset = 8F;
            this.linearScaleRangeBarComponent11.ZOrder = -100;
            this.gaugeControl10.Gauges.AddRange(new DevExpress.XtraGauges.Win.Base.GaugeBase[] {
            this.linearGauge10});
            this.gaugeControl10.Location = new System.Drawing.Point(166, 392);
            this.gaugeControl10.Name = "gaugeControl10";
            this.gaugeControl10.Size = new System.Drawing.Size(148, 350);
            this.gaugeControl10.TabIndex = 13;
            this.linearGauge10.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent[] {
            this.linearScaleBackgroundLayerComponent10});
            this.linearGauge10.Bounds = new System.Drawing.Rectangle(6, 6, 136, 338);
            this.linearGauge10.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleStateIndicatorComponent[] {
            this.linearScaleStateIndicatorComponent11,
            this.linearScaleStateIndicatorComponent26});
            this.linearGauge10.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent[] {
            this.linearScaleRangeBarComponent10});
            this.linearGauge10.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] {
            this.linearScaleComponent4});
            this.linearScaleBackgroundLayerComponent10.LinearScale = this.linearScaleComponent4;
            this.linearScaleBackgroundLayerComponent10.Name = "linearScaleBackgroundLayerComponent10";
            this.linearScaleBackgroundLayerComponent10.ScaleEndPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.137F);
            this.linearScaleBackgroundLayerComponent10.ScaleStartPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.503F, 0.847F);
            this.linearScaleBackgroundLayerComponent10.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.ArrowHorizontalLeft;
            this.linearScaleBackgroundLayerComponent10.ZOrder = 1000;
            this.linearScaleComponent4.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            solidBrushObject36.Color = System.Drawing.Color.Black;
            this.linearScaleComponent4.AppearanceTickmarkText.TextBrush = solidBrushObject36;
            this.linearScaleComponent4.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 35F);
            this.linearScaleComponent4.MajorTickCount = 3;
            this.linearScaleComponent4.MajorTickmark.FormatString = "{0:F0}";
            this.linearScaleComponent4.MajorTickmark.ShapeOffset = -22F;
            this.linearScaleComponent4.MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(1.5F, 1.2F);
            this.linearScaleComponent4.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.MajorRectangular1;
            this.linearScaleComponent4.MajorTickmark.TextOffset = -35F;
            this.linearScaleComponent4.MaxValue = 100F;
            this.linearScaleComponent4.MinorTickCount = 4;
            this.linearScaleComponent4.MinorTickmark.ShapeOffset = -10F;
            this.linearScaleComponent4.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.MinorRectangular1;
            this.linearScaleComponent4.Name = "linearScaleComponent4";
            this.linearScaleComponent4.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(62.5F, 215F);
            this.linearScaleComponent4.ValueChanged += new System.EventHandler(this.linearScaleComponent4_ValueChanged);
            this.linearScaleStateIndicatorComponent11.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 60F);
            this.linearScaleStateIndicatorComponent11.IndicatorScale = this.linearScaleComponent4;
            this.linearScaleStateIndicatorComponent11.Name = "linearScaleStateIndicatorComponent11";
            this.linearScaleStateIndicatorComponent11.Size = new System.Drawing.SizeF(35F, 35F);
            scaleIndicatorState53.IntervalLength = 80F;
            scaleIndicatorState53.Name = "Default";
            scaleIndicatorState53.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Triangle1;
            scaleIndicatorState54.IntervalLength = 20F;
            scaleIndicatorState54.Name = "State1";
            scaleIndicatorState54.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Triangle3;
            scaleIndicatorState54.StartValue = 80F;
            this.linearScaleStateIndicatorComponent11.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState53,
            scaleIndicatorState54});
            this.linearScaleStateIndicatorComponent11.ZOrder = -100;
            this.linearScaleStateIndicatorComponent26.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 190F);
            this.linearScaleStateIndicatorComponent26.IndicatorScale = this.linearScaleComponent4;
            this.linearScaleStateIndicatorComponent26.Name = "linearScaleStateIndicatorComponent26";
            this.linearScaleStateIndicatorComponent26.Size = new System.Drawing.SizeF(35F, 35F);
            scaleIndicatorState55.IntervalLength = 20F;
            scaleIndicatorState55.Name = "Default";
            scaleIndicatorState55.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Triangle3;
            scaleIndicatorState56.IntervalLength = 80F;
            scaleIndicatorState56.Name = "State1";
            scaleIndicatorState56.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Triangle1;
            scaleIndicatorState56.StartValue = 20F;
            this.linearScaleStateIndicatorComponent26.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            scaleIndicatorState55,
            scaleIndicatorState56});
            this.linearScaleStateIndicatorComponent26.ZOrder = -100;
            solidBrushObject37.Color = System.Drawing.Color.ForestGreen;
            this.linearScaleRangeBarComponent10.AppearanceRangeBar.BorderBrush = solidBrushObject37;
            linearGradientBrushObject33.EndColor = System.Drawing.Color.ForestGreen;
            linearGradientBrushObject33.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(10F, 10F);
            linearGradientBrushObject33.StartColor = System.Drawing.Color.ForestGreen;
            this.linearScaleRangeBarComponent10.AppearanceRangeBar.ContentBrush = linearGradientBrushObject33;
            this.linearScaleRangeBarComponent10.EndOffset = 50F;
            this.linearScaleRangeBarComponent10.LinearScale = this.linearScaleComponent4;
            this.linearScaleRangeBarComponent10.Name = "linearScaleRangeBarComponent10";
            this.linearScaleRangeBarComponent10.StartOffset = 7F;
            this.linearScaleRangeBarComponent10.ZOrder = -100;
        }
    }
}
