using NucSoftwareStudio.Properties;
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace NucSoftwareStudio.Models.TrayApp
{
    public class TrayAppMenuRenderer : ToolStripProfessionalRenderer
    {
        /// <summary>
        /// MenuFont is a shared static Font and is never disposed.
        /// </summary>
        public static readonly Font MenuFont = new Font(INTEL_CLEAR_FONT_NAME, 10);
        public const int ItemPadding = 10;
        private const string INTEL_CLEAR_FONT_NAME = "Intel Clear";
        
        public TrayAppMenuRenderer() : base(new TrayAppColorTable())
        {
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            // Exclude border.
        }

        /// <summary>
        /// An unselected item uses the base drawing. A selected item gets the hover fill, unless
        /// its text contains the localized "Version" string, and then nothing is drawn. This keeps
        /// the version row from looking clickable.
        /// </summary>
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            // If the menu item is not selected as part of the action of navigating around the Menu.
            if (e.Item.Selected == false)
            {
                base.OnRenderMenuItemBackground(e);
            }
            else if (!e.Item.Text.Contains(Infrastructure.Converters.ResourceDictionaryConverter.GetString("Version")))
            {
                // Set up the initial pen and brush.
                var pen = new Pen(TrayAppColorTable.TRAY_MENU_BACKGROUND_HOVER_COLOR);
                var brush = new SolidBrush(TrayAppColorTable.TRAY_MENU_BACKGROUND_HOVER_COLOR);

                // The fore colour is set on the item itself, so it stays after the hover ends. The
                // hover and normal text colours are both white, so nothing visible changes.
                e.Item.ForeColor = TrayAppColorTable.TRAY_MENU_TEXT_HOVER_COLOR;

                // Create a rectangle around the size of the Item.
                var rect = new Rectangle(Point.Empty, e.Item.Size);
                
                // Draw that Rectangle to the graphics context with the Brush.
                e.Graphics.FillRectangle(brush, rect);
                // The outline uses the full size, so its right and bottom edges fall one pixel
                // outside the item's bounds and get clipped.
                e.Graphics.DrawRectangle(pen, 0, 0, rect.Width, rect.Height);
                
                // Dispose of the no longer needed disposable objects
                pen.Dispose();
                brush.Dispose();
            }            
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            // Clearing HidePrefix makes '&' mnemonic underlines always visible.
            e.TextFormat &= ~TextFormatFlags.HidePrefix;
            e.TextFormat |= TextFormatFlags.VerticalCenter;
            Rectangle newRect = e.TextRectangle;
            // The text is shifted down by ItemPadding (10 px). Vertical centering is then applied
            // inside the moved rectangle.
            newRect.Offset(0, ItemPadding);
            e.TextRectangle = newRect;
            base.OnRenderItemText(e);
        }
    }
}
