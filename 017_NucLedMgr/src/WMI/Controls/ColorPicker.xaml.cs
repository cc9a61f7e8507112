/*
 * Backs a WPF user control that exposes two bindable Visibility dependency properties and makes
 * itself its own data context, so its markup binds to them directly.
 */
using NucLedMgr.WMI.ViewModels;
using System;
using System.Windows;
using System.Windows.Controls;

namespace NucLedMgr.WMI.Controls
{
    /// <summary>
    /// Interaction logic for ColorPicker.xaml
    /// </summary>
    public partial class ColorPicker : UserControl
    {
        private const String DISPLAY_RECENT_COLORS = "DisplayRecentColors";
        private const String STANDARD_COLORS_ARRAY = "StandardColorsArray";

        public Visibility DisplayRecentColors
        {
            get { return (Visibility)GetValue(DisplayRecentColorsProperty); }
            set { SetValue(DisplayRecentColorsProperty, value); }
        }

        public Visibility StandardColorsArray
        {
            get { return (Visibility)GetValue(StandardColorsArrayProperty); }
            set { SetValue(StandardColorsArrayProperty, value); }
        }

        /// <summary>
        /// Registered without metadata, so both default to Visibility.Visible, the enum's zero
        /// value, until set.
        /// </summary>
        public static readonly DependencyProperty DisplayRecentColorsProperty =
                 DependencyProperty.Register("DisplayRecentColors", typeof(Visibility), typeof(ColorPicker));

        public static readonly DependencyProperty StandardColorsArrayProperty =
                 DependencyProperty.Register("StandardColorsArray", typeof(Visibility), typeof(ColorPicker));

        public ColorPicker()
        {
            InitializeComponent();
            // Bindings inside the control then resolve against its own properties; this replaces
            // any inherited DataContext.
            this.DataContext = this;
        }
    }
}
