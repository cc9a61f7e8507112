/*
 * Marks a 12-hour clock time as before or after noon.
 */
namespace MobileKeyboardSettingsMgr.Controls
{
    public enum Meridiem
    {
        AM,
        PM,
    }
}
