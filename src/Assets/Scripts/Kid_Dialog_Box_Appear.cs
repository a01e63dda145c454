using UnityEngine;

public class Kid_Dialog_Box_Appear : MonoBehaviour {
		
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
