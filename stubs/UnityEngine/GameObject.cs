// A stand-in for Unity's GameObject, not the engine: an object of the scene and its components.
using System.Collections.Generic;

namespace UnityEngine {
	public class GameObject {
		
		public string name;
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();
		private bool active = true;
		
		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Player.Objects.Add(this);
		}
		
		public bool activeSelf { get { return active; } }
		
		public bool activeInHierarchy {
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}
		
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		
		public void SetActive (bool value) {
			active = value;
		}
		
		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			// Awake waits for the next Player.Frame in this stub, unlike Unity, which calls it
			// inside AddComponent when the object is active.
			if (component is MonoBehaviour)
				Player.behaviours.Add(component as MonoBehaviour);
			return component;
		}
		
		public T GetComponent<T> () where T : Component {
			foreach (Component component in components)
				if (component is T)
					return (T)component;
			return null;
		}
	}
}
