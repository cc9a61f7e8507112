using System.Collections.Generic;

namespace MobileKeyboardLedMgr.Storage.Data
{
    /// <summary>
    /// A key group as written to KeyGroups.json: its name and the ids of its keys.
    /// </summary>
    public class KeyGroupStorageData
    {
        public string Name { get; set; }
        public List<int> SelectedKeyIds { get; set; }
    }
}
