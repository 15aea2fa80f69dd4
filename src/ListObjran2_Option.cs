/*
 * Names objects for an option layout as string constants. It differs from ListObjScene2_Option: it
 * has a single font_vol, only the next1/prev1 pair, opt_chech_ values, and TItle_Manager with no
 * Option_Manager. The two classes cannot stand in for each other.
 */
using UnityEngine;

//オプション
public static class ListObjran2_Option
{
    public const string OBJ_BG_COM = "bg_com";
    public const string OBJ_BTN_BACK1 = "btn_back1";
    public const string OBJ_BTN_HAND_L = "btn_hand_l";
    public const string OBJ_BTN_HAND_R = "btn_hand_r";
    public const string OBJ_BTN_NEXT1 = "btn_next1";
    public const string OBJ_BTN_PREV1 = "btn_prev1";
    public const string OBJ_EVENT_SYSTEM = "EventSystem";
    public const string OBJ_FONT_VOL = "font_vol";
    public const string OBJ_GO_BGM = "GO_bgm";
    public const string OBJ_GO_SE = "GO_se";
    public const string OBJ_MAIN_CAMERA = "Main Camera";
    public const string OBJ_OPT_BGM = "opt_bgm";
    /// <summary>
    /// These values differ in spelling from the opt_check_ values in ListObjScene2_Option, so each
    /// class matches a different object name.
    /// </summary>
    public const string OBJ_OPT_CHECH_L = "opt_chech_l";
    public const string OBJ_OPT_CHECH_R = "opt_chech_r";
    public const string OBJ_OPT_HAND = "opt_hand";
    public const string OBJ_OPT_IMG1 = "opt_img1";
    public const string OBJ_OPT_SE = "opt_se";
    public const string OBJ_OPTION_CANVAS = "Option_Canvas";
    public const string OBJ_TITLE_MANAGER = "TItle_Manager";
}
