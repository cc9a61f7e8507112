namespace IntelligentCollabMgr.Interfaces
{
    /// <summary>
    /// The collaboration effects' settings manager, as the module registers it; the view model
    /// is the one that implements it.
    /// </summary>
    public interface IIntelligentCollabSettingsMgr
    {
    }
}
