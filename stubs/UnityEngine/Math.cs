// Stand-in for Unity's math types (UnityEngine is not on these machines): only what the game calls.
namespace UnityEngine {

	public struct Vector2 {
		public float x;
		public float y;
		public Vector2(float x,float y){this.x = x; this.y = y;}
		public static implicit operator Vector3(Vector2 v){return new Vector3(v.x, v.y);}
	}

	public struct Vector3 {
		public float x;
		public float y;
		public float z;
		public Vector3(float x,float y,float z){this.x = x; this.y = y; this.z = z;}
		public Vector3(float x,float y){this.x = x; this.y = y; z = 0;}
		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public static Vector3 one { get { return new Vector3(1, 1, 1); } }
		public static Vector3 operator +(Vector3 a,Vector3 b){return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);}
		public static Vector3 operator -(Vector3 a,Vector3 b){return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);}
		public static Vector3 LerpUnclamped(Vector3 a,Vector3 b,float t){return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);}
		public static implicit operator Vector2(Vector3 v){return new Vector2(v.x, v.y);}
	}

	public struct Color {
		public float r;
		public float g;
		public float b;
		public float a;
		public Color(float r,float g,float b,float a){this.r = r; this.g = g; this.b = b; this.a = a;}
		public static Color white { get { return new Color(1, 1, 1, 1); } }
	}

	public struct Rect {
		public float x;
		public float y;
		public float width;
		public float height;
		public Rect(float x,float y,float width,float height){this.x = x; this.y = y; this.width = width; this.height = height;}
	}

	public static class Mathf {
		public const float PI = (float)System.Math.PI;
		public static float Sin(float f){return (float)System.Math.Sin(f);}
		public static float Cos(float f){return (float)System.Math.Cos(f);}
		public static float Atan2(float y,float x){return (float)System.Math.Atan2(y, x);}
		public static float Round(float f){return (float)System.Math.Round(f);}
		public static float Clamp(float v,float min,float max){return v < min ? min : (v > max ? max : v);}
	}

	public static class Random {
		static readonly System.Random rnd = new System.Random();
		public static int Range(int min,int max){return rnd.Next(min, max);}
	}

}
