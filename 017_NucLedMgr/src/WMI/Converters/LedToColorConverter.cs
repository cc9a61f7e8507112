/*
 * Turns a bound Led into a brush: transparent for anything else, its first selected color when no
 * parameter is given, and otherwise a brush picked by the selected indicator's type. Power-state
 * indicators get stacked bands, one per supported power state. Power-limit and software indicators
 * get a left-to-right two-color fade. Other types get a solid brush of the LED's SelectedColor.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using NucLedMgr.WMI.Enums;
using NucLedMgr.WMI.Models;
using NucLedMgr.WMI.Models.Indicators;

namespace NucLedMgr.WMI.Converters
{
  public class LedToColorConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      if (value is Led)
      {
        var led = (Led) value;
        var indicator = led.SelectedIndicator;

        // Only the presence of a parameter matters here; any non-null parameter selects the
        // indicator-specific brush below, and its value is never inspected.
        if (parameter == null)
        {
          // Main color
          return new SolidColorBrush(led.SelectedColors[0].SelectedColor);
        }

        switch (indicator.IndicatorType)
        {
          case IndicatorType.PowerState:
            // Counts the supported power states; for example, S0 and S5 supported gives 2, so
            // PowerStateGradient splits the swatch into two halves with colors 0 and 1.
            var numOfStates = 0;
            if (led.S0Supported) numOfStates++;
            if (led.S3Supported) numOfStates++;
            if (led.ReadyModeSupported) numOfStates++;
            if (led.S5Supported) numOfStates++;
            return PowerStateGradient(led.SelectedColors, numOfStates);
          case IndicatorType.PowerLimit:
            var powerLimitIndicator = indicator as PowerLimitIndicator_Multi;
            if (powerLimitIndicator != null)
            {
              // The control item at index 0 decides the look, and a value of 0 shows green fading
              // to red; a missing item, any other value or a different indicator class falls
              // through to the first color fading to black.
              var isInLimit = powerLimitIndicator.GetControlItems().FirstOrDefault(i => i.Index == 0);
              if (isInLimit?.Value == 0)
              {
                return OtherGradient(Colors.Green, Colors.Red);
              }
            }
            return OtherGradient(led.SelectedColors[0].SelectedColor, Colors.Black);
          case IndicatorType.Software:
            return OtherGradient(led.SelectedColors[0].SelectedColor, Colors.Black);
          default:
            return new SolidColorBrush(led.SelectedColor);
        }
      }
      else
      {
        return new SolidColorBrush(Colors.Transparent);
      }
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotImplementedException();
    }

    /// <summary>
    /// Builds hard-edged stripes: each color gets two stops, and the next color starts at the same
    /// offset where the previous one ends, so nothing blends. Colors 0 to numOfStates-1 are read,
    /// so the collection needs that many entries; any count other than 1 to 4 leaves the brush with
    /// no stops.
    /// </summary>
    private LinearGradientBrush PowerStateGradient(ObservableCollection<WmiColorPickerData> colors, int numOfStates)
    {
      // Relative coordinates from the top (0,0) to the bottom (0,1) stack the bands vertically.
      var brush = new LinearGradientBrush
      {
        StartPoint = new Point(0, 0), EndPoint = new Point(0, 1)
      };
      if (numOfStates == 4)
      {
        brush.GradientStops.Add(new GradientStop(colors[0].SelectedColor, 0));
        brush.GradientStops.Add(new GradientStop(colors[0].SelectedColor, 0.25));
        brush.GradientStops.Add(new GradientStop(colors[1].SelectedColor, 0.25));
        brush.GradientStops.Add(new GradientStop(colors[1].SelectedColor, 0.5));
        brush.GradientStops.Add(new GradientStop(colors[2].SelectedColor, 0.5));
        brush.GradientStops.Add(new GradientStop(colors[2].SelectedColor, 0.75));
        brush.GradientStops.Add(new GradientStop(colors[3].SelectedColor, 0.75));
        brush.GradientStops.Add(new GradientStop(colors[3].SelectedColor, 1));
      }
      else if (numOfStates == 3)
      {
        brush.GradientStops.Add(new GradientStop(colors[0].SelectedColor, 0));
        brush.GradientStops.Add(new GradientStop(colors[0].SelectedColor, 0.33));
        brush.GradientStops.Add(new GradientStop(colors[1].SelectedColor, 0.33));
        brush.GradientStops.Add(new GradientStop(colors[1].SelectedColor, 0.66));
        brush.GradientStops.Add(new GradientStop(colors[2].SelectedColor, 0.66));
        brush.GradientStops.Add(new GradientStop(colors[2].SelectedColor, 1));
      }
      else if (numOfStates == 2)
      {
        brush.GradientStops.Add(new GradientStop(colors[0].SelectedColor, 0));
        brush.GradientStops.Add(new GradientStop(colors[0].SelectedColor, 0.5));
        brush.GradientStops.Add(new GradientStop(colors[1].SelectedColor, 0.5));
        brush.GradientStops.Add(new GradientStop(colors[1].SelectedColor, 1));
      }
      else if (numOfStates == 1)
      {
        brush.GradientStops.Add(new GradientStop(colors[0].SelectedColor, 0));
        brush.GradientStops.Add(new GradientStop(colors[0].SelectedColor, 1));
      }

      return brush;
    }

    private LinearGradientBrush OtherGradient(Color color1, Color color2)
    {
      // Runs across the vertical middle, from color1 at the left edge to color2 at the right edge.
      return new LinearGradientBrush
      {
        StartPoint = new Point(0, 0.5), EndPoint = new Point(1, 0.5),
        GradientStops =
          new GradientStopCollection {new GradientStop(color1, 0), new GradientStop(color2, 1)}
      };
    }
  }
}
