/*
 * Drives the walk scene through Play to check the popup that a right click at the screen centre
 * opens: its title, text or event talk, the model it places under the turntable, how the turntable
 * turns and moves, and what Close undoes. Every test here starts with Walk, which reloads the
 * scene and lets the intro flight end, so no test depends on another's clicks.
 */
using UnityEngine;
using Xunit;
using static Play;

public class PopupTests
{
	/// <summary>
	/// Found by tag on every read, so it is always the turntable of the scene the current test
	/// loaded.
	/// </summary>
	static Transform Turntable
	{
		get { return GameObject.FindGameObjectWithTag("MainManager").transform; }
	}

	/// <summary>
	/// Assert.Single fails unless exactly one object carries the model tag, so each call also
	/// checks that no earlier model was left behind.
	/// </summary>
	static GameObject Model ()
	{
		return Assert.Single(GameObject.FindGameObjectsWithTag("SSuz"));
	}

	[Fact]
	public void RightClickOpensTheFigureTextAndPutsItsModelOnTheTurntable ()
	{
		Walk();
		// ModeB steps through CamB, CamB_2, CamB_3, so each later ModeB click in this test stands
		// the visitor before a different figure.
		Do("mouse 640 360", "click ModeB", "rclick");
		Assert.True(Shown("PopUI") && Get<UIPanel>("PopPanel").enabled && !Get<UIPanel>("PopPanelTall").enabled);
		Assert.Equal("봉거군이백오십명", Get<UILabel>("PopTitle").text);
		Assert.Equal(Get<textDB_contents>("UIManager")._Txtcontent[0], Get<UILabel>("PopText").text);
		Assert.StartsWith("neshi_base_B", Model().name);
		Assert.Same(Turntable, Model().transform.parent);
		Assert.Equal(9, Model().layer);
		// Each model is expected to set its own turntable height: -185.986 for this figure,
		// -254.794 for the horse below.
		Assert.Equal(-185.986f, Turntable.localPosition.y);
		Do("click Close", "click ModeB", "rclick");
		Assert.Equal("의금부도사", Get<UILabel>("PopTitle").text);
		Assert.StartsWith("neshi_Horse_A", Model().name);
		Assert.Equal(9, Model().transform.FindChild("Horse1").GetChild(0).gameObject.layer);
		Assert.Equal(-254.794f, Turntable.localPosition.y);
		Do("click Close", "click ModeB", "rclick");
		Assert.StartsWith("gama_default2_1", Model().name);
		Do("click Close", "key I");
		Assert.True(Shown("PopUI"));
		Assert.Equal("봉거군이백오십명", Get<UILabel>("PopTitle").text);
		Assert.Empty(GameObject.FindGameObjectsWithTag("SSuz"));
	}

	[Fact]
	public void RightClickOnAFigureWithNoTextOrOnNothingNearChangesNothing ()
	{
		Walk();
		// Three ModeC clicks reach CamC_3, where the centre ray is expected to open nothing.
		Do("mouse 640 360", "click ModeC", "click ModeC", "click ModeC", "rclick");
		Assert.False(Shown("PopUI"));
		Assert.Empty(GameObject.FindGameObjectsWithTag("SSuz"));
		// From CamB, three Down clicks are expected to put the figure out of reach and one Up
		// click to bring it back.
		Do("click ModeB", "click Down", "click Down", "click Down", "rclick");
		Assert.False(Shown("PopUI"));
		Do("click Up", "rclick");
		Assert.True(Shown("PopUI"));
	}

	[Fact]
	public void RightClickOnATalkingGroupOpensItsEventTalk ()
	{
		Walk();
		Do("mouse 640 360", "click ModeC", "rclick");
		textDB_Event events = Get<textDB_Event>("UIManager");
		// A talking group uses the tall panel instead of the short one and lowers the music to
		// 0.3.
		Assert.True(Shown("PopUI") && Get<UIPanel>("PopPanelTall").enabled && !Get<UIPanel>("PopPanel").enabled);
		Assert.Equal(events._TxtEvent[0], Get<UILabel>("EventText").text);
		Assert.Equal("EventPop_p4", Get<UISprite>("EventSprite").spriteName);
		Assert.True(Get<AudioSource>("Voice_A").isPlaying);
		Assert.Equal(0.3f, Get<AudioSource>("BGM").volume);
		Do("click Close", "click ModeC", "rclick");
		Assert.Equal(events._TxtEvent[1], Get<UILabel>("EventText").text);
		Assert.Equal("EventPop_p5", Get<UISprite>("EventSprite").spriteName);
		Assert.False(Get<AudioSource>("Voice_B").isPlaying);
		Assert.Equal(0.3f, Get<AudioSource>("BGM").volume);
	}

	[Fact]
	public void TurntableTurnsByItselfAndByItsButtons ()
	{
		Walk();
		Do("mouse 640 360", "click ModeB", "rclick");
		Assert.Equal(0, Turntable.localEulerAngles.y);
		Do("wait 0");
		Assert.Equal(1, Turntable.localEulerAngles.y, 0.01);
		// RotL adds 10 degrees: 1 + 10 = 11.
		Do("click RotL");
		Assert.Equal(11, Turntable.localEulerAngles.y, 0.01);
		// 11 less two steps of 10 is -9, read back as 351, so the half-second wait is expected to
		// add no further turn.
		Do("click RotR", "click RotR", "wait 0.5");
		Assert.Equal(351, Turntable.localEulerAngles.y, 0.01);
		Do("click RotUp");
		// RotUp raises the turntable 20 units from -185.986 and tilts it to 350, that is -10
		// degrees.
		Assert.Equal(-165.986f, Turntable.localPosition.y, 0.001);
		Assert.Equal(350, Turntable.localEulerAngles.x, 0.01);
		// Nine more steps would pass zero (-165.986 + 180 = 14.014), so the height is expected to
		// stop at 0.
		Do(Enumerable.Repeat("click RotUp", 9).ToArray());
		Assert.Equal(0, Turntable.localPosition.y);
		Do("click RotDown");
		// RotDown from the top is expected to return the height to this figure's opening value and
		// set the tilt to 20.
		Assert.Equal(-185.986f, Turntable.localPosition.y);
		Assert.Equal(20, Turntable.localEulerAngles.x, 0.01);
		Do("click Close", "click ModeB", "rclick", "click RotUp", "click Reset");
		Assert.Equal(-254.794f, Turntable.localPosition.y);
		Assert.Equal(0, Turntable.localEulerAngles.x);
		Assert.Equal(1, Turntable.localEulerAngles.y, 0.01);
	}

	[Fact]
	public void CloseRemovesTheModelsStopsTheVoicesAndRestoresTheMusic ()
	{
		Walk();
		// Two right clicks at CamB, the second while the popup is still open, and one at CamC are
		// expected to leave two models and Voice_A playing.
		Do("mouse 640 360", "click ModeB", "rclick", "click RotL", "rclick", "click ModeC", "rclick");
		Assert.Equal(2, GameObject.FindGameObjectsWithTag("SSuz").Length);
		Assert.True(Get<AudioSource>("Voice_A").isPlaying);
		Do("click Close");
		Assert.Empty(GameObject.FindGameObjectsWithTag("SSuz"));
		Assert.False(Get<AudioSource>("Voice_A").isPlaying);
		Assert.Equal(1, Get<AudioSource>("BGM").volume);
		Assert.False(Shown("PopUI"));
		Assert.True(UItext_Treat.Instance.rot_State);
	}
}
