// A stand-in for Unity's components, not the engine: they hold what the scripts set and draw or play nothing.
using System.Collections;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string name { get { return gameObject.name; } }
		// Unity 4's shortcuts
		public Renderer renderer { get { return gameObject.renderer; } }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource>(); } }
	}
	
	public class Behaviour : Component {
	}
	
	public class MonoBehaviour : Behaviour {
		// 0: new, 1: awoken, 2: started
		internal int stage;
		
		public static void print (object message) {
			Debug.Log(message);
		}
		
		public void StartCoroutine (IEnumerator routine) {
			Player.Run(routine);
		}
	}
	
	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Transform parent;
		
		// the step is in the object's own space
		public void Translate (float x, float y, float z) {
			position = position + rotation * new Vector3(x, y, z);
		}
	}
	
	public class Renderer : Component {
		public bool enabled = true;
		public Material material = new Material();
	}
	
	public class Material {
		public Texture mainTexture;
	}
	
	public class Texture {
		public string name;
	}
	
	public class TextMesh : Component {
		public string text;
	}
	
	public class AudioClip {
		public string name;
	}
	
	// plays nothing: it marks the clip as playing and writes that to the log
	public class AudioSource : Behaviour {
		public AudioClip clip;
		public bool isPlaying;
		
		public void Play () {
			// isPlaying stays true once set, unlike Unity, where it turns false when the clip
			// ends.
			isPlaying = true;
			Debug.Log(name + " plays " + (clip == null ? "no clip" : clip.name));
		}
	}
	
	public class Collision {
	}
	
	public class WaitForSeconds {
		public readonly float seconds;
		
		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}
}
