using UnityEngine;

/// <summary>
/// Hides the parent dialogue at start. A click plays this object's AudioSource and shows the
/// dialogue.
/// </summary>
public class respondButton : MonoBehaviour {
	
	public GameObject parentDialogueBackground;
	
	// Use this for initialization
	void Start () {
		
		parentDialogueBackground.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnMouseUp()
	{
		audio.Play();
		parentDialogueBackground.SetActive(true);
	}
}
