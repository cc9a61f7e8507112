namespace NucSoftwareStudio.Interfaces
{
    /// <summary>
    /// Marks the singleton that hosts the named-pipe service; resolving it opens the host.
    /// </summary>
    public interface ISeltezaAppServiceManager
    {
    }
}
