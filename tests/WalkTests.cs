/*
 * Checks the walk scene's controls: viewpoint buttons and keys that place the visitor and its
 * three cameras, the option and help panels, music boxes, F12, arrow buttons, keyboard axes, the
 * walking procession, the opening flight and the overlay. Most tests start from Walk; the flight
 * test loads the scene itself to watch the flight before it ends.
 */
using UnityEngine;
using Xunit;
using static Play;

public class WalkTests
{
	static Vector3 Facing (Transform turned)
	{
		// Rotating the forward axis gives the direction an object looks along, so facings compare
		// without regard to roll.
		return turned.rotation * Vector3.forward;
	}

	static void Near (Vector3 expected, Vector3 actual)
	{
		// A 0.01 gap absorbs float error from the rotations; both vectors are printed when it
		// fails.
		Assert.True((expected - actual).magnitude < 0.01f, expected + " != " + actual);
	}

	/// <summary>
	/// The visitor must stand exactly on the viewpoint while each of the three cameras looks along
	/// the viewpoint's forward axis.
	/// </summary>
	static void AtViewpoint (string viewpoint)
	{
		Transform at = GameObject.Find(viewpoint).transform;
		Assert.Equal(at.position, GameObject.Find("First Person Controller").transform.position);
		foreach (string camera in new[] { "Main Camera", "Main Camera_bg", "Main Camera_Char" })
		{
			Near(Facing(at), Facing(GameObject.Find(camera).transform));
		}
	}

	[Fact]
	public void ViewpointButtonsMoveTheVisitorInTurnAndKeyKToCamD ()
	{
		Walk();
		GameObject visitor = GameObject.Find("First Person Controller");
		Do("click ModeA");
		Assert.Equal(GameObject.Find("CamA").transform.position, visitor.transform.position);
		// CamA also turns the visitor to a yaw of 173 and switches the walking controls on.
		Assert.Equal(173, visitor.transform.eulerAngles.y, 0.01);
		Assert.True(visitor.GetComponent<MouseLook>().enabled && visitor.GetComponent<CharacterController>().enabled);
		Assert.Equal(250, Get<Camera>("Main Camera").farClipPlane);
		Assert.Equal(120, Get<Camera>("Main Camera_Char").farClipPlane);
		// Four ModeB clicks pass the three B viewpoints and wrap back to CamB; the nine ModeC
		// clicks below do the same for eight C viewpoints.
		foreach (string viewpoint in new[] { "CamB", "CamB_2", "CamB_3", "CamB" })
		{
			Do("click ModeB");
			AtViewpoint(viewpoint);
		}
		// B viewpoints switch off mouse look and the controller; C viewpoints switch them back on.
		Assert.False(visitor.GetComponent<MouseLook>().enabled || visitor.GetComponent<CharacterController>().enabled);
		// The mode boxes act as a group: only the current mode stays checked.
		Assert.Equal(new[] { false, true, false }, new[] { "ModeA", "ModeB", "ModeC" }.Select(box => Get<UICheckbox>(box).isChecked));
		foreach (string viewpoint in new[] { "CamC", "CamC_2", "CamC_3", "CamC_4", "CamC_5", "CamC_6", "CamC_7", "CamC_8", "CamC" })
		{
			Do("click ModeC");
			AtViewpoint(viewpoint);
		}
		Assert.True(visitor.GetComponent<MouseLook>().enabled && visitor.GetComponent<CharacterController>().enabled);
		Assert.True(Get<UICheckbox>("ModeC").isChecked && !Get<UICheckbox>("ModeB").isChecked);
		Do("key K");
		Assert.Equal(GameObject.Find("CamD").transform.position, visitor.transform.position);
	}

	[Fact]
	public void OptionPanelSetsFarClipsWhileOpenAndCloses ()
	{
		Walk();
		Do("click Option");
		Assert.True(Shown("OptionPanel"));
		Assert.False(Shown("Option") || Shown("Help"));
		Assert.False(Get<MouseLook>("First Person Controller").enabled);
		// The clips scale by the slider from full values of 250 and 120: 0.5 × 250 = 125, 0.25 ×
		// 120 = 30.
		Do("slider SliderBG 0.5", "slider SliderCharac 0.25");
		Assert.Equal(125, Get<Camera>("Main Camera_bg").farClipPlane);
		Assert.Equal(30, Get<Camera>("Main Camera_Char").farClipPlane);
		Do("click OptionClose");
		Assert.False(Shown("OptionPanel"));
		Assert.True(Shown("Option") && Shown("Help"));
		Assert.True(Get<MouseLook>("First Person Controller").enabled);
		// Moving a slider after the panel closes must leave the clip at 125, so sliders count only
		// while it is open.
		Get<UISlider>("SliderBG").sliderValue = 1;
		Do("wait 0");
		Assert.Equal(125, Get<Camera>("Main Camera_bg").farClipPlane);
	}

	[Fact]
	public void MusicCheckBoxesStopAndPlayTheMusic ()
	{
		Walk();
		Do("click Option", "click SoundOff");
		Assert.False(Get<AudioSource>("BGM").isPlaying);
		Assert.True(Get<UICheckbox>("SoundOff").isChecked && !Get<UICheckbox>("SoundOn").isChecked);
		Do("click SoundOn");
		Assert.True(Get<AudioSource>("BGM").isPlaying);
		Assert.True(Get<UICheckbox>("SoundOn").isChecked && !Get<UICheckbox>("SoundOff").isChecked);
	}

	[Fact]
	public void HelpButtonShowsTheHelpPanelAndItsCloseButtonHidesIt ()
	{
		Walk();
		Do("click Help");
		Assert.True(Get<UIPanel>("HelpPanel").enabled);
		Assert.False(Shown("Option") || Shown("Help"));
		Do("click HelpClose");
		Assert.False(Get<UIPanel>("HelpPanel").enabled);
		Assert.True(Shown("Option") && Shown("Help"));
	}

	[Fact]
	public void F12HidesAndShowsTheUIAndMinimap ()
	{
		Walk();
		Do("key F12");
		// GameObject.Find returns only active objects, so all three must be hidden.
		Assert.False(Shown("Root_UI") || Shown("MiniMap") || Shown("ModeA"));
		Do("key F12");
		Assert.True(Shown("Root_UI") && Shown("MiniMap"));
	}

	[Fact]
	public void ArrowButtonsMoveTheVisitorOneUnit ()
	{
		Walk();
		Transform visitor = GameObject.Find("First Person Controller").transform;
		Vector3 start = visitor.position;
		Do("click Up");
		// Up lowers z by one and Left raises x by one; Down and Right undo them, returning the
		// visitor to its start.
		Assert.Equal(start.z - 1, visitor.position.z);
		Do("click Down", "click Left");
		Assert.Equal(start.z, visitor.position.z);
		Assert.Equal(start.x + 1, visitor.position.x);
		Do("click Right");
		Assert.Equal(start, visitor.position);
	}

	[Fact]
	public void KeyboardAxesMoveTheKeyCameraTurnedByTheMainCamera ()
	{
		Walk();
		// Each axis is pressed for one command and released, expected to put KeyCamera at (-0.04,
		// 0.04, 0) while the visitor stays at (0, 1, 105).
		Do("click ModeB", "axis Horizontal 1", "axis Horizontal 0", "axis HeightY 1", "axis HeightY 0");
		Near(new Vector3(-0.04f, 0.04f, 0), GameObject.Find("KeyCamera").transform.position);
		Assert.Equal(new Vector3(0, 1, 105), GameObject.Find("First Person Controller").transform.position);
		// Switching to ModeA is expected to leave KeyCamera where the keys put it.
		Do("click ModeA");
		Near(new Vector3(-0.04f, 0.04f, 0), GameObject.Find("KeyCamera").transform.position);
	}

	[Fact]
	public void ProcessionWalksAFixedStepAndLoopsPastZ133 ()
	{
		Walk();
		Transform walker = GameObject.Find("neshi_Horse_A_3").transform;
		float z = walker.position.z;
		Do("wait 1");
		// One second is expected to move the walker about 0.15 along z.
		Assert.InRange(walker.position.z, z + 0.147f, z + 0.153f);
		walker.position = new Vector3(2, 1, 133);
		Do("wait 0.1");
		// Past z 133 the walker wraps to 100; 0.1 s at about 0.15 per second adds about 0.015,
		// inside the 0.02 margin.
		Assert.InRange(walker.position.z, 100, 100.02f);
	}

	[Fact]
	public void IntroFlightGlidesToTargetThenWalksAndZoomsTo60 ()
	{
		Load("VR_Charac");
		Transform visitor = GameObject.Find("First Person Controller").transform;
		Do("wait 2");
		// Two seconds in, the flight is part way toward z 95 and the visitor cannot walk yet.
		Assert.InRange(visitor.position.z, 86, 94);
		Assert.False(visitor.GetComponent<CharacterMotor>().enabled);
		Do("wait 3");
		Assert.InRange(visitor.position.z, 94.9f, 95);
		Assert.True(visitor.GetComponent<CharacterMotor>().enabled);
		Assert.All(new[] { "Sky Camera", "Main Camera_bg", "Main Camera_Char" }, camera => Assert.Equal(60, Get<Camera>(camera).fieldOfView));
		Do("axis Vertical 1", "axis Vertical 0");
		Assert.True(visitor.position.z > 95);
		// Key 1 starts cameraAni; key 2 and the Walk button are each tried on a fresh load, during
		// the flight, and expected to enable walking at once.
		Do("key 1");
		Assert.True(visitor.GetComponent<Animation>().IsPlaying("cameraAni"));
		Load("VR_Charac");
		Do("key 2");
		Assert.True(Get<CharacterMotor>("First Person Controller").enabled);
		Load("VR_Charac");
		Do("click Walk");
		Assert.True(Get<CharacterMotor>("First Person Controller").enabled);
	}

	[Fact]
	public void OverlayShowsFpsCameraAndMouse ()
	{
		Walk();
		Do("mouse 100 200");
		Vector3 camera = Camera.main.transform.position;
		// The frame time matches 60 frames per second, 1000 / 60 = 16.7 ms; the mouse lines echo
		// the position set above, the camera lines the main camera's position.
		Assert.Equal(new[] { "FPS : 16.7ms 60.00FPS", "CamX : " + camera.x, "CamY : " + camera.y, "MouseX : 100", "MouseY : 200" }, GUI.boxes);
	}
}
