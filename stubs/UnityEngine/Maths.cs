// A stand-in for Unity's maths, time, dice and log, not the engine.
using System;
using System.Linq;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		
		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
		
		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}
	}
	
	public struct Quaternion {
		public float x, y, z, w;
		
		public static readonly Quaternion identity = new Quaternion(0, 0, 0, 1);
		
		public Quaternion (float x, float y, float z, float w) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}
		
		// degrees about z, then x, then y, as Unity turns them
		public static Quaternion Euler (float x, float y, float z) {
			return AngleAxis(y, 0, 1, 0) * AngleAxis(x, 1, 0, 0) * AngleAxis(z, 0, 0, 1);
		}
		
		private static Quaternion AngleAxis (float degrees, float x, float y, float z) {
			double half = degrees * Math.PI / 360;
			float sin = (float)Math.Sin(half);
			return new Quaternion(x * sin, y * sin, z * sin, (float)Math.Cos(half));
		}
		
		public static Quaternion operator * (Quaternion a, Quaternion b) {
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}
		
		// v + w t + u × t, where u is (x, y, z) and t = 2 u × v
		public static Vector3 operator * (Quaternion q, Vector3 v) {
			float tx = 2 * (q.y * v.z - q.z * v.y);
			float ty = 2 * (q.z * v.x - q.x * v.z);
			float tz = 2 * (q.x * v.y - q.y * v.x);
			return new Vector3(
				v.x + q.w * tx + q.y * tz - q.z * ty,
				v.y + q.w * ty + q.z * tx - q.x * tz,
				v.z + q.w * tz + q.x * ty - q.y * tx);
		}
	}
	
	public static class Mathf {
		public static int Max (params int[] values) {
			// An empty list throws here, unlike Unity, which gives 0.
			return values.Max();
		}
	}
	
	public static class Random {
		private static readonly System.Random dice = new System.Random();
		
		// max is left out
		public static int Range (int min, int max) {
			return dice.Next(min, max);
		}
	}
	
	public static class Time {
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
	}
	
	// the player's log is standard error, so that standard output is left to the screen
	public static class Debug {
		public static void Log (object message) {
			Console.Error.WriteLine(message);
		}
	}
}
