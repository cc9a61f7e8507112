/*
 * String constants in two groups: the _KEY names for system, storage, battery, processor, GPU and
 * memory fields, and the _LABEL names under the bindable-labels heading. Keys and labels for the
 * same item often differ, such as ProductName versus SystemModel, so the two sets cannot be
 * swapped for one another.
 */
namespace SystemMonitorMgr.Constants
{
    /// <summary>
    /// Because these are const, their values are copied into every assembly that uses them at
    /// compile time, so changing one means rebuilding those callers.
    /// </summary>
    public static class SysMonConstants
    {
        public const string MANUFACTURER_KEY = "Manufacturer";
        public const string PRODUCT_NAME_KEY = "ProductName";
        public const string BIOS_VERSION_KEY = "BiosVersion";
        public const string EC_FIRMWARE_VERSION_KEY = "ECFirmwareVersion";
        public const string SYSTEM_SKU_KEY = "SystemSKU";
        public const string SYSTEM_VERSION_KEY = "SystemVersion";

        /// <summary>
        /// The storage, processor and GPU name keys all equal "Name", and the storage, GPU and
        /// memory usage keys all equal "Usage", so a key only identifies a field together with the
        /// component it belongs to.
        /// </summary>
        public const string STORAGE_NAME_KEY = "Name";
        public const string STORAGE_LOGICAL_DISK_NAME_KEY = "LogicalDiskName";
        public const string STORAGE_FREE_SPACE_KEY = "FreeSpace";
        public const string STORAGE_TOTAL_SIZE_KEY = "TotalSize";
        public const string STORAGE_INTERFACE_TYPE_KEY = "InterfaceType";
        public const string STORAGE_USAGE_KEY = "Usage";

        public const string ESTIMATED_CHARGE_REMAINING_KEY = "EstimatedChargeRemaining";
        public const string BATTERY_SUPPORTED_KEY = "IsBatterySupported";

        public const string PROCESSOR_NAME_KEY = "Name";
        public const string PROCESSOR_CURRENT_USAGE_KEY = "CurrentUsage";
        public const string PROCESSOR_CURRENT_TEMPERATURE_KEY = "CurrentTemperature";
        public const string PROCESSOR_CURRENT_CLOCK_SPEED_KEY = "CurrentClockSpeed";
        public const string PROCESSOR_MAX_CLOCK_SPEED_KEY = "MaxClockSpeed";

        public const string GPU_NAME_KEY = "Name";
        public const string GPU_USAGE_KEY = "Usage";
        public const string GPU_TEMPERATURE_KEY = "Temperature";
        public const string GPU_CORE_CLOCK_SPEED_KEY = "CoreClockSpeed";
        public const string GPU_MEMORY_CLOCK_SPEED_KEY = "MemoryClockSpeed";
        public const string GPU_MEMORY_KEY = "Memory";

        public const string MEMORY_AVAILABLE_KEY = "AvailableMemory";
        public const string MEMORY_USAGE_KEY = "Usage";
        public const string MEMORY_TOTAL_KEY = "TotalMemory";

        // Bindable labels
        public const string PRODUCT_NAME_LABEL = "SystemModel";
        /// <summary>
        /// Label values differ from the keys of the same name for model, manufacturer, EC firmware,
        /// SKU and system version; the label paired by name with SYSTEM_VERSION_KEY is
        /// BaseBoardVersion.
        /// </summary>
        public const string MANUFACTURER_LABEL = "SystemManufacturer";
        public const string BIOS_VERSION_LABEL = "BiosVersion";
        public const string EC_FIRMWARE_VERSION_LABEL = "EcVersion";
        public const string SYSTEM_SKU_LABEL = "SystemSku";
        public const string SYSTEM_VERSION_LABEL = "BaseBoardVersion";

        /// <summary>
        /// STORAGE_LABEL, CPU_NAME_LABEL, IGPU_LABEL and DGPU_LABEL have no _KEY counterpart, while
        /// the three *_NAME_LABEL values repeat "Name" just like their keys.
        /// </summary>
        public const string STORAGE_NAME_LABEL = "Name";
        public const string STORAGE_LABEL = "Storage";
        public const string STORAGE_FREE_SPACE_LABEL = "FreeSpace";
        public const string STORAGE_TOTAL_SIZE_LABEL = "TotalSize";
        public const string STORAGE_INTERFACE_TYPE_LABEL = "Interface";

        public const string PROCESSOR_NAME_LABEL = "Name";
        public const string CPU_NAME_LABEL = "Cpu";
        public const string PROCESSOR_CURRENT_CLOCK_SPEED_LABEL = "CurrentClock";
        public const string PROCESSOR_MAX_CLOCK_SPEED_LABEL = "MaxClock";

        public const string GPU_NAME_LABEL = "Name";
        public const string IGPU_LABEL = "iGpu";
        public const string DGPU_LABEL = "dGpu";
        public const string GPU_CORE_CLOCK_SPEED_LABEL = "CoreClockSpeed";
        public const string GPU_MEMORY_CLOCK_SPEED_LABEL = "MemoryClockSpeed";
        public const string GPU_MEMORY_LABEL = "Memory";

        public const string MEMORY_AVAILABLE_LABEL = "AvailableMemory";
        public const string MEMORY_TOTAL_LABEL = "TotalMemory";
    }
}
