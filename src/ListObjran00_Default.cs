/*
 * Lists six object names, including the camera, event system, canvas and manager, as string
 * constants.
 */
using UnityEngine;

//デフォルト
public static class ListObjran00_Default
{
    public const string OBJ_EVENT_SYSTEM = "EventSystem";
    public const string OBJ_MAIN_CAMERA = "Main Camera";
    public const string OBJ_SAMPLE_BG = "sample_bg";
    public const string OBJ_TIT_DALVODEX = "tit_dalvodex";
    public const string OBJ_TITLE_CANVAS = "Title_Canvas";
    public const string OBJ_TITLE_MANAGER = "TItle_Manager";
}
