namespace NucSoftwareStudio.Models
{
    /// <summary>
    /// Where a clicked toast should lead; the value travels as the toast's "id" argument.
    /// </summary>
    public enum ToastActivationLocation
    {
        UIHealthTabPage
    }
}
