using System;
using UnityEngine;

// Plays puzzles through the player's input, as a user would.
static class Board {

	public static bool left;
	static float trayX { get { return left ? 48 : 592; } }
	// Between two columns of the picture, so that a piece left there joins nothing.
	static float mid { get { return left ? 374 : 350; } }
	// A piece is drawn this far above the finger that holds it.
	public const float LIFT = 110.4f;

	// Where piece n belongs on the picture.
	public static float[] goal(int n){
		float gx = left ? 374 : 266;
		return new[]{gx - 210 + n % 6 * 84, 110 + n / 6 * 92};
	}

	// Where piece n is drawn, and whether it lies in the tray.
	public static float[] at(int n){return Run.pos("piece_obj" + n);}
	public static bool inTray(int n){return Player.show("piece_obj" + n).Contains("piece_temp_area");}

	// Starts puzzle 1 from the title, on the chosen hand side.
	public static void startGame(bool hand_left){
		left = hand_left;
		Run.fresh();
		libSave.otherdSet(gmDat.OTHERD_OPT_HAND_L, left ? 1 : 0);
		startPuzzle();
	}

	// Starts the puzzle on the select page reached by the given arrow press.
	public static void startPuzzle(string arrow = null){
		Run.press("btn_start1", 80);
		if(arrow != null){Run.press(arrow, 30);}
		Run.press("btn_start2", 200);
	}

	// The sprite of a game or result UI object on the side in use.
	public static string uiSprite(string name){return Run.sprite(name, (left ? "GO_UI_L/" : "GO_UI_R/") + name);}

	// Scrolls the tray until piece n shows in the top slot (as far as it goes), then takes it
	// sideways out onto the field.
	public static void takeOut(int n){
		float y = at(n)[1];
		if(y != 384){
			float from = y > 384 ? 784 : 384;
			Player.drag(trayX, from, trayX, from - (y - 384), 10);
			Player.frames(15);
			y = at(n)[1];
		}
		Player.drag(trayX, y, mid, y, 10);
		Player.frames(15);
	}

	// Takes piece n from the tray and drops it with its centre at x,y; returns what was printed.
	public static string place(int n,float x,float y){
		string o = Run.output(() => {
			takeOut(n);
			float[] p = at(n);
			Player.drag(p[0], p[1], x, y + LIFT, 20);
			Player.frames(15);
		});
		// The lock moves the group onto the picture before play goes on.
		if(o.Contains("->2")){Player.frames(90);}
		return o;
	}

	// Takes each piece from the top of the tray and drops it where it belongs, then returns on the
	// frame after the result screen opens, when it has set itself up.
	public static void solve(){
		for(int k = 0; k < 48; k++){
			int n = 0;
			while(!inTray(n) || Math.Abs(at(n)[1] - 384) > 1){n++;}
			float[] g = goal(n);
			place(n, g[0], g[1]);
		}
		for(int f = 0; f < 300 && Player.show("Result_Manager").StartsWith("no object"); f++){Player.frame();}
		Player.frame();
	}

}
