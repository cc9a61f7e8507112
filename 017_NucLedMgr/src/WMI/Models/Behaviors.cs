/*
 * Predefined control-item settings for the behaviour and frequency slots of the S0, S3, RM and S5
 * groups, and for the HDD, Ethernet and PowerLimit indicators. Each item pairs a target index with
 * a value. Each group pairs its behaviour index with the next index for frequency, and all four
 * groups share the same four behaviour values and two frequency bounds. Every item is built with
 * the third constructor argument true, which is the argument the indicator classes fill from a
 * Supported flag. The fields hold shared instances, so setting Value on one is seen by every user
 * of that field.
 */
namespace NucLedMgr.WMI.Models
{
    public static class Behaviors
    {
        /// <summary>
        /// Static initialisers run in text order, so these private values must stay above the
        /// public items. If they were moved below, every item would be built with a zero index and
        /// value. The four behaviour values go in as the second constructor argument.
        /// </summary>
        private static readonly byte SOLID = 0;
        private static readonly byte BREATHING = 1;
        private static readonly byte PULSING = 2;
        private static readonly byte STROBING = 3;
        /// <summary>
        /// Used as the frequency value, so each group's FreqMin and FreqMax items carry 1 and 10.
        /// </summary>
        private static readonly byte  MINIMUM = 1;
        private static readonly byte MAXIMUM = 10;

        /// <summary>
        /// Control-item indexes, passed as the first constructor argument. Each frequency index is
        /// its behaviour index plus one, and the groups step by six: 1, 7, 13, 19.
        /// </summary>
        private static readonly byte S0_BEHAVIOR = 1;
        private static readonly byte S0_FREQUENCY = 2;
        private static readonly byte S3_BEHAVIOR = 7;
        private static readonly byte S3_FREQUENCY = 8;
        private static readonly byte RM_BEHAVIOR = 13;
        private static readonly byte RM_FREQUENCY = 14;
        private static readonly byte S5_BEHAVIOR = 19;
        private static readonly byte S5_FREQUENCY = 20;
        /// <summary>
        /// HDD_BEHAVIOR is 4, the same index HDDIndicator_Multi uses for its Behavior item.
        /// Ethernet and PowerLimit both use index 0, which EthernetIndicator_Multi gives its Type
        /// item.
        /// </summary>
        private static readonly byte HDD_BEHAVIOR = 4;
        private static readonly byte ETHERNET_BEHAVIOR = 0;
        private static readonly byte POWERLIMIT_BEHAVIOR = 0;

        //***** S0 Behaviors *****//

        public static readonly ControlItem S0Solid = new ControlItem(S0_BEHAVIOR, SOLID, true);
        public static readonly ControlItem S0Breathing = new ControlItem(S0_BEHAVIOR, BREATHING, true);
        public static readonly ControlItem S0Pulsing = new ControlItem(S0_BEHAVIOR, PULSING, true);
        public static readonly ControlItem S0Strobing = new ControlItem(S0_BEHAVIOR, STROBING, true);
        public static readonly ControlItem S0FreqMin = new ControlItem(S0_FREQUENCY, MINIMUM, true);
        public static readonly ControlItem S0FreqMax = new ControlItem(S0_FREQUENCY, MAXIMUM, true);

        //***** S3 Behaviors *****//
        public static readonly ControlItem S3Solid = new ControlItem(S3_BEHAVIOR, SOLID, true);
        public static readonly ControlItem S3Breathing = new ControlItem(S3_BEHAVIOR, BREATHING, true);
        public static readonly ControlItem S3Pulsing = new ControlItem(S3_BEHAVIOR, PULSING, true);
        public static readonly ControlItem S3Strobing = new ControlItem(S3_BEHAVIOR, STROBING, true);
        public static readonly ControlItem S3FreqMin = new ControlItem(S3_FREQUENCY, MINIMUM, true);
        public static readonly ControlItem S3FreqMax = new ControlItem(S3_FREQUENCY, MAXIMUM, true);

        //*****  RM Behaviors *****//
        public static readonly ControlItem RMSolid = new ControlItem(RM_BEHAVIOR, SOLID, true);
        public static readonly ControlItem RMBreathing = new ControlItem(RM_BEHAVIOR, BREATHING, true);
        public static readonly ControlItem RMPulsing = new ControlItem(RM_BEHAVIOR, PULSING, true);
        public static readonly ControlItem RMStrobing = new ControlItem(RM_BEHAVIOR, STROBING, true);
        public static readonly ControlItem RMFreqMin = new ControlItem(RM_FREQUENCY, MINIMUM, true);
        public static readonly ControlItem RMFreqMax = new ControlItem(RM_FREQUENCY, MAXIMUM, true);

        //*****  S5 Behaviors *****//
        public static readonly ControlItem S5Solid = new ControlItem(S5_BEHAVIOR, SOLID, true);
        public static readonly ControlItem S5Breathing = new ControlItem(S5_BEHAVIOR, BREATHING, true);
        public static readonly ControlItem S5Pulsing = new ControlItem(S5_BEHAVIOR, PULSING, true);
        public static readonly ControlItem S5Strobing = new ControlItem(S5_BEHAVIOR, STROBING, true);
        public static readonly ControlItem S5FreqMin = new ControlItem(S5_FREQUENCY, MINIMUM, true);
        public static readonly ControlItem S5FreqMax = new ControlItem(S5_FREQUENCY, MAXIMUM, true);

        //*****  HDD Behaviors *****//
        public static readonly ControlItem OffToOn = new ControlItem(HDD_BEHAVIOR, 0, true);
        public static readonly ControlItem OnToOff = new ControlItem(HDD_BEHAVIOR, 1, true);

        //*****  Ethernet Behaviors *****//
        public static readonly ControlItem LAN1 = new ControlItem(ETHERNET_BEHAVIOR, 0, true);
        public static readonly ControlItem LAN2 = new ControlItem(ETHERNET_BEHAVIOR, 1, true);
        public static readonly ControlItem LAN1and2 = new ControlItem(ETHERNET_BEHAVIOR, 2, true);

        //*****  PowerLimit Behaviors *****//
        public static readonly ControlItem PowerLimitGreenToRed = new ControlItem(POWERLIMIT_BEHAVIOR, 0, true);
        public static readonly ControlItem PowerLimitCustom = new ControlItem(POWERLIMIT_BEHAVIOR, 1, true);
    }
}
