using System.IO;
using Prism.Mvvm;

namespace RenbeVel.Models
{
    /// <summary>
    /// One picture of the virtual background panel.
    /// </summary>
    public class VirtualImageList : BindableBase
    {
        public VirtualImageList(string virtualImagePath, bool isSelected)
        {
            VirtualImagePath = virtualImagePath;
            IsSelected = isSelected;
        }

        public string VirtualImagePath { get; }

        private bool _isSelected;
        public bool IsSelected { get => _isSelected; set => SetProperty(ref _isSelected, value); }

        /// <summary>
        /// Marks the picture selected or not; false when its file is gone, so the caller drops it.
        /// </summary>
        public bool SetStatus(bool isSelected)
        {
            IsSelected = isSelected;
            return File.Exists(VirtualImagePath);
        }
    }
}
