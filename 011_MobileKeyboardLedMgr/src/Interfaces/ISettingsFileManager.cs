/*
 * Gives read-only access to one KeyboardLedCustomSettings object.
 */
using MobileKeyboardLedMgr.Storage.Data;

namespace MobileKeyboardLedMgr.Interfaces
{
    public interface ISettingsFileManager
    {
        KeyboardLedCustomSettings CustomDefaultSettings { get; }
    }
}
