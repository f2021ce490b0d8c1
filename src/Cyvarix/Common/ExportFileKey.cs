/*
 * String constants used as export file keys, so the same literal is not retyped at each use. Each
 * value is the constant name in lower camel case, for example GOT_ITEMS is "gotItems".
 */
namespace Cyvarix.Common
{
    public static class ExportFileKey
    {
        public const string NEWS_READ = "newsRead";
        public const string COLLECTION_COMPLETE_READ = "collectionCompleteRead";
        public const string PRACTICE_STATE = "practiceState";
        public const string PRACTICE_INITIAL = "practiceInitial";
        public const string CAMP_MINIGAME_INITIAL = "campMinigameInitial";
        public const string FIRST_TUTORIAL_DATA = "firstTutorialData";
        public const string EXPLANATION_BOARD = "explanationBoard";
        public const string GOT_ITEMS = "gotItems";
        public const string SLING_PRACTICE_STATE = "slingPracticeState";
    }
}
