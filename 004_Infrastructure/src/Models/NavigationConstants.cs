/*
 * Names for navigation regions and views, plus the key for a card title.
 */
namespace Infrastructure.Models
{
    public static class NavigationConstants
    {
        public const string CONTENT_REGION = "ContentRegion";
        public const string CARD_TITLE_KEY = "CardTitle";
        public const string MAIN_CONTENT_REGION = "MainContentRegion";
        public const string DETAIL_VIEW = "DetailView";
        public const string DETAIL_CONTENT_REGION = "DetailContentRegion";
        public const string PROFILES_VIEW = "ProfilesView";

        /// <summary>
        /// Has the same value as CARD_TITLE_KEY, so either one refers to the same key.
        /// </summary>
        public const string CARD_TITLE_STRING = "CardTitle";
    }
}
