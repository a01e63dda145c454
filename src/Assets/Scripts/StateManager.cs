/*
 * Runs the question loop. Each frame, Update copies the current question and its four answers from
 * Dictionary_of_responses into public fields, which answer_option reads on a click, and then calls
 * MainBackAndForth. That method checks a chain of flags and starts short coroutines in turn: the
 * kid walks in, the question shows, the clip plays and the answers appear. Once the kid's
 * gotAnswer is set, the GUI clears and the kid walks out, and past its out mark a new random
 * question is drawn. After seven questions, Q17 shows the badge with the highest static count.
 */
using UnityEngine;
using System.Collections;

public class StateManager : MonoBehaviour {
	
	public GameObject blackBoard;
	public GameObject restart;
	
	public TextMesh iamThis;
	
	/// <summary>
	/// These are static so that answer_option can add to them without a reference. Nothing in this
	/// class sets them back to zero, so they keep counting across rounds started by AfterRestart.
	/// </summary>
	public static int bioBadge;
	public static int heartBadge;
	public static int jesterBadge;
	public static int honestBadge;
		
	/// <summary>
	/// Q1 to Q16 map to theQuestions[0] to [15] and to q1_answers through q16_answers in Update.
	/// Q17 is the end screen and has no question.
	/// </summary>
	public enum QuestionState {
		Q1,
		Q2,
		Q3,
		Q4,
		Q5,
		Q6,
		Q7,
		Q8,
		Q9,
		Q10,
		Q11,
		Q12,
		Q13,
		Q14,
		Q15,
		Q16,
		Q17
	};
	
	/// <summary>
	/// Counts completed questions and is incremented in ResetAllVariables. In the first round it
	/// passes 6 after the seventh question, and the state then becomes Q17.
	/// </summary>
	public int questionCounter;
	
	public QuestionState questionState;
	
	public TextMesh peekAnswer;
	
	public GameObject kid;
	
	public TextMesh myBurningQuestion;

	
	private KidScript kidscript;
	
	public GameObject parentDialogueBackground;
	public GameObject kidDialogueBackground;
	
	public GameObject YUP;

	private answer_option answerOptionsScript;
	
	/// <summary>
	/// MainBackAndForth reads these flags every frame to pick the next step. The coroutines below
	/// and answer_option's clicks set them.
	/// </summary>
	public bool questionOnTable;
	
	public bool responseOptionsDisplayed = false;
	public bool audioPlayed = false;
	
	public bool guiCleared = false;
	public bool submittedAdvice = false;
	
	public string questionText;
	
	public string theQuestion;
	public string answer_a;
	public string answer_b;
	public string answer_c;
	public string answer_d;
	
	public AudioClip throat;
	
	public int rolltheDie;
	
		
	// Use this for initialization
	void Start () {	
		blackBoard.SetActive(false);
		questionState = RandomQuestion();
		// kidscript is cached here because MainBackAndForth uses it from the first Update, which
		// Unity runs after Start.
		kidscript = kid.GetComponent<KidScript>();
		parentDialogueBackground.SetActive(true);
		kidDialogueBackground.SetActive(false);
		kid.renderer.material.mainTexture = kidscript.myTexture[UnityEngine.Random.Range(0,12)];
		questionOnTable = false;
		guiCleared = false;
		YUP.SetActive(false);
	}
	/// <summary>
	/// Integer Random.Range excludes 17, so rolls run from 0 to 16 and the result is always one of
	/// Q1 to Q16. Q17 is reached only through questionCounter.
	/// </summary>
	public QuestionState RandomQuestion()
	{

		rolltheDie = UnityEngine.Random.Range(0,17);
		switch (rolltheDie)
			{
				case 0: 
					return QuestionState.Q1;
				case 1: 
					return QuestionState.Q1;
				case 2: 
					return QuestionState.Q2;
				case 3: 
					return QuestionState.Q3;
				case 4: 
					return QuestionState.Q4;
				case 5: 
					return QuestionState.Q5;
				case 6: 
					return QuestionState.Q6;
				case 7: 
					return QuestionState.Q7;
				case 8: 
					return QuestionState.Q8;
				case 9: 
					return QuestionState.Q9;
				case 10: 
					return QuestionState.Q10;
				case 11: 
					return QuestionState.Q11;
				case 12: 
					return QuestionState.Q12;
				case 13: 
					return QuestionState.Q13;
				case 14: 
					return QuestionState.Q14;
				case 15: 
					return QuestionState.Q15;
				case 16: 
					return QuestionState.Q16;
				default: 
					return QuestionState.Q16;
			}
	}
	
	/// <summary>
	/// Update calls this once per frame for Q1 to Q16, so each branch runs again on the next frame
	/// until the flags it waits for change. Only the first pair is an if/else, so several later
	/// checks can fire in the same frame.
	/// </summary>
	public void MainBackAndForth()
		{
				if (kidscript.hitMark == false)
					{
						myBurningQuestion.text = string.Empty;
						// MoveIn takes one step and returns, so starting it every frame is what
						// animates the walk.
						StartCoroutine(kidscript.MoveIn());
					}
					else if (kidscript.hitMark == true && questionOnTable == false)
					{
						questionText = theQuestion;		
						// A new two-second DisplayQuestionText starts on each frame until the
						// first one sets questionOnTable, so several run at once and each writes
						// the same text.
						StartCoroutine(DisplayQuestionText(questionText));

					}
					if (questionOnTable == true && responseOptionsDisplayed == false)
					{
						StartCoroutine(PlayAudio());
						StartCoroutine(DisplayResponses());
					}
					// This needs the answers on screen and a click on the send object.
					// StartCoroutine runs ClearGuiBeforeMoveOut up to its first yield, so the GUI
					// is cleared in this frame before MoveOut takes a step.
					if (responseOptionsDisplayed == true && kidscript.gotAnswer == true)
					{
						Debug.Log ("StateManager knows that the kid has the asnwer");
						StartCoroutine(ClearGuiBeforeMoveOut());
						StartCoroutine(kidscript.MoveOut());
					}
					
					// Once the state is Q17, Update stops calling this method, so the end screen
					// stays until AfterRestart draws a new state.
					if (questionCounter >6)
					{
						questionState = QuestionState.Q17;
					}
					
					// ResetAllVariables clears gotAnswer within this same frame, so this block
					// runs once per question.
					if (guiCleared == true && kidscript.hitOutMark == true && kidscript.gotAnswer == true)
					{
						questionState = RandomQuestion();
						StartCoroutine(NewQuestion());
					}
					
					if (submittedAdvice == true)
					{
						YUP.SetActive(true);
					}
					else if (submittedAdvice == false)
					{
						YUP.SetActive(false);
					}
		}
		// Update is called once per frame
	void Update () {
		// The Q1 to Q16 cases differ only in what they copy: state Qn reads qn_answers[0] to [3]
		// and theQuestions[n-1].
		switch (questionState)
		{
		case QuestionState.Q1:
			answer_a = Dictionary_of_responses.q1_answers[0];
			answer_b = Dictionary_of_responses.q1_answers[1];
			answer_c = Dictionary_of_responses.q1_answers[2];
			answer_d = Dictionary_of_responses.q1_answers[3];
			theQuestion = Dictionary_of_responses.theQuestions[0];
			MainBackAndForth();
			break;
		case QuestionState.Q2:
			answer_a = Dictionary_of_responses.q2_answers[0];
			answer_b = Dictionary_of_responses.q2_answers[1];
			answer_c = Dictionary_of_responses.q2_answers[2];
			answer_d = Dictionary_of_responses.q2_answers[3];
			theQuestion = Dictionary_of_responses.theQuestions[1];
			MainBackAndForth();
			break;
		case QuestionState.Q3:
			answer_a = Dictionary_of_responses.q3_answers[0];
			answer_b = Dictionary_of_responses.q3_answers[1];
			answer_c = Dictionary_of_responses.q3_answers[2];
			answer_d = Dictionary_of_responses.q3_answers[3];
			theQuestion = Dictionary_of_responses.theQuestions[2];
			MainBackAndForth();
			break;
		case QuestionState.Q4:
			answer_a = Dictionary_of_responses.q4_answers[0];
			answer_b = Dictionary_of_responses.q4_answers[1];
			answer_c = Dictionary_of_responses.q4_answers[2];
			answer_d = Dictionary_of_responses.q4_answers[3];
			theQuestion = Dictionary_of_responses.theQuestions[3];
			MainBackAndForth();
			break;
		case QuestionState.Q5:
			answer_a = Dictionary_of_responses.q5_answers[0];
			answer_b = Dictionary_of_responses.q5_answers[1];
			answer_c = Dictionary_of_responses.q5_answers[2];
			answer_d = Dictionary_of_responses.q5_answers[3];
			theQuestion = Dictionary_of_responses.theQuestions[4];	
			MainBackAndForth();
			break;
		case QuestionState.Q6:
			answer_a = Dictionary_of_responses.q6_answers[0];
			answer_b = Dictionary_of_responses.q6_answers[1];
			answer_c = Dictionary_of_responses.q6_answers[2];
			answer_d = Dictionary_of_responses.q6_answers[3];
			theQuestion = Dictionary_of_responses.theQuestions[5];
			MainBackAndForth();
			break;
		case QuestionState.Q7:
			answer_a = Dictionary_of_responses.q7_answers[0];
			answer_b = Dictionary_of_responses.q7_answers[1];
			answer_c = Dictionary_of_responses.q7_answers[2];
			answer_d = Dictionary_of_responses.q7_answers[3];
			theQuestion = Dictionary_of_responses.theQuestions[6];
			MainBackAndForth();
			break;
		case QuestionState.Q8:
			answer_a = Dictionary_of_responses.q8_answers[0];
			answer_b = Dictionary_of_responses.q8_answers[1];
			answer_c = Dictionary_of_responses.q8_answers[2];
			answer_d = Dictionary_of_responses.q8_answers[3];
			theQuestion = Dictionary_of_responses.theQuestions[7];	
			MainBackAndForth();
			break;
		case QuestionState.Q9:
			answer_a = Dictionary_of_responses.q9_answers[0];
			answer_b = Dictionary_of_responses.q9_answers[1];
			answer_c = Dictionary_of_responses.q9_answers[2];
			answer_d = Dictionary_of_responses.q9_answers[3];
			theQuestion = Dictionary_of_responses.theQuestions[8];	
			MainBackAndForth();
			break;
		case QuestionState.Q10:
			answer_a = Dictionary_of_responses.q10_answers[0];
			answer_b = Dictionary_of_responses.q10_answers[1];
			answer_c = Dictionary_of_responses.q10_answers[2];
			answer_d = Dictionary_of_responses.q10_answers[3];
			theQuestion = Dictionary_of_responses.theQuestions[9];	
			MainBackAndForth();
			break;
		case QuestionState.Q11:
			answer_a = Dictionary_of_responses.q11_answers[0];
			answer_b = Dictionary_of_responses.q11_answers[1];
			answer_c = Dictionary_of_responses.q11_answers[2];
			answer_d = Dictionary_of_responses.q11_answers[3];
			theQuestion = Dictionary_of_responses.theQuestions[10];
			MainBackAndForth();
			break;
		case QuestionState.Q12:
			answer_a = Dictionary_of_responses.q12_answers[0];
			answer_b = Dictionary_of_responses.q12_answers[1];
			answer_c = Dictionary_of_responses.q12_answers[2];
			answer_d = Dictionary_of_responses.q12_answers[3];
			theQuestion = Dictionary_of_responses.theQuestions[11];
			MainBackAndForth();
			break;
		case QuestionState.Q13:
			answer_a = Dictionary_of_responses.q13_answers[0];
			answer_b = Dictionary_of_responses.q13_answers[1];
			answer_c = Dictionary_of_responses.q13_answers[2];
			answer_d = Dictionary_of_responses.q13_answers[3];
			theQuestion = Dictionary_of_responses.theQuestions[12];	
			MainBackAndForth();
			break;
		case QuestionState.Q14:
			answer_a = Dictionary_of_responses.q14_answers[0];
			answer_b = Dictionary_of_responses.q14_answers[1];
			answer_c = Dictionary_of_responses.q14_answers[2];
			answer_d = Dictionary_of_responses.q14_answers[3];
			theQuestion = Dictionary_of_responses.theQuestions[13];
			MainBackAndForth();
			break;
		case QuestionState.Q15:
			answer_a = Dictionary_of_responses.q15_answers[0];
			answer_b = Dictionary_of_responses.q15_answers[1];
			answer_c = Dictionary_of_responses.q15_answers[2];
			answer_d = Dictionary_of_responses.q15_answers[3];
			theQuestion = Dictionary_of_responses.theQuestions[14];	
			MainBackAndForth();
			break;
		case QuestionState.Q16:
			answer_a = Dictionary_of_responses.q16_answers[0];
			answer_b = Dictionary_of_responses.q16_answers[1];
			answer_c = Dictionary_of_responses.q16_answers[2];
			answer_d = Dictionary_of_responses.q16_answers[3];
			theQuestion = Dictionary_of_responses.theQuestions[15];	
			MainBackAndForth();
			break;
		case QuestionState.Q17:
			blackBoard.SetActive(true);
			restart.SetActive(true);
			
			// A tie goes to the earliest check. With bio 3, heart 3, jester 1 and honest 0, the
			// maximum of 3 first equals bioBadge, so Bio wins. With bio 2, heart 1, jester 4 and
			// honest 0, the result is Funny Badge.
			if (Mathf.Max(bioBadge, heartBadge, jesterBadge, honestBadge) == bioBadge)
			{
				print ("You got the bio Badge");
				iamThis.text = "You received: \n\nBio Badge";
			}
			else if (Mathf.Max(bioBadge, heartBadge, jesterBadge, honestBadge) == heartBadge)
			{ 
				print ("You got the heart badge");
				iamThis.text = "You received: \n\nHeart Badge";
			}
			else if (Mathf.Max(bioBadge, heartBadge, jesterBadge, honestBadge) == jesterBadge)
			{
				print ("You got the jester badge");
				iamThis.text = "You received:  \n\nFunny Badge";
			}
			else if (Mathf.Max(bioBadge, heartBadge, jesterBadge, honestBadge) == honestBadge)
			{
				print ("You got the honest badge");
				iamThis.text = "You received:  \n\nHonest Badge";
			}
			break;
		default:
		break;
		}
	}	
	/// <summary>
	/// Waits two seconds after the kid reaches its mark, then shows the speech box and the
	/// question. Setting questionOnTable lets MainBackAndForth move on to the responses.
	/// </summary>
	IEnumerator DisplayQuestionText(string qText)
	{
		print ("DisplayQuestionText is Running");
		
		yield return new WaitForSeconds(2);
		kidDialogueBackground.SetActive(true);
		myBurningQuestion.text = qText;
		questionOnTable = true;
	}
	
	/// <summary>
	/// guiCleared becomes true again only in ClearGuiBeforeMoveOut, so it shows whether the current
	/// question's GUI has been cleared yet.
	/// </summary>
	IEnumerator DisplayResponses()
	{
		print ("DisplayResponses is Running");
		yield return new WaitForSeconds(2);
		parentDialogueBackground.SetActive(true);
		guiCleared = false;
		responseOptionsDisplayed = true;
		yield return null;
	}
	
	/// <summary>
	/// peekAnswer holds the reply that answer_option wrote on the click. Setting guiCleared meets
	/// one of the three conditions for a new question.
	/// </summary>
	IEnumerator ClearGuiBeforeMoveOut()
	{
		print ("ClearGuiBeforeMoveOut is Running");
		submittedAdvice = false;
		kidDialogueBackground.SetActive(false);
		myBurningQuestion.text = string.Empty;
		peekAnswer.text = string.Empty;
		guiCleared = true;
		yield return null;
	}
	
	/// <summary>
	/// Puts the per-question flags back so that MainBackAndForth starts again with MoveIn.
	/// hitOutMark is left alone and goes false only when the kid next reaches its mark.
	/// </summary>
	IEnumerator ResetAllVariables()
	{
		print ("ResetAllVariables is Running");
		kidscript.gotAnswer = false;
		kidscript.hitMark = false;
		questionOnTable = false;
		responseOptionsDisplayed = false;
		audioPlayed = false;
		submittedAdvice = false;
		questionCounter ++;
		print (questionCounter);	
		kid.renderer.material.mainTexture = kidscript.myTexture[UnityEngine.Random.Range(0,14)];
		yield return null;
	}
	
	IEnumerator NewQuestion()
	{
		StartCoroutine(ResetAllVariables());
		print (questionState);		
		yield return null;
	}
	IEnumerator PlayAudio()
	{
		// started on every frame until the responses show: play the clip once a question
		if (audioPlayed == false)
		{
			audio.Play();
			audioPlayed = true;
		}
		yield return new WaitForSeconds(0);
	}
	/// <summary>
	/// Returns the highest of the four counts but not which badge holds it. The Q17 branch compares
	/// each count against the maximum itself.
	/// </summary>
	public static int findMax(int bio, int heart, int funny, int honest)
	{
		return Mathf.Max(bio, heart, funny, honest);
	}
	/// <summary>
	/// RestartScript calls this on a click. It hides the end screen, draws a new question and
	/// resets the flags through ResetAllVariables, so the loop restarts with the kid walking in.
	/// </summary>
	public void AfterRestart()
	{
		print("After Restart is hit");
		iamThis.text = string.Empty;
		questionCounter = 0;
		restart.SetActive(false);
		blackBoard.SetActive(false);
		questionState = RandomQuestion();
		StartCoroutine(ResetAllVariables());
	}
}
