/*
 * View model for one circular usage gauge drawn as two arcs: a fixed base ring and a progress arc
 * whose end point follows a percentage. The constructor sets fixed sizes from the constants, then
 * calls RenderArc for the initial percentage. After that it listens on a shared UsageData event
 * and ignores readings for other component types. For matching readings it uses the UI dispatcher
 * to redraw the arc, update the temperature and show the gauge. RenderArc turns 0–100% into 0–360°
 * measured clockwise from twelve o'clock, and stores the start, end, arc size and large-arc flag
 * that the view binds to.
 */
using System;
using Infrastructure.Converters;
using Prism.Events;
using Prism.Mvvm;
using SystemMonitorMgr.Converters;
using SystemMonitorMgr.Enums;
using System.Windows;
using System.Windows.Threading;

namespace SystemMonitorMgr.Models
{
    public class UsageGaugeDataContext : BindableBase
    {
        /// <summary>
        /// With these values the progress ring is 20 + 20 = 40 thick, the base ring is 20 thick,
        /// and each gauge frame is 150 * 2 + 40 = 340 units square.
        /// </summary>
        private const int BASE_THICKNESS = 20;
        private const int USAGE_THICKNESS_INCR = 20;
        private const int DEFAULT_CONTROL_RADIUS = 150;

        /// <summary>
        /// Compared against each incoming UsageData.Type, so gauges that share one event only react
        /// to their own component.
        /// </summary>
        public SystemDataType Type { get; private set; }

        #region PercentageStr

        private string _percentageString;
        public string PercentageString
        {
            get { return _percentageString; }
            set { SetProperty(ref _percentageString, value); }
        }

        #endregion

        #region ShowLabel

        private readonly bool _showLabel;

        #endregion

        #region Label

        private string _label;
        public string Label
        {
            get { return _label; }
            set { SetProperty(ref _label, value); }
        }

        #endregion

        #region Temperature

        private int? _temp;
        public int? Temp
        {
            set
            {
                SetProperty(ref _temp, value);
                // TempString is computed from _temp, so its change is raised here too, even when
                // SetProperty found the value unchanged.
                this.RaisePropertyChanged(nameof(TempString));
            }
            get { return _temp; }
        }

        public string TempString
        {
            get
            {
                // Null gives an empty string, 255 or above gives the NotAvailable text, and a
                // value such as 45 gives "45" followed by the Celsius resource string.
                if (!_temp.HasValue)
                    return string.Empty;

                int? val = _temp;
                if (val >= 255 && val != null)
                    return ResourceDictionaryConverter.GetString("NotAvailable");

                return _temp.ToString() + ResourceDictionaryConverter.GetString("Celsius");
            }
        }

        #endregion

        #region Radius

        /// <summary>
        /// Set once to DEFAULT_CONTROL_RADIUS; every point and size below is measured against it.
        /// </summary>
        private readonly double _radius;

        #endregion
        #region UsageThickness and BaseThickness

        private int _usageThickness;

        public int UsageThickness
        {
            get { return _usageThickness; }
            set
            {
                SetProperty(ref _usageThickness, value);
            }
        }

        private double _width;

        public double Width
        {
            get { return _width; }
            set
            {
                SetProperty(ref _width, value);
            }
        }

        private double _height;

        public double Height
        {
            get { return _height; }
            set
            {
                SetProperty(ref _height, value);
            }
        }

        private Thickness _margin;

        public Thickness Margin
        {
            get { return _margin; }
            set
            {
                SetProperty(ref _margin, value);
            }
        }

        private Point _startPoint;

        public Point StartPoint
        {
            get { return _startPoint; }
            set
            {
                SetProperty(ref _startPoint, value);

            }
        }

        private Point _endPoint;

        public Point EndPoint
        {
            get { return _endPoint; }
            set
            {
                SetProperty(ref _endPoint, value);

            }
        }

        private Size _arcSize;

        public Size ArcSize
        {
            get { return _arcSize; }
            set
            {
                SetProperty(ref _arcSize, value);

            }
        }


        private bool _isLargeArc;

        public bool IsLargeArc
        {
            get { return _isLargeArc; }
            set
            {
                SetProperty(ref _isLargeArc, value);

            }
        }

        private int _baseThickness;

        public int BaseThickness
        {
            get { return _baseThickness; }
            set
            {
                SetProperty(ref _baseThickness, value);
            }
        }

        private double _baseWidth;

        public double BaseWidth
        {
            get { return _baseWidth; }
            set
            {
                SetProperty(ref _baseWidth, value);
            }
        }

        private double _baseHeight;

        public double BaseHeight
        {
            get { return _baseHeight; }
            set
            {
                SetProperty(ref _baseHeight, value);
            }
        }

        private Thickness _baseMargin;

        public Thickness BaseMargin
        {
            get { return _baseMargin; }
            set
            {
                SetProperty(ref _baseMargin, value);
            }
        }

        private Point _baseStartPoint;

        public Point BaseStartPoint
        {
            get { return _baseStartPoint; }
            set
            {
                SetProperty(ref _baseStartPoint, value);

            }
        }

        private Point _baseEndPoint;

        public Point BaseEndPoint
        {
            get { return _baseEndPoint; }
            set
            {
                SetProperty(ref _baseEndPoint, value);

            }
        }

        private Size _baseArcSize;

        public Size BaseArcSize
        {
            get { return _baseArcSize; }
            set
            {
                SetProperty(ref _baseArcSize, value);

            }
        }

        #endregion
        #region Gauge Display

        private bool _displayGauge;

        public bool DisplayGauge
        {
            get { return _displayGauge; }
            set { SetProperty(ref _displayGauge, value); }
        }

        #endregion

        private Dispatcher UiDispatcher;
        /// <summary>
        /// The temp parameter is a plain int, so a gauge always starts with a temperature, 0 by
        /// default; a null event leaves the gauge unsubscribed, so it shows only its initial
        /// percentage.
        /// </summary>
        public UsageGaugeDataContext(SystemDataType type, PubSubEvent<UsageData> usageChangeEvent,
            double percentage = 0, int temp = 0)
        {
            Type = type;

            UiDispatcher = Dispatcher.CurrentDispatcher;

            if (usageChangeEvent != null)
            {
                usageChangeEvent.Subscribe(UpdateUsage);
            }
            _label = UsageGaugeLabelConverter.LabelFromType(Type);
            _temp = temp;

            // Since we are using fixed sizes for these controls, we are using constants to calculate
            // the required sizes for the wedges.
            _radius = DEFAULT_CONTROL_RADIUS;

            // These can be any static values less than ((radius - wedge radius)/2) + wedge radius
            // The story calls for the controls to have a width/height of ((radius*2) + thickness)
            // and margins to keep them fixed inside their respective grid cells.
            _usageThickness = BASE_THICKNESS + USAGE_THICKNESS_INCR;
            _baseThickness = BASE_THICKNESS;

            // These calculations handle bounds for both the wedge that shows 100% progress
            // and the wedge that displays the current progress.
            _baseStartPoint = new Point(_radius, 0);
            // Start at (150, 0) and end at (149.99, 0), both at the top of the circle, so the base
            // arc covers nearly the full ring.
            _baseEndPoint = new Point(_radius, 0);
            _baseEndPoint.X -= 0.01;    // Instead of making the arc connect just a bit early,
                                        // this adds a tiny gap that helps the ends blend seamlessly.
            _baseArcSize = new Size(_radius, _radius);
            // Both frames use UsageThickness rather than BaseThickness, so the base and progress
            // arcs get the same 340 by 340 box and 40,40 margin and stay concentric.
            _baseWidth = _radius * 2 + UsageThickness;
            _baseHeight = _radius * 2 + UsageThickness;
            _baseMargin = new Thickness(UsageThickness, UsageThickness, 0, 0);
            _width = _radius * 2 + UsageThickness;
            _height = _radius * 2 + UsageThickness;
            _margin = new Thickness(UsageThickness, UsageThickness, 0, 0);

            _displayGauge = true;

            RenderArc(percentage);
        }

        private void UpdateUsage(UsageData data)
        {
            // Subscribe is called without a thread option, so this runs on the publisher's thread;
            // the updates are queued onto the application dispatcher because they change bound
            // properties. data must not be null.
            if (data.Type == Type)
            {
                Application.Current.Dispatcher.BeginInvoke((Action)(() =>
                {
                    RenderArc(data.Usage);
                    Temp = data.Temp;
                    DisplayGauge = true;
                }));
            }
        }
        /// <summary>
        /// Calculates the progress arc bounds given a percentage.
        /// </summary>
        /// <param name="percentage"></param>
        public void RenderArc(double percentage)
        {
            // percentage.ToString uses the current culture, so 42.5 may print as "42.5" or "42,5"
            // before the percent symbol.
            PercentageString = percentage.ToString() + ResourceDictionaryConverter.GetString("PercentSymbol");

            // Scales 0–100 to 0–360 degrees: 25 gives 90, 50 gives 180, 75 gives 270; values
            // outside 0–100 are not clamped.
            double angle = percentage * 360.0 / 100.0;

            Point start = new Point(_radius, 0);

            // We have to make the actual arc fit a circle (360 degrees).
            // Since this control only supports up to 100%, we need to
            // convert the 100% to a full circle by multiplying by 3.6.
            Point end = GetCartesianCoords(angle, _radius);
            // GetCartesianCoords returns a point relative to the centre, so adding the radius
            // moves it into the frame: 25% gives (150, 0), which becomes (300, 150) on the right
            // edge.
            end.X += _radius;
            end.Y += _radius;

            // At 0% and 100% the end lands on the start, (150, 0), and an arc whose end points are
            // equal draws nothing; the 0.01 shift keeps the points distinct, and IsLargeArc (false
            // at 0%, true at 100%) decides which way round they are joined.
            if (start.X == Math.Round(end.X) && start.Y == Math.Round(end.Y))
            {
                end.X -= 0.01;
            }

            // Exactly 180°, which is 50%, still counts as a small arc, since both candidate arcs
            // are equal halves at that point.
            bool largeArc = (angle > 180.0);
            Size size = new Size(_radius, _radius);

            StartPoint = start;
            EndPoint = end;
            ArcSize = size;
            IsLargeArc = largeArc;
        }

        private Point GetCartesianCoords(double angle, double radius)
        {
            // Subtracting 90° puts 0° at twelve o'clock, and because WPF's y axis points down,
            // rising angles move clockwise: for radius 150, 90° gives (150, 0) and 180° gives (0,
            // 150).
            double a = (Math.PI / 180.0) * (angle - 90.0);
            double x = radius * Math.Cos(a);
            double y = radius * Math.Sin(a);
            return new Point(x, y);
        }
    }
}
