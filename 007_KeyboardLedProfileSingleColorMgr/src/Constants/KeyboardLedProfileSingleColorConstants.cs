/*
 * Holds the string keys and card title used by the single-color keyboard LED module. The
 * detail-view key, detail-view name and detail card name all share one text.
 */
using CustomizationMgr.Enums;

namespace KeyboardLedProfileSingleColorMgr.Constants
{
    public static class KeyboardLedProfileSingleColorConstants
    {
        public const string KEYBOARDLED_PROFILE_SINGLECOLOR_DETAIL_VIEW_KEY = "KeyboardLedProfileSingleColorDetailView";

        public const string KEYBOARDLED_PROFILE_SINGLECOLOR_SUMMARY_VIEW_KEY = "KeyboardLedProfileSingleColorSummaryView";

        public const string KEYBOARDLED_PROFILE_SINGLECOLOR_DETAIL_VIEW = "KeyboardLedProfileSingleColorDetailView";


        public const string DETAIL_CARD_NAME = "KeyboardLedProfileSingleColorDetailView";

        public static readonly string CARD_TITLE_STRING = "Keyboard LED";
   }
}
