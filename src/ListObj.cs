/// Automatic creation  do not modify
#region ran4/1_Play  
/// <summary>
/// ran4/1_Play objects
/// </summary>
public static class ListObjran4_1_Play {
	/// <summary>
	/// Each value is a scene object name, matched as an exact, case-sensitive string. Each
	/// identifier is OBJ_ plus the value in upper case, so "bg_ply" becomes OBJ_BG_PLY. Because
	/// these are const, the values are copied into referencing code at compile time, and a changed
	/// value reaches that code only after it is rebuilt.
	/// </summary>
	public const string OBJ_BG_PLY                           = "bg_ply";
	public const string OBJ_BG_PLY_UI                        = "bg_ply_ui";
	public const string OBJ_BTN_MENU                         = "btn_menu";
	public const string OBJ_COM_NUM_TIME                     = "com_num_time";
	/// <summary>
	/// The six start-effect pairs run from 1a/1b to 6a/6b, and the digit is part of the text rather
	/// than an index. Code that walks them must build or list each string, for example "efc_start_"
	/// + 3 + "b" gives "efc_start_3b".
	/// </summary>
	public const string OBJ_EFC_START_1A                     = "efc_start_1a";
	public const string OBJ_EFC_START_1B                     = "efc_start_1b";
	public const string OBJ_EFC_START_2A                     = "efc_start_2a";
	public const string OBJ_EFC_START_2B                     = "efc_start_2b";
	public const string OBJ_EFC_START_3A                     = "efc_start_3a";
	public const string OBJ_EFC_START_3B                     = "efc_start_3b";
	public const string OBJ_EFC_START_4A                     = "efc_start_4a";
	public const string OBJ_EFC_START_4B                     = "efc_start_4b";
	public const string OBJ_EFC_START_5A                     = "efc_start_5a";
	public const string OBJ_EFC_START_5B                     = "efc_start_5b";
	public const string OBJ_EFC_START_6A                     = "efc_start_6a";
	public const string OBJ_EFC_START_6B                     = "efc_start_6b";
	/// <summary>
	/// A camel-case value gets an underscore before each inner capital in its identifier, so
	/// "EventSystem" becomes EVENT_SYSTEM. The list is sorted without regard to case, which is why
	/// this entry sits between the efc_ and font1_ entries rather than at the top.
	/// </summary>
	public const string OBJ_EVENT_SYSTEM                     = "EventSystem";
	/// <summary>
	/// font1_tim1 to font1_tim5 and font2_num1 to font2_num2 are separate series, and their
	/// trailing digits are part of each name, not indexes into any array shown here.
	/// </summary>
	public const string OBJ_FONT1_TIM1                       = "font1_tim1";
	public const string OBJ_FONT1_TIM2                       = "font1_tim2";
	public const string OBJ_FONT1_TIM3                       = "font1_tim3";
	public const string OBJ_FONT1_TIM4                       = "font1_tim4";
	public const string OBJ_FONT1_TIM5                       = "font1_tim5";
	public const string OBJ_FONT2_NUM1                       = "font2_num1";
	public const string OBJ_FONT2_NUM2                       = "font2_num2";
	/// <summary>
	/// Values keep their mixed case, such as "GO_eft_start_L", while identifiers are fully upper
	/// case. The identifier alone therefore does not show the exact spelling that a name lookup
	/// needs.
	/// </summary>
	public const string OBJ_GO_EFT_START_L                   = "GO_eft_start_L";
	public const string OBJ_GO_EFT_START_R                   = "GO_eft_start_R";
	public const string OBJ_GO_MUNBER                        = "GO_munber";
	public const string OBJ_GO_NUM_TIME                      = "GO_num_time";
	public const string OBJ_GO_PZL_L                         = "GO_pzl_L";
	public const string OBJ_GO_PZL_R                         = "GO_pzl_R";
	public const string OBJ_GO_TIME                          = "GO_time";
	public const string OBJ_GO_UI_L                          = "GO_UI_L";
	public const string OBJ_GO_UI_R                          = "GO_UI_R";
	/// <summary>
	/// "Main Camera" holds a space, which an identifier cannot, so the space becomes an underscore
	/// in OBJ_MAIN_CAMERA.
	/// </summary>
	public const string OBJ_MAIN_CAMERA                      = "Main Camera";
	public const string OBJ_MANGA_2                          = "manga_2";
	public const string OBJ_PLAY_CANVAS                      = "Play_Canvas";
	public const string OBJ_PLY_NEKONOHI                     = "ply_nekonohi";
	public const string OBJ_PLY_PZL_BOTTM                    = "ply_pzl_bottm";
	public const string OBJ_PLY_PZL_TOP                      = "ply_pzl_top";
	public const string OBJ_PLY_SELECT                       = "ply_select";
	/// <summary>
	/// Entries are ordered as strings, not as numbers: pzl_01 to pzl_09 come first, then pzl_1,
	/// pzl_10 to pzl_19, then pzl_2, and so on. That is why pzl_5 to pzl_7 land near the end.
	/// "pzl_01" and "pzl_1" are different strings and never match each other.
	/// </summary>
	public const string OBJ_PZL_01                           = "pzl_01";
	public const string OBJ_PZL_02                           = "pzl_02";
	public const string OBJ_PZL_03                           = "pzl_03";
	public const string OBJ_PZL_04                           = "pzl_04";
	public const string OBJ_PZL_05                           = "pzl_05";
	public const string OBJ_PZL_06                           = "pzl_06";
	public const string OBJ_PZL_07                           = "pzl_07";
	public const string OBJ_PZL_08                           = "pzl_08";
	public const string OBJ_PZL_09                           = "pzl_09";
	public const string OBJ_PZL_1                            = "pzl_1";
	public const string OBJ_PZL_10                           = "pzl_10";
	public const string OBJ_PZL_11                           = "pzl_11";
	public const string OBJ_PZL_12                           = "pzl_12";
	public const string OBJ_PZL_13                           = "pzl_13";
	public const string OBJ_PZL_14                           = "pzl_14";
	public const string OBJ_PZL_15                           = "pzl_15";
	public const string OBJ_PZL_16                           = "pzl_16";
	public const string OBJ_PZL_17                           = "pzl_17";
	public const string OBJ_PZL_18                           = "pzl_18";
	public const string OBJ_PZL_19                           = "pzl_19";
	public const string OBJ_PZL_2                            = "pzl_2";
	public const string OBJ_PZL_20                           = "pzl_20";
	public const string OBJ_PZL_21                           = "pzl_21";
	public const string OBJ_PZL_22                           = "pzl_22";
	public const string OBJ_PZL_23                           = "pzl_23";
	public const string OBJ_PZL_24                           = "pzl_24";
	public const string OBJ_PZL_25                           = "pzl_25";
	public const string OBJ_PZL_26                           = "pzl_26";
	public const string OBJ_PZL_27                           = "pzl_27";
	public const string OBJ_PZL_28                           = "pzl_28";
	public const string OBJ_PZL_29                           = "pzl_29";
	public const string OBJ_PZL_3                            = "pzl_3";
	public const string OBJ_PZL_30                           = "pzl_30";
	public const string OBJ_PZL_31                           = "pzl_31";
	public const string OBJ_PZL_32                           = "pzl_32";
	public const string OBJ_PZL_33                           = "pzl_33";
	public const string OBJ_PZL_34                           = "pzl_34";
	public const string OBJ_PZL_35                           = "pzl_35";
	public const string OBJ_PZL_36                           = "pzl_36";
	public const string OBJ_PZL_37                           = "pzl_37";
	public const string OBJ_PZL_38                           = "pzl_38";
	public const string OBJ_PZL_39                           = "pzl_39";
	public const string OBJ_PZL_4                            = "pzl_4";
	public const string OBJ_PZL_40                           = "pzl_40";
	public const string OBJ_PZL_41                           = "pzl_41";
	public const string OBJ_PZL_42                           = "pzl_42";
	public const string OBJ_PZL_43                           = "pzl_43";
	public const string OBJ_PZL_44                           = "pzl_44";
	public const string OBJ_PZL_45                           = "pzl_45";
	public const string OBJ_PZL_46                           = "pzl_46";
	public const string OBJ_PZL_47                           = "pzl_47";
	public const string OBJ_PZL_48                           = "pzl_48";
	public const string OBJ_PZL_5                            = "pzl_5";
	public const string OBJ_PZL_6                            = "pzl_6";
	public const string OBJ_PZL_7                            = "pzl_7";
	/// <summary>
	/// pzl_thumb sorts after every pzl_ entry that has a digit, because letters follow digits in
	/// this ordering.
	/// </summary>
	public const string OBJ_PZL_THUMB                        = "pzl_thumb";
	public const string OBJ_SITAGAKI_PLAY                    = "sitagaki_play";
	public const string OBJ_TITLE_MANAGER                    = "TItle_Manager";
}
#endregion ran4/1_Play


#region ran4/2_Menu  
/// <summary>
/// ran4/2_Menu objects
/// </summary>
public static class ListObjran4_2_Menu {
	/// <summary>
	/// This class does for the ran4/2_Menu region what the class above does for ran4/1_Play. Its
	/// name comes from the region path with "/" replaced by "_", so "ran4/2_Menu" gives
	/// ListObjran4_2_Menu. Shared identifiers such as OBJ_EVENT_SYSTEM are repeated in each class,
	/// so a reference must name the class to pick a scene.
	/// </summary>
	public const string OBJ_BG_MENU                          = "bg_menu";
	public const string OBJ_BTN_BACK1                        = "btn_back1";
	public const string OBJ_BTN_BACK3                        = "btn_back3";
	public const string OBJ_BTN_HAND_L                       = "btn_hand_l";
	public const string OBJ_BTN_HAND_R                       = "btn_hand_r";
	public const string OBJ_BTN_NEXT1                        = "btn_next1";
	public const string OBJ_BTN_PREV1                        = "btn_prev1";
	public const string OBJ_BTN_RESELECT                     = "btn_reselect";
	public const string OBJ_BTN_RESTART                      = "btn_restart";
	public const string OBJ_EVENT_SYSTEM                     = "EventSystem";
	public const string OBJ_FONT_VOL                         = "font_vol";
	/// <summary>
	/// GO_bgm and GO_se differ from opt_bgm and opt_se only in their prefix. The identifiers keep
	/// that prefix, so OBJ_GO_BGM and OBJ_OPT_BGM hold separate values.
	/// </summary>
	public const string OBJ_GO_BGM                           = "GO_bgm";
	public const string OBJ_GO_SE                            = "GO_se";
	public const string OBJ_MAIN_CAMERA                      = "Main Camera";
	public const string OBJ_MENU_CANVAS                      = "Menu_Canvas";
	public const string OBJ_OPT_BGM                          = "opt_bgm";
	/// <summary>
	/// These values are spelled "chech" and must be looked up exactly that way. Their _l and _r
	/// suffixes stay lower case in the value but become upper case in the identifier.
	/// </summary>
	public const string OBJ_OPT_CHECH_L                      = "opt_chech_l";
	public const string OBJ_OPT_CHECH_R                      = "opt_chech_r";
	public const string OBJ_OPT_HAND                         = "opt_hand";
	public const string OBJ_OPT_SE                           = "opt_se";
	public const string OBJ_TITLE_MANAGER                    = "TItle_Manager";
}
#endregion ran4/2_Menu


#region ran5/Result  
/// <summary>
/// ran5/Result objects
/// </summary>
public static class ListObjran5_Result {
	/// <summary>
	/// The Result scene repeats many names from ran4/1_Play with identical values, such as "bg_ply"
	/// and the font1_tim series. A constant from either class yields the same string, but the class
	/// named in a reference shows which scene's list it came from.
	/// </summary>
	public const string OBJ_BG_PLY                           = "bg_ply";
	public const string OBJ_BG_PLY_UI                        = "bg_ply_ui";
	public const string OBJ_BTN_MNG_SEL                      = "btn_mng_sel";
	public const string OBJ_BTN_NEXTPLAY                     = "btn_nextplay";
	public const string OBJ_BTN_SHARE                        = "btn_share";
	public const string OBJ_COM_NUM_TIME                     = "com_num_time";
	public const string OBJ_EVENT_SYSTEM                     = "EventSystem";
	public const string OBJ_FONT1_TIM1                       = "font1_tim1";
	public const string OBJ_FONT1_TIM2                       = "font1_tim2";
	public const string OBJ_FONT1_TIM3                       = "font1_tim3";
	public const string OBJ_FONT1_TIM4                       = "font1_tim4";
	public const string OBJ_FONT1_TIM5                       = "font1_tim5";
	public const string OBJ_FONT2_NUM1                       = "font2_num1";
	public const string OBJ_FONT2_NUM2                       = "font2_num2";
	public const string OBJ_GO_EFT_SUCCESS_L                 = "GO_eft_success_L";
	public const string OBJ_GO_EFT_SUCCESS_R                 = "GO_eft_success_R";
	public const string OBJ_GO_MUNBER                        = "GO_munber";
	public const string OBJ_GO_NUM_TIME                      = "GO_num_time";
	public const string OBJ_GO_POSITION                      = "GO_position";
	public const string OBJ_GO_RECT_MASK                     = "GO_rect_mask";
	public const string OBJ_GO_TIME                          = "GO_time";
	public const string OBJ_GO_UI_L                          = "GO_UI_L";
	public const string OBJ_GO_UI_R                          = "GO_UI_R";
	/// <summary>
	/// Values such as "Image" and "RawImage" have no prefix, so each identifier is just OBJ_ plus
	/// the upper-cased value. RawImage is split at its inner capital into RAW_IMAGE.
	/// </summary>
	public const string OBJ_IMAGE                            = "Image";
	public const string OBJ_MAIN_CAMERA                      = "Main Camera";
	public const string OBJ_MANGA_1                          = "manga_1";
	public const string OBJ_MANGA_2                          = "manga_2";
	public const string OBJ_PLAY_CANVAS                      = "Play_Canvas";
	public const string OBJ_RAW_IMAGE                        = "RawImage";
	/// <summary>
	/// res_com_new and res_com_newrecord1 are distinct strings even though one begins with the
	/// other. A prefix match on "res_com_new" would therefore also catch both newrecord entries.
	/// </summary>
	public const string OBJ_RES_COM_NEW                      = "res_com_new";
	public const string OBJ_RES_COM_NEWRECORD1               = "res_com_newrecord1";
	public const string OBJ_RES_COM_NEWRECORD2               = "res_com_newrecord2";
	public const string OBJ_RES_MNG_NAME                     = "res_mng_name";
	public const string OBJ_RES_SWIPE                        = "res_swipe";
	public const string OBJ_SITAGAKI_RESULT                  = "sitagaki_result";
	/// <summary>
	/// success_1 to success_9 form a run of single digits, so string order and numeric order agree
	/// here, unlike the pzl_ entries in the play list.
	/// </summary>
	public const string OBJ_SUCCESS_1                        = "success_1";
	public const string OBJ_SUCCESS_2                        = "success_2";
	public const string OBJ_SUCCESS_3                        = "success_3";
	public const string OBJ_SUCCESS_4                        = "success_4";
	public const string OBJ_SUCCESS_5                        = "success_5";
	public const string OBJ_SUCCESS_6                        = "success_6";
	public const string OBJ_SUCCESS_7                        = "success_7";
	public const string OBJ_SUCCESS_8                        = "success_8";
	public const string OBJ_SUCCESS_9                        = "success_9";
	public const string OBJ_TITLE_MANAGER                    = "TItle_Manager";
}
#endregion ran5/Result


#region ran99/SourceScene  
/// <summary>
/// ran99/SourceScene objects
/// </summary>
public static class ListObjran99_SourceScene {
	/// <summary>
	/// This class gets its name by the same rule, with "ran99/SourceScene" giving
	/// ListObjran99_SourceScene. It reuses the font1_, font2_ and GO_ names of the play and result
	/// lists with the same values.
	/// </summary>
	public const string OBJ_BG_COM                           = "bg_com";
	public const string OBJ_COM_NUM_TIME                     = "com_num_time";
	public const string OBJ_EVENT_SYSTEM                     = "EventSystem";
	public const string OBJ_FONT1_TIM1                       = "font1_tim1";
	public const string OBJ_FONT1_TIM2                       = "font1_tim2";
	public const string OBJ_FONT1_TIM3                       = "font1_tim3";
	public const string OBJ_FONT1_TIM4                       = "font1_tim4";
	public const string OBJ_FONT1_TIM5                       = "font1_tim5";
	public const string OBJ_FONT2_NUM1                       = "font2_num1";
	public const string OBJ_FONT2_NUM2                       = "font2_num2";
	public const string OBJ_GO_MUNBER                        = "GO_munber";
	public const string OBJ_GO_NUM_TIME                      = "GO_num_time";
	public const string OBJ_GO_TIME                          = "GO_time";
	public const string OBJ_MAIN_CAMERA                      = "Main Camera";
	/// <summary>
	/// mng_name here and res_mng_name in the result list are different strings, so one constant
	/// cannot stand in for the other.
	/// </summary>
	public const string OBJ_MNG_NAME                         = "mng_name";
	public const string OBJ_PLY_SELECT                       = "ply_select";
	public const string OBJ_SITAGAKI_MANGA                   = "sitagaki_manga";
	/// <summary>
	/// Each scene list carries its own canvas name (Play_Canvas, Menu_Canvas, Source_Canvas), while
	/// the result list reuses Play_Canvas.
	/// </summary>
	public const string OBJ_SOURCE_CANVAS                    = "Source_Canvas";
	public const string OBJ_TITLE_MANAGER                    = "TItle_Manager";
}
#endregion ran99/SourceScene
