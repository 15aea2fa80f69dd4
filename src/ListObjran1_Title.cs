/*
 * Holds the same 24 field names and values as ListObjScene1_Title, without its comment on
 * dalvodex. ManagerTitle reads ListObjScene1_Title rather than this class, so edits here do not
 * reach it.
 */
using UnityEngine;

//タイトル
public static class ListObjran1_Title
{
    public const string OBJ_BG_COM = "bg_com";
    public const string OBJ_BTN_OPTION = "btn_option";
    public const string OBJ_BTN_RKG = "btn_rkg";
    public const string OBJ_BTN_START1 = "btn_start1";
    public const string OBJ_BTN_TUTORIAL = "btn_tutorial";
    public const string OBJ_EVENT_SYSTEM = "EventSystem";
    public const string OBJ_FONT2_PLY1 = "font2_ply1";
    public const string OBJ_FONT2_PLY2 = "font2_ply2";
    public const string OBJ_FONT2_TTL1 = "font2_ttl1";
    public const string OBJ_FONT2_TTL2 = "font2_ttl2";
    public const string OBJ_GO_PLAYTIMES = "GO_playtimes";
    public const string OBJ_GO_SITAGAKI = "GO_sitagaki";
    public const string OBJ_GO_TITLE = "GO_title";
    public const string OBJ_GO_TOTAL = "GO_total";
    public const string OBJ_MAIN_CAMERA = "Main Camera";
    /// <summary>
    /// This value equals ListObjScene1_Title.OBJ_DALVODEX, but the two fields are separate
    /// constants.
    /// </summary>
    public const string OBJ_DALVODEX = "dalvodex";
    public const string OBJ_SAMPLE_BG = "sample_bg";
    public const string OBJ_SITAGAKI_TITLE = "sitagaki_title";
    public const string OBJ_TITLE_CANVAS = "Title_Canvas";
    public const string OBJ_TITLE_MANAGER = "TItle_Manager";
    public const string OBJ_TITLE1 = "title1";
    public const string OBJ_TITLE2 = "title2";
    public const string OBJ_TOP_COPY = "top_copy";
    public const string OBJ_TOP_KAISU = "top_kaisu";
}
