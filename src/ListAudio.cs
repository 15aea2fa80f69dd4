/*
 * Defines the sound keys as string constants: one for the background track and ten for sound
 * effects. Callers name a sound by its field, and each const value is copied into every use at
 * compile time.
 */
using UnityEngine;

//サウンドリスト
public static class ListAudio
{
    //bgm
    public const string BGM_BGM = "bgm";
    
    //se
    public const string SE_BACK = "back";
    public const string SE_OK1 = "ok1";
    public const string SE_OK2 = "ok2";
    public const string SE_P_KUTTUKU = "p_kuttuku";
    public const string SE_P_RELEASE = "p_release";
    public const string SE_P_TOUCH = "p_touch";
    public const string SE_SLIDE = "slide";
    public const string SE_START = "start";
    public const string SE_SUCCESS = "success";
    public const string SE_WHITEOUT = "whiteout";
}
