/*
 * Defines string constants for view keys, a card name and a card title; DETAIL_CARD_NAME is
 * defined from LIGHTBAR_INDICATOR_DETAIL_VIEW, so the two always hold the same value.
 */
namespace LightBarIndicatorMgr.Constants
{
    public static class LightBarIndicatorConstants
    {
        public const string LIGHTBAR_INDICATOR_DETAIL_VIEW_KEY = "LightBarIndicatorDetailView";
        public const string LIGHTBAR_INDICATOR_SUMMARY_VIEW_KEY = "LightBarIndicatorSummaryView";
        public const string LIGHTBAR_INDICATOR_DETAIL_VIEW = "LightBarIndicatorDetailView";
        public const string DETAIL_CARD_NAME = LIGHTBAR_INDICATOR_DETAIL_VIEW;
        public static readonly string CARD_TITLE_STRING = "Light Bar";
    }
}
