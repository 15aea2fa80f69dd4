/// <summary>
/// Maps integer ids to short string keys. Each public constant is a position in the read-only list
/// list_sa, and getn turns such an id into the string stored at that position:
/// getn(GAMEPARTS_BTN_MENU) reads index 12 and returns "btn_menu". The ids run from 0 to 237 in
/// blocks grouped by name prefix, and the list holds the strings in the same order, so the
/// constants and the list must always be edited together. Nothing changes after type
/// initialization: the list is built once and wrapped so callers cannot modify it. The constants
/// are compile-time values that C# inlines into calling code, so renumbering one means recompiling
/// every assembly that uses it.
/// </summary>
public static class ListSA  {
	/// <summary>
	/// Returns list_sa[no] with no checks of its own. The ReadOnlyCollection indexer throws
	/// ArgumentOutOfRangeException for any no below 0 or at or past Count, so an id outside 0..237
	/// fails instead of yielding null. For example, getn(88) returns "pzl1_01".
	/// </summary>
	public static string getn(int no)
  {
    // The lookup is by position only. Inserting a string anywhere but the end of list_sa shifts
    // every later id onto the wrong key unless all constants after it are renumbered to match.
    return list_sa[no];
  }

  /// <summary>
  /// Each value here is the index of its string in list_sa. The string is the constant name with
  /// its first prefix (EFCPARTS_, GAMEPARTS_, PZL1_ and so on) removed and the rest lowercased. The
  /// values are consecutive with no gaps, and that is what keeps the two sequences in step. The
  /// number inside a name is not the index: EFCPARTS_RES_EFFECT4 is 2 and maps to "res_effect4",
  /// directly after EFFECT2 at 1.
  /// </summary>
  public const int EFCPARTS_RES_EFFECT1 = 0;
  public const int EFCPARTS_RES_EFFECT2 = 1;
  public const int EFCPARTS_RES_EFFECT4 = 2;
  /// <summary>
  /// GAMEPARTS_ ids begin at 3 and continue without a gap to 87. The prefix is dropped from the
  /// key, so GAMEPARTS_BG_KOUKOKU at 3 reads "bg_koukoku".
  /// </summary>
  public const int GAMEPARTS_BG_KOUKOKU = 3;
  public const int GAMEPARTS_BG_PLY_UI = 4;
  /// <summary>
  /// The BTN_ ids take 5 through 25. GAMEPARTS_BTN_TUTORIAL at 25 is the last of them, and COM_NEW
  /// follows at 26.
  /// </summary>
  public const int GAMEPARTS_BTN_BACK1 = 5;
  public const int GAMEPARTS_BTN_BACK2 = 6;
  public const int GAMEPARTS_BTN_HAND_L = 7;
  public const int GAMEPARTS_BTN_HAND_R = 8;
  public const int GAMEPARTS_BTN_HIDDEN = 9;
  public const int GAMEPARTS_BTN_KAKUDAI = 10;
  public const int GAMEPARTS_BTN_MBG_SEL = 11;
  public const int GAMEPARTS_BTN_MENU = 12;
  public const int GAMEPARTS_BTN_NEXT1 = 13;
  public const int GAMEPARTS_BTN_NEXT2 = 14;
  public const int GAMEPARTS_BTN_NEXTPLAY = 15;
  public const int GAMEPARTS_BTN_OPTION = 16;
  public const int GAMEPARTS_BTN_PREV1 = 17;
  public const int GAMEPARTS_BTN_PREV2 = 18;
  public const int GAMEPARTS_BTN_RESELECT = 19;
  public const int GAMEPARTS_BTN_RESTART = 20;
  public const int GAMEPARTS_BTN_RKG = 21;
  /// <summary>
  /// EFC_START_ suffixes 1..6 sit at 30..35, so suffix n is at 29 + n. For example,
  /// GAMEPARTS_EFC_START_4 is 33 and maps to "efc_start_4".
  /// </summary>
  public const int GAMEPARTS_BTN_SHARE = 22;
  public const int GAMEPARTS_BTN_START1 = 23;
  public const int GAMEPARTS_BTN_START2 = 24;
  public const int GAMEPARTS_BTN_TUTORIAL = 25;
  public const int GAMEPARTS_COM_NEW = 26;
  public const int GAMEPARTS_COM_NEWRECORD1 = 27;
  /// <summary>
  /// EFC_SUCCESS_ suffixes 1..9 sit at 36..44, so suffix n is at 35 + n. SUCCESS_9 at 44 is the id
  /// just before the font blocks begin.
  /// </summary>
  public const int GAMEPARTS_COM_NEWRECORD2 = 28;
  public const int GAMEPARTS_COM_NUM_TIME = 29;
  public const int GAMEPARTS_EFC_START_1 = 30;
  public const int GAMEPARTS_EFC_START_2 = 31;
  public const int GAMEPARTS_EFC_START_3 = 32;
  public const int GAMEPARTS_EFC_START_4 = 33;
  public const int GAMEPARTS_EFC_START_5 = 34;
  public const int GAMEPARTS_EFC_START_6 = 35;
  public const int GAMEPARTS_EFC_SUCCESS_1 = 36;
  /// <summary>
  /// FONT1_ suffixes 0..9 occupy 45..54, so suffix d is at 45 + d. For example, FONT1_7 is 52 and
  /// maps to "font1_7". These suffixes start at 0, unlike the 1-based start and success blocks
  /// above.
  /// </summary>
  public const int GAMEPARTS_EFC_SUCCESS_2 = 37;
  public const int GAMEPARTS_EFC_SUCCESS_3 = 38;
  public const int GAMEPARTS_EFC_SUCCESS_4 = 39;
  public const int GAMEPARTS_EFC_SUCCESS_5 = 40;
  public const int GAMEPARTS_EFC_SUCCESS_6 = 41;
  public const int GAMEPARTS_EFC_SUCCESS_7 = 42;
  public const int GAMEPARTS_EFC_SUCCESS_8 = 43;
  public const int GAMEPARTS_EFC_SUCCESS_9 = 44;
  public const int GAMEPARTS_FONT1_0 = 45;
  public const int GAMEPARTS_FONT1_1 = 46;
  /// <summary>
  /// FONT2_ suffixes 0..9 sit at 55 + d, ten past the FONT1_ block, so FONT2_3 is 58 and reads
  /// "font2_3".
  /// </summary>
  public const int GAMEPARTS_FONT1_2 = 47;
  public const int GAMEPARTS_FONT1_3 = 48;
  public const int GAMEPARTS_FONT1_4 = 49;
  public const int GAMEPARTS_FONT1_5 = 50;
  public const int GAMEPARTS_FONT1_6 = 51;
  public const int GAMEPARTS_FONT1_7 = 52;
  public const int GAMEPARTS_FONT1_8 = 53;
  public const int GAMEPARTS_FONT1_9 = 54;
  public const int GAMEPARTS_FONT2_0 = 55;
  public const int GAMEPARTS_FONT2_1 = 56;
  /// <summary>
  /// FONT3_ has only suffixes 0..5 at 65..70. The formula 65 + d therefore holds only for d up to
  /// 5, because 71 already belongs to GAMEPARTS_OPT_BGM.
  /// </summary>
  public const int GAMEPARTS_FONT2_2 = 57;
  public const int GAMEPARTS_FONT2_3 = 58;
  public const int GAMEPARTS_FONT2_4 = 59;
  public const int GAMEPARTS_FONT2_5 = 60;
  public const int GAMEPARTS_FONT2_6 = 61;
  public const int GAMEPARTS_FONT2_7 = 62;
  /// <summary>
  /// OPT_ ids 71..75 and PLY_ ids 76..79 follow the fonts directly. For example, GAMEPARTS_OPT_SE
  /// is 75 and maps to "opt_se".
  /// </summary>
  public const int GAMEPARTS_FONT2_8 = 63;
  public const int GAMEPARTS_FONT2_9 = 64;
  public const int GAMEPARTS_FONT3_0 = 65;
  public const int GAMEPARTS_FONT3_1 = 66;
  public const int GAMEPARTS_FONT3_2 = 67;
  public const int GAMEPARTS_FONT3_3 = 68;
  public const int GAMEPARTS_FONT3_4 = 69;
  public const int GAMEPARTS_FONT3_5 = 70;
  public const int GAMEPARTS_OPT_BGM = 71;
  public const int GAMEPARTS_OPT_CHECK = 72;
  public const int GAMEPARTS_OPT_HAND = 73;
  public const int GAMEPARTS_OPT_IMG1 = 74;
  public const int GAMEPARTS_OPT_SE = 75;
  public const int GAMEPARTS_PLY_NEKONOHI = 76;
  public const int GAMEPARTS_PLY_PZL_BTTOM = 77;
  public const int GAMEPARTS_PLY_PZL_TOP = 78;
  public const int GAMEPARTS_PLY_SELECT = 79;
  public const int GAMEPARTS_RES_SWIPE = 80;
  /// <summary>
  /// Ordering is not purely alphabetical: DALVODEX at 81 comes after RES_SWIPE at 80. A new entry's
  /// index therefore has to be read off the list, not worked out by sorting names.
  /// </summary>
  public const int GAMEPARTS_DALVODEX = 81;
  public const int GAMEPARTS_SEL_LOCK = 82;
  public const int GAMEPARTS_TIT_DALVODEX = 83;
  public const int GAMEPARTS_TITLE1 = 84;
  public const int GAMEPARTS_TITLE2 = 85;
  public const int GAMEPARTS_TOP_COPY = 86;
  public const int GAMEPARTS_TOP_KAISU = 87;
  /// <summary>
  /// PZL1_ covers suffixes 01..48 at 88..135, so suffix k is at 87 + k. For example, PZL1_PZL1_10
  /// is 97 and reads "pzl1_10". Only the first PZL1_ is stripped, which is why the key keeps
  /// "pzl1_".
  /// </summary>
  public const int PZL1_PZL1_01 = 88;
  public const int PZL1_PZL1_02 = 89;
  public const int PZL1_PZL1_03 = 90;
  public const int PZL1_PZL1_04 = 91;
  public const int PZL1_PZL1_05 = 92;
  public const int PZL1_PZL1_06 = 93;
  public const int PZL1_PZL1_07 = 94;
  public const int PZL1_PZL1_08 = 95;
  public const int PZL1_PZL1_09 = 96;
  public const int PZL1_PZL1_10 = 97;
  public const int PZL1_PZL1_11 = 98;
  public const int PZL1_PZL1_12 = 99;
  public const int PZL1_PZL1_13 = 100;
  public const int PZL1_PZL1_14 = 101;
  public const int PZL1_PZL1_15 = 102;
  public const int PZL1_PZL1_16 = 103;
  public const int PZL1_PZL1_17 = 104;
  public const int PZL1_PZL1_18 = 105;
  public const int PZL1_PZL1_19 = 106;
  public const int PZL1_PZL1_20 = 107;
  public const int PZL1_PZL1_21 = 108;
  public const int PZL1_PZL1_22 = 109;
  public const int PZL1_PZL1_23 = 110;
  public const int PZL1_PZL1_24 = 111;
  public const int PZL1_PZL1_25 = 112;
  public const int PZL1_PZL1_26 = 113;
  public const int PZL1_PZL1_27 = 114;
  public const int PZL1_PZL1_28 = 115;
  public const int PZL1_PZL1_29 = 116;
  public const int PZL1_PZL1_30 = 117;
  public const int PZL1_PZL1_31 = 118;
  public const int PZL1_PZL1_32 = 119;
  public const int PZL1_PZL1_33 = 120;
  public const int PZL1_PZL1_34 = 121;
  public const int PZL1_PZL1_35 = 122;
  public const int PZL1_PZL1_36 = 123;
  public const int PZL1_PZL1_37 = 124;
  public const int PZL1_PZL1_38 = 125;
  public const int PZL1_PZL1_39 = 126;
  public const int PZL1_PZL1_40 = 127;
  public const int PZL1_PZL1_41 = 128;
  public const int PZL1_PZL1_42 = 129;
  public const int PZL1_PZL1_43 = 130;
  public const int PZL1_PZL1_44 = 131;
  public const int PZL1_PZL1_45 = 132;
  public const int PZL1_PZL1_46 = 133;
  public const int PZL1_PZL1_47 = 134;
  public const int PZL1_PZL1_48 = 135;
  /// <summary>
  /// PZL2_ repeats the 48-entry layout at 136..183, exactly 48 past PZL1_. Suffix k is at 135 + k,
  /// so PZL2_PZL2_48 is 183.
  /// </summary>
  public const int PZL2_PZL2_01 = 136;
  public const int PZL2_PZL2_02 = 137;
  public const int PZL2_PZL2_03 = 138;
  public const int PZL2_PZL2_04 = 139;
  public const int PZL2_PZL2_05 = 140;
  public const int PZL2_PZL2_06 = 141;
  public const int PZL2_PZL2_07 = 142;
  public const int PZL2_PZL2_08 = 143;
  public const int PZL2_PZL2_09 = 144;
  public const int PZL2_PZL2_10 = 145;
  public const int PZL2_PZL2_11 = 146;
  public const int PZL2_PZL2_12 = 147;
  public const int PZL2_PZL2_13 = 148;
  public const int PZL2_PZL2_14 = 149;
  public const int PZL2_PZL2_15 = 150;
  public const int PZL2_PZL2_16 = 151;
  public const int PZL2_PZL2_17 = 152;
  public const int PZL2_PZL2_18 = 153;
  public const int PZL2_PZL2_19 = 154;
  public const int PZL2_PZL2_20 = 155;
  public const int PZL2_PZL2_21 = 156;
  public const int PZL2_PZL2_22 = 157;
  public const int PZL2_PZL2_23 = 158;
  public const int PZL2_PZL2_24 = 159;
  public const int PZL2_PZL2_25 = 160;
  public const int PZL2_PZL2_26 = 161;
  public const int PZL2_PZL2_27 = 162;
  public const int PZL2_PZL2_28 = 163;
  public const int PZL2_PZL2_29 = 164;
  public const int PZL2_PZL2_30 = 165;
  public const int PZL2_PZL2_31 = 166;
  public const int PZL2_PZL2_32 = 167;
  public const int PZL2_PZL2_33 = 168;
  public const int PZL2_PZL2_34 = 169;
  public const int PZL2_PZL2_35 = 170;
  public const int PZL2_PZL2_36 = 171;
  public const int PZL2_PZL2_37 = 172;
  public const int PZL2_PZL2_38 = 173;
  public const int PZL2_PZL2_39 = 174;
  public const int PZL2_PZL2_40 = 175;
  public const int PZL2_PZL2_41 = 176;
  public const int PZL2_PZL2_42 = 177;
  public const int PZL2_PZL2_43 = 178;
  public const int PZL2_PZL2_44 = 179;
  public const int PZL2_PZL2_45 = 180;
  public const int PZL2_PZL2_46 = 181;
  public const int PZL2_PZL2_47 = 182;
  public const int PZL2_PZL2_48 = 183;
  /// <summary>
  /// PZL3_ is the third 48-entry block, at 184..231 (183 + k). Block n of the three starts at 88 +
  /// 48 × (n − 1), giving 88, 136 and 184.
  /// </summary>
  public const int PZL3_PZL3_01 = 184;
  public const int PZL3_PZL3_02 = 185;
  public const int PZL3_PZL3_03 = 186;
  public const int PZL3_PZL3_04 = 187;
  public const int PZL3_PZL3_05 = 188;
  public const int PZL3_PZL3_06 = 189;
  public const int PZL3_PZL3_07 = 190;
  public const int PZL3_PZL3_08 = 191;
  public const int PZL3_PZL3_09 = 192;
  public const int PZL3_PZL3_10 = 193;
  public const int PZL3_PZL3_11 = 194;
  public const int PZL3_PZL3_12 = 195;
  public const int PZL3_PZL3_13 = 196;
  public const int PZL3_PZL3_14 = 197;
  public const int PZL3_PZL3_15 = 198;
  public const int PZL3_PZL3_16 = 199;
  public const int PZL3_PZL3_17 = 200;
  public const int PZL3_PZL3_18 = 201;
  public const int PZL3_PZL3_19 = 202;
  public const int PZL3_PZL3_20 = 203;
  public const int PZL3_PZL3_21 = 204;
  public const int PZL3_PZL3_22 = 205;
  public const int PZL3_PZL3_23 = 206;
  public const int PZL3_PZL3_24 = 207;
  public const int PZL3_PZL3_25 = 208;
  public const int PZL3_PZL3_26 = 209;
  public const int PZL3_PZL3_27 = 210;
  public const int PZL3_PZL3_28 = 211;
  public const int PZL3_PZL3_29 = 212;
  public const int PZL3_PZL3_30 = 213;
  public const int PZL3_PZL3_31 = 214;
  public const int PZL3_PZL3_32 = 215;
  public const int PZL3_PZL3_33 = 216;
  public const int PZL3_PZL3_34 = 217;
  public const int PZL3_PZL3_35 = 218;
  public const int PZL3_PZL3_36 = 219;
  public const int PZL3_PZL3_37 = 220;
  public const int PZL3_PZL3_38 = 221;
  public const int PZL3_PZL3_39 = 222;
  public const int PZL3_PZL3_40 = 223;
  public const int PZL3_PZL3_41 = 224;
  public const int PZL3_PZL3_42 = 225;
  public const int PZL3_PZL3_43 = 226;
  public const int PZL3_PZL3_44 = 227;
  public const int PZL3_PZL3_45 = 228;
  public const int PZL3_PZL3_46 = 229;
  public const int PZL3_PZL3_47 = 230;
  public const int PZL3_PZL3_48 = 231;
  /// <summary>
  /// SITAGAKI_ ids 232..237 close the range. Stripping SITAGAKI_ leaves keys that begin with a
  /// digit, such as "1_1title" at 232. SITAGAKI_5_1RESULT at 237 is the largest valid argument to
  /// getn.
  /// </summary>
  public const int SITAGAKI_1_1TITLE = 232;
  public const int SITAGAKI_2_1OPTION = 233;
  public const int SITAGAKI_3_1SELECT = 234;
  public const int SITAGAKI_4_1PLAY = 235;
  public const int SITAGAKI_4_2MENU = 236;
  public const int SITAGAKI_5_1RESULT = 237;
  /// <summary>
  /// Built once by the static initializer from a 238-element array that nothing else references.
  /// Array.AsReadOnly wraps it without a setter, Add or Remove, and readonly stops the field from
  /// being reassigned. Count is 238, one past the last constant. Appending a key here, together
  /// with a constant equal to the old Count, is the edit that leaves every existing id on its
  /// current string.
  /// </summary>
  public static readonly System.Collections.ObjectModel.ReadOnlyCollection<string> list_sa = System.Array.AsReadOnly(new string[] {
    "res_effect1",
    "res_effect2",
    "res_effect4",
    "bg_koukoku",
    "bg_ply_ui",
    "btn_back1",
    "btn_back2",
    "btn_hand_l",
    "btn_hand_r",
    "btn_hidden",
    "btn_kakudai",
    "btn_mbg_sel",
    "btn_menu",
    "btn_next1",
    "btn_next2",
    "btn_nextplay",
    "btn_option",
    "btn_prev1",
    "btn_prev2",
    "btn_reselect",
    "btn_restart",
    "btn_rkg",
    "btn_share",
    "btn_start1",
    "btn_start2",
    "btn_tutorial",
    "com_new",
    "com_newrecord1",
    "com_newrecord2",
    "com_num_time",
    "efc_start_1",
    "efc_start_2",
    "efc_start_3",
    "efc_start_4",
    "efc_start_5",
    "efc_start_6",
    "efc_success_1",
    "efc_success_2",
    "efc_success_3",
    "efc_success_4",
    "efc_success_5",
    "efc_success_6",
    "efc_success_7",
    "efc_success_8",
    "efc_success_9",
    "font1_0",
    "font1_1",
    "font1_2",
    "font1_3",
    "font1_4",
    "font1_5",
    "font1_6",
    "font1_7",
    "font1_8",
    "font1_9",
    "font2_0",
    "font2_1",
    "font2_2",
    "font2_3",
    "font2_4",
    "font2_5",
    "font2_6",
    "font2_7",
    "font2_8",
    "font2_9",
    "font3_0",
    "font3_1",
    "font3_2",
    "font3_3",
    "font3_4",
    "font3_5",
    "opt_bgm",
    "opt_check",
    "opt_hand",
    "opt_img1",
    "opt_se",
    "ply_nekonohi",
    "ply_pzl_bttom",
    "ply_pzl_top",
    "ply_select",
    "res_swipe",
    "dalvodex",
    "sel_lock",
    "tit_dalvodex",
    "title1",
    "title2",
    "top_copy",
    "top_kaisu",
    "pzl1_01",
    "pzl1_02",
    "pzl1_03",
    "pzl1_04",
    "pzl1_05",
    "pzl1_06",
    "pzl1_07",
    "pzl1_08",
    "pzl1_09",
    "pzl1_10",
    "pzl1_11",
    "pzl1_12",
    "pzl1_13",
    "pzl1_14",
    "pzl1_15",
    "pzl1_16",
    "pzl1_17",
    "pzl1_18",
    "pzl1_19",
    "pzl1_20",
    "pzl1_21",
    "pzl1_22",
    "pzl1_23",
    "pzl1_24",
    "pzl1_25",
    "pzl1_26",
    "pzl1_27",
    "pzl1_28",
    "pzl1_29",
    "pzl1_30",
    "pzl1_31",
    "pzl1_32",
    "pzl1_33",
    "pzl1_34",
    "pzl1_35",
    "pzl1_36",
    "pzl1_37",
    "pzl1_38",
    "pzl1_39",
    "pzl1_40",
    "pzl1_41",
    "pzl1_42",
    "pzl1_43",
    "pzl1_44",
    "pzl1_45",
    "pzl1_46",
    "pzl1_47",
    "pzl1_48",
    "pzl2_01",
    "pzl2_02",
    "pzl2_03",
    "pzl2_04",
    "pzl2_05",
    "pzl2_06",
    "pzl2_07",
    "pzl2_08",
    "pzl2_09",
    "pzl2_10",
    "pzl2_11",
    "pzl2_12",
    "pzl2_13",
    "pzl2_14",
    "pzl2_15",
    "pzl2_16",
    "pzl2_17",
    "pzl2_18",
    "pzl2_19",
    "pzl2_20",
    "pzl2_21",
    "pzl2_22",
    "pzl2_23",
    "pzl2_24",
    "pzl2_25",
    "pzl2_26",
    "pzl2_27",
    "pzl2_28",
    "pzl2_29",
    "pzl2_30",
    "pzl2_31",
    "pzl2_32",
    "pzl2_33",
    "pzl2_34",
    "pzl2_35",
    "pzl2_36",
    "pzl2_37",
    "pzl2_38",
    "pzl2_39",
    "pzl2_40",
    "pzl2_41",
    "pzl2_42",
    "pzl2_43",
    "pzl2_44",
    "pzl2_45",
    "pzl2_46",
    "pzl2_47",
    "pzl2_48",
    "pzl3_01",
    "pzl3_02",
    "pzl3_03",
    "pzl3_04",
    "pzl3_05",
    "pzl3_06",
    "pzl3_07",
    "pzl3_08",
    "pzl3_09",
    "pzl3_10",
    "pzl3_11",
    "pzl3_12",
    "pzl3_13",
    "pzl3_14",
    "pzl3_15",
    "pzl3_16",
    "pzl3_17",
    "pzl3_18",
    "pzl3_19",
    "pzl3_20",
    "pzl3_21",
    "pzl3_22",
    "pzl3_23",
    "pzl3_24",
    "pzl3_25",
    "pzl3_26",
    "pzl3_27",
    "pzl3_28",
    "pzl3_29",
    "pzl3_30",
    "pzl3_31",
    "pzl3_32",
    "pzl3_33",
    "pzl3_34",
    "pzl3_35",
    "pzl3_36",
    "pzl3_37",
    "pzl3_38",
    "pzl3_39",
    "pzl3_40",
    "pzl3_41",
    "pzl3_42",
    "pzl3_43",
    "pzl3_44",
    "pzl3_45",
    "pzl3_46",
    "pzl3_47",
    "pzl3_48",
    "1_1title",
    "2_1option",
    "3_1select",
    "4_1play",
    "4_2menu",
    "5_1result",
  });
}
