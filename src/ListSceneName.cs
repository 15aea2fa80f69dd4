/// <summary>
/// Holds scene names as constants whose values spell out their own identifiers, in two series,
/// Scene1 to Scene5 and ran00 to ran99.
/// </summary>
public static class ListSceneName
{
    public const string Scene1_Title = "Scene1_Title";

    public const string Scene2_Option = "Scene2_Option";

    public const string Scene3_Select = "Scene3_Select";

    public const string Scene4_Game = "Scene4_Game";

    public const string Scene5_Result = "Scene5_Result";

    /// <summary>
    /// Entries follow ordinal order: upper-case Scene names precede lower-case ran names, and
    /// ran3_2_MangaUp precedes ran3_MangaSelect since 2 sorts before M.
    /// </summary>
    public const string ran00_Default = "ran00_Default";

    public const string ran1_Title = "ran1_Title";

    public const string ran2_Option = "ran2_Option";

    public const string ran3_2_MangaUp = "ran3_2_MangaUp";

    public const string ran3_MangaSelect = "ran3_MangaSelect";

    public const string ran4_1_Play = "ran4_1_Play";

    public const string ran4_2_Menu = "ran4_2_Menu";

    public const string ran5_Result = "ran5_Result";

    public const string ran99_SourceScene = "ran99_SourceScene";
}
