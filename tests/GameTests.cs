/*
 * Each test builds a fresh scene through the example's Scene, after zeroing the four static badge
 * counters, which Build leaves as they were. It then advances the scene with Scene.Play and
 * Scene.Click and checks objects by name. Shows reads activeInHierarchy, so a child of a hidden
 * object counts as hidden, and Text reads the object's TextMesh. Expected questions and answers
 * come from Dictionary_of_responses rather than fixed strings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// the scripts keep statics: the badges and the dictionary's lists
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays the scene that the example builds, through the stand-in's frames and clicks.
public class GameTests {
	
	private readonly StateManager state;
	
	public GameTests () {
		StateManager.bioBadge = StateManager.heartBadge = StateManager.jesterBadge = StateManager.honestBadge = 0;
		Scene.Build();
		state = Scene.Find("StateManager").GetComponent<StateManager>();
	}
	
	private static bool Shows (string name) {
		return Scene.Find(name).activeInHierarchy;
	}
	
	private static string Text (string name) {
		return Scene.Find(name).GetComponent<TextMesh>().text;
	}
	
	private static float KidX () {
		return Scene.Find("Kid").transform.position.x;
	}
	
	private string Question () {
		return Dictionary_of_responses.theQuestions[(int)state.questionState];
	}
	
	// plays that long and counts how often the log says the throat clip played
	private static int ThroatPlays (float seconds) {
		// Debug.Log writes to standard error, where AudioSource.Play logs "<object> plays <clip>".
		// The log is caught for just this stretch of play, and the old writer is put back before
		// counting.
		TextWriter stderr = Console.Error;
		StringWriter log = new StringWriter();
		Console.SetError(log);
		Scene.Play(seconds);
		Console.SetError(stderr);
		return Regex.Matches(log.ToString(), "StateManager plays throat").Count;
	}
	
	private int[] Badges () {
		return new[] { StateManager.bioBadge, StateManager.heartBadge, StateManager.jesterBadge, StateManager.honestBadge };
	}
	
	[Fact]
	public void TheKidWalksInAndAsksThenTheOptionsShow () {
		Scene.Play(1);
		// After 30 frames the kid has left x = 25 but not yet reached 8; six more seconds bring it
		// past 8 with exactly one throat sound.
		Assert.InRange(KidX(), 8, 24);
		Assert.False(Shows("A"));
		Assert.Equal(1, ThroatPlays(6));
		Assert.True(KidX() < 8);
		Assert.Equal(Question(), Text("Question"));
		Assert.True(Scene.Find("StateManager").GetComponent<AudioSource>().isPlaying);
		Assert.All(new[] { "A", "B", "C", "D" }, option => Assert.True(Shows(option)));
	}
	
	[Theory]
	[InlineData(0, "A")]
	[InlineData(1, "B")]
	[InlineData(2, "C")]
	[InlineData(3, "D")]
	public void AnOptionShowsItsAnswerToTheQuestionRaisesItsBadgeAndShowsYup (int index, string option) {
		Scene.Play(7);
		Assert.False(Shows("YUP"));
		Scene.Click(option);
		// Reflection builds the list's name from the question, so questionState 0 reads
		// q1_answers; index 0 to 3 matches options A to D.
		List<string> answers = (List<string>)typeof(Dictionary_of_responses).GetField("q" + ((int)state.questionState + 1) + "_answers").GetValue(null);
		Assert.Equal(answers[index], Text("PeekAnswer"));
		int[] raised = new int[4];
		raised[index] = 1;
		Assert.Equal(raised, Badges());
		Assert.True(Shows("YUP"));
	}
	
	[Fact]
	public void YupSendsTheKidOutAndANewQuestionComes () {
		Scene.Play(7);
		Scene.Click("B");
		Scene.Click("YUP");
		Assert.False(Shows("YUP"));
		Assert.Equal(string.Empty, Text("Question"));
		float farthest = 0;
		// The kid is sampled each frame for 3 s because it walks out and then returns; a maximum
		// above 25, the starting x, shows it really left.
		for (int frame = 0; frame < 90; frame++) {
			Scene.Play(Scene.FrameTime);
			farthest = System.Math.Max(farthest, KidX());
		}
		Assert.True(farthest > 25);
		Assert.Equal(1, state.questionCounter);
		Assert.Equal(1, ThroatPlays(6));
		Assert.True(KidX() < 8);
		Assert.Equal(Question(), Text("Question"));
	}
	
	[Fact]
	public void AfterSevenQuestionsTheBlackboardNamesTheBadgeChosenMost () {
		Scene.Play(7);
		// C four times and A three times make jester 4 against bio 3, so the blackboard names the
		// Funny Badge; 9 s per round covers the walk out and back.
		foreach (string option in new[] { "C", "A", "C", "A", "C", "A", "C" }) {
			Assert.False(Shows("BlackBoard"));
			Scene.Click(option);
			Scene.Click("YUP");
			Scene.Play(9);
		}
		Assert.True(Shows("BlackBoard"));
		Assert.Equal("You received:  \n\nFunny Badge", Text("IamThis"));
		Assert.True(Shows("Restart"));
	}
	
	[Fact]
	public void RestartClearsTheBlackboardAndBeginsANewRound () {
		state.questionCounter = 7;
		Scene.Play(0.2f);
		Assert.True(Shows("Restart"));
		Scene.Click("Restart");
		Assert.False(Shows("BlackBoard"));
		Assert.False(Shows("Restart"));
		Assert.Equal(string.Empty, Text("IamThis"));
		Scene.Play(7);
		Assert.True(KidX() < 8);
		Assert.Equal(Question(), Text("Question"));
	}
	
	[Fact]
	public void TheRespondButtonShowsTheParentDialogueAndPlaysItsSound () {
		Scene.Play(0.2f);
		Assert.False(Shows("ParentDialogueBackground"));
		Scene.Click("RespondButton");
		Assert.True(Shows("ParentDialogueBackground"));
		Assert.True(Scene.Find("RespondButton").GetComponent<AudioSource>().isPlaying);
	}
	
	[Fact]
	public void TheWalkerReachesTheMarkAndShowsTheKidDialogueAndTheRespondButton () {
		Scene.Play(1);
		Assert.False(Scene.Find("KidDialogueBackground").renderer.enabled);
		Assert.False(Scene.Find("RespondButton").renderer.enabled);
		Scene.Play(2);
		Assert.True(Scene.Find("ComeAndGo").transform.position.x < 8);
		Assert.True(Scene.Find("KidDialogueBackground").renderer.enabled);
		Assert.True(Scene.Find("RespondButton").renderer.enabled);
	}
	
	/// <summary>
	/// Ties: all zero gives Bio; heart, funny and honest at 2 give Heart; funny and honest at 3
	/// give Funny.
	/// </summary>
	[Theory]
	[InlineData(0, 0, 0, 0, "Bio Badge")]
	[InlineData(0, 2, 2, 2, "Heart Badge")]
	[InlineData(0, 0, 3, 3, "Funny Badge")]
	[InlineData(0, 0, 0, 1, "Honest Badge")]
	public void BadgeTiesGoToBioThenHeartThenFunnyThenHonest (int bio, int heart, int funny, int honest, string badge) {
		StateManager.bioBadge = bio;
		StateManager.heartBadge = heart;
		StateManager.jesterBadge = funny;
		StateManager.honestBadge = honest;
		state.questionCounter = 7;
		Scene.Play(0.2f);
		Assert.EndsWith("\n\n" + badge, Text("IamThis"));
	}
	
	[Fact]
	public void TheKidStaysAtTheMarkUntilTheAdviceIsSent () {
		Scene.Play(7);
		float mark = KidX();
		// YUP is still hidden at 7 s, so this click is dropped; D chosen afterwards, with no YUP,
		// leaves the kid at its mark and the counter at 0.
		Scene.Click("YUP");
		Scene.Play(3);
		Assert.Equal(mark, KidX());
		Scene.Click("D");
		Scene.Play(10);
		Assert.Equal(mark, KidX());
		Assert.Equal(0, state.questionCounter);
		Assert.False(Shows("BlackBoard"));
	}
}
