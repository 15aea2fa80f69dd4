// Stand-in for the Unity engine (UnityEngine is not on these machines): time, screen, input set by
// the player, PlayerPrefs in a file, placeholder assets, the camera, 2D point hits and printing
// where a device would show or play something.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine {

	public enum RuntimeInitializeLoadType { AfterSceneLoad, BeforeSceneLoad }

	[AttributeUsage(AttributeTargets.Method)]
	public class RuntimeInitializeOnLoadMethodAttribute : Attribute {
		public RuntimeInitializeLoadType loadType;
		public RuntimeInitializeOnLoadMethodAttribute(RuntimeInitializeLoadType type){loadType = type;}
	}

	public static class Time {
		public static float deltaTime { get { return 1f / 60f; } }
	}

	public static class Screen {
		public static int width { get; internal set; } = 640;
		public static int height { get; internal set; } = 960;
		internal static int res_width;
		internal static int res_height;
		// Records only: there is no display to change.
		public static void SetResolution(int w,int h,bool fullscreen,int refresh){
			res_width = w;
			res_height = h;
		}
	}

	public enum RuntimePlatform { LinuxPlayer, Android, IPhonePlayer }

	public static class Application {
		public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
		public static int targetFrameRate { get; set; }
		internal static bool quit;
		// The browser is not rebuilt: the address is printed.
		public static void OpenURL(string url){Console.WriteLine("OpenURL " + url);}
		public static void Quit(){
			Scene.sendAll("OnApplicationQuit");
			PlayerPrefs.Save();
			quit = true;
		}
	}

	public static class Debug {
		public static void Log(object message){Console.WriteLine(message);}
	}

	public enum KeyCode { Escape }
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch {
		public TouchPhase phase;
		public Vector2 position;
		public Vector2 deltaPosition;
	}

	// Set by the player each frame: the mouse in screen pixels (origin bottom left), its left
	// button and the Escape key. There are no touches.
	public static class Input {
		internal static Vector3 mouse;
		internal static bool held;
		internal static bool esc;
		static bool prev_held;

		public static Vector3 mousePosition { get { return mouse; } }
		public static bool GetMouseButtonDown(int button){return button == 0 && held && !prev_held;}
		public static bool GetMouseButton(int button){return button == 0 && held;}
		public static bool GetMouseButtonUp(int button){return button == 0 && !held && prev_held;}
		public static bool GetKeyDown(KeyCode key){return key == KeyCode.Escape && esc;}
		public static int touchCount { get { return 0; } }
		public static Touch GetTouch(int index){return new Touch();}

		internal static void endFrame(){
			prev_held = held;
			esc = false;
		}
		internal static void reset(){
			held = prev_held = esc = false;
		}
	}

	// An int table kept in PlayerPrefs.txt in the working folder, read at first use.
	public static class PlayerPrefs {
		internal const string FILE = "PlayerPrefs.txt";
		static Dictionary<string, int> table;

		static Dictionary<string, int> data(){
			if(table == null){
				table = new Dictionary<string, int>();
				if(File.Exists(FILE)){
					foreach(string line in File.ReadAllLines(FILE)){
						string[] kv = line.Split(' ');
						if(kv.Length == 2){table[kv[0]] = int.Parse(kv[1]);}
					}
				}
			}
			return table;
		}

		public static int GetInt(string key,int defaultValue){return data().TryGetValue(key, out int v) ? v : defaultValue;}
		public static void SetInt(string key,int value){data()[key] = value;}
		public static void DeleteAll(){data().Clear();}
		public static void Save(){
			List<string> lines = new List<string>();
			foreach(KeyValuePair<string, int> kv in data()){lines.Add(kv.Key + " " + kv.Value);}
			File.WriteAllLines(FILE, lines);
		}
		// The next use reads the file again, as a new start of the program would.
		internal static void reload(){table = null;}
	}

	public class Sprite : Object {
		public Rect rect;
		public static Sprite Create(Texture2D texture,Rect rect,Vector2 pivot){return new Sprite{name = texture.name, rect = rect};}
	}

	public class Texture2D : Object {
		public int width = 512;
		public int height = 512;
	}

	public class AudioClip : Object {}

	// The speaker is not rebuilt: what starts playing is printed with its volume.
	public class AudioSource : Component {
		public AudioClip clip;
		public bool loop;
		public bool isPlaying { get; private set; }
		float vol = 1f;

		public float volume {
			get { return vol; }
			set {
				if(isPlaying && value != vol){Console.WriteLine("AudioSource " + clip.name + " volume " + value);}
				vol = value;
			}
		}
		public void Play(){
			isPlaying = true;
			Console.WriteLine("AudioSource play " + clip.name + (loop ? " loop" : "") + " volume " + vol);
		}
		public void PlayOneShot(AudioClip oneshot){Console.WriteLine("AudioSource play " + oneshot.name + " volume " + vol);}
	}

	// Art is missing: every load gives a blank placeholder of the asked kind.
	public static class Resources {
		// For an untyped load the kind comes from the game's asset table.
		public static Object Load(string path){
			foreach(FieldInfo f in typeof(ListResFile).GetFields()){
				if((string)f.GetValue(null) != path){continue;}
				if(f.Name.StartsWith("ATLAS_")){return Load(path, typeof(U2D.SpriteAtlas));}
				if(f.Name.StartsWith("PREFAB_")){return Load(path, typeof(GameObject));}
				if(f.Name.StartsWith("TEXTURE_")){return Load(path, typeof(Texture2D));}
				if(f.Name.StartsWith("AUDIO_")){return Load(path, typeof(AudioClip));}
			}
			return null;
		}

		public static Object Load(string path,Type type){
			string nm = path.Substring(path.LastIndexOf('/') + 1);
			if(type == typeof(GameObject)){
				GameObject prefab = new GameObject(nm);
				Scene.roots.Remove(prefab);
				prefab.AddComponent<UI.Image>();
				return prefab;
			}
			if(type == typeof(Sprite)){return new Sprite{name = nm, rect = new Rect(0, 0, 64, 64)};}
			Object asset = (Object)Activator.CreateInstance(type);
			asset.name = nm;
			return asset;
		}

		public static T Load<T>(string path) where T : Object {return (T)Load(path, typeof(T));}
	}

	// Screen pixels to world units: origin at the screen's centre, 1:1.
	public class Camera {
		public static Camera main { get; } = new Camera();
		public Vector3 ScreenToWorldPoint(Vector3 p){return new Vector3(p.x - Screen.width / 2f, p.y - Screen.height / 2f, p.z);}
	}

	public class Collider2D : Component {}

	public class BoxCollider2D : Collider2D {
		public Vector2 size;
	}

	public static class Physics2D {
		// Every active box collider whose box holds the point.
		public static Collider2D[] OverlapPointAll(Vector2 point){
			List<Collider2D> hits = new List<Collider2D>();
			foreach(GameObject go in Scene.all()){
				BoxCollider2D box = go.GetComponent<BoxCollider2D>();
				if(box == null || !go.activeInHierarchy){continue;}
				Vector3 c = go.transform.position;
				if(System.Math.Abs(point.x - c.x) <= box.size.x / 2 && System.Math.Abs(point.y - c.y) <= box.size.y / 2){hits.Add(box);}
			}
			return hits.ToArray();
		}
	}

}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		// Takes effect at the end of the frame.
		public static void LoadScene(string sceneName){Scene.next_scene = sceneName;}
	}
}

namespace UnityEngine.U2D {
	public class SpriteAtlas : Object {
		public Sprite GetSprite(string name){return new Sprite{name = name, rect = new Rect(0, 0, 64, 64)};}
	}
}

namespace UnityEngine.UI {
	public class Image : Component {
		public Sprite sprite;
		public Color color = Color.white;
		public void SetNativeSize(){
			if(sprite != null){((RectTransform)transform).sizeDelta = new Vector2(sprite.rect.width, sprite.rect.height);}
		}
	}

	public class Text : Component {
		public Color color = Color.white;
	}
}
