/*
 * Lets callers write keyboardType.GetFirstKeyInRow(row) and the like. Each method passes its
 * arguments unchanged to the static KeyboardCapabilities method of the same name and returns that
 * result.
 */
using MobileKeyboardLedMgr.Models;
using VelnoNo.NorrevanService;

namespace MobileKeyboardLedMgr.Extensions
{
    /// <summary>
    /// The KeyboardCapabilities helpers called on the keyboard type itself.
    /// </summary>
    public static class KeyboardCapabilitiesExtensions
    {
        public static int GetFirstKeyInRow(this RGBKeyboardCapabilities keyboardType, int row)
        {
            return KeyboardCapabilities.GetFirstKeyInRow(keyboardType, row);
        }

        public static int GetLastKeyInRow(this RGBKeyboardCapabilities keyboardType, int row)
        {
            return KeyboardCapabilities.GetLastKeyInRow(keyboardType, row);
        }

        /// <summary>
        /// Arguments keep their order (row, position, then isLeft), just as KeyboardCapabilities
        /// takes them.
        /// </summary>
        public static int GetKeyFromRowPosition(this RGBKeyboardCapabilities keyboardType, int row, int position, bool isLeft)
        {
            return KeyboardCapabilities.GetKeyFromRowPosition(keyboardType, row, position, isLeft);
        }
    }
}
