/*
 * Loads the title scene and checks its timed help pages, the skip buttons that turn them, the
 * narration source and the start button that loads the walk scene. The first test reads the
 * countdown the pages print by redirecting the console.
 */
using UnityEngine;
using Xunit;
using static Play;

public class TitleTests
{
	[Fact]
	public void HelpPagesShowFiveSecondsEachThenTheTitleWithItsNarration ()
	{
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		Load("Title");
		// 4.9 s is just short of a page's five seconds and 5.1 s just past it, so Help2 must
		// appear between the two waits.
		Do("wait 4.9");
		Assert.True(Shown("Help1"));
		Assert.False(Shown("Help2"));
		Do("wait 0.2");
		Assert.False(Shown("Help1"));
		Assert.True(Shown("Help2"));
		Assert.False(Get<AudioSource>("Ment").isPlaying);
		Do("wait 5");
		Assert.False(Shown("Help2"));
		Assert.True(Shown("Title"));
		Assert.True(Get<AudioSource>("Ment").isPlaying);
		string count = "TIME : 5\nTIME : 4\nTIME : 3\nTIME : 2\nTIME : 1\n";
		// Each help page counts from 5 down to 1, so two pages print the block twice; carriage
		// returns are dropped so line endings don't matter.
		Assert.Equal(count + count, log.ToString().Replace("\r", ""));
	}

	[Fact]
	public void SkipButtonsTurnToTheNextPageAtOnce ()
	{
		Load("Title");
		Do("click Skip");
		Assert.False(Shown("Help1"));
		Assert.True(Shown("Help2"));
		Do("click Skip2");
		Assert.False(Shown("Help2"));
		Assert.True(Shown("Title"));
	}

	[Fact]
	public void NarrationButtonPlaysTheNarration ()
	{
		Load("Title");
		Do("click Skip", "click Skip2");
		Assert.False(Get<AudioSource>("Ment").isPlaying);
		Do("click Narration");
		Assert.True(Get<AudioSource>("Ment").isPlaying);
	}

	[Fact]
	public void StartButtonStopsTheNarrationAndLoadsTheWalk ()
	{
		Load("Title");
		Do("click Skip", "click Skip2", "click Narration");
		AudioSource ment = Get<AudioSource>("Ment");
		// Cleared first, so the last assertion shows the walk scene set the instance anew.
		UItext_Treat.Instance = null;
		Do("click Start");
		Assert.False(ment.isPlaying);
		Assert.Equal("VR_Charac", Application.loadedLevelName);
		Assert.True(Shown("First Person Controller"));
		Assert.Same(Get<UItext_Treat>("UIManager"), UItext_Treat.Instance);
	}
}
