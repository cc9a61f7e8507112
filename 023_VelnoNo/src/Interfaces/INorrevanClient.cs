using VelnoNo.NorrevanService;

namespace VelnoNo.Interfaces
{
    /// <summary>
    /// The connection to the Norrevan service that modules share. Client is typed as the service
    /// contract, so callers depend on the contract and not on the generated proxy.
    /// </summary>
    public interface INorrevanClient
    {
        INorrevanService Client { get; }

        void Initialize();

        RGBKeyboardCapabilities GetKeyboardType();
    }
}
