/*
 * Base for detail view models that exposes a custom icon fetched once at construction. The icon is
 * null if no custom file exists for that icon type.
 */
using CustomizationMgr.Enums;
using CustomizationMgr.Interfaces;
using Prism.Mvvm;
using System.Windows.Media.Imaging;

namespace CustomizationMgr.ViewModels
{
    public abstract class BaseDetailViewModel : BindableBase
    {
        public BitmapSource CustomIconSource { get; }

        protected BaseDetailViewModel(ICustomResourceManager resourceManager, IconType iconType)
        {
            CustomIconSource = resourceManager.GetCustomIcon(iconType);
        }
    }
}
