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
		return sw.ToString();
	}

	// A button pressed, then the frames its wait and action take.
	public static string press(string name,int frames = 12){
		return output(() => {
			Assert.True(Player.tap(name), name);
			Player.frames(frames);
		});
	}
}
