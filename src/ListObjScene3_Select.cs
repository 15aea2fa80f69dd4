/*
 * Names the select scene's objects as string constants. It includes a b_ prefixed set that sits
 * beside the unprefixed names.
 */
using UnityEngine;

//EnumobjScene3_Select
public static class ListObjScene3_Select 
{
    /// <summary>
    /// The b_ values are separate object names from their unprefixed twins below, for example
    /// b_btn_back2 and btn_back2, so each needs its own field.
    /// </summary>
    public const string OBJ_B_BG_COM = "b_bg_com";
    public const string OBJ_B_BG_PLY_UI = "b_bg_ply_ui";
    public const string OBJ_B_BTN_BACK2 = "b_btn_back2";
    public const string OBJ_B_BTN_START2 = "b_btn_start2";
    public const string OBJ_B_MANGA_1 = "b_manga_1";
    public const string OBJ_B_MANGA_2 = "b_manga_2";
    public const string OBJ_BG_COM = "bg_com";
    public const string OBJ_BTN_BACK2 = "btn_back2";
    public const string OBJ_BTN_KAKUDAI = "btn_kakudai";
    public const string OBJ_BTN_NEXT2 = "btn_next2";
    public const string OBJ_BTN_PREV2 = "btn_prev2";
    public const string OBJ_BTN_START2 = "btn_start2";
    public const string OBJ_EVENT_SYSTEM = "EventSystem";
    public const string OBJ_MAIN_CAMERA = "Main Camera";
    public const string OBJ_MANGA_1_MASK = "manga_1_mask";
    public const string OBJ_MANGA_SCROLL_ITEM = "manga_scroll_item";
    /// <summary>
    /// The three manga_scroll values also appear in ListObjScene5_Result with the same strings, but
    /// each class keeps its own copy.
    /// </summary>
    public const string OBJ_MANGA_SCROLL_POS = "manga_scroll_pos";
    public const string OBJ_MANGA_SCROLL_POSCHG = "manga_scroll_poschg";
    public const string OBJ_MANGA_SELECT_CANVAS = "MangaSelect_Canvas";
    public const string OBJ_SCROLL_ITEM = "scroll_item";
    public const string OBJ_SCROLL_SET = "scroll_set";
    public const string OBJ_SELECT_MANAGER = "Select_Manager";
    public const string OBJ_UISET_BIG = "uiset_big";
    public const string OBJ_UISET_BTN = "uiset_btn";
}
