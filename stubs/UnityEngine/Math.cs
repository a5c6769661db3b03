// Stand-in for Unity's value types Vector2, Vector3 and Quaternion: the members the game uses.
namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator * (Vector3 v, float f) => new Vector3 (v.x * f, v.y * f, v.z * f);
	}

	/// <summary>Nothing is rotated here: the game only passes the identity.</summary>
	public struct Quaternion
	{
		public static Quaternion identity => new Quaternion ();
	}
}
