/*
 * Each frame, slides this object along its local x axis until its x position drops below 8, then
 * sets hitMark and shows the kid dialogue and respond button.
 */
using UnityEngine;

public class ComeAndGo : MonoBehaviour {
	
	public GameObject kidDialogueBackground;
	public GameObject respondButton;
	
	public bool hitMark = false;
		
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		if (transform.position.x < 8)
		{
			hitMark = true;
			kidDialogueBackground.renderer.enabled = true;
			this.respondButton.renderer.enabled = true;
		}
		else
		{
			hitMark = false;
			transform.Translate(transform.position.x * Time.deltaTime/2,0,0);
		}
	}
	void OnCollisionEnter(Collision collision)
    {
    }
}
