/*
 * Chooses SelectedItemTemplate for the ComboBox's closed selection box and ItemTemplate for
 * drop-down entries and any other container.
 */
using System.Windows;
using System.Windows.Controls;

namespace NucAudioMgr.Views
{
    public class ComboBoxItemTemplateSelector : DataTemplateSelector
    {
        public DataTemplate SelectedItemTemplate { get; set; }
        public DataTemplate ItemTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            bool isComboBoxDisplayItem = false;

            // Only the selection box's presenter is templated directly by the ComboBox; drop-down
            // entries sit inside ComboBoxItem containers.
            if (container is FrameworkElement element && element.TemplatedParent is ComboBox)
            {
                isComboBoxDisplayItem = true;
            }

            return isComboBoxDisplayItem ? SelectedItemTemplate : ItemTemplate;
        }
    }
}
