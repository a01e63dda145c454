/*
 * Holds the game's sixteen questions and four canned replies for each, all in static fields that
 * Awake fills and that StateManager reads every frame without an instance reference. For question
 * state Qn, StateManager uses theQuestions[n-1] as the prompt and qn_answers[0] to [3] as answers
 * A to D. answer_option then ties A to D to the bio, heart, jester and honest badges. Nothing in
 * this class changes the data after Awake, and the embedded \n breaks set where each line of
 * TextMesh text ends.
 */
using System.Collections.Generic;
using UnityEngine;

public class Dictionary_of_responses : MonoBehaviour {
	
	/// <summary>
	/// There is one list per question, in the same order as theQuestions. StateManager reads
	/// indexes 0 to 3 of each list, so every list needs at least four entries or that read throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public static List<string>  	q1_answers = new List<string>();
	public static List<string>  	q2_answers = new List<string>();
	public static List<string>  	q3_answers = new List<string>();
	public static List<string>  	q4_answers = new List<string>();
	public static List<string>  	q5_answers = new List<string>();
	public static List<string>  	q6_answers = new List<string>();
	public static List<string>  	q7_answers = new List<string>();
	public static List<string>  	q8_answers = new List<string>();
	public static List<string>  	q9_answers = new List<string>();
	public static List<string>  	q10_answers = new List<string>();
	public static List<string>  	q11_answers = new List<string>();
	public static List<string>  	q12_answers = new List<string>();
	public static List<string>  	q13_answers = new List<string>();
	public static List<string>  	q14_answers = new List<string>();
	public static List<string>  	q15_answers = new List<string>();
	public static List<string>  	q16_answers = new List<string>();

	/// <summary>
	/// Prompts are stored by zero-based question index, and slot k pairs with list q(k+1)_answers,
	/// so slot 3 goes with q4_answers. Awake fills slots 0 to 15.
	/// </summary>
	public static string[] theQuestions = new string[19];
	
/// <summary>
/// Unity runs Awake for objects active at scene load before any Start or Update, so the lists are
/// full before StateManager.Update first indexes them. The lists are static and Add appends, so a
/// second Awake, from another instance or a reload of the scene, adds the entries again behind the
/// first four; indexes 0 to 3 still return the first set.
/// </summary>
void Awake()
	{
	// Order within each group fixes the button and badge: the first entry is answer A (bio badge),
	// the second is B (heart), the third is C (jester, shown as Funny) and the fourth is D
	// (honest).
	q1_answers.Add ("The average male can \nproduce ### ml of seamen \nper hour.");
	q1_answers.Add ("As long as it's your \nown private business, \nit makes no difference \nwhatsoever.");
	q1_answers.Add ("Just don't let it get \nin the way of your \nhomework.");
	q1_answers.Add ("I don't know...");
		
	// These replies are shown with theQuestions[1]. Choosing the third one, for example, shows
	// answer_c and adds one to jesterBadge.
	q2_answers.Add ("Hiding your true feelings, instead \nof expressing them, can inhibit the \nrelease of endorphins. In \nother words, if you hide your \nfeelings, you may feel stress. ");
	q2_answers.Add ("If you come out you will \nface new challenges. You \nmight have a hard time in school. \nBut if you're true to yourself, \nfacing those challenges head \non will make you a very \nstrong, wise and self-assured \nhuman being.");
	q2_answers.Add ("Hmm. Maybe sleep on it. \nNo need to go making big \nannouncements before you're ready. ");
	q2_answers.Add ("You should ask your friend \nLaura. She probably has \nbetter advice on the subject \nthan I do.");

	q3_answers.Add ("The sperm inseminates an \negg in her vagina, and thus \nbegins a kaleidescopic \ndance of mitosis. ");
	q3_answers.Add ("In this day and age it's \nnot as simple as a man \nimpregnating a woman (followed \nby a shotgun wedding). No, \nwomen can choose any \nnumber of ways to get pregnant. \nArtificial insemination was performed \non ### women last year alone.");
	q3_answers.Add ("Well, first they cheat on \nyou with every other guy in \nthe navy...then she tricks \nyou into thinking you're the \nfather...");
	q3_answers.Add ("Has the school district \ngiven up on sex ed completely? \nLet's look it up.");

	// This group goes with theQuestions[3]. While Q4 is the state, StateManager copies these
	// strings into answer_a to answer_d on every frame, not just once.
	q4_answers.Add ("Letting an STI go untreated \ncan lead to long term medical \nconsequences. For instance...");
	q4_answers.Add ("Yes, often times not getting \ntested can lead to fear and \nisolation. You want to put your \nmind at ease by getting tested. ");
	q4_answers.Add ("Which park?");
	q4_answers.Add ("Refusing to get tested is a \nshort term solution. Let's \ntake a drive and get informed.");
	
	q5_answers.Add ("That's a good question. \nA lot of people think oral sex \nisn't a big deal, but there \nare still plenty of STI risks \ninvolved. ");
	q5_answers.Add ("Oral sex is better \nwhen done with a trusting, \nloving partner.");
	q5_answers.Add ("As much. As possible.");
	q5_answers.Add ("Let's talk to our neighbor, \nBenjamin. He has plenty of \nexperience answering these \ntypes of q's. ");
	
	q6_answers.Add ("A plastic bag is not a safe \ncontraceptive choice. They were \nnot made for sex and can \neasily break. ");
	q6_answers.Add ("Think about how your partner \nwould feel if you suggested \nsomething like that.");
	q6_answers.Add ("Points for ingenuity, but \nsadly I don't think so...");
	q6_answers.Add ("I don't know...To the lab! \nLet's run a few experiments.");
	
	// The text can be edited freely, but reordering entries in any group moves a reply to a
	// different button and badge, because answer_option decides by position, not by content.
	q7_answers.Add ("The Pill. The Ring. The patch. \nVasectomy. Abstinence. The list \ngoes on. Grab a seat.");
	q7_answers.Add ("Let me give you some literature. \nBUT, the most important thing \nis to discuss these options \nwith your partner.");
	q7_answers.Add ("I've never met you before. \nPlease stop breaking into \nmy house.");
	q7_answers.Add ("*There seem to be many options \nfor females, but for a guy, I'm \nnot so sure. Let's look \nit up.");
	
	q8_answers.Add ("According to a recent survey, \n40% of men and 40% of women engage \nin anal sex periodically.");
	q8_answers.Add ("It's certainly not *abnormal.* \nBut it should be special and you \nshould certainly talk to your \npartner about it. ");
	q8_answers.Add ("Normal is a tricky word...");
	q8_answers.Add ("Every relationship is different.");
	
	q9_answers.Add ("Untreated chlamydia in men can \nhave the following medical \nconsequences...###");
	q9_answers.Add("It's not the end of the world. \nBut make sure to get to \na clinic and get treatment. Also, \ndiscuss this with any sexual \npartners who may be effected. ");
	q9_answers.Add("You're always starting \nconversations like this...");
	q9_answers.Add("Let's do some research. You're \nsmart to ask me about this.");
	
	q10_answers.Add("The mind triggers bloodflow to \nthe genital area. But that's not \nall...");
	q10_answers.Add("Attraction is a very complex \ntopic. Different people have \ndifferent triggers for sexual \nstimulation. And that's \nperfectly normal. ");
	q10_answers.Add("Seriously, a two-parter? How \nand Why?");
	q10_answers.Add("I think I have an idea, but \nI don't want to give you any \nwrong information.");
	
	q11_answers.Add("Part of your sexual development \nis your mind figuring out it's \ntriggers for arousal. But don't \nworry. Things will settle down.");
	q11_answers.Add("It's normal at your age. \nNothing to be worried about.");
	q11_answers.Add("Let me tell you a story \nabout me in high school... ###");
	q11_answers.Add("You are embarking on a \njourney of sexual discovery. \nYour parents will always \nbe there for you.");
	
	// In the Q12 group, the first entry is what peekAnswer shows when button A is clicked during
	// Q12, and that click adds one to bioBadge.
	q12_answers.Add("Well, you might want to \nbe careful. Several studies \nhave proven that watching \npornography can increase \nfeelings of violence \nand animosity towards women. ");
	q12_answers.Add("Everything in moderation.");
	q12_answers.Add("There are a lot of \ndifferent types of \npornography.");
	q12_answers.Add("Let's imagine a few \noutcomes to this \nscenario...");
	
	q13_answers.Add("THC releases special endorphins \nin your brain that can lead to \nheightened sensitivity to touch. ");
	q13_answers.Add("That's a slanted question. \nHowever, maybe it's because you're \nzoning out and not over-thinking \nthe sex. Trust me though, you don't \nwant to get in the habit.");
	q13_answers.Add("From WHOM are you getting \nsex and marijuana?");
	q13_answers.Add("Because they go together \nlike peanut butter and jelly. To \ntell you the truth, I don't know \nhow to answer that question.");
	
	q14_answers.Add("Yes. There are myths that \nthey are unsafe. But they \nare much more effective than \ncondoms and perfectly safe. ");
	q14_answers.Add("For the most part. But this \nis the type of thing to \ncarefully discuss with your \npartner. ");
	q14_answers.Add("IUD's are land mines that \nthey use in war zones. Do not \nbring one of those anywhere \nnear your girlfriend. ");
	q14_answers.Add("I don't know...");
	
	q15_answers.Add("It is very common to identify \nas a gender that you \nare not born with. \nLet's talk more \nabout it. ");
	q15_answers.Add("You are embarking on a \nmagical journey of sexual \ndiscovery. Your parents will \nalways be there for you. ");
	q15_answers.Add("Is today one of those days?");
	q15_answers.Add("Not...Ready...for this...\nDon't have answers...Feeling \ntightness of heart \n... attack. *GASP");
	
	// This is the last group, read for state Q16 together with theQuestions[15]. There is no list
	// for Q17, which StateManager uses for the end screen instead.
	q16_answers.Add("The most advisable steps \nare as follows: 1.) ### \n2.) ### 3.) ####");
	q16_answers.Add("Let's talk about this. You \nmust be feeling very stressed and \nconfused. Start from the \nbeginning...and know that \nthere is life \nafter HIV. ");
	q16_answers.Add("A sure sign that you said \nyes to life!");
	q16_answers.Add("I don't know. Let's look \nfor some information \ntogether.");
		
		
	// Each slot here must line up with the list of the next number: slot 0 with q1_answers,
	// through slot 15 with q16_answers, matching QuestionState Q1 to Q16.
	theQuestions[0] = "How often should \npeople masterbate? ";
	theQuestions[1] = "If I'm gay, \nshould I come \nout?";
	theQuestions[2] = "How do girls get \npregnant?";
	theQuestions[3] = "I had sex with a \nstranger in the park. \nThis was just a few \nminutes ago. Should \nI get tested?";
	theQuestions[4] = "Is it OK to have \noral sex? ";
	theQuestions[5] = "If you don't have \na condom, can you \nuse a plastic bag? ";
	theQuestions[6] = "Condoms are \nannoying. What are \nsome other options?";
	theQuestions[7] = "Is anal sex normal?";
	theQuestions[8] = "I believe I have \nChlamydia...";
	theQuestions[9] = "How and why do \npeople become \nsexually aroused?";
	theQuestions[10] = "I'm ALWAYS horny. \nEven in class. \nDon't know what \nto do.";
	theQuestions[11] = "Is it OK to watch \npornography?";
	theQuestions[12] = "Why is sex so good \nwhen you're stoned?";
	theQuestions[13] = "Are IUD's safe for \nwomen?";
	theQuestions[14] = "Some days I feel \nlike a woman...";
	theQuestions[15] = "I have contracted \nHIV. What should \nI do?";
}
}
