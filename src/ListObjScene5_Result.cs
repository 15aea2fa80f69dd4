/*
 * Names the result scene's objects as string constants. The list covers the timer and number
 * digits shared with the game list, the manga scroll objects shared with the select list, nine
 * success objects, new-record markers, and the share and next-play buttons.
 */
using UnityEngine;

//リザルト
public static class ListObjScene5_Result
{
    public const string OBJ_BG_PLY = "bg_ply";
    public const string OBJ_BG_PLY_UI = "bg_ply_ui";
    public const string OBJ_BTN_MNG_SEL = "btn_mng_sel";
    public const string OBJ_BTN_NEXTPLAY = "btn_nextplay";
    public const string OBJ_BTN_SHARE = "btn_share";
    public const string OBJ_COM_NUM_TIME = "com_num_time";
    public const string OBJ_EVENT_SYSTEM = "EventSystem";
    /// <summary>
    /// These seven digit values repeat the game scene's fields of the same names, as independent
    /// copies.
    /// </summary>
    public const string OBJ_FONT1_TIM1 = "font1_tim1";
    public const string OBJ_FONT1_TIM2 = "font1_tim2";
    public const string OBJ_FONT1_TIM3 = "font1_tim3";
    public const string OBJ_FONT1_TIM4 = "font1_tim4";
    public const string OBJ_FONT1_TIM5 = "font1_tim5";
    public const string OBJ_FONT2_NUM1 = "font2_num1";
    public const string OBJ_FONT2_NUM2 = "font2_num2";
    /// <summary>
    /// The success effect has a left and a right group, each needing its own lookup.
    /// </summary>
    public const string OBJ_GO_EFT_SUCCESS_L = "GO_eft_success_L";
    public const string OBJ_GO_EFT_SUCCESS_R = "GO_eft_success_R";
    public const string OBJ_GO_NUM_TIME = "GO_num_time";
    public const string OBJ_GO_NUMBER = "GO_number";
    public const string OBJ_GO_POSITION = "GO_position";
    public const string OBJ_GO_TIME = "GO_time";
    public const string OBJ_GO_UI_L = "GO_UI_L";
    public const string OBJ_GO_UI_R = "GO_UI_R";
    public const string OBJ_MAIN_CAMERA = "Main Camera";
    public const string OBJ_MANGA_1 = "manga_1";
    public const string OBJ_MANGA_2 = "manga_2";
    public const string OBJ_MANGA_SCROLL_ITEM = "manga_scroll_item";
    public const string OBJ_MANGA_SCROLL_POS = "manga_scroll_pos";
    public const string OBJ_MANGA_SCROLL_POSCHG = "manga_scroll_poschg";
    public const string OBJ_MANGA1_MASK = "manga1_mask";
    public const string OBJ_PLAY_CANVAS = "Play_Canvas";
    /// <summary>
    /// res_com_new and res_com_newrecord are two distinct objects with separate fields.
    /// </summary>
    public const string OBJ_RES_COM_NEW = "res_com_new";
    public const string OBJ_RES_COM_NEWRECORD = "res_com_newrecord";
    public const string OBJ_RES_MNG_NAME = "res_mng_name";
    public const string OBJ_RES_SWIPE = "res_swipe";
    public const string OBJ_RESULT_MANAGER = "Result_Manager";
    /// <summary>
    /// The success objects run from success_1 to success_9, each a separate name.
    /// </summary>
    public const string OBJ_SUCCESS_1 = "success_1";
    public const string OBJ_SUCCESS_2 = "success_2";
    public const string OBJ_SUCCESS_3 = "success_3";
    public const string OBJ_SUCCESS_4 = "success_4";
    public const string OBJ_SUCCESS_5 = "success_5";
    public const string OBJ_SUCCESS_6 = "success_6";
    public const string OBJ_SUCCESS_7 = "success_7";
    public const string OBJ_SUCCESS_8 = "success_8";
    public const string OBJ_SUCCESS_9 = "success_9";
    public const string OBJ_WHITE_FADE = "white_fade";
}
