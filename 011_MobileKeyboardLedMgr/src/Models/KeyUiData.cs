/*
 * Holds the display state of one keyboard key for a WPF view. The id, LED color, selection and
 * on/off state raise change notifications through SetProperty. Size, margin, border and label are
 * fixed at construction from a width span and a row flag. Turning a key off replaces its LED color
 * with the off color, and DeepCopy builds a separate instance through a private constructor.
 */
using System.Windows;
using System.Windows.Media;

using Prism.Mvvm;

using MobileKeyboardLedMgr.Constants;

namespace MobileKeyboardLedMgr.Models
{
    public class KeyUiData : BindableBase
    {
        const int HEIGHT = 25;
        const int MARGIN = 1;
        public int _id;
        private Color _ledColor;
        private bool _selected;
        private bool? _on;


        public int Id
        {
            get => _id;
            set => SetProperty(ref _id, value);
        }


        public Color LedColor
        {
            get => _ledColor;
            set => SetProperty(ref _ledColor, value);
        }


        public bool Selected
        {
            get => _selected;
            set => SetProperty(ref _selected, value);
        }


        public string Label { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public Thickness Margin { get; set; }
        public Thickness BorderThickness { get; set; }
        public bool SecondRow { get; set; }

        public bool? On
        {
            get => _on;
            set
            {
                // The value is stored first so the check below reads the new value; null or true
                // leaves LedColor unchanged.
                SetProperty(ref _on, value);

                if (_on == false)
                {
                    LedColor = DefaultColors.OFF_COLOR_UI;
                }
            }
        }

        public KeyUiData
            (
                int id,
                Color ledColor,
                bool selected,
                string label,
                double span,
                bool on,
                bool secondRow = false
            )
        {
            _id = id;
            // Written to the field rather than through On, so a key created off keeps the given
            // ledColor.
            _on = on;
            SecondRow = secondRow;
            LedColor = ledColor;
            Selected = selected;

            // Each span unit past one adds 2 to cover the gaps between keys, e.g. span 2 gives
            // 25*2 + 2 = 52.
            Width = HEIGHT*span;

            if (span > 1)
            {
                Width += 2*(span - 1);
            }

            if (!secondRow)
            {
                Height = HEIGHT;
                Margin = new Thickness(0.5);
                BorderThickness = new Thickness(0.75);
                Label = label;
            }
            else
            {
                // A second row has no top border, a negative top margin and no label, so it draws
                // as one piece with the key above it.
                Height = HEIGHT + 2.25;
                Margin = new Thickness(0.5, -1.5, 0.5, 0.5);
                BorderThickness = new Thickness(0.75, 0, 0.75, 0.75);
                Label = "";
            }
        }


        public KeyUiData DeepCopy()
        {
            // Because On is assigned last, a copy of a key that is off ends up with the off color
            // whatever its LedColor was.
            return new KeyUiData
            {
                Id = _id,
                LedColor = Color.FromArgb(_ledColor.A, _ledColor.R, _ledColor.G, _ledColor.B),
                Selected = _selected,
                Label = Label ,
                Width = Width ,
                Height = Height ,
                On= _on};
        }

        /// <summary>
        /// Used by DeepCopy, whose object initializer fills in the properties.
        /// </summary>
        private KeyUiData() { }
    }
}
