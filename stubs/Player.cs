// The host's part (Unity is not on these machines): starts the game the way Unity would, then runs
// the typed commands, one a line, each as frames of input. Tests drive the game through these
// methods too.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using UnityEngine;
using GoogleMobileAds.Common;

public static class Player {

	static void Main(string[] args){
		start(args.Length >= 2 ? int.Parse(args[0]) : 640, args.Length >= 2 ? int.Parse(args[1]) : 960);
		string line;
		while(!Application.quit && (line = Console.ReadLine()) != null){
			run(line);
		}
		quit();
	}

	// A new start: the scenes registered, the game's load methods run, the title loaded and shown.
	public static void start(int width = 640,int height = 960){
		Scene.reset();
		PlayerPrefs.reload();
		Input.reset();
		AdClient.open_inter = null;
		Application.quit = false;
		Screen.width = width;
		Screen.height = height;

		register(ListSceneName.Scene1_Title, ListObjScene1_Title.OBJ_TITLE_MANAGER, typeof(ManagerTitle));
		register(ListSceneName.Scene2_Option, ListObjScene2_Option.OBJ_OPTION_MANAGER, typeof(ManagerOption));
		register(ListSceneName.Scene3_Select, ListObjScene3_Select.OBJ_SELECT_MANAGER, typeof(ManagerSelect));
		register(ListSceneName.Scene4_Game, ListObjScene4_Game.OBJ_GAME_MANAGER, typeof(ManagerGame));
		register(ListSceneName.Scene5_Result, ListObjScene5_Result.OBJ_RESULT_MANAGER, typeof(ManagerResult));

		initMethods(RuntimeInitializeLoadType.BeforeSceneLoad);
		Scene.next_scene = ListSceneName.Scene1_Title;
		Scene.load();
		initMethods(RuntimeInitializeLoadType.AfterSceneLoad);
		frame();
	}

	static void register(string scene,string manager,Type cls){
		Scene.scenes[scene] = new KeyValuePair<string, Type>(manager, cls);
	}

	static void initMethods(RuntimeInitializeLoadType when){
		foreach(Type t in typeof(Player).Assembly.GetTypes()){
			foreach(MethodInfo m in t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)){
				RuntimeInitializeOnLoadMethodAttribute a = m.GetCustomAttribute<RuntimeInitializeOnLoadMethodAttribute>();
				if(a != null && a.loadType == when){m.Invoke(null, null);}
			}
		}
	}

	// One command line; what it shows is printed.
	public static void run(string line){
		string[] w = line.Split(new[]{' ', '\t'}, StringSplitOptions.RemoveEmptyEntries);
		if(w.Length == 0){return;}
		switch(w[0]){
		case "tap":
			if(w.Length == 3){tap(float.Parse(w[1]), float.Parse(w[2]));}
			else if(w.Length == 2 && !tap(w[1])){Console.WriteLine("no active object with a collider named " + w[1]);}
			break;
		case "drag":
			drag(float.Parse(w[1]), float.Parse(w[2]), float.Parse(w[3]), float.Parse(w[4]), w.Length > 5 ? int.Parse(w[5]) : 10);
			break;
		case "frames":
			frames(int.Parse(w[1]));
			break;
		case "back":
			back();
			break;
		case "pause":
			pause();
			break;
		case "close":
			close();
			break;
		case "show":
			Console.Write(show(w[1]));
			break;
		case "quit":
			quit();
			break;
		default:
			Console.WriteLine("unknown command: " + line);
			break;
		}
	}

	public static void frame(){
		if(!Application.quit){Scene.frame();}
	}
	public static void frames(int n){
		for(int i = 0; i < n; i++){frame();}
	}

	static void input(Vector3 screen,bool held){
		Input.mouse = screen;
		Input.held = held;
		frame();
	}

	// A design point (640x960, origin top left, y down) in screen pixels, as libTouch reads them.
	static Vector3 screen(float x,float y){
		return new Vector3((x - libGame.pHL()) / libGame.gm_aspect, libGame.sc_height - (y - libGame.pHU()) / libGame.gm_aspect);
	}

	// Press and release on the centre of the active object of that name that has a collider.
	public static bool tap(string name){
		foreach(GameObject go in Scene.all()){
			if(go.name != name || !go.activeInHierarchy || go.GetComponent<BoxCollider2D>() == null){continue;}
			Vector3 c = go.transform.position;
			Vector3 s = new Vector3(c.x + Screen.width / 2f, c.y + Screen.height / 2f);
			input(s, true);
			input(s, false);
			return true;
		}
		return false;
	}

	public static void tap(float x,float y){
		input(screen(x, y), true);
		input(screen(x, y), false);
	}

	// Press at the first point, move to the second over n frames, release.
	public static void drag(float x1,float y1,float x2,float y2,int n = 10){
		input(screen(x1, y1), true);
		for(int i = 1; i <= n; i++){
			input(screen(x1 + (x2 - x1) * i / n, y1 + (y2 - y1) * i / n), true);
		}
		input(screen(x2, y2), false);
	}

	public static void back(){
		Input.esc = true;
		frame();
	}

	// The app goes to the background and comes back.
	public static void pause(){
		Scene.sendAll("OnApplicationPause", true);
		Scene.sendAll("OnApplicationPause", false);
	}

	// The user closes the interstitial ad that is open.
	public static void close(){AdClient.closeOpen();}

	public static void quit(){
		if(!Application.quit){Application.Quit();}
	}

	// What a screen would show of each object of that name: it stands in for the renderer.
	public static string show(string name){
		StringBuilder sb = new StringBuilder();
		foreach(GameObject go in Scene.all()){
			if(go.name != name){continue;}
			string path = go.name;
			for(Transform p = go.transform.parent_t; p != null; p = p.parent_t){path = p.name + "/" + path;}
			Vector3 w = go.transform.position;
			UnityEngine.UI.Image img = go.GetComponent<UnityEngine.UI.Image>();
			sb.Append(path + " active=" + go.activeInHierarchy
				+ " pos=(" + Math.Round(w.x + libGame.mst_width / 2, 1) + "," + Math.Round(libGame.mst_height / 2 - w.y, 1) + ")"
				+ " sprite=" + (img != null && img.sprite != null ? img.sprite.name : "-")
				+ (img != null ? " alpha=" + Math.Round(img.color.a, 2) + " color=" + Math.Round(img.color.r, 2) + "," + Math.Round(img.color.g, 2) + "," + Math.Round(img.color.b, 2) : "")
				+ "\n");
		}
		if(sb.Length == 0){sb.Append("no object named " + name + "\n");}
		return sb.ToString();
	}

}
