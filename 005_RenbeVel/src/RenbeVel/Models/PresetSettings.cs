/*
 * Models of one preset and its three effect groups, all made bindable through Prism's SetProperty.
 * Each group overrides Equals over its effect values, so a preset can be compared with Temp one
 * group at a time. AudioSettings leaves the device list and presence flag out of that comparison.
 * Every GetHashCode packs a subset of the compared boolean flags into bits, so objects that are
 * Equal always hash equal.
 */
using System.Collections.Generic;
using System.Linq;
using Prism.Mvvm;

namespace RenbeVel.Models
{
    /// <summary>
    /// One preset: its name and picture, and the background, appearance and audio effects it
    /// holds. A preset differs from Temp when any of the three groups is not Equal to Temp's.
    /// </summary>
    public class PresetSettings : BindableBase
    {
        private string _presetName;
        public string PresetName { get => _presetName; set => SetProperty(ref _presetName, value); }

        private string _presetImagePath;
        public string PresetImagePath { get => _presetImagePath; set => SetProperty(ref _presetImagePath, value); }

        private bool _presetModified;
        public bool PresetModified { get => _presetModified; set => SetProperty(ref _presetModified, value); }

        /// <summary>
        /// A plain auto-property, unlike its neighbours: changing it raises no PropertyChanged.
        /// </summary>
        public bool IsTempPreset { get; set; }

        /// <summary>
        /// The groups start as new, all-false instances, so a fresh preset can be compared without
        /// null checks.
        /// </summary>
        public BackgroundSettings BackgroundSettings { get; set; } = new BackgroundSettings();

        public AppearanceSettings AppearanceSettings { get; set; } = new AppearanceSettings();

        public AudioSettings AudioSettings { get; set; } = new AudioSettings();
    }

    /// <summary>
    /// The background group: the blur and virtual-background switches, the added pictures and the
    /// one in use.
    /// </summary>
    public class BackgroundSettings : BindableBase
    {
        private bool _blur;
        public bool Blur { get => _blur; set => SetProperty(ref _blur, value); }

        private bool _virtualBG;
        public bool VirtualBG { get => _virtualBG; set => SetProperty(ref _virtualBG, value); }

        /// <summary>
        /// The background pictures added to this preset (".jpg" paths beside their ".yuv" files).
        /// </summary>
        public List<string> ImageFilePath { get; set; } = new List<string>();

        /// <summary>
        /// Compared in Equals but not hashed; null and empty count as different values.
        /// </summary>
        private string _activeImagePath;
        public string ActiveImagePath { get => _activeImagePath; set => SetProperty(ref _activeImagePath, value); }

        /// <summary>
        /// Equal when both flags, the active path and the picture list all match. SequenceEqual
        /// compares the lists in order, so the same pictures in another order differ, and it throws
        /// if either list is null.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is BackgroundSettings other
                && Blur == other.Blur
                && VirtualBG == other.VirtualBG
                && ActiveImagePath == other.ActiveImagePath
                && ImageFilePath.SequenceEqual(other.ImageFilePath);
        }

        /// <summary>
        /// Blur is bit 1 and VirtualBG bit 2, so both on gives 3. The paths are left out, which is
        /// allowed because Equal objects always share these flags.
        /// </summary>
        public override int GetHashCode() => (Blur ? 1 : 0) | (VirtualBG ? 2 : 0);
    }

    /// <summary>
    /// FaceEnhance and its Low, Med and High levels are separate flags; nothing in this class keeps
    /// only one level set.
    /// </summary>
    public class AppearanceSettings : BindableBase
    {
        private bool _framing;
        public bool Framing { get => _framing; set => SetProperty(ref _framing, value); }

        private bool _ecc;
        public bool ECC { get => _ecc; set => SetProperty(ref _ecc, value); }

        private bool _lowLight;
        public bool LowLight { get => _lowLight; set => SetProperty(ref _lowLight, value); }

        private bool _faceEnhance;
        public bool FaceEnhance { get => _faceEnhance; set => SetProperty(ref _faceEnhance, value); }

        private bool _faceEnhanceLow;
        public bool FaceEnhanceLow { get => _faceEnhanceLow; set => SetProperty(ref _faceEnhanceLow, value); }

        private bool _faceEnhanceMed;
        public bool FaceEnhanceMed { get => _faceEnhanceMed; set => SetProperty(ref _faceEnhanceMed, value); }

        private bool _faceEnhanceHigh;
        public bool FaceEnhanceHigh { get => _faceEnhanceHigh; set => SetProperty(ref _faceEnhanceHigh, value); }

        /// <summary>
        /// All seven flags must match, including the three level flags that the hash ignores.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is AppearanceSettings other
                && Framing == other.Framing
                && ECC == other.ECC
                && LowLight == other.LowLight
                && FaceEnhance == other.FaceEnhance
                && FaceEnhanceLow == other.FaceEnhanceLow
                && FaceEnhanceMed == other.FaceEnhanceMed
                && FaceEnhanceHigh == other.FaceEnhanceHigh;
        }

        /// <summary>
        /// Framing=1, ECC=2, LowLight=4, FaceEnhance=8; for example, Framing and LowLight on gives
        /// 5. The level flags are not hashed.
        /// </summary>
        public override int GetHashCode() => (Framing ? 1 : 0) | (ECC ? 2 : 0) | (LowLight ? 4 : 0) | (FaceEnhance ? 8 : 0);
    }

    /// <summary>
    /// The audio group: three noise flags plus the machine's microphone information.
    /// </summary>
    public class AudioSettings : BindableBase
    {
        private bool _noiseSupression;
        public bool NoiseSupression { get => _noiseSupression; set => SetProperty(ref _noiseSupression, value); }

        private bool _noiseIndi;
        public bool NoiseIndi { get => _noiseIndi; set => SetProperty(ref _noiseIndi, value); }

        private bool _noiseGroup;
        public bool NoiseGroup { get => _noiseGroup; set => SetProperty(ref _noiseGroup, value); }

        /// <summary>
        /// The microphones found at start; what the machine has, not part of the preset's effects.
        /// </summary>
        public List<string> AudioDevicesList { get; set; } = new List<string>();

        /// <summary>
        /// Describes the machine, not the preset, so Equals ignores it.
        /// </summary>
        private bool _audioDevicePresent;
        public bool AudioDevicePresent { get => _audioDevicePresent; set => SetProperty(ref _audioDevicePresent, value); }

        /// <summary>
        /// Only the three noise flags are compared, so two presets whose device lists differ are
        /// still Equal if their effects match.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is AudioSettings other
                && NoiseSupression == other.NoiseSupression
                && NoiseIndi == other.NoiseIndi
                && NoiseGroup == other.NoiseGroup;
        }

        /// <summary>
        /// NoiseSupression=1, NoiseIndi=2, NoiseGroup=4; for example, NoiseSupression and
        /// NoiseGroup on gives 5.
        /// </summary>
        public override int GetHashCode() => (NoiseSupression ? 1 : 0) | (NoiseIndi ? 2 : 0) | (NoiseGroup ? 4 : 0);
    }
}
