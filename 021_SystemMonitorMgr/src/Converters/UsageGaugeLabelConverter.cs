/*
 * Maps a SystemDataType to its gauge caption by looking up a resource key. All four SSD types
 * share one storage caption, and every type without a case, such as Battery or HDD0, gets an empty
 * string.
 */
using Infrastructure.Converters;
using SystemMonitorMgr.Enums;
using System;

namespace SystemMonitorMgr.Converters
{
    public static class UsageGaugeLabelConverter
    {
        /// <summary>
        /// These are resource keys, not display text; only the CPU key lacks the SystemDataType
        /// suffix, and SSD0's key serves every SSD.
        /// </summary>
        private const string CPU_LABEL = "Cpu";
        private const string dGPU_LABEL = "dGpuSystemDataType";
        private const string iGPU_LABEL = "iGpuSystemDataType";
        private const string STORAGE_LABEL = "SSD0SystemDataType";
        private const string MEMORY_LABEL = "MemorySystemDataType";

        public static string LabelFromType(SystemDataType type)
        {
            switch (type)
            {
                case SystemDataType.Cpu:
                    return ResourceDictionaryConverter.GetString(CPU_LABEL);
                case SystemDataType.dGpu:
                    return ResourceDictionaryConverter.GetString(dGPU_LABEL);
                case SystemDataType.iGpu:
                    return ResourceDictionaryConverter.GetString(iGPU_LABEL);
                case SystemDataType.SSD0:
                case SystemDataType.SSD1:
                case SystemDataType.SSD2:
                case SystemDataType.SSD3:
                    return ResourceDictionaryConverter.GetString(STORAGE_LABEL);
                case SystemDataType.Memory:
                    return ResourceDictionaryConverter.GetString(MEMORY_LABEL);
                default:
                    return "";
            }
        }
    }
}
