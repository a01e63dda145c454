/*
 * Clicking this object sets the kid's gotAnswer flag, which lets StateManager send the kid away.
 */
using UnityEngine;

public class Send_Advice : MonoBehaviour {
	
	private KidScript kiddoScript;
	public GameObject kiddo;
	
	// Use this for initialization
	void Start () {
		kiddoScript = kiddo.GetComponent<KidScript>();
		gameObject.SetActive(false);
	}
	void OnMouseUp()
	{
		kiddoScript.gotAnswer = true;
	}
}
