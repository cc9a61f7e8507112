/*
 * Base for summary view models that exposes the custom icon for their type, fetched once at
 * construction. The icon is null when no custom file matched.
 */
using CustomizationMgr.Enums;
using CustomizationMgr.Interfaces;
using Prism.Mvvm;
using System.Windows.Media.Imaging;

namespace CustomizationMgr.ViewModels
{
    public abstract class BaseSummaryViewModel : BindableBase
    {
        public BitmapSource CustomIconSource { get; private set; }

        protected BaseSummaryViewModel(ICustomResourceManager resourceManager, IconType iconType)
        {
            CustomIconSource = resourceManager.GetCustomIcon(iconType);
        }
    }
}
