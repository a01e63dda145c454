using UnityEngine;

public class RestartScript : MonoBehaviour {
	
	public GameObject stateMANObj;
	public StateManager stateMan;
	// Use this for initialization
	void Start () {
		
		// The StateManager is cached before the object deactivates itself. StateManager's Q17
		// state turns it back on for the restart click.
		stateMan = stateMANObj.GetComponent<StateManager>();
		
		gameObject.SetActive(false);
		
	}
	
	// Update is called once per frame
	void Update () {
	}
	void OnMouseUp()
	{
		print ("MouseUp Event should trigger");
		stateMan.AfterRestart();
		
	}
}
