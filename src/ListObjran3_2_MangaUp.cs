/*
 * Names the objects of the enlarged manga view as string constants, including the two manga
 * objects, the nav buttons and a rect mask.
 */
using UnityEngine;

//マンガ拡大
public static class ListObjran3_2_MangaUp
{
    public const string OBJ_BG_COM = "bg_com";
    public const string OBJ_BG_PLY_UI = "bg_ply_ui";
    public const string OBJ_BTN_BACK2 = "btn_back2";
    public const string OBJ_BTN_NEXT2 = "btn_next2";
    public const string OBJ_BTN_PREV2 = "btn_prev2";
    public const string OBJ_BTN_START2 = "btn_start2";
    public const string OBJ_EVENT_SYSTEM = "EventSystem";
    /// <summary>
    /// GO_rect_mask appears only in this class.
    /// </summary>
    public const string OBJ_GO_RECT_MASK = "GO_rect_mask";
    public const string OBJ_MAIN_CAMERA = "Main Camera";
    public const string OBJ_MANGA_1 = "manga_1";
    public const string OBJ_MANGA_2 = "manga_2";
    public const string OBJ_MANGA_SELECT_CANVAS = "MangaSelect_Canvas";
    public const string OBJ_SITAGAKI_MANGASELECT = "sitagaki_mangaselect";
    public const string OBJ_TITLE_MANAGER = "TItle_Manager";
}
