namespace Infrastructure.Models.OSD
{
    /// <summary>
    /// Asks a settings page to open the setting that an on-screen display refers to.
    /// </summary>
    public class OSDRequest
    {
        public OnScreenDisplayType OSD { get; set; }
    }
}
