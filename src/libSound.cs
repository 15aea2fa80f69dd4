/*
 * A persistent singleton with one AudioSource looping the BGM and one playing sound effects as
 * one-shots. Volumes are save slots in 0..VOL_MAX divided by VOL_MAX, so 3 gives 0.6. ResetVolume
 * and playSe use the sources Awake adds to the Instance.
 */
using UnityEngine;

//サウンド BGMとSE
public class libSound : libSingle<libSound> {

	private AudioSource bgm_src;
	private AudioSource se_src;

	public void Awake(){

		//シーン間移動しても破壊させない
		if(this != libSingle<libSound>.Instance){
			Destroy(this);
			return;
		}

		DontDestroyOnLoad(gameObject);

		bgm_src = gameObject.AddComponent<AudioSource>();
		se_src = gameObject.AddComponent<AudioSource>();

		ResetVolume();
		bgm_src.clip = Resources.Load<AudioClip>(ListResDir.AUDIO_BGM + "/" + ListAudio.BGM_BGM);
		bgm_src.loop = true;
		bgm_src.Play();

	}

	//セーブデータの音量
	public float bgmVol(){return libSave.otherdGet(gmDat.OTHERD_BGM) / (float)gmDat.VOL_MAX;}
	float seVol(){return libSave.otherdGet(gmDat.OTHERD_SE) / (float)gmDat.VOL_MAX;}

	//一時的にBGMの音量を変える
	public void tmpChangeBgm(float v){bgm_src.volume = v;}

	/// <summary>
	/// Also undoes tmpChangeBgm by reading the saved BGM volume again.
	/// </summary>
	public void ResetVolume(){
		bgm_src.volume = bgmVol();
		se_src.volume = seVol();
	}

	public void playSe(string nm){
		// The clip is loaded by name from Resources on every call.
		se_src.PlayOneShot(Resources.Load<AudioClip>(ListResDir.AUDIO_SE + "/" + nm));
	}

}
