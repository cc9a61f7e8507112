using System;
using System.Collections.Generic;
using System.Linq;
using MelbeLio.PerformanceTuning.Interface;
using MelbeLio.PerformanceTuningService;

namespace SystemPerformanceMgr.Models
{
    /// <summary>
    /// The performance mode manager's power mode decisions and calls into the PerformanceTuning
    /// service, kept free of WPF types. The Custom profile is told apart by its name, which the
    /// manager passes in (the localised "Custom" string).
    /// </summary>
    public static class PerformanceTuningSdk
    {
        /// <summary>
        /// Set CPU power mode
        /// </summary>
        public static bool ApplyPowerMode(IPerformanceTuningClient _performanceTuningClient, PowerProfile NewMode, string customName)
        {
            // Custom is applied as explicit PL1, PL2 and Tau values; every other profile is
            // applied by name as a BIOS preset.
            if (NewMode.Name == customName)
            {
                var newPowerSetting = new PowerSetting
                {
                    PL1 = NewMode.PL1,
                    PL2 = NewMode.PL2,
                    Tau = NewMode.Tau
                };
                return _performanceTuningClient.SetCustomPowerSetting(newPowerSetting);
            }
            return _performanceTuningClient.ApplyBiosPowerProfile(NewMode.Name);
        }

        /// <summary>
        /// Marks the current power mode in the list and returns its index, -1 when none matches.
        /// PowerProfile is a struct, so the marked copy is written back into the list.
        /// </summary>
        public static int SelectCurrentPowerMode(IList<PowerProfile> SupportedCpuModes, PowerProfile? savedSetting, PowerSetting CurrentBiosPowerSetting)
        {
            PowerProfile _currentPowerMode;
            bool savedNameListed = savedSetting != null
                && SupportedCpuModes.Any(m => string.Equals(m.Name, savedSetting.Value.Name, System.StringComparison.OrdinalIgnoreCase));
            for (int i = 0; i < SupportedCpuModes.Count; i++)
            {
                var item = SupportedCpuModes[i];
                // With nothing saved, the first profile whose PL1, PL2 and Tau all equal the
                // BIOS values is selected; if none match, no mode is selected.
                if (savedSetting == null)
                {
                    if (item.PL1.Equals((byte)CurrentBiosPowerSetting.PL1)
                        && item.PL2.Equals((byte)CurrentBiosPowerSetting.PL2)
                        && item.Tau.Equals((byte)CurrentBiosPowerSetting.Tau))
                    {
                        _currentPowerMode = item;
                        _currentPowerMode.IsSelected = true;
                        SupportedCpuModes[i] = _currentPowerMode;
                        return i;
                    }
                }
                else
                {
                    // A saved name wins over a matching limit set, so two profiles with the
                    // same values still restore the one the user picked.
                    if (string.Equals(item.Name, savedSetting.Value.Name, System.StringComparison.OrdinalIgnoreCase))
                    {
                        _currentPowerMode = item;
                        _currentPowerMode.IsSelected = true;
                        SupportedCpuModes[i] = _currentPowerMode;
                        return i;
                    }
                    else if (!savedNameListed
                         && item.PL1.Equals(savedSetting.Value.PL1)
                         && item.PL2.Equals(savedSetting.Value.PL2)
                         && item.Tau.Equals(savedSetting.Value.Tau))
                    {
                        _currentPowerMode = item;
                        _currentPowerMode.IsSelected = true;
                        SupportedCpuModes[i] = _currentPowerMode;
                        return i;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// The tray menu entries: one per power mode, keyed by its display text (getString of its
        /// name), each switching to that mode by name.
        /// </summary>
        public static Dictionary<string, EventHandler> TrayMenuItems(IEnumerable<PowerProfile> SupportedCpuModes, string customName,
            Func<string, string> getString, Action<string> SwitchProfiles)
        {
            var trayappMenuitems = new Dictionary<string, EventHandler>();
            // Each lambda captures its own loop variable (C# 5 and later foreach semantics), so
            // every menu entry switches to its own profile.
            foreach (PowerProfile SupportedCpuMode in SupportedCpuModes)
            {
                // The Custom entry is left out of the tray menu because switching by name alone
                // would not apply its PL1, PL2 and Tau values.
                if (SupportedCpuMode.Name != customName)
                {
                    // The key is the localized display name, so two profiles that localize to the
                    // same text would make Add throw.
                    trayappMenuitems.Add(getString(SupportedCpuMode.Name), (s, e) => 
                    {
                        SwitchProfiles(SupportedCpuMode.Name);
                    });
                }
            }
            return trayappMenuitems;
        }
    }
}
