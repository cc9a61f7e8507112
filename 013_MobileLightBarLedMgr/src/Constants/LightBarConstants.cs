namespace MobileLightBarLedMgr.Constants
{
    public static class LightBarConstants
    {
        /// <summary>
        /// A resource key for the card title (i18N/en-US/Strings.en-US.xaml), resolved when the
        /// detail view opens.
        /// </summary>
        public const string LIGHTBAR_CARD_TITLE_STRING = "LightbarTitle";

        public const string DETAIL_CARD_NAME = "LightbarDetailView";
        public const string SUMMARY_CARD_NAME = "LightbarSummaryView";
    }
}
