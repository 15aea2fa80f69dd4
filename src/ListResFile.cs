/// <summary>
/// Collects resource paths as string constants so callers use a name instead of a literal path.
/// Most names are a kind prefix (ASSET, ATLAS, AUDIO, PREFAB or TEXTURE) followed by the
/// upper-cased last segment of the path, and the entries are kept in ordinal order by name. Paths
/// are relative, slash-separated and carry no file extension. As const values they are embedded in
/// calling code at compile time, so callers in another assembly see a changed path only after they
/// are rebuilt.
/// </summary>
public static class ListResFile
{
    /// <summary>
    /// The only path with no folder, and the only name that does not upper-case its file name,
    /// which here would give DOTWEENSETTINGS.
    /// </summary>
    public const string ASSET_DOTWEEN_SETTINGS = "DOTweenSettings";
    /// <summary>
    /// Atlases sit directly under img, the same root the textures use, while the textures add a BG
    /// or manga subfolder.
    /// </summary>
    public const string ATLAS_GAMEPARTS = "img/gameparts";
    /// <summary>
    /// The piece atlases are numbered 1 to 3 without zero padding, unlike the two-digit manga
    /// numbers further down.
    /// </summary>
    public const string ATLAS_PIECE1 = "img/piece1";
    public const string ATLAS_PIECE2 = "img/piece2";
    public const string ATLAS_PIECE3 = "img/piece3";
    /// <summary>
    /// Audio paths start with a capitalised Audio while image paths start with a lower-case img, so
    /// each root has to be written exactly as given.
    /// </summary>
    public const string AUDIO_BACK = "Audio/SE/back";
    /// <summary>
    /// The only entry under Audio/BGM; every other audio constant points into Audio/SE.
    /// </summary>
    public const string AUDIO_BGM = "Audio/BGM/bgm";
    /// <summary>
    /// ok1 and ok2 are two separate files with a shared stem, so each has its own constant.
    /// </summary>
    public const string AUDIO_OK1 = "Audio/SE/ok1";
    public const string AUDIO_OK2 = "Audio/SE/ok2";
    /// <summary>
    /// The three P_ constants keep the p_ prefix of their file names, which keeps them grouped
    /// together in name order.
    /// </summary>
    public const string AUDIO_P_KUTTUKU = "Audio/SE/p_kuttuku";
    public const string AUDIO_P_RELEASE = "Audio/SE/p_release";
    public const string AUDIO_P_TOUCH = "Audio/SE/p_touch";
    /// <summary>
    /// SLIDE, START and SUCCESS come after the P_ group because S sorts after P.
    /// </summary>
    public const string AUDIO_SLIDE = "Audio/SE/slide";
    /// <summary>
    /// START and SUCCESS share their last word with the prefabs GO_eft_start and GO_eft_success,
    /// but the audio and prefab paths are different files in different folders.
    /// </summary>
    public const string AUDIO_START = "Audio/SE/start";
    public const string AUDIO_SUCCESS = "Audio/SE/success";
    /// <summary>
    /// Same file name, bg_com, as TEXTURE_BG_COM, but under Prefab instead of img/BG, so the two
    /// constants name two different paths.
    /// </summary>
    public const string PREFAB_BG_COM = "Prefab/bg_com";
    /// <summary>
    /// Prefab file names keep their mixed case, GO in capitals and the rest in lower case, while
    /// the constant names upper-case all of it.
    /// </summary>
    public const string PREFAB_GO_EFT_START = "Prefab/GO_eft_start";
    public const string PREFAB_GO_EFT_SUCCESS = "Prefab/GO_eft_success";
    /// <summary>
    /// GO_manga and GO_manga2 are distinct prefabs in different roots: the first under Prefab, the
    /// second under Prefabs.
    /// </summary>
    public const string PREFAB_GO_MANGA = "Prefab/GO_manga";
    public const string PREFAB_GO_MANGA2 = "Prefabs/GO_manga2";
    public const string PREFAB_GO_NUM_TIME = "Prefab/GO_num_time";
    /// <summary>
    /// Shares the stem mng_name with the numbered name textures below, but has no number and lives
    /// under Prefab.
    /// </summary>
    public const string PREFAB_MNG_NAME = "Prefab/mng_name";
    /// <summary>
    /// Three prefab constants use the Prefabs root (GO_manga2, piece_mask, ply_nekonohi) and seven
    /// use Prefab, so check the root before moving or copying a path.
    /// </summary>
    public const string PREFAB_PIECE_MASK = "Prefabs/piece_mask";
    public const string PREFAB_PLY_NEKONOHI = "Prefabs/ply_nekonohi";
    /// <summary>
    /// ply_select and ply_nekonohi share the ply_ stem yet sit in different roots, Prefab and
    /// Prefabs.
    /// </summary>
    public const string PREFAB_PLY_SELECT = "Prefab/ply_select";
    /// <summary>
    /// Background textures share img/BG, with BG upper case in the folder and lower case in each
    /// file name.
    /// </summary>
    public const string TEXTURE_BG_COM = "img/BG/bg_com";
    /// <summary>
    /// bg_menu has no prefab counterpart; only bg_com appears both as a texture and as a prefab.
    /// </summary>
    public const string TEXTURE_BG_MENU = "img/BG/bg_menu";
    public const string TEXTURE_BG_PLY = "img/BG/bg_ply";
    /// <summary>
    /// Numbers 01 to 77 each have exactly two manga textures, suffixed _1 and _2, in img/manga;
    /// numbers below 10 are zero-padded, so the second texture of number 7 is manga07_2.
    /// </summary>
    public const string TEXTURE_MANGA01_1 = "img/manga/manga01_1";
    /// <summary>
    /// Each _2 entry directly follows its _1 entry, so both textures of a number stay adjacent in
    /// the list.
    /// </summary>
    public const string TEXTURE_MANGA01_2 = "img/manga/manga01_2";
    public const string TEXTURE_MANGA02_1 = "img/manga/manga02_1";
    public const string TEXTURE_MANGA02_2 = "img/manga/manga02_2";
    /// <summary>
    /// A path built from number n and part p as string.Format("img/manga/manga{0:D2}_{1}", n, p)
    /// gives manga03_1 for n = 3 and p = 1, the value of this constant.
    /// </summary>
    public const string TEXTURE_MANGA03_1 = "img/manga/manga03_1";
    public const string TEXTURE_MANGA03_2 = "img/manga/manga03_2";
    public const string TEXTURE_MANGA04_1 = "img/manga/manga04_1";
    public const string TEXTURE_MANGA04_2 = "img/manga/manga04_2";
    /// <summary>
    /// Counting from the first manga entry, number n's _1 constant is entry 2n − 1, so manga05_1 is
    /// the ninth.
    /// </summary>
    public const string TEXTURE_MANGA05_1 = "img/manga/manga05_1";
    public const string TEXTURE_MANGA05_2 = "img/manga/manga05_2";
    public const string TEXTURE_MANGA06_1 = "img/manga/manga06_1";
    public const string TEXTURE_MANGA06_2 = "img/manga/manga06_2";
    public const string TEXTURE_MANGA07_1 = "img/manga/manga07_1";
    public const string TEXTURE_MANGA07_2 = "img/manga/manga07_2";
    public const string TEXTURE_MANGA08_1 = "img/manga/manga08_1";
    public const string TEXTURE_MANGA08_2 = "img/manga/manga08_2";
    public const string TEXTURE_MANGA09_1 = "img/manga/manga09_1";
    public const string TEXTURE_MANGA09_2 = "img/manga/manga09_2";
    /// <summary>
    /// From 10 on the two digits need no padding, and the path keeps exactly two digits through 77.
    /// </summary>
    public const string TEXTURE_MANGA10_1 = "img/manga/manga10_1";
    public const string TEXTURE_MANGA10_2 = "img/manga/manga10_2";
    public const string TEXTURE_MANGA11_1 = "img/manga/manga11_1";
    public const string TEXTURE_MANGA11_2 = "img/manga/manga11_2";
    public const string TEXTURE_MANGA12_1 = "img/manga/manga12_1";
    public const string TEXTURE_MANGA12_2 = "img/manga/manga12_2";
    public const string TEXTURE_MANGA13_1 = "img/manga/manga13_1";
    public const string TEXTURE_MANGA13_2 = "img/manga/manga13_2";
    public const string TEXTURE_MANGA14_1 = "img/manga/manga14_1";
    public const string TEXTURE_MANGA14_2 = "img/manga/manga14_2";
    /// <summary>
    /// With 77 numbers and two parts each, the manga block holds 154 constants.
    /// </summary>
    public const string TEXTURE_MANGA15_1 = "img/manga/manga15_1";
    public const string TEXTURE_MANGA15_2 = "img/manga/manga15_2";
    public const string TEXTURE_MANGA16_1 = "img/manga/manga16_1";
    public const string TEXTURE_MANGA16_2 = "img/manga/manga16_2";
    public const string TEXTURE_MANGA17_1 = "img/manga/manga17_1";
    public const string TEXTURE_MANGA17_2 = "img/manga/manga17_2";
    public const string TEXTURE_MANGA18_1 = "img/manga/manga18_1";
    public const string TEXTURE_MANGA18_2 = "img/manga/manga18_2";
    public const string TEXTURE_MANGA19_1 = "img/manga/manga19_1";
    public const string TEXTURE_MANGA19_2 = "img/manga/manga19_2";
    /// <summary>
    /// Changing one digit still gives a path to another listed texture: manga20_1 and manga02_1
    /// both appear here.
    /// </summary>
    public const string TEXTURE_MANGA20_1 = "img/manga/manga20_1";
    public const string TEXTURE_MANGA20_2 = "img/manga/manga20_2";
    public const string TEXTURE_MANGA21_1 = "img/manga/manga21_1";
    public const string TEXTURE_MANGA21_2 = "img/manga/manga21_2";
    public const string TEXTURE_MANGA22_1 = "img/manga/manga22_1";
    public const string TEXTURE_MANGA22_2 = "img/manga/manga22_2";
    public const string TEXTURE_MANGA23_1 = "img/manga/manga23_1";
    public const string TEXTURE_MANGA23_2 = "img/manga/manga23_2";
    public const string TEXTURE_MANGA24_1 = "img/manga/manga24_1";
    public const string TEXTURE_MANGA24_2 = "img/manga/manga24_2";
    /// <summary>
    /// By the 2n − 1 rule, manga25_1 is entry 49 and manga25_2 is entry 50 of the block.
    /// </summary>
    public const string TEXTURE_MANGA25_1 = "img/manga/manga25_1";
    public const string TEXTURE_MANGA25_2 = "img/manga/manga25_2";
    public const string TEXTURE_MANGA26_1 = "img/manga/manga26_1";
    public const string TEXTURE_MANGA26_2 = "img/manga/manga26_2";
    public const string TEXTURE_MANGA27_1 = "img/manga/manga27_1";
    public const string TEXTURE_MANGA27_2 = "img/manga/manga27_2";
    public const string TEXTURE_MANGA28_1 = "img/manga/manga28_1";
    public const string TEXTURE_MANGA28_2 = "img/manga/manga28_2";
    public const string TEXTURE_MANGA29_1 = "img/manga/manga29_1";
    public const string TEXTURE_MANGA29_2 = "img/manga/manga29_2";
    /// <summary>
    /// Only the number and the part digit vary; the img/manga/manga prefix is identical in all 154
    /// paths.
    /// </summary>
    public const string TEXTURE_MANGA30_1 = "img/manga/manga30_1";
    public const string TEXTURE_MANGA30_2 = "img/manga/manga30_2";
    public const string TEXTURE_MANGA31_1 = "img/manga/manga31_1";
    public const string TEXTURE_MANGA31_2 = "img/manga/manga31_2";
    public const string TEXTURE_MANGA32_1 = "img/manga/manga32_1";
    public const string TEXTURE_MANGA32_2 = "img/manga/manga32_2";
    public const string TEXTURE_MANGA33_1 = "img/manga/manga33_1";
    public const string TEXTURE_MANGA33_2 = "img/manga/manga33_2";
    public const string TEXTURE_MANGA34_1 = "img/manga/manga34_1";
    public const string TEXTURE_MANGA34_2 = "img/manga/manga34_2";
    public const string TEXTURE_MANGA35_1 = "img/manga/manga35_1";
    public const string TEXTURE_MANGA35_2 = "img/manga/manga35_2";
    public const string TEXTURE_MANGA36_1 = "img/manga/manga36_1";
    public const string TEXTURE_MANGA36_2 = "img/manga/manga36_2";
    public const string TEXTURE_MANGA37_1 = "img/manga/manga37_1";
    public const string TEXTURE_MANGA37_2 = "img/manga/manga37_2";
    public const string TEXTURE_MANGA38_1 = "img/manga/manga38_1";
    public const string TEXTURE_MANGA38_2 = "img/manga/manga38_2";
    public const string TEXTURE_MANGA39_1 = "img/manga/manga39_1";
    public const string TEXTURE_MANGA39_2 = "img/manga/manga39_2";
    public const string TEXTURE_MANGA40_1 = "img/manga/manga40_1";
    public const string TEXTURE_MANGA40_2 = "img/manga/manga40_2";
    public const string TEXTURE_MANGA41_1 = "img/manga/manga41_1";
    public const string TEXTURE_MANGA41_2 = "img/manga/manga41_2";
    public const string TEXTURE_MANGA42_1 = "img/manga/manga42_1";
    public const string TEXTURE_MANGA42_2 = "img/manga/manga42_2";
    public const string TEXTURE_MANGA43_1 = "img/manga/manga43_1";
    public const string TEXTURE_MANGA43_2 = "img/manga/manga43_2";
    public const string TEXTURE_MANGA44_1 = "img/manga/manga44_1";
    public const string TEXTURE_MANGA44_2 = "img/manga/manga44_2";
    public const string TEXTURE_MANGA45_1 = "img/manga/manga45_1";
    /// <summary>
    /// The second part of number 45 is manga45_2, entry 90 of the block (2 × 45).
    /// </summary>
    public const string TEXTURE_MANGA45_2 = "img/manga/manga45_2";
    public const string TEXTURE_MANGA46_1 = "img/manga/manga46_1";
    public const string TEXTURE_MANGA46_2 = "img/manga/manga46_2";
    public const string TEXTURE_MANGA47_1 = "img/manga/manga47_1";
    public const string TEXTURE_MANGA47_2 = "img/manga/manga47_2";
    public const string TEXTURE_MANGA48_1 = "img/manga/manga48_1";
    public const string TEXTURE_MANGA48_2 = "img/manga/manga48_2";
    public const string TEXTURE_MANGA49_1 = "img/manga/manga49_1";
    public const string TEXTURE_MANGA49_2 = "img/manga/manga49_2";
    /// <summary>
    /// Numbers 50 to 59 begin with 5, so in ordinal order they come after all 4x entries and before
    /// all 6x ones; numeric order and name order agree only because of the zero padding.
    /// </summary>
    public const string TEXTURE_MANGA50_1 = "img/manga/manga50_1";
    public const string TEXTURE_MANGA50_2 = "img/manga/manga50_2";
    public const string TEXTURE_MANGA51_1 = "img/manga/manga51_1";
    public const string TEXTURE_MANGA51_2 = "img/manga/manga51_2";
    public const string TEXTURE_MANGA52_1 = "img/manga/manga52_1";
    public const string TEXTURE_MANGA52_2 = "img/manga/manga52_2";
    public const string TEXTURE_MANGA53_1 = "img/manga/manga53_1";
    public const string TEXTURE_MANGA53_2 = "img/manga/manga53_2";
    public const string TEXTURE_MANGA54_1 = "img/manga/manga54_1";
    public const string TEXTURE_MANGA54_2 = "img/manga/manga54_2";
    /// <summary>
    /// Renumbering a texture means changing both the constant name and its path, since each name
    /// carries the same number as its path.
    /// </summary>
    public const string TEXTURE_MANGA55_1 = "img/manga/manga55_1";
    public const string TEXTURE_MANGA55_2 = "img/manga/manga55_2";
    public const string TEXTURE_MANGA56_1 = "img/manga/manga56_1";
    public const string TEXTURE_MANGA56_2 = "img/manga/manga56_2";
    public const string TEXTURE_MANGA57_1 = "img/manga/manga57_1";
    public const string TEXTURE_MANGA57_2 = "img/manga/manga57_2";
    public const string TEXTURE_MANGA58_1 = "img/manga/manga58_1";
    public const string TEXTURE_MANGA58_2 = "img/manga/manga58_2";
    public const string TEXTURE_MANGA59_1 = "img/manga/manga59_1";
    public const string TEXTURE_MANGA59_2 = "img/manga/manga59_2";
    public const string TEXTURE_MANGA60_1 = "img/manga/manga60_1";
    public const string TEXTURE_MANGA60_2 = "img/manga/manga60_2";
    public const string TEXTURE_MANGA61_1 = "img/manga/manga61_1";
    public const string TEXTURE_MANGA61_2 = "img/manga/manga61_2";
    public const string TEXTURE_MANGA62_1 = "img/manga/manga62_1";
    public const string TEXTURE_MANGA62_2 = "img/manga/manga62_2";
    public const string TEXTURE_MANGA63_1 = "img/manga/manga63_1";
    public const string TEXTURE_MANGA63_2 = "img/manga/manga63_2";
    public const string TEXTURE_MANGA64_1 = "img/manga/manga64_1";
    public const string TEXTURE_MANGA64_2 = "img/manga/manga64_2";
    public const string TEXTURE_MANGA65_1 = "img/manga/manga65_1";
    public const string TEXTURE_MANGA65_2 = "img/manga/manga65_2";
    public const string TEXTURE_MANGA66_1 = "img/manga/manga66_1";
    public const string TEXTURE_MANGA66_2 = "img/manga/manga66_2";
    public const string TEXTURE_MANGA67_1 = "img/manga/manga67_1";
    public const string TEXTURE_MANGA67_2 = "img/manga/manga67_2";
    public const string TEXTURE_MANGA68_1 = "img/manga/manga68_1";
    public const string TEXTURE_MANGA68_2 = "img/manga/manga68_2";
    public const string TEXTURE_MANGA69_1 = "img/manga/manga69_1";
    public const string TEXTURE_MANGA69_2 = "img/manga/manga69_2";
    /// <summary>
    /// Zero padding also works in reverse here: manga70_1 is number 70, distinct from manga07_1 for
    /// number 7.
    /// </summary>
    public const string TEXTURE_MANGA70_1 = "img/manga/manga70_1";
    public const string TEXTURE_MANGA70_2 = "img/manga/manga70_2";
    public const string TEXTURE_MANGA71_1 = "img/manga/manga71_1";
    public const string TEXTURE_MANGA71_2 = "img/manga/manga71_2";
    public const string TEXTURE_MANGA72_1 = "img/manga/manga72_1";
    public const string TEXTURE_MANGA72_2 = "img/manga/manga72_2";
    public const string TEXTURE_MANGA73_1 = "img/manga/manga73_1";
    public const string TEXTURE_MANGA73_2 = "img/manga/manga73_2";
    public const string TEXTURE_MANGA74_1 = "img/manga/manga74_1";
    public const string TEXTURE_MANGA74_2 = "img/manga/manga74_2";
    /// <summary>
    /// Numbers 75 to 77 close the block; nothing in the list points to a manga78 path.
    /// </summary>
    public const string TEXTURE_MANGA75_1 = "img/manga/manga75_1";
    public const string TEXTURE_MANGA75_2 = "img/manga/manga75_2";
    public const string TEXTURE_MANGA76_1 = "img/manga/manga76_1";
    public const string TEXTURE_MANGA76_2 = "img/manga/manga76_2";
    public const string TEXTURE_MANGA77_1 = "img/manga/manga77_1";
    /// <summary>
    /// The final manga constant, entry 154; its number, 77, matches the last name texture.
    /// </summary>
    public const string TEXTURE_MANGA77_2 = "img/manga/manga77_2";
    /// <summary>
    /// Name textures run mng_name_01 to mng_name_77, one per number, and unlike mangaNN_K they put
    /// an underscore before the number.
    /// </summary>
    public const string TEXTURE_MNG_NAME_01 = "img/manga/mng_name_01";
    /// <summary>
    /// The manga block sorts before this one because A in MANGA precedes N in MNG.
    /// </summary>
    public const string TEXTURE_MNG_NAME_02 = "img/manga/mng_name_02";
    public const string TEXTURE_MNG_NAME_03 = "img/manga/mng_name_03";
    public const string TEXTURE_MNG_NAME_04 = "img/manga/mng_name_04";
    public const string TEXTURE_MNG_NAME_05 = "img/manga/mng_name_05";
    public const string TEXTURE_MNG_NAME_06 = "img/manga/mng_name_06";
    public const string TEXTURE_MNG_NAME_07 = "img/manga/mng_name_07";
    public const string TEXTURE_MNG_NAME_08 = "img/manga/mng_name_08";
    public const string TEXTURE_MNG_NAME_09 = "img/manga/mng_name_09";
    public const string TEXTURE_MNG_NAME_10 = "img/manga/mng_name_10";
    /// <summary>
    /// Number n maps to three texture constants, MANGAnn_1, MANGAnn_2 and MNG_NAME_nn; for n = 11
    /// they are manga11_1, manga11_2 and mng_name_11.
    /// </summary>
    public const string TEXTURE_MNG_NAME_11 = "img/manga/mng_name_11";
    public const string TEXTURE_MNG_NAME_12 = "img/manga/mng_name_12";
    public const string TEXTURE_MNG_NAME_13 = "img/manga/mng_name_13";
    public const string TEXTURE_MNG_NAME_14 = "img/manga/mng_name_14";
    public const string TEXTURE_MNG_NAME_15 = "img/manga/mng_name_15";
    public const string TEXTURE_MNG_NAME_16 = "img/manga/mng_name_16";
    public const string TEXTURE_MNG_NAME_17 = "img/manga/mng_name_17";
    public const string TEXTURE_MNG_NAME_18 = "img/manga/mng_name_18";
    public const string TEXTURE_MNG_NAME_19 = "img/manga/mng_name_19";
    public const string TEXTURE_MNG_NAME_20 = "img/manga/mng_name_20";
    /// <summary>
    /// These share the img/manga folder with the manga textures, so the name texture of a number
    /// sits in the same folder as its two manga textures.
    /// </summary>
    public const string TEXTURE_MNG_NAME_21 = "img/manga/mng_name_21";
    public const string TEXTURE_MNG_NAME_22 = "img/manga/mng_name_22";
    public const string TEXTURE_MNG_NAME_23 = "img/manga/mng_name_23";
    public const string TEXTURE_MNG_NAME_24 = "img/manga/mng_name_24";
    public const string TEXTURE_MNG_NAME_25 = "img/manga/mng_name_25";
    public const string TEXTURE_MNG_NAME_26 = "img/manga/mng_name_26";
    public const string TEXTURE_MNG_NAME_27 = "img/manga/mng_name_27";
    public const string TEXTURE_MNG_NAME_28 = "img/manga/mng_name_28";
    public const string TEXTURE_MNG_NAME_29 = "img/manga/mng_name_29";
    public const string TEXTURE_MNG_NAME_30 = "img/manga/mng_name_30";
    /// <summary>
    /// A name path built from n as string.Format("img/manga/mng_name_{0:D2}", n) gives this entry
    /// for n = 31.
    /// </summary>
    public const string TEXTURE_MNG_NAME_31 = "img/manga/mng_name_31";
    public const string TEXTURE_MNG_NAME_32 = "img/manga/mng_name_32";
    public const string TEXTURE_MNG_NAME_33 = "img/manga/mng_name_33";
    public const string TEXTURE_MNG_NAME_34 = "img/manga/mng_name_34";
    public const string TEXTURE_MNG_NAME_35 = "img/manga/mng_name_35";
    public const string TEXTURE_MNG_NAME_36 = "img/manga/mng_name_36";
    public const string TEXTURE_MNG_NAME_37 = "img/manga/mng_name_37";
    public const string TEXTURE_MNG_NAME_38 = "img/manga/mng_name_38";
    public const string TEXTURE_MNG_NAME_39 = "img/manga/mng_name_39";
    public const string TEXTURE_MNG_NAME_40 = "img/manga/mng_name_40";
    /// <summary>
    /// Entry k of this block is number k, so mng_name_41 is the 41st name constant.
    /// </summary>
    public const string TEXTURE_MNG_NAME_41 = "img/manga/mng_name_41";
    public const string TEXTURE_MNG_NAME_42 = "img/manga/mng_name_42";
    public const string TEXTURE_MNG_NAME_43 = "img/manga/mng_name_43";
    public const string TEXTURE_MNG_NAME_44 = "img/manga/mng_name_44";
    public const string TEXTURE_MNG_NAME_45 = "img/manga/mng_name_45";
    public const string TEXTURE_MNG_NAME_46 = "img/manga/mng_name_46";
    public const string TEXTURE_MNG_NAME_47 = "img/manga/mng_name_47";
    public const string TEXTURE_MNG_NAME_48 = "img/manga/mng_name_48";
    public const string TEXTURE_MNG_NAME_49 = "img/manga/mng_name_49";
    public const string TEXTURE_MNG_NAME_50 = "img/manga/mng_name_50";
    /// <summary>
    /// The block holds 77 constants against the manga block's 154, one name texture for every two
    /// manga textures.
    /// </summary>
    public const string TEXTURE_MNG_NAME_51 = "img/manga/mng_name_51";
    public const string TEXTURE_MNG_NAME_52 = "img/manga/mng_name_52";
    public const string TEXTURE_MNG_NAME_53 = "img/manga/mng_name_53";
    public const string TEXTURE_MNG_NAME_54 = "img/manga/mng_name_54";
    public const string TEXTURE_MNG_NAME_55 = "img/manga/mng_name_55";
    public const string TEXTURE_MNG_NAME_56 = "img/manga/mng_name_56";
    public const string TEXTURE_MNG_NAME_57 = "img/manga/mng_name_57";
    public const string TEXTURE_MNG_NAME_58 = "img/manga/mng_name_58";
    public const string TEXTURE_MNG_NAME_59 = "img/manga/mng_name_59";
    public const string TEXTURE_MNG_NAME_60 = "img/manga/mng_name_60";
    public const string TEXTURE_MNG_NAME_61 = "img/manga/mng_name_61";
    public const string TEXTURE_MNG_NAME_62 = "img/manga/mng_name_62";
    public const string TEXTURE_MNG_NAME_63 = "img/manga/mng_name_63";
    public const string TEXTURE_MNG_NAME_64 = "img/manga/mng_name_64";
    public const string TEXTURE_MNG_NAME_65 = "img/manga/mng_name_65";
    public const string TEXTURE_MNG_NAME_66 = "img/manga/mng_name_66";
    public const string TEXTURE_MNG_NAME_67 = "img/manga/mng_name_67";
    public const string TEXTURE_MNG_NAME_68 = "img/manga/mng_name_68";
    public const string TEXTURE_MNG_NAME_69 = "img/manga/mng_name_69";
    public const string TEXTURE_MNG_NAME_70 = "img/manga/mng_name_70";
    public const string TEXTURE_MNG_NAME_71 = "img/manga/mng_name_71";
    public const string TEXTURE_MNG_NAME_72 = "img/manga/mng_name_72";
    public const string TEXTURE_MNG_NAME_73 = "img/manga/mng_name_73";
    public const string TEXTURE_MNG_NAME_74 = "img/manga/mng_name_74";
    public const string TEXTURE_MNG_NAME_75 = "img/manga/mng_name_75";
    public const string TEXTURE_MNG_NAME_76 = "img/manga/mng_name_76";
    /// <summary>
    /// The last entry; adding number 78 takes three constants, MANGA78_1, MANGA78_2 and
    /// MNG_NAME_78, each placed in name order.
    /// </summary>
    public const string TEXTURE_MNG_NAME_77 = "img/manga/mng_name_77";
}
