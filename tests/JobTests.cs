/*
 * Drives the game's screen scripts through the example's Scene helpers, in the same order Main
 * uses: values saved, scene opened with Start, then a physics step after Start and after each
 * step. Each test checks the shown objects and the saved attack, or the console text. The
 * constructor resets the shared saved values; Output captures console text; Press runs one step
 * and one physics step and returns what is shown.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// The stand-in's PlayerPrefs and scenes are static: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// One test a job of ../shared/jobs.md, driving the scripts as the example does Unity's part:
/// values saved first, then the scene's objects bound, Start, the physics steps and the buttons.
/// </summary>
public class JobTests
{
	public JobTests ()
	{
		// PlayerPrefs is static and xUnit builds a new instance for each test, so every test
		// begins with each key reading 0.
		PlayerPrefs.DeleteAll ();
	}

	static string Output (Action action)
	{
		TextWriter console = Console.Out;
		var output = new StringWriter ();
		Console.SetOut (output);
		try {
			action ();
		} finally {
			// The finally restores the console even when an assertion inside the action throws, so
			// later tests still write to the real output.
			Console.SetOut (console);
		}
		return output.ToString ();
	}

	static string Press (MonoBehaviour script, string step)
	{
		// Asserting here makes a misspelled button fail at the press itself, not later as a
		// puzzling display mismatch.
		Assert.True (Scene.Step (script, step));
		Scene.Physics (script);
		return Scene.Shown (script);
	}

	[Theory]
	[InlineData ("silahbir1", "silah11")]
	[InlineData ("silahbir2", "silah12")]
	[InlineData ("silahbir3", "silah13")]
	[InlineData ("iki1", "silah21")]
	[InlineData ("iki2", "silah22")]
	[InlineData ("iki3", "silah23")]
	[InlineData ("uc1", "silah31")]
	[InlineData ("uc2", "silah32")]
	[InlineData ("uc3", "silah33")]
	[InlineData ("dort1", "silah41")]
	[InlineData ("dort2", "silah42")]
	[InlineData ("dort3", "silah43")]
	public void PreviewShowsOnlyTheChosenWeaponTier (string button, string shown)
	{
		MonoBehaviour script = Scene.Open ("silahgoster");
		// Open has already called Start, with no physics step yet.
		Assert.Equal ("silah11 attack=0", Scene.Shown (script));
		// Other tiers are pressed first, so the final check proves that the last press hides
		// earlier choices and does not just show its own tier.
		foreach (string before in new[] { "silahbir2", "iki3", "uc1", "dort2" })
			Press (script, before);
		Assert.Equal (shown + " attack=0", Press (script, button));
	}

	[Theory]
	[InlineData (0, 0, 1, 3, "s1v1 s2kapali attack=20")]
	[InlineData (1, -1, 0, 2, "s1v2 s2kapali s3kapali attack=30")]
	[InlineData (2, 1, 2, 0, "s1v3 s4kapali attack=40")]
	public void SelectionOpensOnWeaponOneWithLocks (int bir, int iki, int uc, int dort, string shown)
	{
		// Values are saved before Open because Open calls Start straight away.
		PlayerPrefs.SetInt ("silahbir", bir);
		PlayerPrefs.SetInt ("silahiki", iki);
		PlayerPrefs.SetInt ("silahuc", uc);
		PlayerPrefs.SetInt ("silahdort", dort);
		MonoBehaviour script = Scene.Open ("silahkontrol");
		// One physics step before reading, as Main does after Start.
		Scene.Physics (script);
		Assert.Equal (shown, Scene.Shown (script));
	}

	[Theory]
	[InlineData ("silahikibutton", 1, "s2v1 attack=30")]
	[InlineData ("silahikibutton", 2, "s2v2 attack=45")]
	[InlineData ("silahikibutton", 3, "s2v3 attack=60")]
	[InlineData ("silahucbutton", 1, "s3v1 attack=40")]
	[InlineData ("silahucbutton", 2, "s3v2 attack=60")]
	[InlineData ("silahucbutton", 3, "s3v3 attack=80")]
	[InlineData ("silahdortbutton", 1, "s4v1 attack=50")]
	[InlineData ("silahdortbutton", 2, "s4v2 attack=75")]
	[InlineData ("silahdortbutton", 3, "s4v3 attack=100")]
	[InlineData ("silahdortbutton", 0, "s2kapali s3kapali s4kapali attack=20")]
	public void ChosenWeaponShowsItsTierAndSavesAttack (string button, int tier, string shown)
	{
		foreach (string weapon in new[] { "silahiki", "silahuc", "silahdort" })
			PlayerPrefs.SetInt (weapon, tier);
		MonoBehaviour script = Scene.Open ("silahkontrol");
		Scene.Physics (script);
		foreach (string before in new[] { "silahikibutton", "silahucbutton", "silahdortbutton" })
			Press (script, before);
		Assert.Equal (shown, Press (script, button));
		// Reads the script's private attack field through reflection, so the saved value and the
		// script's own value must agree.
		Assert.Equal (PlayerPrefs.GetInt ("attack"), typeof (silahkontrol).GetField ("attack", BindingFlags.Instance | BindingFlags.NonPublic).GetValue (script));
	}

	[Fact]
	public void StoreAndPlayButtonsLogThePress ()
	{
		string output = Output (() => Assert.Equal (0, Scene.Main (new[] { "storebutton", "store", "paly" })));
		// Stripping carriage returns lets the "\n"-joined expectation match on any platform's
		// newline.
		Assert.Contains ("store button basıldı\nstore: attack=0\nplay button basıldı\npaly: attack=0\n", output.Replace ("\r", ""));
	}

	[Fact]
	public void CreaturesFollowTheSavedLevelEachStep ()
	{
		PlayerPrefs.SetInt ("Level", 7);
		MonoBehaviour script = Scene.Open ("yaratikacma");
		// With Level at 7, Start alone shows nothing; the creatures appear only after the physics
		// step.
		Assert.Equal ("attack=0", Scene.Shown (script));
		Scene.Physics (script);
		Assert.Equal ("yaratik1 yaratik2 yaratik3 yaratik4 attack=0", Scene.Shown (script));
		Assert.Equal ("yaratik1 attack=0", Press (script, "Level=2"));
		Assert.Equal ("yaratik1 yaratik2 attack=0", Press (script, "Level=3"));
		Assert.Equal ("yaratik1 yaratik2 yaratik3 attack=0", Press (script, "Level=5"));
	}

	[Fact]
	public void MenuLoadsTheMenuScene ()
	{
		MonoBehaviour script = Scene.Open ("yaratikacma");
		Assert.StartsWith ("Loading scene Menu (", Output (() => Scene.Step (script, "menu")));
	}

	[Fact]
	public void ReplayLoadsTheCurrentSceneByIndex ()
	{
		Application.LoadLevel ("Menu");
		MonoBehaviour script = Scene.Open ("yaratikacma");
		int current = Application.loadedLevel;
		Assert.Equal ("Loading scene yaratikacma (" + current + ")" + Environment.NewLine, Output (() => Scene.Step (script, "replay")));
		Assert.Equal (current, Application.loadedLevel);
	}

	[Theory]
	[InlineData ("missing screen", "Level=1")]
	[InlineData ("unknown screen: eMoveMethod", "eMoveMethod")]
	[InlineData ("silahgoster has no button Start", "silahgoster", "Start")]
	[InlineData ("not a whole number: Level=two", "yaratikacma", "Level=two", "menu")]
	public void StartRefusesAndStopsAtAWrongArgument (string refusal, params string[] args)
	{
		string output = Output (() => Assert.Equal (1, Scene.Main (args)));
		// EndsWith makes the refusal the last line printed, so in the last case "menu" never runs
		// after the bad number.
		Assert.EndsWith (refusal + Environment.NewLine, output);
	}
}
