using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using MobileKeyboardLedMgr.Events;
using Prism.Commands;
using Prism.Events;
using Prism.Mvvm;
using MobileKeyboardLedMgr.Models.Profiles;
using VelnoNo.NorrevanService;

namespace MobileKeyboardLedMgr.Models
{
    /// <summary>
    /// A named set of keys. Its own keyboard shows (and, in the key group editor, edits) which keys
    /// belong to it; applying the group paints those keys on the main keyboard like a drag
    /// selection.
    /// </summary>
    public class KeyGroup : BindableBase
    {
        private readonly IEventAggregator _events;
        private string _name;

        public KeyGroup(IEventAggregator events, RGBKeyboardCapabilities keyboardType, string name, Color selectedColor, HashSet<int> selectedKeyIds)
        {
            _events = events;
            _name = name;
            KeyboardUiData = new KeyboardUiData(keyboardType);
            KeyboardUiData.ShowSelection(selectedKeyIds, selectedColor);
            ApplyKeyGroup = new DelegateCommand(() => _events.GetEvent<UpdateMultipleKeys>().Publish(KeyboardUiData.Keys.Where(x => x.Selected).ToList()));
        }

        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public KeyboardUiData KeyboardUiData { get; }

        public IEnumerable<int> SelectedKeyIds => KeyboardUiData.Keys.Where(x => x.Selected).Select(x => x.Id);

        public DelegateCommand ApplyKeyGroup { get; }
    }
}
