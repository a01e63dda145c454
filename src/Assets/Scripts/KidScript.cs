/*
 * Moves the kid one step per call toward or away from its mark and records its progress in three
 * flags that StateManager polls. StateManager starts MoveIn or MoveOut once per frame, so each
 * coroutine does at most one Translate and then ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class KidScript : MonoBehaviour {
	
	private StateManager statemanScript1;
	
	public GameObject kidDialogueBackground;
	public GameObject stateManagerOBJ_01;
	
	public Texture[] myTexture = new Texture[3];
	
	public bool hitMark = false;
	public bool hitOutMark;
	public bool gotAnswer = false;
	public bool offScreen = false;

	public TextMesh myBurningQuestion;
	

			
	// Use this for initialization
	void Start () {
		hitMark = false;
		gotAnswer = false;
		hitOutMark = true;
		// Integer Random.Range excludes the upper bound, so this picks texture 0 or 1.
		gameObject.renderer.material.mainTexture = myTexture[UnityEngine.Random.Range(0, 2)];
		
	}
	
	public IEnumerator MoveIn()
	{
		print ("MoveIn is Running");
		
		// Once x drops below 8, hitMark is set and later calls no longer move the kid.
		if (transform.position.x > 8 && hitMark == false && gotAnswer == false)
			{
				transform.Translate(transform.position.x * Time.deltaTime/2,0,0);
			}
			else if (transform.position.x < 8)
			{
				hitMark = true;
				hitOutMark = false;
			}
		
		yield return null;
	}
	
	public IEnumerator MoveOut()
	{
		print ("MoveOut is Running");
		
			// Once x is past 25, hitOutMark is set; StateManager needs this before it starts a new
			// question.
			if (transform.position.x < 25)
			{
				transform.Translate(-transform.position.x * Time.deltaTime/2,0,0);
			}
			else if (transform.position.x > 25)
			{
				print ("hit the out mark");
				hitOutMark = true;
				hitMark = true;
			}
		yield return null;
	}
}
