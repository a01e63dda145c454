/*
 * Handles clicks on the four answer objects named A to D. A click shows the matching StateManager
 * answer in peekAnswer, sets submittedAdvice and adds one to that answer's static badge count.
 */
using UnityEngine;

public class answer_option : MonoBehaviour {
	
	public TextMesh peekAnswer;
	public GameObject bottomBorderParent;
	public GameObject stateManagerOBJ;
	
	public GameObject adviceBox;
	
	public GameObject YUPPEE;
	
	public StateManager statemanScript;
	
	private string gameObjectName;

	
	// Use this for initialization
	void Start () {
		statemanScript = stateManagerOBJ.GetComponent<StateManager>();
		// The name is read once here, so the object must already be named A, B, C or D when Start
		// runs; any other name only prints a message on a click.
		gameObjectName = gameObject.transform.name;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnMouseUp()
	{
		
		switch (gameObjectName)
		{
		case "A":	
			peekAnswer.text = statemanScript.answer_a;
			statemanScript.submittedAdvice = true;
			StateManager.bioBadge ++;
			print (StateManager.bioBadge);
			break;
		case "B":	
			peekAnswer.text = statemanScript.answer_b;
			statemanScript.submittedAdvice = true;
			
			StateManager.heartBadge++;	
			print (StateManager.heartBadge);		
			break;
		case "C":
			peekAnswer.text = statemanScript.answer_c;
			statemanScript.submittedAdvice = true;
			StateManager.jesterBadge ++;	
			print (StateManager.jesterBadge);		
			break;
		case "D":
			peekAnswer.text = statemanScript.answer_d;
			statemanScript.submittedAdvice = true;
			StateManager.honestBadge++;
			print (StateManager.honestBadge);
			break;
		default:
			print ("No matches found");
			break;
		}
	}
}
