using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Media;
using System.Globalization;
using System.Windows.Data;
using System.Windows;
using System;
using System.Linq;
using NucLedMgr.Arduino.Enums;
using NucLedMgr.Arduino.Models;

namespace NucLedMgr.Arduino.Converters
{
    /// <summary>
    /// Used one way only; ConvertBack throws.
    /// </summary>
    internal class ArduinoZoneToColorConverter : IValueConverter
    {
        /*
         *  Converts a zone's LedData to a brush: a gradient for the pulse train
         *  patterns, a rainbow gradient for the rainbow patterns (or when Rainbow and
         *  RainbowSupported are true), otherwise the selected color.
         */
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {

            //if null, return a Transparent color shape
            if (value == null)
            {
                // A null zone draws as an invisible shape rather than failing the binding.
                return new SolidColorBrush(Colors.Transparent);
            }
            
            //if proper obj type, firstly determine if it uses a gradient or is rainbow.
            if (value.GetType() == typeof(ArduinoLedData))
            {
               var aLedData = (ArduinoLedData)value;
                //solid color used when no gradient applies
                Color bottomColor = Colors.Transparent;


                switch (aLedData.SelectedPattern)
                {

                    case ArduinoPatternType.PulseTrain1:
                    // The pulse trains show the zone's chosen colors as a gradient; PulseTrain2
                    // runs the other way.
                    case ArduinoPatternType.PulseTrain3:

                        return CreateGradient(Direction.LeftToRight, aLedData.SelectedColors);

                    case ArduinoPatternType.PulseTrain2:

                        return CreateGradient(Direction.RightToLeft, aLedData.SelectedColors);


                    case ArduinoPatternType.Rainbow1:
                    case ArduinoPatternType.Rainbow2:

                        return CreateGradient(Direction.LeftToRight);

                    // Off keeps bottomColor as Transparent.
                    case ArduinoPatternType.Off:

                        break;

                    default:

                        // Both flags must be set; a rainbow on a zone without support falls back
                        // to the selected color.
                        if (aLedData.RainbowSupported && aLedData.Rainbow)
                        {
                            return CreateGradient(Direction.LeftToRight);

                        }

                        bottomColor = aLedData.SelectedColor;

                        break;

                }

                
                return new SolidColorBrush(bottomColor);

            }
            
            // if everything else fails then make it transparent 
         
            return new SolidColorBrush(Colors.Transparent);

        }

        /// <summary>
        /// The converter only uses LeftToRight and RightToLeft.
        /// </summary>
        private enum Direction
        {
            TopToBottom,
            BottomToTop,
            LeftToRight,
            RightToLeft
        }

        //this is for gradient Pattern settings to show the user what colors will blink when
        //they are set. First in the collection is the start of the gradient.
        private LinearGradientBrush CreateGradient(Direction direction, ObservableCollection<ArduinoColorPickerData> gradientColors = null)
        {
            //determine the direction of gradient
            LinearGradientBrush gradientBrush = new LinearGradientBrush();
            switch (direction)
            {

                case Direction.BottomToTop:
                    // Coordinates are relative to the shape, from 0 to 1.
                    gradientBrush.StartPoint = new Point(1, 1);
                    gradientBrush.EndPoint = new Point(1, 0);
                    break;

                case Direction.TopToBottom:
                    gradientBrush.StartPoint = new Point(1, 0);
                    gradientBrush.EndPoint = new Point(1, 1);
                    break;
                case Direction.LeftToRight:
                    // A y of .5 gives a horizontal gradient along the middle of the shape.
                    gradientBrush.StartPoint = new Point(0, .5);
                    gradientBrush.EndPoint = new Point(1, .5);
                    break;
                case Direction.RightToLeft:
                    gradientBrush.StartPoint = new Point(1, .5);
                    gradientBrush.EndPoint = new Point(0, .5);
                    break;
                default:

                    break;

            }

           //if rainbow, build all colors of rainbow, else use the gradient colors
            List<Color> stopColors = new List<Color>();
            // A null collection means rainbow: a fixed set of six hues.
            if (gradientColors == null)
            {
               
                stopColors.Add(Colors.Red);
                stopColors.Add(Colors.Yellow);
                stopColors.Add(Colors.Green);
                stopColors.Add(Colors.Cyan);
                stopColors.Add(Colors.Blue);
                stopColors.Add(Colors.Purple);

            }
            else
            {
                //if right to left pattern, reverse the gradient colors, so rightmost color is on the left side of the string.
                if (direction == Direction.RightToLeft)
                {
                    // Reversing the stops keeps the first chosen color at the start point of a
                    // right-to-left brush.
                    foreach (var item in gradientColors.Reverse())
                    {

                        stopColors.Add(item.SelectedColor);
                    }
                }
                else

                {
                    foreach (var item in gradientColors)
                    {

                        stopColors.Add(item.SelectedColor);
                    }
                }
                
                //add a black at the end
                stopColors.Add(Colors.Black);

            }


           
            //vary the offset by 1/5 for each stop.

            double offset = 0;

            // Stops are spaced .2 apart, so the sixth stop falls at 1.0 (0, .2, ... 1.0); any
            // stops past that land beyond 1 and outside the visible range.
            foreach (var color in stopColors)
            {
                GradientStop stop = new GradientStop()
                {
                    Color = color,
                    Offset = offset
                };
                gradientBrush.GradientStops.Add(stop);
                offset += .2;
            }

            return gradientBrush;


        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Preview only; a brush cannot be turned back into LED data.
            throw new NotSupportedException();
        }
    }
}
