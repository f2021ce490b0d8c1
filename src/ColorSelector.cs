/*
 * Maps UI color names to fixed UnityEngine Color values through one static table that is built
 * when the class is first used and is read-only afterwards. The GetColor and GetColorNames
 * overrides give instances of the ColorSelectorBase subclass access to that table. The static
 * colorNames, CheckExistColorName and GetColorByName members let code read it without an instance.
 * Lookups do not change the table, so no call order is needed. Names are matched exactly, and an
 * unknown name resolves to default(Color). The name-checking path logs a warning for a null or
 * empty name instead of throwing.
 */
using UnityEngine;
using System.Collections.Generic;
using Beltelio.Util;

/// <summary>
/// Holds the name-to-color table in the private static field colors. Its collection initializer
/// calls Dictionary.Add for each pair, so every key, including the inherited defaultColorName, must
/// be distinct. A repeated key throws ArgumentException while the type initializes, and then every
/// member of the class fails. Keys are compared with the default ordinal, case-sensitive string
/// comparer, so "White" does not find "white". Many names have equal values, such as "txt_02",
/// "txt_03" and "brown1", which are all built from the same hex string. Each entry is still
/// separate, so changing one name's value leaves the others unchanged.
/// </summary>
public class ColorSelector : Beltelio.UI.ColorSelectorBase
{
	//配色テーブル
	static readonly Dictionary<string, Color> colors = new Dictionary<string, Color>() {
			{defaultColorName, Color.white},
			{"btn_default", Color.white},
			{"btn_disable", ColorUtil.HexToColor("808080")},
			{"bg_06",	ColorUtil.HexToColor("532500")},
			{"txt_01",	Color.white},
			{"txt_02",	ColorUtil.HexToColor("440000")},
			{"txt_03",	ColorUtil.HexToColor("440000")},
			{"txt_001", Color.white},
			{"txt_002", ColorUtil.HexToColor("ee7700")},
			{"txt_003", ColorUtil.HexToColor("cccccc")},
			{"txt_004", ColorUtil.HexToColor("222222")},
			{"txt_005", ColorUtil.HexToColor("eeeeee")},
			{"txt_006", ColorUtil.HexToColor("666666")},
			{"txt_007", ColorUtil.HexToColor("442200")},
			{"txt_008", ColorUtil.HexToColor("8899aa")},
			{"btn_bg", Color.white},
			{"btn_bg_disable", ColorUtil.HexToColor("444444")},
			{"btn_label_brown",	ColorUtil.HexToColor("442200")},
			{"btn_label_brown_disable", ColorUtil.HexToColor("120D00")},
			{"dialog_note_bg",	ColorUtil.HexToColor("ffeedd")},
			{"dialog_note",		ColorUtil.HexToColor("dd6600")},
			{"dialog_note_bg_blue", ColorUtil.HexToColor("bbeeff")},
			{"dialog_txt",		ColorUtil.HexToColor("222222")},
			{"dialog_txt_blue",	ColorUtil.HexToColor("002233")},
			{"dialog_border",	ColorUtil.HexToColor("aa8877")},
			{"dialog_border_blue", ColorUtil.HexToColor("88aadd")},
			{"dialog_btn_bg_red", ColorUtil.HexToColor("ff0000")},
			{"dialog_btn_bg_red_disable", ColorUtil.HexToColor("550000")},
			{"dialog_btn_bg_green", ColorUtil.HexToColor("aaff11")},
			{"dialog_btn_bg_green_disable", ColorUtil.HexToColor("375506")},
			{"dialog_btn_mark", ColorUtil.HexToColor("ffffff")},
			{"dialog_btn_mark_disable", ColorUtil.HexToColor("555555")},
			{"dialog_body_black", ColorUtil.HexToColor("222222")},
			{"dialog_title_white", ColorUtil.HexToColor("eeeeee")},
			{"brown1",	ColorUtil.HexToColor("440000")},
			{"brown2",	ColorUtil.HexToColor("883322")},
			{"brown3",	ColorUtil.HexToColor("442200")},
			{"yellow1",	ColorUtil.HexToColor("ff7700")},
			{"yellow2",	ColorUtil.HexToColor("ffaa00")},
			{"yellow3",	ColorUtil.HexToColor("ffee00")},
			{"gray1",	ColorUtil.HexToColor("555555")},
			{"gray2",	ColorUtil.HexToColor("808080")},
			{"white",	Color.white},
			{"black",	Color.black},
			{"txt_coin_value",	ColorUtil.HexToColor("555555")},
			{"txt_gold_value",	ColorUtil.HexToColor("888800")},
			{"txt_gacha_status", ColorUtil.HexToColor("00eaff")},
			{"txt_gacha_select_ticker",	ColorUtil.HexToColor("ffcc22")},
			{"txt_practice_result_ability_new",		ColorUtil.HexToColor("ff9900")},
			{"txt_practice_result_ability_old",		Color.white},
			{"img_practice_facility_level_default",	ColorUtil.HexToColor("eeeeee")},
			{"img_practice_facility_level_up",		ColorUtil.HexToColor("ee7700")},
			{"img_practice_facility_gauge",		ColorUtil.HexToColor("eecc00")},
			{"txt_practice_friendship_disable_status",	ColorUtil.HexToColor("666666")},
			{"txt_practice_result_amount_got",		ColorUtil.HexToColor("ff9900")},
			{"txt_practice_result_amount_default",	ColorUtil.HexToColor("999999")},
			{"txt_practice_ability_bonus",	ColorUtil.HexToColor("ffff00")},
			{"ability_shot",		ColorUtil.HexToColor("ff0088")},
			{"ability_dribble",		ColorUtil.HexToColor("ff6600")},
			{"ability_pass",		ColorUtil.HexToColor("00dd00")},
			{"ability_defense",		ColorUtil.HexToColor("0066dd")},
			{"ability_mental",		ColorUtil.HexToColor("8800ff")},
			{"ability_stamina",		ColorUtil.HexToColor("ffdd00")},
			{"ability_up_shot",		ColorUtil.HexToColor("ffffbb")},
			{"ability_up_dribble",	ColorUtil.HexToColor("ffffbb")},
			{"ability_up_pass",		ColorUtil.HexToColor("ffffbb")},
			{"ability_up_defense",	ColorUtil.HexToColor("ffffbb")},
			{"ability_up_mental",	ColorUtil.HexToColor("ffffbb")},
			{"ability_up_stamina",	ColorUtil.HexToColor("ffffbb")},
			{"ability_meter_exp_num_shot",	ColorUtil.HexToColor("ffbbdd")},
			{"ability_meter_exp_num_dribble",	ColorUtil.HexToColor("ff9944")},
			{"ability_meter_exp_num_pass",	ColorUtil.HexToColor("bbffbb")},
			{"ability_meter_exp_num_defense",	ColorUtil.HexToColor("66aaff")},
			{"ability_meter_exp_num_mental",	ColorUtil.HexToColor("aa44ff")},
			{"ability_meter_exp_num_stamina",	ColorUtil.HexToColor("ffdd00")},
			{"ability_cutin_bg_shot",		ColorUtil.RGBAToColor(255, 0, 132, 255)},
			{"ability_cutin_bg_dribble",	ColorUtil.RGBAToColor(255, 90, 0, 255)},
			{"ability_cutin_bg_pass",		ColorUtil.RGBAToColor(51, 255, 0, 255)},
			{"ability_cutin_bg_defense",	ColorUtil.RGBAToColor(0, 160, 255, 255)},
			{"ability_cutin_bg_mental",		ColorUtil.RGBAToColor(178, 32, 255, 255)},
			{"ability_cutin_bg_stamina",	ColorUtil.RGBAToColor(255, 227, 0, 255)},
			{"ability_cutin_line_shot",		ColorUtil.RGBAToColor(255, 238, 254, 255)},
			{"ability_cutin_line_dribble",	ColorUtil.RGBAToColor(255, 225, 171, 255)},
			{"ability_cutin_line_pass",		ColorUtil.RGBAToColor(153, 255, 54, 255)},
			{"ability_cutin_line_defense",	ColorUtil.RGBAToColor(135, 250, 255, 255)},
			{"ability_cutin_line_mental",	ColorUtil.RGBAToColor(142, 157, 255, 255)},
			{"ability_cutin_line_stamina",	ColorUtil.RGBAToColor(255, 224, 144, 255)},
			{"ability_cutin_star_shot",		ColorUtil.RGBAToColor(255, 238, 254, 255)},
			{"ability_cutin_star_dribble",	ColorUtil.RGBAToColor(255, 225, 171, 255)},
			{"ability_cutin_star_pass",		ColorUtil.RGBAToColor(153, 255, 54, 255)},
			{"ability_cutin_star_defense",	ColorUtil.RGBAToColor(135, 250, 255, 255)},
			{"ability_cutin_star_mental",	ColorUtil.RGBAToColor(142, 157, 255, 255)},
			{"ability_cutin_star_stamina",	ColorUtil.RGBAToColor(255, 224, 144, 255)},
			{"ability_bar_shot",		ColorUtil.HexToColor("ff1144")},
			{"ability_bar_dribble",		ColorUtil.HexToColor("ff5511")},
			{"ability_bar_pass",		ColorUtil.HexToColor("11cc11")},
			{"ability_bar_defense",		ColorUtil.HexToColor("1188ee")},
			{"ability_bar_mental",		ColorUtil.HexToColor("8811cc")},
			{"ability_bar_stamina",		ColorUtil.HexToColor("eeaa11")},
			{"skill_effect_bar_shoot",		ColorUtil.HexToColor("ff1144")},
			{"skill_effect_bar_dribble",	ColorUtil.HexToColor("ff5511")},
			{"skill_effect_bar_pass",		ColorUtil.HexToColor("11cc11")},
			{"skill_effect_bar_defense",	ColorUtil.HexToColor("1188ee")},
			{"skill_effect_bar_mental",		ColorUtil.HexToColor("8811cc")},
			{"skill_effect_bar_stamina",	ColorUtil.HexToColor("eeaa11")},
			{"bg_skill_active",		ColorUtil.HexToColor("ffcb99")},
			{"bg_skill_normal",		ColorUtil.HexToColor("f9e699")},
			{"bg_skill_detail_caption_active",	ColorUtil.HexToColor("ff5500")},
			{"bg_skill_detail_caption_normal",	ColorUtil.HexToColor("ffbb00")},
			{"bg_skill_detail_caption_default",	ColorUtil.HexToColor("228800")},
			{"bg_skill_detail_value_active",	ColorUtil.HexToColor("ffeecc")},
			{"bg_skill_detail_value_normal",	ColorUtil.HexToColor("ffffbb")},
			{"bg_skill_detail_value_default",	ColorUtil.HexToColor("eeffdd")},
			{"bg_skill_detail_ability_condition_non",		ColorUtil.HexToColor("dddddd")},
			{"bg_skill_detail_ability_condition_enough",	Color.white},
			{"bg_skill_detail_ability_condition_not_enough",	ColorUtil.HexToColor("aa99ff")},
			{"txt_skill_detail_timing", ColorUtil.HexToColor("000033")},
			{"txt_pull_down_non_select",	ColorUtil.HexToColor("ff7700")},
			{"txt_pull_down_select",		Color.black},
			{"global_navi_chat_background_new", ColorUtil.HexToColor("cc6600")},
			{"global_navi_chat_background", Color.white},
			{"global_navi_background_top",	ColorUtil.HexToColor("223344")},
			{"global_navi_background_bottom",	ColorUtil.HexToColor("111122")},
			{"game_top_ticket_home_and_away_status_home",	ColorUtil.HexToColor("ffffff")},
			{"game_top_ticket_home_and_away_status_away",	ColorUtil.HexToColor("999999")},
			{"game_top_ticket_game_status_0",	ColorUtil.RGBAToColor(136, 136, 136, 255)},
			{"game_top_ticket_game_status_1",	ColorUtil.RGBAToColor(136, 204, 0, 255)},
			{"game_top_ticket_game_status_2",	ColorUtil.HexToColor("cc8800")},
			{"game_top_ticket_game_status_3",	ColorUtil.HexToColor("eeeeee")},
			{"game_top_ticket_game_status_4",	ColorUtil.HexToColor("99dddd")},
			{"game_top_ticket_game_status_5",	ColorUtil.HexToColor("bbbbbb")},
			{"game_top_ticket_result_status_win",		ColorUtil.RGBAToColor(255, 119, 0, 255)},
			{"game_top_ticket_result_status_lose",		ColorUtil.RGBAToColor(0, 119, 255, 255)},
			{"game_top_ticket_result_status_draw",		ColorUtil.RGBAToColor(153, 153, 153, 255)},
			{"game_top_ticket_result_score_win",		ColorUtil.RGBAToColor(255, 119, 0, 255)},
			{"game_top_ticket_result_score_lose",		ColorUtil.RGBAToColor(0, 119, 255, 255)},
			{"game_top_ticket_result_score_default",	ColorUtil.RGBAToColor(204, 204, 204, 255)},
			{"game_top_ticket_rank_color_1",	ColorUtil.HexToColor("ffaa00")},
			{"game_top_ticket_rank_color_2",	ColorUtil.HexToColor("66ddeb")},
			{"game_top_ticket_result_emblem_lose",	ColorUtil.RGBAToColor(51, 51, 51, 255)},
			{"game_top_ticket_result_emblem_draw",	ColorUtil.RGBAToColor(68, 68, 68, 255)},
			{"position_type_df",	ColorUtil.HexToColor("008800")},
			{"position_type_mf",	ColorUtil.HexToColor("ff9900")},
			{"position_type_fw",	ColorUtil.HexToColor("bb0000")},
			{"position_type_gk",	ColorUtil.HexToColor("000000")},
			{"game_meeting_my_player_name",		ColorUtil.HexToColor("00ccff")},
			{"game_meeting_other_player_name",	Color.white},
			{"game_position_type_df",	ColorUtil.HexToColor("008800")},
			{"game_position_type_mf",	ColorUtil.HexToColor("ff9900")},
			{"game_position_type_fw",	ColorUtil.HexToColor("ff1111")},
			{"game_position_type_gk",	ColorUtil.HexToColor("000000")},
			{"game_top_view_team_blue",		ColorUtil.HexToColor("0044ff")},
			{"game_top_view_team_blue_dark",	ColorUtil.HexToColor("002280")},
			{"game_top_view_team_red",		ColorUtil.HexToColor("ee0000")},
			{"game_top_view_team_red_dark",	ColorUtil.HexToColor("770000")},
			{"game_top_view_change_score",	ColorUtil.HexToColor("ffff00")},
			{"game_top_view_default_score",	ColorUtil.HexToColor("ffffff")},
			{"game_face_icon_team_blue",		ColorUtil.HexToColor("0088ff")},
			{"game_face_icon_team_red",		ColorUtil.HexToColor("ff0000")},
			{"game_boost_item_icon_team_blue",		ColorUtil.HexToColor("0077ee")},
			{"game_boost_item_icon_team_red",		ColorUtil.HexToColor("ee0000")},
			{"game_message_view_team_blue",		ColorUtil.HexToColor("0066ff")},
			{"game_message_view_team_red",		ColorUtil.HexToColor("ff0000")},
			{"game_message_view_default_message_team_blue",	ColorUtil.HexToColor("ffffff")},
			{"game_message_view_default_message_team_red",	ColorUtil.HexToColor("ffffff")},
			{"game_message_view_result_message_team_blue",		ColorUtil.HexToColor("00ddff")},
			{"game_message_view_result_message_team_red",		ColorUtil.HexToColor("ffff00")},
			{"game_message_view_skill_message_team_blue",	ColorUtil.HexToColor("00ddff")},
			{"game_message_view_skill_message_team_red",	ColorUtil.HexToColor("ffff00")},
			{"game_player_change_view_team_blue",		ColorUtil.RGBAToColor(0, 85, 187, 102)},
			{"game_player_change_view_team_red",		ColorUtil.RGBAToColor(187, 0, 0, 102)},
			{"game_home_and_away_status_home",	ColorUtil.HexToColor("ffffff")},
			{"game_home_and_away_status_away",	ColorUtil.HexToColor("333333")},
			{"game_skill_cut_in_skill_name_background_team_blue",		ColorUtil.RGBAToColor(0, 92, 230, 255)},
			{"game_skill_cut_in_skill_name_background_team_red",		ColorUtil.RGBAToColor(230, 0, 0, 255)},
			{"position_wish_window_title",	ColorUtil.HexToColor("333333")},
			{"game_result_home_and_away_status_home",	ColorUtil.HexToColor("ffffff")},
			{"game_result_home_and_away_status_away",	ColorUtil.HexToColor("999999")},
			{"game_result_rating_home_and_away_status_home",	ColorUtil.HexToColor("ffffff")},
			{"game_result_rating_home_and_away_status_away",	ColorUtil.HexToColor("444444")},
			{"game_result_rating_title",			ColorUtil.HexToColor("dd0000")},
			{"game_result_rating_player_name",	ColorUtil.HexToColor("333333")},
			{"game_result_rating_comment",		ColorUtil.HexToColor("444444")},
			{"game_result_rating_footer_line",	ColorUtil.HexToColor("333333")},
			{"game_result_rating_item_bg_is_me",	ColorUtil.HexToColor("dddd77")},
			{"game_result_rating_item_bg_default",	ColorUtil.HexToColor("ddddcc")},
			{"game_mission_check_box",	ColorUtil.HexToColor("cccccc")},
			{"game_mission_img_default", Color.white},
			{"game_mission_img_grayout", ColorUtil.HexToColor("666666")},
			{"game_mission_img_select", ColorUtil.HexToColor("ffee99")},
			{"game_incentive_animation_mission_grayout", Color.gray},
			{"avatar_editor_avatar_part_select",	ColorUtil.HexToColor("33ee00")},
			{"practice_select_footer_title",		ColorUtil.HexToColor("eeeeee")},
			{"practice_select_footer_message",	ColorUtil.HexToColor("333333")},
			{"practice_select_area_player_name",	ColorUtil.HexToColor("333333")},
			{"practice_select_area_list_item_common_label",		ColorUtil.HexToColor("ffffff")},
			{"practice_select_area_list_item_need_physical",	ColorUtil.HexToColor("cccccc")},
			{"practice_select_area_list_item_collection_label",		ColorUtil.HexToColor("333333")},
			{"practice_select_area_list_item_collection_disable",	ColorUtil.HexToColor("444444")},
			{"practice_select_area_list_item_unlock_mask",			ColorUtil.RGBAToColor(17, 17, 17, 204)},
			{"practice_select_facility_header_description",		ColorUtil.HexToColor("333333")},
			{"practice_select_facility_header_remaining_select",	ColorUtil.HexToColor("eeeeee")},
			{"practice_select_facility_header_max_select",		ColorUtil.HexToColor("ff9900")},
			{"practice_select_facility_list_item_level_label",		ColorUtil.HexToColor("333333")},
			{"practice_select_facility_list_item_facility_name",	ColorUtil.HexToColor("333333")},
			{"practice_select_facility_next_btn_label",	ColorUtil.HexToColor("ffffff")},
			{"practice_select_pair_header_description",			ColorUtil.HexToColor("333333")},
			{"practice_select_pair_player_name",				ColorUtil.HexToColor("333333")},
			{"practice_select_pair_next_btn_label",			ColorUtil.HexToColor("ffffff")},
			{"practice_select_pair_friendship_title",			ColorUtil.HexToColor("333333")},
			{"practice_select_pair_friendship_num",			ColorUtil.HexToColor("ffaa00")},
			{"practice_select_pair_ability_percent_title",	ColorUtil.HexToColor("333333")},
			{"practice_select_pair_ability_percent_num",	ColorUtil.HexToColor("ff0000")},
			{"shop_exchange_gold_coin_text",	ColorUtil.HexToColor("222222")},
			{"shop_exchange_gold_bonus_bg",		ColorUtil.HexToColor("ff8800")},
			{"shop_exchange_gold_bonus_text",	ColorUtil.HexToColor("ffffff")},
			{"shop_exchange_gold_gold_amount",	ColorUtil.HexToColor("442200")},
			{"shop_exchange_gold_buy_text",		ColorUtil.HexToColor("442200")},
			{"shop_purchase_gold_gold_amount",	ColorUtil.HexToColor("222222")},
			{"shop_purchase_gold_bonus_bg",		ColorUtil.HexToColor("ff8800")},
			{"shop_purchase_gold_default_bg",	ColorUtil.HexToColor("ffffff")},
			{"shop_purchase_gold_bonus_text",	ColorUtil.HexToColor("ffffff")},
			{"shop_purchase_gold_price_amount",	ColorUtil.HexToColor("442200")},
			{"shop_purchase_gold_buy_text",		ColorUtil.HexToColor("442200")},
			{"shop_purchase_gold_term_text",	ColorUtil.HexToColor("222222")},
			{"shop_user_agreement_title",		ColorUtil.HexToColor("eeeeee")},
			{"shop_user_agreement_content",		ColorUtil.HexToColor("222222")},
			{"laboratory_extension_not_enough_coin",		ColorUtil.HexToColor("ee1111")},
			{"laboratory_extension_normal_coin",			Color.white},
			{"laboratory_extension_blue_drive",			ColorUtil.HexToColor("0055ff")},
			{"laboratory_extension_green_drive",			ColorUtil.HexToColor("00bb00")},
			{"laboratory_extension_red_drive",				ColorUtil.HexToColor("ff0000")},
			{"laboratory_extension_select_item_selected_background",	ColorUtil.HexToColor("ffee99")},
			{"laboratory_extension_select_item_unselect_background",	Color.white},
			{"laboratory_extension_select_item_header_blue",	ColorUtil.HexToColor("aaccee")},
			{"laboratory_extension_select_item_header_green",	ColorUtil.HexToColor("bbffdd")},
			{"laboratory_extension_select_item_header_red",		ColorUtil.HexToColor("dd9999")},
			{"laboratory_extension_select_item_skill_match",	ColorUtil.HexToColor("ff8800")},
			{"laboratory_extension_select_item_skill_default",	Color.black},
			{"laboratory_extension_ability_gold",		ColorUtil.HexToColor("eeaa00")},
			{"laboratory_extension_ability_white",		Color.white},
			{"teamboard_pager_ball_active",		ColorUtil.RGBAToColor(255, 255, 255, 255)},
			{"teamboard_pager_ball_inactive",	ColorUtil.RGBAToColor(0, 0, 0, 51)},
			{"teamboard_default_message_text_color",	ColorUtil.HexToColor("222222")},
			{"teamboard_my_message_text_color",		ColorUtil.HexToColor("eeeeee")},
			{"teamboard_default_message_background_color",	Color.white},
			{"teamboard_my_message_background_color",		ColorUtil.HexToColor("0088ff")},
			{"friend_list_last_login_bg_friend",		ColorUtil.HexToColor("55bbee")},
			{"friend_list_last_login_bg_received",		ColorUtil.HexToColor("559922")},
			{"friend_list_last_login_bg_sent",			ColorUtil.HexToColor("882200")},
			{"friend_list_user_in_team",	ColorUtil.HexToColor("222222")},
			{"friend_list_user_not_in_team",	ColorUtil.HexToColor("bbbbbb")},
			{"friend_list_loop_tile_background_friend",	ColorUtil.HexToColor("003366")},
			{"friend_list_loop_tile_background_received",			ColorUtil.HexToColor("005511")},
			{"friend_list_loop_tile_background_sent",		ColorUtil.HexToColor("882200")},
			{"transfer_team_change_rank_caption_bg_1",		ColorUtil.HexToColor("337700")},
			{"transfer_team_change_rank_caption_bg_2",		ColorUtil.HexToColor("0066cc")},
			{"transfer_team_change_rank_caption_bg_3",		ColorUtil.HexToColor("bb7700")},
			{"transfer_team_change_rank_disable_rate",		ColorUtil.HexToColor("6e6e6e")},
			{"transfer_team_change_rank_btn_footer_bg_1",	ColorUtil.HexToColor("339900")},
			{"transfer_team_change_rank_btn_footer_bg_2",	ColorUtil.HexToColor("0055bb")},
			{"transfer_team_change_rank_btn_footer_bg_3",	ColorUtil.HexToColor("996600")},
			{"transfer_team_change_rank_btn_footer_bg_comming_soon",	ColorUtil.HexToColor("888888")},
			{"item_icon_background_error",				ColorUtil.HexToColor("333333")},
			{"item_icon_background_uniform",			ColorUtil.HexToColor("0066bb")},
			{"item_icon_background_socks",				ColorUtil.HexToColor("008800")},
			{"item_icon_background_spike",				ColorUtil.HexToColor("dd0000")},
			{"item_icon_background_item",				ColorUtil.HexToColor("ffff00")},
			{"item_icon_background_currency",			ColorUtil.HexToColor("00ccff")},
			{"item_icon_background_other",				ColorUtil.HexToColor("8855ff")},
			{"item_icon_background_avatar",				ColorUtil.HexToColor("555555")},
			{"strategy_type_color_1",		ColorUtil.HexToColor("ee0000")},
			{"strategy_type_color_2",		ColorUtil.HexToColor("4455ff")},
			{"strategy_type_color_3",		ColorUtil.HexToColor("00bb99")},
			{"transfer_team_list_tutorial_annotation",	ColorUtil.HexToColor("DDDDDD")},
			{"club_house_caption_label",		ColorUtil.HexToColor("444433")},
			{"setting_caption",					ColorUtil.HexToColor("eeeeee")},
			{"setting_item_caption",			ColorUtil.HexToColor("ffffff")},
			{"setting_item_button_label",		ColorUtil.HexToColor("ffffff")},
			{"transfer_team_condition_caption",	ColorUtil.HexToColor("222222")},
			{"transfer_team_condition_odd_line",	ColorUtil.HexToColor("e3e3e3")},
			{"tuto_interview_message",			ColorUtil.HexToColor("eeeeee")},
			{"tuto_interview_step_normal",		ColorUtil.HexToColor("eeeedd")},
			{"tuto_interview_step_point",		ColorUtil.HexToColor("ff8800")},
			{"tuto_interview_title",			ColorUtil.HexToColor("eeeedd")},
			{"tuto_interview_explain",			ColorUtil.HexToColor("222222")},
			{"tuto_interview_caution",			ColorUtil.HexToColor("ff0000")},
			{"tuto_interview_decision",			ColorUtil.HexToColor("ee7700")},
			{"tuto_interview_nameinput_name",	ColorUtil.HexToColor("333333")},
			{"tuto_interview_typeselect_icon_disable",	ColorUtil.HexToColor("444444")},
			{"tuto_interview_countryselect_country",	ColorUtil.HexToColor("ffffff")},
			{"tuto_interview_confirm_title",			ColorUtil.HexToColor("888888")},
			{"tuto_country_popup_country_txt",			ColorUtil.HexToColor("222222")},
			{"tuto_country_popup_country_bg",			ColorUtil.HexToColor("ffffff")},
			{"tuto_country_popup_initial_txt",			ColorUtil.HexToColor("557799")},
			{"tuto_country_popup_initial_bg",			ColorUtil.HexToColor("ccddee")},
			{"ability_value_not_changed",		ColorUtil.HexToColor("999999")},
			{"ability_value_up",				ColorUtil.HexToColor("eeaa00")},
			{"ability_value_down",				ColorUtil.HexToColor("0099ff")},
			{"skill_name_offense",				ColorUtil.HexToColor("ffcc44")},
			{"skill_name_defense",				ColorUtil.HexToColor("9955ff")},
			{"skill_name_none",					ColorUtil.HexToColor("666666")},
			{"collection_to_wish_btn_label",	ColorUtil.HexToColor("442200")},
			{"collection_amount_not_enough",	ColorUtil.HexToColor("ee0000")},
			{"collection_icon_disable",			ColorUtil.HexToColor("6e6e6e")},
			{"collection_detail_window_caption",	ColorUtil.HexToColor("222222")},
			{"collection_detail_window_title",		ColorUtil.HexToColor("eeeeee")},
			{"mail_avatar_icon_background_user",	ColorUtil.HexToColor("99eeff")},
			{"mail_avatar_icon_background_coach",	ColorUtil.HexToColor("ddddaa")},
			{"mail_time_background_read",		ColorUtil.HexToColor("777777")},
			{"mail_time_background_unread",		ColorUtil.HexToColor("3399ff")},
			{"mail_time_background_send",		ColorUtil.HexToColor("33bb00")},
			{"mail_send_remain_default",		ColorUtil.HexToColor("0044bb")},
			{"mail_send_remain_over",			ColorUtil.HexToColor("bb0000")},
			{"gift_box_list_notice",		ColorUtil.HexToColor("dd6600")},
			{"practice_recovery_btn_disable",	ColorUtil.HexToColor("444444")},
			{"skill_detail_window_separater_offense",	ColorUtil.HexToColor("aa7700")},
			{"skill_detail_window_separater_defense",	ColorUtil.HexToColor("7722bb")},
			{"skill_detail_window_type_background_offense",	ColorUtil.HexToColor("997700")},
			{"skill_detail_window_type_background_defense",	ColorUtil.HexToColor("7711bb")},
			{"my_page_home_rank_yellow",	ColorUtil.RGBAToColor(238, 238, 0, 255)},
			{"my_page_home_rank_gray",		ColorUtil.RGBAToColor(238, 238, 238, 255)},
			{"team_data_view_bg_blue",		ColorUtil.RGBAToColor(68, 153, 255, 255)},
			{"team_data_view_bg_brown",		ColorUtil.RGBAToColor(187, 68, 17, 255)},
			{"event_ability_background_color_select",	ColorUtil.RGBAToColor(255, 238, 170, 255)},
			{"event_ability_background_color_unselect",	Color.white},
	};

	/// <summary>
	/// This is an instance override, but it reads only the shared static table, so every
	/// ColorSelector instance returns the same color for a given name. Callers that hold a
	/// ColorSelectorBase reference reach this table through it.
	/// </summary>
	public override Color GetColor(string colorName)
	{
		// Checks the key first and then indexes, so a missing name returns default(Color), with
		// all four components zero, instead of throwing KeyNotFoundException. A null name is not
		// screened here, and Dictionary.ContainsKey throws ArgumentNullException for it. In
		// contrast, GetColorByName(null) logs a warning and returns default(Color).
		return colors.ContainsKey(colorName) ? colors[colorName] : default(Color);
	}

	/// <summary>
	/// Returns a newly allocated array on each call, so a caller can sort or overwrite its copy
	/// without affecting other callers or the table. This differs from the static colorNames
	/// property, which hands out one shared cached array.
	/// </summary>
	public override string[] GetColorNames()
	{
		// The array is sized from the key count, so the copy below fills it exactly with no empty
		// slots. For example, a table with 300 keys gives a 300-element array.
		var keys = new string[colors.Keys.Count];
		// Copies from index 0 in the key collection's enumeration order. Callers should not rely
		// on any particular ordering of the names, such as alphabetical order.
		colors.Keys.CopyTo(keys, 0);
		// The array belongs to the caller from here on, and the table itself stays unchanged.
		return keys;
	}
	
	/**
	 * Get Keys from COLORS chart as Array
	 **/
	private static string[] _colorNames;
	
	/// <summary>
	/// Gives static access to the names without an instance. It builds the array once on first read
	/// and then returns the same array object on every later read. Because of that, anything a
	/// caller writes into the returned array is seen by all later readers of colorNames. Callers
	/// that need a private copy can use GetColorNames instead.
	/// </summary>
	public static string[] colorNames {
		// The getter does its work lazily, so no array is allocated until some code asks for the
		// names.
		get {
			// A null field means the array has not been built yet. After the first read the field
			// is never set back to null, so this branch runs at most once in ordinary
			// single-threaded use. The cache stays in step with the table because colors is
			// private and nothing in this class adds or removes entries after initialization.
			if (_colorNames == null) {
				// Sized from the current key count in the same way as in GetColorNames, so the
				// cached array holds exactly one slot per table entry.
				_colorNames = new string[colors.Keys.Count];
				// Fills the cached array in key enumeration order, starting at index 0. This is
				// the only place the cache is written.
				colors.Keys.CopyTo(_colorNames, 0);
			}
			// Returns the cached array itself, not a copy.
			return _colorNames;
		}
	}
	
	/**
	 * Check whether exist color name or not
	 * Display warning log if null or empty
	 **/
	public static bool CheckExistColorName(string colorName)
	{
		// Rejects both null and "" before the dictionary is touched. This check also keeps a null
		// name from reaching ContainsKey, which would throw ArgumentNullException.
		if (string.IsNullOrEmpty(colorName))
		{
			// The warning is logged only for null or empty input. A non-empty name that is not in
			// the table returns false below without logging anything, so a misspelled name is not
			// reported here.
			Debug.LogWarning ("color name is null or empty!");
			// Returns false, the same result as for an unknown name, so callers cannot tell the
			// two cases apart from the return value alone.
			return  false;
		}
		// Uses an exact, case-sensitive match. For example, "btn_disable" returns true, while
		// "BTN_DISABLE" and "btn_disable " with a trailing space both return false. The
		// conditional expression simply passes through the bool from ContainsKey.
		return colors.ContainsKey(colorName) ? true : false;
	}

	/**
	 * Get Color by Color name
	 * Display warning log if null or empty
	 **/
	public static Color GetColorByName(string colorName)
	{
		// Chains the existence check with the table lookup, so this method never throws for a
		// missing name. For example, "btn_disable" returns the entry built from
		// HexToColor("808080"). "" logs the warning and returns default(Color) with all components
		// zero. "no_such_name" returns default(Color) without a warning. Callers cannot tell a
		// missing name from a real entry by the color returned.
		return CheckExistColorName(colorName) ? colors[colorName] : default(Color);
	}
}
