/*
 * Opens web pages through Application.OpenURL, including a tweet intent whose text is escaped with
 * Uri.EscapeDataString so spaces and symbols survive the query.
 */
using UnityEngine;

//外部リンクとシェア
public static class libSNS {

	const string STUDIO_URL = "http://studio.example/";
	const string SHARE_URL = "https://twitter.com/intent/tweet?text=";

	public static void openLink(string url){Application.OpenURL(url);}

	//スタジオのページ
	public static void openRenteRix(){openLink(STUDIO_URL);}

	public static void share(string text){openLink(SHARE_URL + System.Uri.EscapeDataString(text));}

}
