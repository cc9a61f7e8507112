namespace MobileKeyboardSettingsMgr.Models
{
    /// <summary>
    /// A display effect entry of the detail page; it carries no values yet.
    /// </summary>
    public class DisplayEffectModel
    {
    }
}
