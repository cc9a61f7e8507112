/*
 * Client connection states. Dotnet and Unknown follow Success, so they take the values 2 and 3.
 */
namespace Infrastructure.Models
{
    public enum ClientState
    {
        Error = -1,
        Connecting = 0,
        Success = 1,
        Dotnet,
        Unknown,
    }
}
