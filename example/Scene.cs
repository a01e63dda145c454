/*
 * Builds a fresh scene of named objects, attaches the scripts and fills in their references, then
 * drives it by whole frames and by clicks found by name. Each GameObject registers itself in
 * Player.Objects, which is the list Find searches. Scripts added here are only queued: they get
 * Awake, Start and Update from the next Player.Frame on. Play turns seconds into a count of
 * FrameTime frames, and Click sends the click and then plays 0.2 s.
 */
using System;
using UnityEngine;

// The scene that Unity would load: it places the scripts on objects and fills their public fields.
// The kids' textures and the sounds are blank placeholders.
public static class Scene {
	
	/// <summary>
	/// One frame is 1/30 s, so Play(1) runs 30 frames and Play(7) runs 210.
	/// </summary>
	public const float FrameTime = 1f / 30;
	
	public static void Build () {
		// Without this, a second Build would leave the earlier objects in Player.Objects, and
		// Find, which takes the first match, would return the old ones.
		Player.NewScene();
		
		GameObject stateManagerOBJ = new GameObject("StateManager");
		// Behaviours get their messages in the order they were added, so in each pass this
		// dictionary is awoken, started and updated ahead of the StateManager.
		stateManagerOBJ.AddComponent<Dictionary_of_responses>();
		StateManager stateManager = stateManagerOBJ.AddComponent<StateManager>();
		stateManager.throat = new AudioClip { name = "throat" };
		// The source plays the same throat clip, so its AudioSource.Play logs "StateManager plays
		// throat", which is the line the tests count.
		stateManagerOBJ.AddComponent<AudioSource>().clip = stateManager.throat;
		
		GameObject kid = Walker("Kid");
		KidScript kidScript = kid.AddComponent<KidScript>();
		kidScript.myTexture = new Texture[14];
		for (int i = 0; i < kidScript.myTexture.Length; i++)
			kidScript.myTexture[i] = new Texture { name = "kid" + i };
		
		GameObject kidDialogueBackground = new GameObject("KidDialogueBackground");
		kidDialogueBackground.AddComponent<Renderer>().enabled = false;
		kidDialogueBackground.AddComponent<Kid_Dialog_Box_Appear>();
		TextMesh myBurningQuestion = Child(kidDialogueBackground, "Question").AddComponent<TextMesh>();
		kidScript.kidDialogueBackground = kidDialogueBackground;
		kidScript.stateManagerOBJ_01 = stateManagerOBJ;
		kidScript.myBurningQuestion = myBurningQuestion;
		
		GameObject parentDialogueBackground = new GameObject("ParentDialogueBackground");
		parentDialogueBackground.AddComponent<Renderer>();
		TextMesh peekAnswer = Child(parentDialogueBackground, "PeekAnswer").AddComponent<TextMesh>();
		GameObject adviceBox = new GameObject("AdviceBox");
		foreach (string option in new[] { "A", "B", "C", "D" }) {
			answer_option answer = Child(parentDialogueBackground, option).AddComponent<answer_option>();
			answer.peekAnswer = peekAnswer;
			answer.stateManagerOBJ = stateManagerOBJ;
			answer.adviceBox = adviceBox;
		}
		
		GameObject YUP = new GameObject("YUP");
		YUP.AddComponent<Send_Advice>().kiddo = kid;
		
		GameObject blackBoard = new GameObject("BlackBoard");
		TextMesh iamThis = Child(blackBoard, "IamThis").AddComponent<TextMesh>();
		
		GameObject restart = new GameObject("Restart");
		restart.AddComponent<RestartScript>().stateMANObj = stateManagerOBJ;
		
		GameObject respondButton = new GameObject("RespondButton");
		respondButton.AddComponent<respondButton>().parentDialogueBackground = parentDialogueBackground;
		respondButton.AddComponent<AudioSource>().clip = new AudioClip { name = "respond" };
		respondButton.AddComponent<Renderer>().enabled = false;
		
		GameObject comeAndGo = Walker("ComeAndGo");
		comeAndGo.renderer.material.mainTexture = new Texture { name = "walker" };
		ComeAndGo walker = comeAndGo.AddComponent<ComeAndGo>();
		walker.kidDialogueBackground = kidDialogueBackground;
		walker.respondButton = respondButton;
		
		adviceBox.AddComponent<AdviceBox>();
		
		// Filling these after AddComponent is still in time, because the state manager's Awake and
		// Start wait for the next frame.
		stateManager.blackBoard = blackBoard;
		stateManager.restart = restart;
		stateManager.iamThis = iamThis;
		stateManager.peekAnswer = peekAnswer;
		stateManager.kid = kid;
		stateManager.myBurningQuestion = myBurningQuestion;
		stateManager.parentDialogueBackground = parentDialogueBackground;
		stateManager.kidDialogueBackground = kidDialogueBackground;
		stateManager.YUP = YUP;
	}
	
	// plays frames of 1/30 s for that long
	public static void Play (float seconds) {
		// Seconds are rounded to whole frames: 0.2 s gives 6 frames, and anything under half a
		// frame (1/60 s) gives none.
		for (int frames = (int)Math.Round(seconds / FrameTime); frames > 0; frames--)
			Player.Frame(FrameTime);
	}
	
	// clicks the object of that name, then plays 0.2 s so that what the click set going shows; false where no object has the name
	public static bool Click (string name) {
		// A target that exists but is inactive still gives true and 0.2 s of play, though
		// Player.Click sends it nothing.
		GameObject target = Find(name);
		if (target == null)
			return false;
		Player.Click(target);
		Play(0.2f);
		return true;
	}
	
	public static GameObject Find (string name) {
		return Player.Objects.Find(o => o.name == name);
	}
	
	private static GameObject Child (GameObject parent, string name) {
		GameObject child = new GameObject(name);
		child.transform.parent = parent.transform;
		return child;
	}
	
	// comes in from x = 25, turned 180° about Y, so that its steps take it toward smaller x
	private static GameObject Walker (string name) {
		GameObject walker = new GameObject(name);
		walker.transform.position = new Vector3(25, 0, 0);
		walker.transform.rotation = Quaternion.Euler(0, 180, 0);
		walker.AddComponent<Renderer>();
		return walker;
	}
}
