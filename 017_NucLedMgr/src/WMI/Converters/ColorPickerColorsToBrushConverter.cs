/*
 * Builds the preview brush for an LED's color slots from a collection of WmiColorPickerData. It
 * collects each slot's SelectedColor and drops the Transparent ones. The first slot's Rainbow flag
 * picks the style: a horizontal blend of two colors, or vertical bands of solid color. Any other
 * input gives a solid black brush.
 */
using NucLedMgr.WMI.Models;
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using MediaBrush = System.Windows.Media.Brush;
using MediaColor = System.Windows.Media.Color;
using MediaColors = System.Windows.Media.Colors;
using MediaPoint = System.Windows.Point;
using MediaBrushes = System.Windows.Media.Brushes;

namespace NucLedMgr.WMI.Converters
{
    public class ColorPickerColorsToBrushConverter : IValueConverter
    {
               
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is ObservableCollection<WmiColorPickerData> colors)
            {
                var mediaColors = new ObservableCollection<MediaColor>();

                foreach (var color in colors)
                    mediaColors.Add(color.SelectedColor);

                // The loop runs from the end so that removing an item does not shift the items
                // still to be checked.
                for (int i = mediaColors.Count - 1; i >= 0; --i)
                    if (mediaColors[i] == MediaColors.Transparent)
                        mediaColors.Remove(mediaColors[i]);

                // Only the first slot's Rainbow flag is read, so it decides the style for the
                // whole collection.
                if (colors[0].Rainbow)
                    return HorzGradient(mediaColors);
                else
                    return VertGradient(mediaColors);
            }
                
            return new System.Windows.Media.SolidColorBrush(MediaColors.Black);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotImplementedException();

        private LinearGradientBrush VertGradient(ObservableCollection<MediaColor> colors)
        {
            var gradient = new LinearGradientBrush()
            {
                StartPoint = new MediaPoint(0, 0),
                EndPoint = new MediaPoint(0, 1)
            };

            // The range 0 to 1 is split evenly, so with 3 colors the increment is 1/3.
            var increment = 1.0 / colors.Count;
            var offset = 0.0;
            for (int i = 0; i < colors.Count; i++)
            {
                // Two stops of the same color mark the start and end of each band, which gives
                // hard edges instead of blends. With 3 colors the stops are c0 at 0 and 0.333, c1
                // at 0.333 and 0.667, and c2 at 0.667 and 1.0.
                gradient.GradientStops.Add(new GradientStop(colors[i], offset));
                offset += increment;
                gradient.GradientStops.Add(new GradientStop(colors[i], offset));
            }

            return gradient;
        }

        /// <summary>
        /// StartPoint (1,0) and EndPoint (0,0) run the gradient from right to left, so offset 0 is
        /// the right edge.
        /// </summary>
        private LinearGradientBrush HorzGradient(ObservableCollection<MediaColor> colors)
        {
            var gradient = new LinearGradientBrush()
            {
                StartPoint = new MediaPoint(1, 0),
                EndPoint = new MediaPoint(0, 0),
            };

            // Only the first two colors are used: colors[1] sits at the right edge and blends into
            // colors[0] at offset 0.7. The last 30% toward the left stays solid colors[0]. With no
            // colors, the brush has no stops.
            if (colors.Count >= 2)
            {
                gradient.GradientStops.Add(new GradientStop(colors[1], 0));
                gradient.GradientStops.Add(new GradientStop(colors[0], 0.7));
            }
            else if (colors.Count == 1)
            {
                gradient.GradientStops.Add(new GradientStop(colors[0], 0));
                gradient.GradientStops.Add(new GradientStop(colors[0], 0.7));
            }

            return gradient;
        }
    }
}
