// The rules the jobs rest on, where no job test takes that path.
using UnityEngine;
using Xunit;
using static World;

public class RuleTests
{
	[Fact]
	public void PricesNeedStrictlyMoreCoinsThanThePrice ()
	{
		// 20000 coins equal the second character's price exactly, and the buy is refused, so the
		// coins must exceed the price.
		Home ("TotalAmount=20000");
		Shop ();
		Tap ("Selection_Button_Right");
		Do ("wait 0.1");
		Tap ("Selection_Button_BuyNow");
		Assert.Equal (0, Controller.Player02);

		// Level 2 also costs 20000. Both of its buy buttons play cant, and BuyNow falls back to
		// the rewarded video without buying.
		Location ("TotalAmount=20000", "level=2");
		Tap ("Location_Button_Buy_02");
		Tap ("Location_Button_BuyNow1_02");
		Assert.Equal (2, Log ().Split ("cant (once)").Length - 1);
		Tap ("Location_BuyNow");
		Assert.Contains ("spawn RewardedVideo(Clone)", Log ());
		Assert.Equal (0, Controller.level02);
	}

	[Fact]
	public void MenuButtonsAndPlayDoNothingWhileTheRateQuestionShows ()
	{
		// On the fourth start the rate question shows. Menu taps and Play are then ignored:
		// nothing spawns, nothing quits, no run starts and the scene stays Level_01. Play works
		// again once Exit closes the question.
		Home ("Rate=3");
		Log ();
		Tap ("MainMenu_Button_Shop");
		Tap ("MainMenu_Button_Config");
		Tap ("MainMenu_Button_GPGS");
		Tap ("MainMenu_Button_Quit");
		Tap ("Button_Play");
		Do ("wait 0.5");
		Assert.Equal ("Level_01", Scene);
		Assert.DoesNotContain ("spawn", Log ());
		Assert.False (Engine.quit);
		Assert.False (Controller.canPlay);
		Tap ("Question_Rate_Button_Exit");
		Do ("wait 0.1");
		Tap ("Button_Play");
		Assert.True (Controller.canPlay);
	}

	[Fact]
	public void QuitOnlyFromTheMenuNotWhilePlayingOrCrashed ()
	{
		// Quit taps and escape change nothing during a run or after a crash.
		Run ();
		Tap ("MainMenu_Button_Quit");
		Do ("wait 0.5");
		Assert.False (Engine.quit);
		Do ("send Player Crash");
		Tap ("MainMenu_Button_Quit");
		Do ("key escape", "wait 0.5");
		Assert.False (Engine.quit);
	}

	[Fact]
	public void TheRecordOnlyRises ()
	{
		// A saved record above the run's total is kept in Controller, on the table and in
		// PlayerPrefs.
		Run ("Record=999999");
		Do ("send Player Crash", "wait 1.5");
		Assert.Equal (999999, Controller.record);
		Assert.Equal ("999999", Text ("ScoreTable_Info_Record"));
		Assert.Equal (999999, PlayerPrefs.GetInt ("Record"));
	}
}
