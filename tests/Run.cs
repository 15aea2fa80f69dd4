using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine is one global state: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the program as a user would, on empty or kept save data.
static class Run {
	public static void fresh(int width = 640,int height = 960){
		PlayerPrefs.DeleteAll();
		PlayerPrefs.Save();
		Player.start(width, height);
	}

	// What the program prints while the action runs.
	public static string output(Action act){
		TextWriter old = Console.Out;
		StringWriter sw = new StringWriter();
		Console.SetOut(sw);
		try{act();}
		finally{Console.SetOut(old);}
		old.Write(sw.ToString());
		return sw.ToString();
	}

	// A button pressed, then the frames its wait and action take.
	public static string press(string name,int frames = 12){
		return output(() => {
			Assert.True(Player.tap(name), name);
			Player.frames(frames);
		});
	}

	// The design position `show` gives the first object of that name.
	public static float[] pos(string name){
		string s = Player.show(name);
		int a = s.IndexOf("pos=(") + 5;
		string[] xy = s.Substring(a, s.IndexOf(')', a) - a).Split(',');
		return new[]{float.Parse(xy[0]), float.Parse(xy[1])};
	}

	// The sprite drawn by the object at that path's end.
	public static string sprite(string name,string path){
		string l = line(name, path);
		return l.Substring(l.IndexOf("sprite=") + 7).Split(' ')[0];
	}

	// The line `show` prints for the object at that path's end, such as manga_set3/sel_lock.
	public static string line(string name,string path){
		foreach(string l in Player.show(name).Split('\n')){
			if(l.Contains(path + " ")){return l;}
		}
		return "";
	}
}
