/*
 * A persistent singleton image covering the screen in black. One DOTween sequence fades it in,
 * loads the scene at full black, then fades it out. fade_now drops any Change call made before
 * that sequence completes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;

//シーン切り替えのフェード
public class libSceneFade : libSingle<libSceneFade> {

	private Image fade_img;
	private bool fade_now = false;

	public void Awake(){

		//シーン間移動しても破壊させない
		if(this != libSingle<libSceneFade>.Instance){
			Destroy(this);
			return;
		}

		DontDestroyOnLoad(gameObject);

		//画面全体を覆う黒
		fade_img = gameObject.AddComponent<Image>();
		gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(libGame.mst_width, libGame.mst_height);
		// Starts fully transparent, so nothing is covered until a fade begins.
		fade_img.color = new Color(0f, 0f, 0f, 0f);

	}

	//フェードアウトしてシーンを読み込み、フェードイン フェード中は受け付けない
	public void Change(string scene,float time){
		if(fade_now){
			return;
		}
		fade_now = true;

		Sequence seq = DOTween.Sequence();
		seq.Append(DOTween.ToAlpha(() => fade_img.color, col => fade_img.color = col, 1f, time).OnComplete(() => {
			SceneManager.LoadScene(scene);
		}));
		seq.Append(DOTween.ToAlpha(() => fade_img.color, col => fade_img.color = col, 0f, time));
		seq.OnComplete(() => {
			fade_now = false;
		});
	}

}
