/*
 * Keeps a preset list in a fixed layout: slot 0 holds the default preset, slot 1 the working
 * "Temp" preset, and saved presets follow. LoadDefaultSettings rebuilds those two slots when the
 * layout is broken. The other methods find presets by name or slot, copy settings between presets,
 * save Temp as a new named preset and flag saved presets that differ from Temp. Each method works
 * on the passed RenbeVelSettings and its ICPresetSettings list, and the class stores no state of
 * its own.
 */
using System.Linq;
using RenbeVel.Models;

namespace RenbeVel.Helpers
{

    class PresetHelper
    {
        /// <summary>
        /// Returns true after resetting the list and false when it was left alone. The condition
        /// resets unless there are at least two presets, the first named "Default" and the second
        /// named "Temp"; a null name in either slot also forces a reset. For example, ["Default",
        /// "Work"] is rebuilt, while ["Default", "Temp", "Work"] is kept as is.
        /// </summary>
        public static bool LoadDefaultSettings(RenbeVelSettings _settings)
        {
            if (_settings.ICPresetSettings.Count < 2
                || (_settings.ICPresetSettings.Count >= 2
                        && _settings.ICPresetSettings.ElementAt(0).PresetName != null
                        && _settings.ICPresetSettings.ElementAt(0).PresetName != "Default"
                    || (_settings.ICPresetSettings.ElementAt(1).PresetName != null
                        && _settings.ICPresetSettings.ElementAt(1).PresetName != "Temp")
                    || (_settings.ICPresetSettings.ElementAt(0).PresetName == null
                        || _settings.ICPresetSettings.ElementAt(1).PresetName == null)))
            {
                if (_settings.ICPresetSettings.Count > 0)
                {
                    // A reset drops every saved preset as well, because the whole list is cleared
                    // before the two fixed slots are added.
                    _settings.ICPresetSettings.Clear();
                }

                _settings.ActivePreset = "Default";
                
                var DefPreset = new PresetSettings();
                DefPreset.PresetModified = false;
                DefPreset.PresetName = _settings.ActivePreset;
                DefPreset.IsTempPreset = false;
                DefPreset.BackgroundSettings.Blur = false;
                DefPreset.AppearanceSettings.ECC = false;
                DefPreset.AppearanceSettings.FaceEnhance = false;
                DefPreset.AppearanceSettings.FaceEnhanceMed = true;
                DefPreset.AppearanceSettings.FaceEnhanceHigh = false;
                DefPreset.AppearanceSettings.FaceEnhanceLow = false;
                DefPreset.AudioSettings.NoiseSupression = false;
                DefPreset.AudioSettings.NoiseGroup = true;
                DefPreset.AudioSettings.NoiseIndi = false;
                _settings.ICPresetSettings.Add(DefPreset);

                // Temp starts with the same values as Default and differs only in the name and
                // IsTempPreset flag that GetTempPreset checks.
                var TempPreset = new PresetSettings();
                TempPreset.PresetModified = false;
                TempPreset.BackgroundSettings.Blur = false;
                TempPreset.AppearanceSettings.ECC = false;
                TempPreset.AppearanceSettings.FaceEnhance = false;
                TempPreset.AppearanceSettings.FaceEnhanceMed = true;
                TempPreset.AppearanceSettings.FaceEnhanceHigh = false ;
                TempPreset.AppearanceSettings.FaceEnhanceLow = false ;
                TempPreset.AudioSettings.NoiseSupression = false;
                TempPreset.AudioSettings.NoiseGroup = true;
                TempPreset.AudioSettings.NoiseIndi = false;
                TempPreset.IsTempPreset = true;
                TempPreset.PresetName = "Temp";
                _settings.ICPresetSettings.Add(TempPreset);

                return true;
            }
            return false;
        }
        /// <summary>
        /// Looks only at slot 1 and returns it only if it is named "Temp" and flagged IsTempPreset.
        /// With fewer than two presets, or on any mismatch, it returns null.
        /// </summary>
        public static PresetSettings GetTempPreset(RenbeVelSettings _settings)
        {            
            if (_settings.ICPresetSettings.Count >= 2)
            {
                PresetSettings tempPreset = _settings.ICPresetSettings.ElementAt(1);
                if (tempPreset.PresetName != null && tempPreset.PresetName == "Temp")
                {
                    if (tempPreset.IsTempPreset)
                    {
                        return tempPreset;
                    }
                }

            }
            return null;
        }
        /// <summary>
        /// Returns the first preset whose name matches ActivePreset, or null when none does.
        /// </summary>
        public static PresetSettings GetActivePreset(RenbeVelSettings _settings)
        {
            foreach (PresetSettings preset in _settings.ICPresetSettings)
            {
                if (preset.PresetName == _settings.ActivePreset)
                {
                    return preset;
                }
            }
            return null;
        }
        /// <summary>
        /// Reads the name in slot 0 and returns the first preset with that name, which is slot 0
        /// itself when that name is not null. The list must hold at least one preset.
        /// </summary>
        public static PresetSettings GetDefaultPreset(RenbeVelSettings _settings)
        {
            string defPreset = _settings.ICPresetSettings[0].PresetName;
            foreach (PresetSettings preset in _settings.ICPresetSettings)
            {
                if (preset.PresetName.Equals(defPreset))
                {
                    return preset;
                }
            }

            return null;
        }
        /// <summary>
        /// The preset in slot 0 cannot be deleted, because a matching name returns at once.
        /// Otherwise the first preset with that name is removed, and an unknown name changes
        /// nothing.
        /// </summary>
        public static void DeletePreset(string name, RenbeVelSettings _settings)
        {
            string defPreset = _settings.ICPresetSettings[0].PresetName;
            if (name.Equals(defPreset))
            {
                return;
            }

            for (int i = 0; i < _settings.ICPresetSettings.Count; i++)
            {
                if (name.Equals(_settings.ICPresetSettings[i].PresetName))
                {
                    _settings.ICPresetSettings.Remove(_settings.ICPresetSettings[i]);
                    return;
                }
            }
        }

        /// <summary>
        /// Gives the position of the first preset with this name, or -1 when none matches;
        /// ReplaceItems skips the copy on -1.
        /// </summary>
        static int GetIndex(string name, RenbeVelSettings _settings)
        {
            for (int i = 0; i < _settings.ICPresetSettings.Count; i++)
            {
                if (_settings.ICPresetSettings[i].PresetName == name)
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Refreshes PresetModified on each saved preset from slot 2 onward by comparing it with
        /// Temp. The Default and Temp slots are skipped, and with two or fewer presets nothing
        /// happens.
        /// </summary>
        public static void CompareAllPresets(RenbeVelSettings _settings)
        {
            if (_settings.ICPresetSettings.Count > 2)
            {
                PresetSettings tempPreset = PresetHelper.GetTempPreset(_settings);
                for (int i = 2; i < _settings.ICPresetSettings.Count; i++)
                {
                    PresetSettings preset = _settings.ICPresetSettings[i];
                    if (preset.IsTempPreset == false)
                    {
                        Compare(tempPreset, ref preset);      
                    }
                }
            }
        }
        /// <summary>
        /// Sets PresetModified to false only when the background, appearance and audio groups all
        /// equal Temp's by their own Equals; any difference sets it to true. Names and flags are
        /// not compared.
        /// </summary>
        static void Compare(PresetSettings temp, ref PresetSettings preset)
        {
            if (temp.BackgroundSettings.Equals(preset.BackgroundSettings)
                && temp.AppearanceSettings.Equals(preset.AppearanceSettings)
                && temp.AudioSettings.Equals(preset.AudioSettings)
                )
            {
                preset.PresetModified = false;
                return;
            }
            preset.PresetModified = true;
        }
        /// <summary>
        /// Copies the settings of the preset named srcPreset onto the preset named destPreset, both
        /// found by GetIndex. If either name is missing, nothing changes.
        /// </summary>
        public static void ReplaceItems(string destPreset, string srcPreset, RenbeVelSettings _settings)
        {
            int srcIndex = GetIndex(srcPreset, _settings);
            int destInex = GetIndex(destPreset, _settings);

            if (srcIndex < 0 || srcIndex > _settings.ICPresetSettings.Count
                ||  destInex < 0 || destInex > _settings.ICPresetSettings.Count)
            {
            }
            else
            {
                // This is read before the copy. When the destination is the Temp slot, it then
                // keeps its "Temp" name and flag, so GetTempPreset can still find it.
                bool bIsTempPreset = false;
                if (_settings.ICPresetSettings[destInex].IsTempPreset)
                {
                    bIsTempPreset = true;
                }

                CopySetting(_settings.ICPresetSettings[destInex], _settings.ICPresetSettings[srcIndex]);

                if(bIsTempPreset)
                {
                    _settings.ICPresetSettings[destInex].IsTempPreset = true;
                    _settings.ICPresetSettings[destInex].PresetName = "Temp";
                }
            }
        }
        /// <summary>
        /// Builds a preset from Temp's current settings and image path, appends it and makes it
        /// active. Names are not checked for duplicates; if the name already exists, GetIndex and
        /// GetActivePreset find the earlier preset first.
        /// </summary>
        public static void SaveNewPreset(string name, RenbeVelSettings _settings)
        {
            PresetSettings preset = new PresetSettings();
            PresetSettings tempPreset = GetTempPreset(_settings);
            CopySetting(preset, tempPreset);

            preset.IsTempPreset = false;
            preset.PresetName = name;
            preset.PresetImagePath = tempPreset.PresetImagePath;
            preset.PresetModified = false;
            _settings.ICPresetSettings.Add(preset);
            _settings.ActivePreset = name;
        }
        /// <summary>
        /// Copies the appearance, audio and background values field by field into dest's existing
        /// setting objects. The name, IsTempPreset, PresetModified and PresetImagePath are left for
        /// the caller to set.
        /// </summary>
        static void CopySetting(PresetSettings dest, PresetSettings src)
        {
            dest.AppearanceSettings.ECC = src.AppearanceSettings.ECC;
            dest.AppearanceSettings.FaceEnhance = src.AppearanceSettings.FaceEnhance;
            dest.AppearanceSettings.FaceEnhanceHigh = src.AppearanceSettings.FaceEnhanceHigh;
            dest.AppearanceSettings.FaceEnhanceLow = src.AppearanceSettings.FaceEnhanceLow;
            dest.AppearanceSettings.FaceEnhanceMed = src.AppearanceSettings.FaceEnhanceMed;
            dest.AppearanceSettings.Framing = src.AppearanceSettings.Framing;
            dest.AppearanceSettings.LowLight = src.AppearanceSettings.LowLight;
                                                   
            dest.AudioSettings.NoiseGroup = src.AudioSettings.NoiseGroup;
            dest.AudioSettings.NoiseIndi = src.AudioSettings.NoiseIndi;
            dest.AudioSettings.NoiseSupression = src.AudioSettings.NoiseSupression;

            dest.BackgroundSettings.Blur = src.BackgroundSettings.Blur;
            dest.BackgroundSettings.VirtualBG = src.BackgroundSettings.VirtualBG;
            // The image path list is replaced only when src has entries. If src has 0 paths and
            // dest has 3, dest keeps its 3, while ActiveImagePath is still overwritten.
            if (src.BackgroundSettings.ImageFilePath.Count > 0)
            {
                dest.BackgroundSettings.ImageFilePath.Clear();
                for (int i = 0; i < src.BackgroundSettings.ImageFilePath.Count; i++)
                {
                    dest.BackgroundSettings.ImageFilePath.Add(src.BackgroundSettings.ImageFilePath[i]);
                }
            }
            dest.BackgroundSettings.ActiveImagePath = src.BackgroundSettings.ActiveImagePath;
        }
    }
}
