/*
 * Dark colour table for the tray context menu, handed by TrayAppMenuRenderer to its base renderer.
 * The border, selected, drop-down and image-margin colours all use one background, so the margin
 * strip blends in and the base selection highlight shows nothing.
 */
using System.Drawing;
using System.Windows.Forms;
using NucSoftwareStudio.Properties;

namespace NucSoftwareStudio.Models.TrayApp
{
    public class TrayAppColorTable : ProfessionalColorTable
    {
        public static readonly Color TRAY_MENU_BACKGROUND_COLOR = Color.FromArgb(12, 21, 29);
        public static readonly Color TRAY_MENU_TEXT_COLOR = Color.White;

        /// <summary>
        /// The hover colours are not used by this table's overrides; TrayAppMenuRenderer paints
        /// selected items with them itself.
        /// </summary>
        public static readonly Color TRAY_MENU_BACKGROUND_HOVER_COLOR = Color.FromArgb(61, 61, 61);
        public static readonly Color TRAY_MENU_TEXT_HOVER_COLOR = Color.White;

        public override Color MenuItemBorder => TRAY_MENU_BACKGROUND_COLOR;
        public override Color MenuItemSelected => TRAY_MENU_BACKGROUND_COLOR;
        
        public override Color ToolStripDropDownBackground => TRAY_MENU_BACKGROUND_COLOR;
        public override Color ImageMarginGradientBegin => TRAY_MENU_BACKGROUND_COLOR;
        public override Color ImageMarginGradientMiddle => TRAY_MENU_BACKGROUND_COLOR;
        public override Color ImageMarginGradientEnd => TRAY_MENU_BACKGROUND_COLOR;
    }
}
