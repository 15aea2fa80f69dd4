/*
 * Names the option scene's objects as string constants. Left/right and numbered pairs get one
 * field each, so each object of a pair is found on its own.
 */
using UnityEngine;

//option
public static class ListObjScene2_Option
{
    public const string OBJ_BG_COM = "bg_com";
    public const string OBJ_BTN_BACK1 = "btn_back1";
    public const string OBJ_BTN_HAND_L = "btn_hand_l";
    public const string OBJ_BTN_HAND_R = "btn_hand_r";
    public const string OBJ_BTN_NEXT1 = "btn_next1";
    public const string OBJ_BTN_NEXT2 = "btn_next2";
    public const string OBJ_BTN_PREV1 = "btn_prev1";
    public const string OBJ_BTN_PREV2 = "btn_prev2";
    /// <summary>
    /// EventSystem and Main Camera recur in every scene list with the same values; each class holds
    /// its own copy, so changing one leaves the others as they are.
    /// </summary>
    public const string OBJ_EVENT_SYSTEM = "EventSystem";
    public const string OBJ_FONT_VOL1 = "font_vol1";
    public const string OBJ_FONT_VOL2 = "font_vol2";
    public const string OBJ_GO_BGM = "GO_bgm";
    public const string OBJ_GO_SE = "GO_se";
    public const string OBJ_MAIN_CAMERA = "Main Camera";
    public const string OBJ_OPT_BGM = "opt_bgm";
    public const string OBJ_OPT_CHECK_L = "opt_check_l";
    public const string OBJ_OPT_CHECK_R = "opt_check_r";
    public const string OBJ_OPT_HAND = "opt_hand";
    public const string OBJ_OPT_IMG1 = "opt_img1";
    public const string OBJ_OPT_SE = "opt_se";
    public const string OBJ_OPTION_CANVAS = "Option_Canvas";
    public const string OBJ_OPTION_MANAGER = "Option_Manager";
}
