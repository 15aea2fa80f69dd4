/*
 * Mirrors a fixed-size int array in PlayerPrefs under keys other_data0, other_data1 and so on.
 * dataInit must run before any load, get, set or save, because it allocates the array.
 */
using UnityEngine;

public class libSave : libSingle<libSave> {

	public static int otherd_max = 32;
	public static int data_init;//最初のデータを入れるか決める
	public static int[] other_data;//その他のデータ

	public void Awake(){

		//シーン間移動しても破壊させない
		if(this != libSingle<libSave>.Instance){
			Destroy(this);
			return;
		}

		DontDestroyOnLoad(gameObject);

		libGame.log("libsave_init");

	}

	public static bool dataInit(int max){

		data_init = PlayerPrefs.GetInt("data_init", 0);
		otherd_max = max;

		other_data = new int[max];

		dataLoad();

		//最初ならデータを設定させておく
		if (data_init == 0) {
			PlayerPrefs.SetInt ("data_init", 1);

			return true;

		}else{return false;}

	}

	//ロード
	public static void dataLoad(){

		//その他のデータ
		for (int i = 0; i < otherd_max; i++) {
			other_data [i] = PlayerPrefs.GetInt ("other_data" + i, 0);
		}

	}

	public static void dataSave(){

		//その他のデータ
		for (int i = 0; i < otherd_max; i++) {
			PlayerPrefs.SetInt ("other_data" + i, other_data [i]);
		}

		PlayerPrefs.Save();

		libGame.log("save_now");

	}

	//データの全リセット
	public static void dataDelete(){
		PlayerPrefs.DeleteAll();
	}

	//その他のデータのgetter,setter
	public static int otherdGet(int ono){
		return other_data [ono];
	}

	public static void otherdSet(int ono,int num){
		// Writes straight to PlayerPrefs, but in this code only dataSave calls PlayerPrefs.Save.
		other_data [ono] = num;
		PlayerPrefs.SetInt ("other_data" + ono, other_data [ono]);
	}

}
