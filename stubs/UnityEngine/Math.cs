// Stand-in for Unity's value types Vector2, Vector3 and Quaternion: the members the game uses.
namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
		public static implicit operator Vector3 (Vector2 v) => new Vector3 (v.x, v.y, 0);
		public override string ToString () => "(" + x + ", " + y + ")";
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public Vector3 (float x, float y) : this (x, y, 0) { }
		public static Vector3 operator * (Vector3 v, float f) => new Vector3 (v.x * f, v.y * f, v.z * f);
		public static implicit operator Vector2 (Vector3 v) => new Vector2 (v.x, v.y);
		public static bool operator == (Vector3 a, Vector3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
		public static bool operator != (Vector3 a, Vector3 b) => !(a == b);
		public override bool Equals (object o) => o is Vector3 v && v == this;
		public override int GetHashCode () => x.GetHashCode () ^ y.GetHashCode () ^ z.GetHashCode ();
		public override string ToString () => "(" + x + ", " + y + ", " + z + ")";
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public static Quaternion identity => new Quaternion { w = 1 };
	}
}
