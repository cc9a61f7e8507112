using Prism.Mvvm;

namespace MobileKeyboardLedMgr.Models.Profiles
{
    /// <summary>
    /// A named keyboard pattern the user can select, edit and save. The default profile is built
    /// from the default pattern, is never written to disk and cannot be edited or deleted.
    /// </summary>
    public class KeyboardProfile : BindableBase
    {
        private string _name;
        private KeyboardPattern _pattern;
        private bool _selected;

        public KeyboardProfile(string name, KeyboardPattern pattern, bool isDefault)
        {
            _name = name;
            _pattern = pattern;
            IsDefault = isDefault;
        }

        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public KeyboardPattern Pattern
        {
            get => _pattern;
            set => SetProperty(ref _pattern, value);
        }

        public bool IsDefault { get; }

        /// <summary>
        /// Marked in the profile list for deletion.
        /// </summary>
        public bool Selected
        {
            get => _selected;
            set => SetProperty(ref _selected, value);
        }

        public Storage.Data.KeyboardProfileStorageData ToStorageData()
        {
            return new Storage.Data.KeyboardProfileStorageData() { Name = Name, Pattern = Pattern.ToStorageData() };
        }
    }
}
