/*
 * Holds the key strings for player preference entries, plus format strings that build per-item
 * keys with string.Format. Most values carry a cyvarix_ prefix, but not all of them:
 * SHOWN_COLLECTION_PK_TUTORIAL has none. The constant names and the stored strings differ in
 * places, so callers must go through these constants rather than derive a key from a name.
 */
namespace Cyvarix.Common
{
    public static class PlayerPrefsKey
    {
        /// <summary>
        /// Keys are plain strings, so two constants with equal values would read and write the same
        /// entry. Every value here is distinct.
        /// </summary>
        public const string TOKEN = "cyvarix_token";
        public const string UUID = "cyvarix_uuid";
        public const string SERVER_ID = "cyvarix_server_id";
        public const string SESSION = "cyvarix_session";
        public const string GOOGLE_PLUS_AUTO_AUTHENTICATION = "cyvarix_google_plus_auto_authentication";
        public const string KOSHIEN = "cyvarix_shown_koshien";
        public const string BGM_MUTE = "cyvarix_bgm_mute";
        public const string SE_MUTE = "cyvarix_se_mute";
        public const string BGM_VOLUME = "cyvarix_bgm_volume";
        public const string SE_VOLUME = "cyvarix_se_volume";
        public const string PUSH_LIBRARY_UPDATED = "cyvarix_push_library_updated";
        public const string LOCAL_PUSH_UPDATED_AT = "cyvarix_local_push_updated_at";
        public const string LOCAL_PUSH_COUNT = "cyvarix_local_push_cout";
        public const string GAME_HIGHLIGHT_ENABLE = "cyvarix_game_highlight_enable";
        public const string GLOBAL_CHAT_DETAIL_ENABLE = "cyvarix_global_chat_detail_enable";
        public const string CURRENT_LANG = "cyvarix_current_lang";
        /// <summary>
        /// {0:D2} pads to two digits: string.Format with 5 gives "cyvarix_shown_tutorial_pop_05".
        /// </summary>
        public const string SHOWN_TUTORIAL_POP_FMT = "cyvarix_shown_tutorial_pop_{0:D2}";
        /// <summary>
        /// {0} is unpadded: string.Format with 3 gives "cyvarix_shown_rank_ability_limit_3".
        /// </summary>
        public const string SHOWN_RANK_ABILITY_LIMIT_FMT = "cyvarix_shown_rank_ability_limit_{0}";
        public const string SHOWN_SUB_ABILITY_LIMIT_FMT = "cyvarix_shown_sub_ability_limit";
        /// <summary>
        /// The value drops the SHOP_ part of the constant name, so searching stored keys for "shop"
        /// finds neither purchase-gold entry.
        /// </summary>
        public const string SHOP_LAST_TIME_PURCHASE_GOLD_AMOUNT = "cyvarix_last_time_purchase_gold_amount";
        public const string SHOP_LAST_TIME_PURCHASE_GOLD_IMG_NUMBER = "cyvarix_last_time_purchase_gold_image_number";
        public const string SHOP_PURCHASE_IN_PROCESS = "cyvarix_is_purchasing_in_process";
        public const string SHOW_PRESENT_LEAGUE = "cyvarix_did_show_present_league";
        public const string SHOW_PRESENT_TOURNAMENT = "cyvarix_did_show_present_tournament";
        public const string CURRENT_SEASON_ID = "cyvarix_current_season_id";
        public const string GAME_RESULT_VISIT_INFO = "cyvarix_game_result_visit_info";
        public const string SHOWN_COLLECTION_PK_TUTORIAL = "shown_collection_pk_tutorial";
    }
}
