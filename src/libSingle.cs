/*
 * Instance returns the cached T, else the first T found in the scene, else a new GameObject named
 * after T carrying an added T.
 */
using UnityEngine;

//シングルトン
public class libSingle<T> : MonoBehaviour where T : MonoBehaviour {

	private static T instance;

	public static T Instance {
		get {
			if(instance == null){
				instance = (T)FindObjectOfType(typeof(T));
				//いなければ作る
				if(instance == null){
					instance = new GameObject(typeof(T).Name).AddComponent<T>();
				}
			}
			return instance;
		}
	}

}
