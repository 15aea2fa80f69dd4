/// Automatic creation  do not modify
#region Resources directories lists
/// <summary>
/// Folder references
/// </summary>
public static class ListResDir {
	/// <summary>
	/// Paths use forward slashes and have no trailing slash. Each nested path repeats its parent,
	/// so AUDIO_BGM equals AUDIO + "/BGM", and joining a path with a file name needs a "/" between
	/// them.
	/// </summary>
	public const string AUDIO                        = "Audio";
	public const string AUDIO_BGM                    = "Audio/BGM";
	public const string AUDIO_SE                     = "Audio/SE";
	public const string IMG                          = "img";
	public const string IMG_BG                       = "img/BG";
	public const string IMGMANGA                     = "img/manga";
	/// <summary>
	/// PREFAB and PREFABS are two different folder names.
	/// </summary>
	public const string PREFAB                       = "Prefab";
	public const string PREFABS                      = "Prefabs";
}
#endregion Resources directories lists
