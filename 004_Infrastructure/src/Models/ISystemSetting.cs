namespace Infrastructure.Models
{
    /// <summary>
    /// One row of a settings list (a key toggle, the OSD switch, a cooling mode...). The lists hold
    /// the concrete models, which the views bind by their own members.
    /// </summary>
    public interface ISystemSetting
    {
    }
}
