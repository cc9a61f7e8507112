/*
 * Declares the customization service. It exposes custom app settings, the logo, per-type icons as
 * bitmaps and first-launch state. It loads style dictionaries, component strings and custom
 * resources. It also registers setting types with their defaults, writes a defaults file and
 * reports culture ids.
 */
using CustomizationMgr.Enums;
using CustomizationMgr.Models;
using System;
using System.Collections.Generic;
using System.Windows.Media.Imaging;

namespace CustomizationMgr.Interfaces
{
    public interface ICustomResourceManager
    {
        CustomAppSettings CustomAppSettings { get; }

        /// <summary>
        /// The key gives the logo kind and the value holds its image.
        /// </summary>
        KeyValuePair<AppLogoType, BitmapSource> AppLogo();
        BitmapSource GetCustomIcon(IconType type);
        bool IsFirstLaunch();
        void LoadComponentStyleDictionary(string SourceUriString);
        void LoadComponentStrings(string AssemblyName);
        void LoadCustomResources();

        /// <summary>
        /// Registers a single type together with its default value, while the list overload below
        /// takes types only.
        /// </summary>
        void AddKnownCustomSettingType(Type type, object defaultSetting);
        void AddKnownCustomSettingTypes(List<Type> types);
        void GenerateDefaultFile();

        #region **** Logic related to our CUSTOM localization strings *****

        string GetCurrentCultureId();
        string GetCustomDefaultCultureId();
        #endregion
    }
}
