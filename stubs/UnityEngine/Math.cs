// Stand-in for the Unity engine (UnityEngine): the value types and math that the library calls.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public static Vector3 up { get { return new Vector3(0, 1, 0); } }

		public float sqrMagnitude { get { return x * x + y * y + z * z; } }
		public float magnitude { get { return (float)Math.Sqrt(sqrMagnitude); } }

		// A vector too short to have a direction becomes zero.
		public void Normalize()
		{
			float length = magnitude;
			this = length > 1e-5f ? this * (1.0f / length) : zero;
		}

		public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
		{
			return a + (b - a) * Mathf.Clamp01(t);
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

		// Equal when less than 1e-5 apart, as in the engine.
		public static bool operator ==(Vector3 a, Vector3 b) { return (a - b).sqrMagnitude < 1e-10f; }
		public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }
		public override bool Equals(object other) { return other is Vector3 && this == (Vector3)other; }
		public override int GetHashCode() { return x.GetHashCode() ^ y.GetHashCode() << 2 ^ z.GetHashCode() >> 2; }
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white { get { return new Color(1, 1, 1, 1); } }

		public static Color Lerp(Color a, Color b, float t)
		{
			t = Mathf.Clamp01(t);
			return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
		}
	}

	/// <summary>
	/// A 4x4 matrix, row by row: m[row, column]. Points are columns, so the last column is the
	/// translation.
	/// </summary>
	public struct Matrix4x4
	{
		internal float[,] m;

		public Vector3 MultiplyPoint(Vector3 point)
		{
			float[] result = new float[4];
			for (int row = 0; row < 4; ++row)
			{
				result[row] = m[row, 0] * point.x + m[row, 1] * point.y + m[row, 2] * point.z + m[row, 3];
			}
			return new Vector3(result[0] / result[3], result[1] / result[3], result[2] / result[3]);
		}
	}

	public static class Mathf
	{
		public static float Clamp01(float value)
		{
			return value < 0 ? 0 : (value > 1 ? 1 : value);
		}

		// Goes the short way round: from 350 to 10 passes 0, not 180.
		public static float LerpAngle(float a, float b, float t)
		{
			float delta = (b - a) % 360.0f;
			if (delta < 0) delta += 360.0f;
			if (delta > 180.0f) delta -= 360.0f;
			return a + delta * Clamp01(t);
		}
	}

	// Named by the library's using aliases only.
	public struct Vector4 { }
	public struct Quaternion { }
	public struct Color32 { }
	public struct Ray { }
	public struct Bounds { }
	public struct Rect { }
	public struct Plane { }
}
