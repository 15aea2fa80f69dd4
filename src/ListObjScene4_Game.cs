/*
 * Holds the game scene's object names as string constants for lookup by name. The list covers the
 * canvas and manager, the piece areas, the start effects, the timer and number digits, the pause
 * and option objects, and a trailing group of menu, banner and button objects.
 */
using UnityEngine;

//ゲーム
public static class ListObjScene4_Game
{
    public const string OBJ_BG_PLY_UI = "bg_ply_ui";
    public const string OBJ_BTN_HAND_L = "btn_hand_l";
    public const string OBJ_BTN_HAND_R = "btn_hand_r";
    public const string OBJ_BTN_PREV1 = "btn_prev1";
    public const string OBJ_BTN_PREV2 = "btn_prev2";
    public const string OBJ_BTN_RESELECT = "btn_reselect";
    public const string OBJ_BTN_RESTART = "btn_restart";
    public const string OBJ_COM_NUM_TIME = "com_num_time";
    /// <summary>
    /// The start effects come in six numbered pairs, 1a/1b through 6a/6b, which makes twelve
    /// fields. Adding a seventh pair means adding both an a and a b field.
    /// </summary>
    public const string OBJ_EFC_START_1A = "efc_start_1a";
    public const string OBJ_EFC_START_1B = "efc_start_1b";
    public const string OBJ_EFC_START_2A = "efc_start_2a";
    public const string OBJ_EFC_START_2B = "efc_start_2b";
    public const string OBJ_EFC_START_3A = "efc_start_3a";
    public const string OBJ_EFC_START_3B = "efc_start_3b";
    public const string OBJ_EFC_START_4A = "efc_start_4a";
    public const string OBJ_EFC_START_4B = "efc_start_4b";
    public const string OBJ_EFC_START_5A = "efc_start_5a";
    public const string OBJ_EFC_START_5B = "efc_start_5b";
    public const string OBJ_EFC_START_6A = "efc_start_6a";
    public const string OBJ_EFC_START_6B = "efc_start_6b";
    public const string OBJ_EVENT_SYSTEM = "EventSystem";
    /// <summary>
    /// The font_vol and opt_ values match the fields of the same names in ListObjScene2_Option. The
    /// copies are independent, so a change must be made in each class that uses it.
    /// </summary>
    public const string OBJ_FONT_VOL1 = "font_vol1";
    public const string OBJ_FONT_VOL2 = "font_vol2";
    /// <summary>
    /// The tim1 to tim5 fields name five separate digit objects, and num1 and num2 name two more;
    /// the same seven values also appear in the result and manga select lists.
    /// </summary>
    public const string OBJ_FONT1_TIM1 = "font1_tim1";
    public const string OBJ_FONT1_TIM2 = "font1_tim2";
    public const string OBJ_FONT1_TIM3 = "font1_tim3";
    public const string OBJ_FONT1_TIM4 = "font1_tim4";
    public const string OBJ_FONT1_TIM5 = "font1_tim5";
    public const string OBJ_FONT2_NUM1 = "font2_num1";
    public const string OBJ_FONT2_NUM2 = "font2_num2";
    public const string OBJ_GAME_MANAGER = "Game_Manager";
    /// <summary>
    /// The L and R effect and UI groups are separate objects, each looked up by its own name.
    /// </summary>
    public const string OBJ_GO_EFT_START_L = "GO_eft_start_L";
    public const string OBJ_GO_EFT_START_R = "GO_eft_start_R";
    public const string OBJ_GO_MUNBER = "GO_munber";
    public const string OBJ_GO_NUM_TIME = "GO_num_time";
    public const string OBJ_GO_TIME = "GO_time";
    public const string OBJ_GO_UI_L = "GO_UI_L";
    public const string OBJ_GO_UI_R = "GO_UI_R";
    public const string OBJ_MAIN_CAMERA = "Main Camera";
    public const string OBJ_MANGA_1 = "manga_1";
    public const string OBJ_MANGA1_MASK = "manga1_mask";
    public const string OBJ_OPT_BGM = "opt_bgm";
    public const string OBJ_OPT_CHECK_L = "opt_check_l";
    public const string OBJ_OPT_CHECK_R = "opt_check_r";
    public const string OBJ_OPT_HAND = "opt_hand";
    public const string OBJ_OPT_SE = "opt_se";
    public const string OBJ_PAUSE_SET = "pause_set";
    public const string OBJ_PIECE_ACT_AREA = "piece_act_area";
    public const string OBJ_PIECE_EFC_AREA = "piece_efc_area";
    public const string OBJ_PIECE_FIELD_AREA = "piece_field_area";
    public const string OBJ_PIECE_SET_ALL = "piece_set_all";
    public const string OBJ_PIECE_TEMP_AREA = "piece_temp_area";
    public const string OBJ_PIECE_TEMP_MASK = "piece_temp_mask";
    public const string OBJ_PIECE_TEMP_POSCHG = "piece_temp_poschg";
    public const string OBJ_PLAY_CANVAS = "Play_Canvas";
    public const string OBJ_PLY_PZL_BOTTM = "ply_pzl_bottm";
    public const string OBJ_PLY_PZL_TOP = "ply_pzl_top";
    public const string OBJ_PZL_THUMB = "pzl_thumb";
    public const string OBJ_WHITE_FADE = "white_fade";
    /// <summary>
    /// The entries from here on are not in the alphabetical order of those above. Check the whole
    /// class for an existing value before adding a name.
    /// </summary>
    public const string OBJ_BANNER_HIDDEN2 = "banner_hidden2";
    public const string OBJ_BG_MENU = "bg_menu";
    public const string OBJ_BG_PLY = "bg_ply";
    public const string OBJ_BTN_BACKP = "btn_backp";
    public const string OBJ_BTN_MENU = "btn_menu";
    public const string OBJ_BTN_NEXT1 = "btn_next1";
    public const string OBJ_BTN_NEXT2 = "btn_next2";
    public const string OBJ_BTN_HIDDEN = "btn_hidden";
    public const string OBJ_BANNER_HIDDEN_NOAD = "banner_hidden_noad";
    public const string OBJ_BANNER_HIDDEN_ONAD = "banner_hidden_onad";
}
