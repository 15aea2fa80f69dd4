/*
 * Names the manga select screen's objects as string constants. It covers the two manga objects,
 * nav and zoom buttons, timer and number digits, new and new-record markers, the name group, a
 * lock object, and several GO_manga variants.
 */
using UnityEngine;

//マンガ選択
public static class ListObjran3_MangaSelect
{
    public const string OBJ_BG_COM = "bg_com";
    public const string OBJ_BTN_BACK2 = "btn_back2";
    public const string OBJ_BTN_KAKUDAI = "btn_kakudai";
    public const string OBJ_BTN_NEXT2 = "btn_next2";
    public const string OBJ_BTN_PREV2 = "btn_prev2";
    public const string OBJ_BTN_START2 = "btn_start2";
    public const string OBJ_COM_NEW = "com_new";
    public const string OBJ_COM_NEWRECORD = "com_newrecord";
    public const string OBJ_COM_NUM_TIME = "com_num_time";
    public const string OBJ_EVENT_SYSTEM = "EventSystem";
    /// <summary>
    /// font1_tim1 to tim5 and font2_num1 and num2 are seven separate digit objects with the same
    /// values as in the game and result lists.
    /// </summary>
    public const string OBJ_FONT1_TIM1 = "font1_tim1";
    public const string OBJ_FONT1_TIM2 = "font1_tim2";
    public const string OBJ_FONT1_TIM3 = "font1_tim3";
    public const string OBJ_FONT1_TIM4 = "font1_tim4";
    public const string OBJ_FONT1_TIM5 = "font1_tim5";
    public const string OBJ_FONT2_NUM1 = "font2_num1";
    public const string OBJ_FONT2_NUM2 = "font2_num2";
    public const string OBJ_GO_MANGA = "GO_manga";
    /// <summary>
    /// These values contain a space and parentheses. GameObject.Find matches them literally, so the
    /// text must equal the scene names exactly, spacing included.
    /// </summary>
    public const string OBJ_GO_MANGA2 = "GO_manga (2)";
    public const string OBJ_GO_MANGA4 = "GO_manga (4)";
    public const string OBJ_GO_MANGA5 = "GO_manga (5)";
    /// <summary>
    /// GO_manga1 is a different name from GO_manga and from the parenthesised variants above.
    /// </summary>
    public const string OBJ_GO_MANGA1 = "GO_manga1";
    public const string OBJ_GO_MASK = "GO_mask";
    /// <summary>
    /// GO_munber and GO_number both appear here as two distinct values, so each finds a different
    /// object.
    /// </summary>
    public const string OBJ_GO_MUNBER = "GO_munber";
    public const string OBJ_GO_NAME_GROUP = "GO_name_group";
    public const string OBJ_GO_NUM_TIME = "GO_num_time";
    public const string OBJ_GO_NUMBER = "GO_number";
    public const string OBJ_GO_TIME = "GO_time";
    public const string OBJ_MAIN_CAMERA = "Main Camera";
    public const string OBJ_MANGA_1 = "manga_1";
    public const string OBJ_MANGA_2 = "manga_2";
    public const string OBJ_MANGA_SELECT_CANVAS = "MangaSelect_Canvas";
    public const string OBJ_MNG_NAME = "mng_name";
    /// <summary>
    /// sel_lock has no counterpart in the other scene lists.
    /// </summary>
    public const string OBJ_SEL_LOCK = "sel_lock";
    public const string OBJ_SITAGAKI_MANGASELECT = "sitagaki_mangaselect";
    public const string OBJ_TITLE_MANAGER = "TItle_Manager";
}
