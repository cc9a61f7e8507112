/*
 * Contract for loading saved key groups, given a selected color, and saving a list of them.
 */
using MobileKeyboardLedMgr.Models;
using System.Collections.Generic;
using System.Windows.Media;

namespace MobileKeyboardLedMgr.Interfaces
{
    public interface IKeyGroupsFileManager
    {
        List<KeyGroup> ReadSavedKeyGroups(Color selectedColor);
        void SaveKeyGroups(List<KeyGroup> keyGroups);
    }
}
