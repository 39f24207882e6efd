// The two scenes, built as the editor's scenes would hold them: the objects, names, tags and wired fields that the scripts look up.
using UnityEngine;

public static class Scenes
{
	/// <summary>
	/// Holds objects that carry no widget but whose visibility Program prints; Program.Describe
	/// marks each member as shown.
	/// </summary>
	public static HashSet<GameObject> pages = new HashSet<GameObject>();

	// The first scene: two help pages, then the title page with its narration.
	public static void Title ()
	{
		// The buttons below all target the manager's object, so a click on Skip sends HelpMove by
		// name to every behaviour on it.
		MainBtnmanager manager = Add<MainBtnmanager>("MainBtnmanager", null);
		manager._help = Page("Help1", null);
		manager._help2 = Page("Help2", null);
		manager._title = Page("Title", null);
		manager.sourceMent = Add<AudioSource>("Ment", null);
		Button("Skip", manager._help, manager.gameObject, "HelpMove");
		Button("Skip2", manager._help2, manager.gameObject, "HelpMove2");
		Button("Narration", manager._title, manager.gameObject, "SoundPlayMainment");
		Button("Start", manager._title, manager.gameObject, "StageMove");
	}

	// The procession walks up the road (+z) on x 0, 2 and 4; the visitor glides in beside it on x -2.
	public static void VR_Charac ()
	{
		GameObject visitor = Obj("First Person Controller", null, -2, 1, 85);
		visitor.tag = "FirstController";
		// Engine.Load sets its loading flag while a level builder runs. The Awaken inside each
		// AddComponent therefore does nothing, and no Awake runs until every field here is wired.
		visitor.AddComponent<CharacterController>();
		visitor.AddComponent<MouseLook>();
		visitor.AddComponent<FirstController>();
		camAni flight = visitor.AddComponent<camAni>();
		flight.camScript = visitor.AddComponent<CharacterMotor>();
		flight.animationPlay = visitor.AddComponent<Animation>();
		flight.camMoter = visitor;
		// The cameras made with the visitor as parent sit at its position, so they move and turn
		// with it. The tag is what Camera.main looks for.
		Camera main = Add<Camera>("Main Camera", visitor);
		main.gameObject.tag = "MainCamera";
		main.gameObject.AddComponent<Gui_Box>();
		flight.camBg = Add<Camera>("Main Camera_bg", visitor);
		flight.camCahrac = Add<Camera>("Main Camera_Char", visitor);
		// A root, so it stays put when the visitor moves.
		flight.camsky = Add<Camera>("Sky Camera", null);
		// Sets the three wired cameras to 80; Main Camera keeps the stub's default of 60.
		flight.camsky.fieldOfView = flight.camBg.fieldOfView = flight.camCahrac.fieldOfView = 80;
		Obj("TargetObject", null, -2, 1, 95);
		Add<CameraControll>("KeyCamera", null);

		// Empty markers: Obj takes x, y and z, then yaw and pitch in degrees.
		Obj("CamA", null, -2, 1, 100, 30);
		Obj("CamB", null, 0, 1, 105, 180);
		Obj("CamB_2", null, 2, 1.2f, 105, 180, 2);
		Obj("CamB_3", null, 4, 1, 105, 180);
		Obj("CamC", null, -3, 1, 100, 270);
		Obj("CamC_2", null, -3, 1, 94, 250);
		Obj("CamC_3", null, -3, 1, 106, 270);
		// Places CamC_4 to CamC_8 at z 126, 130, 134, 138 and 142.
		for (int i = 4; i <= 8; i++)
		{
			Obj("CamC_" + i, null, -3, 1, 110 + i * 4, 270);
		}
		Obj("CamD", null, 10, 5, 120);

		// Each figure is a root at height 1 with a sphere collider, so a ray can strike it. The
		// people near x -6 are built with walks false and get no CharacterControll.
		Figure("neshi_base_B", 0, 100, true);
		Figure("neshi_base_A", 0, 97, true);
		Figure("neshi_Horse_A_3", 2, 100, true);
		Figure("neshi_Horse_A_4", 2, 97, true);
		Figure("gama_1", 4, 100, true);
		Figure("people_A_tal", -6, 100, false);
		Figure("people_B_tal2", -5.8f, 93, false);
		Figure("people_F", -6, 106, false);
		// The tag is what Program.Describe looks for to print this object as the turntable.
		Obj("MainManager", null, 0, -185.986f, 300).tag = "MainManager";

		GameObject root = Page("Root_UI", null);
		GameObject miniMap = Page("MiniMap", null);
		ButtonManager buttons = Add<ButtonManager>("ButtonManager", null);
		buttons.firstController = visitor;
		buttons.camsky = flight.camsky;
		buttons.camBg = flight.camBg;
		buttons.camCahrac = flight.camCahrac;
		// Check puts a UIButtonMessage and a UICheckbox on one object, so a click sends the
		// function and Program prints whether it is checked.
		buttons._CheckBtn = new[] { Check("ModeA", root, buttons, "ModeBtn_A"), Check("ModeB", root, buttons, "ModeBtn_B"), Check("ModeC", root, buttons, "ModeBtn_C") };
		buttons.OptionBtn = Button("Option", root, buttons.gameObject, "Optionstate");
		buttons.HelpBtn = Button("Help", root, buttons.gameObject, "HelpPanelActive");
		buttons.uiHelppanel = Add<UIPanel>("HelpPanel", root);
		// Starts disabled, so Program.Shown counts HelpClose below it as not shown and refuses to
		// click it until the panel is enabled.
		buttons.uiHelppanel.enabled = false;
		Button("HelpClose", buttons.uiHelppanel.gameObject, buttons.gameObject, "HelpPanelActive");
		// A page, not a UIPanel, so it hides its children only by being made inactive.
		buttons.uiOptionpanel = Page("OptionPanel", root);
		Button("OptionClose", buttons.uiOptionpanel, buttons.gameObject, "Optionstate");
		buttons._uiSliderBG = Add<UISlider>("SliderBG", buttons.uiOptionpanel);
		buttons._uiSliderCharac = Add<UISlider>("SliderCharac", buttons.uiOptionpanel);
		buttons._uiSliderSoundOn = Check("SoundOn", buttons.uiOptionpanel, buttons, "SoundChekBtnOn");
		buttons._uiSliderSoundOn.isChecked = true;
		buttons._uiSliderSoundOff = Check("SoundOff", buttons.uiOptionpanel, buttons, "SoundChekBtnOff");
		// The move buttons send to the visitor, where FirstController, camAni and its other
		// behaviours receive by name.
		Button("Up", root, visitor, "camMoveBtnUp");
		Button("Down", root, visitor, "camMoveBtnDown");
		Button("Left", root, visitor, "camMoveBtnL");
		Button("Right", root, visitor, "camMoveBtnR");
		Button("Walk", root, visitor, "camMoterZeropos");

		GameObject manager = Obj("UIManager", null);
		manager.AddComponent<textDB_KOTitle>();
		manager.AddComponent<textDB_contents>();
		manager.AddComponent<textDB_Event>();
		manager.AddComponent<CharacterObjName>();
		// Close and the rotation buttons below send their functions to this object.
		UItext_Treat treat = manager.AddComponent<UItext_Treat>();
		treat.Root_UI = root;
		treat.MiniMap = miniMap;
		treat.sourceBG = Add<AudioSource>("BGM", null);
		treat.sourceAtal = Add<AudioSource>("Voice_A", null);
		treat.sourceBtal = Add<AudioSource>("Voice_B", null);
		treat.sourceCtal = Add<AudioSource>("Voice_C", null);
		treat.sourceDtal = Add<AudioSource>("Voice_D", null);
		treat.sourceEtal = Add<AudioSource>("Voice_E", null);
		treat.sourceA2tal = Add<AudioSource>("Voice_A2", null);
		GameObject pop = Page("PopUI", root);
		pop.tag = "PopUI";
		Button("Close", pop, manager, "CreatePopPlan");
		// Both pop panels are UIPanels under PopUI, so disabling either one hides the labels,
		// sprite and buttons below it.
		treat._uiPanel = Add<UIPanel>("PopPanel", pop);
		treat._Title = Add<UILabel>("PopTitle", treat._uiPanel.gameObject);
		treat._InContents = Add<UILabel>("PopText", treat._uiPanel.gameObject);
		Button("RotL", treat._uiPanel.gameObject, manager, "ViewObjectRot_L");
		Button("RotR", treat._uiPanel.gameObject, manager, "ViewObjectRot_R");
		Button("RotUp", treat._uiPanel.gameObject, manager, "ViewObjectRot_UP");
		Button("RotDown", treat._uiPanel.gameObject, manager, "ViewObjectRot_Down");
		Button("Reset", treat._uiPanel.gameObject, manager, "ViewObject_Reset");
		treat._uiPanelTall = Add<UIPanel>("PopPanelTall", pop);
		treat._EventTxt = Add<UILabel>("EventText", treat._uiPanelTall.gameObject);
		treat._UISp = Add<UISprite>("EventSprite", treat._uiPanelTall.gameObject);
	}

	static GameObject Obj (string name, GameObject parent, float x = 0, float y = 0, float z = 0, float yaw = 0, float pitch = 0)
	{
		GameObject go = new GameObject(name);
		// The parent is set while the new object sits at the origin, and only then are the local
		// values written, so x, y and z are relative to the parent.
		go.transform.parent = parent == null ? null : parent.transform;
		go.transform.localPosition = new Vector3(x, y, z);
		go.transform.localEulerAngles = new Vector3(pitch, yaw, 0);
		return go;
	}

	static T Add<T> (string name, GameObject parent) where T : Component, new()
	{
		return Obj(name, parent).AddComponent<T>();
	}

	static GameObject Page (string name, GameObject parent)
	{
		GameObject page = Obj(name, parent);
		pages.Add(page);
		return page;
	}

	static GameObject Button (string name, GameObject parent, GameObject target, string functionName)
	{
		UIButtonMessage button = Add<UIButtonMessage>(name, parent);
		button.target = target;
		button.functionName = functionName;
		return button.gameObject;
	}

	static UICheckbox Check (string name, GameObject parent, ButtonManager target, string functionName)
	{
		// The target is typed ButtonManager, so checkboxes send only to a ButtonManager's object.
		return Button(name, parent, target.gameObject, functionName).AddComponent<UICheckbox>();
	}

	static void Figure (string name, float x, float z, bool walks)
	{
		GameObject figure = Obj(name, null, x, 1, z);
		figure.AddComponent<SphereCollider>();
		if (walks)
		{
			// The walker drives itself. Program's procession line lists exactly the objects
			// carrying CharacterControll.
			figure.AddComponent<CharacterControll>()._characterMove = figure;
		}
	}
}
