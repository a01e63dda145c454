// A stand-in for Unity's player loop, not the engine: frames, messages, coroutines and clicks.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public static class Player {
		
		private class Routine {
			public IEnumerator body;
			public int frame;
			public float time;
		}
		
		public static readonly List<GameObject> Objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		private static readonly List<Routine> routines = new List<Routine>();
		private static int frame;
		
		// building a scene starts here
		public static void NewScene () {
			Objects.Clear();
			behaviours.Clear();
			routines.Clear();
			frame = 0;
			Time.time = 0;
			Time.deltaTime = 0;
		}
		
		public static void Frame (float deltaTime) {
			frame++;
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			Pass(0, "Awake");
			Pass(1, "Start");
			Pass(2, "Update");
			foreach (Routine routine in routines.ToArray())
				if (frame >= routine.frame && Time.time >= routine.time) {
					routines.Remove(routine);
					Run(routine.body);
				}
		}
		
		public static void Click (GameObject target) {
			// Any active object takes the click in this stub, unlike Unity, which sends OnMouseUp
			// only to objects with a collider.
			if (!target.activeInHierarchy)
				return;
			foreach (Component component in target.components.ToArray())
				if (component is MonoBehaviour)
					Send(component, "OnMouseUp");
		}
		
		// runs the routine up to its next yield
		internal static void Run (IEnumerator body) {
			if (!body.MoveNext())
				return;
			WaitForSeconds wait = body.Current as WaitForSeconds;
			routines.Add(new Routine { body = body, frame = frame + 1, time = Time.time + (wait == null ? 0 : wait.seconds) });
		}
		
		// the behaviours at this stage whose object is active, in the order they were added
		private static void Pass (int stage, string message) {
			foreach (MonoBehaviour behaviour in behaviours.ToArray())
				if (behaviour.stage == stage && behaviour.gameObject.activeInHierarchy) {
					behaviour.stage = System.Math.Min(stage + 1, 2);
					Send(behaviour, message);
				}
		}
		
		private static void Send (Component target, string message) {
			MethodInfo method = target.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke(target, null);
		}
	}
}
