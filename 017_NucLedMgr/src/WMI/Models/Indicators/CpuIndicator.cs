/*
 * Data-contract settings for a CPU indicator: its LED, an optional green-to-red flag and a custom
 * colour. The constructor fills only the first two, so CustomColor stays default(Color) until
 * assigned.
 */
using NucLedMgr.WMI.Enums;
using System;
using System.Runtime.Serialization;
using System.Windows.Media;

namespace NucLedMgr.WMI.Models.Indicators
{
    [DataContract]
    public class CpuIndicator
    {
        [DataMember]
        public LedType LedType { get; set; }
        [DataMember]
        public Nullable<bool> GreenToRed { get; set; }
        [DataMember]
        public Color CustomColor { get; set; }


        public CpuIndicator(LedType ledType, Nullable<bool> greenToRed)
        {
            LedType = ledType;
            GreenToRed = greenToRed;
        }
    }
}
