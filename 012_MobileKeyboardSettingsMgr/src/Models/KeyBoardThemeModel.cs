namespace MobileKeyboardSettingsMgr.Models
{
    /// <summary>
    /// A keyboard theme entry of the detail page; it carries no values yet.
    /// </summary>
    public class KeyBoardThemeModel
    {
    }
}
