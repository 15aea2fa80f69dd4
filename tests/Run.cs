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

	// The lines `show` prints for that name.
	public static string[] show(string name){return Player.show(name).TrimEnd('\n').Split('\n');}
}
