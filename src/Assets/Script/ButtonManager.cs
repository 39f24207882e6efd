/*
 * Drives an options and help UI and a set of viewpoint modes for a first-person rig. Start caches
 * four anchor objects found by name and sets camera far clip planes from two sliders, and Update
 * keeps re-reading those sliders while the option flag is set. Each mode button moves the rig to
 * an anchor, aligns the named child cameras, reapplies the stored far clip values and ticks one of
 * three checkboxes. Repeated presses of modes B and C step through alternative anchors.
 */
using UnityEngine;

public class ButtonManager : MonoBehaviour {

	/// <summary>
	/// Anchors looked up by name in Start; goCamB and goCamC are later replaced by camChange_B and
	/// camChange_C.
	/// </summary>
	private GameObject goCamA;
	private GameObject goCamB;
	private GameObject goCamC;
	private GameObject goCamD;
	public UIPanel uiHelppanel;
	public GameObject uiOptionpanel;

	public GameObject OptionBtn;
	public GameObject HelpBtn;

	/// <summary>
	/// Index of the next alternative anchor for mode B (0 to 2) and mode C (0 to 7); each press
	/// uses the current value and then advances it.
	/// </summary>
	private int camCg_B;
	private int camCg_C;

	public UISlider _uiSliderBG;
	public UISlider _uiSliderCharac;
	public UICheckbox _uiSliderSoundOn;
	public UICheckbox _uiSliderSoundOff;
	
	public bool _Optionstate;
	public GameObject firstController;
	/// <summary>
	/// Mode indicators; the mode buttons write elements 0 to 2, so three checkboxes must be
	/// assigned.
	/// </summary>
	public UICheckbox[] _CheckBtn = new UICheckbox [3];
	/// <summary>
	/// Last applied far clip distances, overwritten by CamFarOptionInit and copied onto the cameras
	/// by the mode buttons.
	/// </summary>
	public float farClipp_BG = 250f;
	public float farClipp_Cha = 70f;
	public Camera camsky;
	public Camera camBg;
	public Camera camCahrac;

	private void Awake() {
		// Hidden before Start runs, so the first Optionstate call opens the panel.
		uiOptionpanel.SetActive (false);
	}
	// Use this for initialization
	void Start ()
	{
		goCamA = GameObject.Find("CamA");
		goCamB = GameObject.Find("CamB");
		goCamC = GameObject.Find("CamC");
		goCamD = GameObject.Find("CamD");

		CamFarOptionInit();
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown("k")){
			// Moves the rig to the CamD anchor; only position changes and rotation is kept.
			firstController.transform.position = goCamD.transform.position;
		}
		
		if(_Optionstate == true){
			// Reapplies the slider values every frame while the flag is set, so clip changes show
			// while the sliders move.
			CamFarOptionInit();
		}
	}

	/// <summary>
	/// Scales each slider value by a fixed maximum; for example, a value of 0.5 gives 125 for the
	/// background camera and 60 for the character camera.
	/// </summary>
	private void CamFarOptionInit(){
		farClipp_BG = 250.0f * _uiSliderBG.sliderValue;
		camBg.farClipPlane = farClipp_BG;

		farClipp_Cha = 120.0f * _uiSliderCharac.sliderValue;
		camCahrac.farClipPlane = farClipp_Cha;
	}

	/// <summary>
	/// Stops the shared background audio and keeps the On and Off checkboxes mutually exclusive.
	/// </summary>
	public void SoundChekBtnOff(){
		UItext_Treat.Instance.sourceBG.Stop ();
		_uiSliderSoundOff.isChecked = true;
		_uiSliderSoundOn.isChecked = false;
	}

	public void SoundChekBtnOn(){
		UItext_Treat.Instance.sourceBG.Play ();
		_uiSliderSoundOff.isChecked = false;
		_uiSliderSoundOn.isChecked = true;
	}

	/// <summary>
	/// Toggles the option panel, hiding the option and help buttons and turning off mouse look
	/// while it is open; the flag flip below does not check the panel, so the two stay matched only
	/// if they start matched.
	/// </summary>
	public void Optionstate(){
		if(uiOptionpanel.activeSelf == true){
			uiOptionpanel.SetActive(false);
			OptionBtn.SetActive(true);
			HelpBtn.SetActive(true);
			firstController.GetComponent<MouseLook> ().enabled = true;
		}
		else{
			uiOptionpanel.SetActive(true);
			OptionBtn.SetActive(false);
			HelpBtn.SetActive(false);
			firstController.GetComponent<MouseLook> ().enabled = false;
		}

		if(_Optionstate == true){
			_Optionstate = false;
		}else{
			_Optionstate = true;
		}
	}
	
	/// <summary>
	/// Help is shown by enabling the UIPanel component, not by activating its GameObject.
	/// </summary>
	public void HelpPanelActive(){
		//* HelpPanel
		if(uiHelppanel.enabled == true){
			HelpBtn.SetActive(true);
			OptionBtn.SetActive(true);
			uiHelppanel.enabled = false;
		}
		else{
			HelpBtn.SetActive(false);
			OptionBtn.SetActive(false);
			uiHelppanel.enabled = true;
		}
	}
	
	public void ModeBtn_A(){
		// The rig is found by tag on each press rather than taken from firstController.
		GameObject go = GameObject.FindGameObjectWithTag("FirstController");
		go.GetComponent <MouseLook>().enabled = true;
		go.GetComponent <CharacterController>().enabled = true;
		go.transform.position = new Vector3(goCamA.transform.position.x, goCamA.transform.position.y, goCamA.transform.position.z);
		
		// The result includes the root transform, so a case can match the rig itself if it carries
		// that name.
		Transform[] childTrans = go.transform.GetComponentsInChildren<Transform>();	

		foreach (Transform items in childTrans) {
			switch(items.name){
			case "First Person Controller":
				// Sets a fixed yaw of 173 degrees, and the child cameras are reset to zero local
				// rotation so they follow it.
				items.eulerAngles = new Vector3(0,173, 0);
				break;
			case "Main Camera":
				items.localEulerAngles = new Vector3(0,0, 0);
				items.camera.farClipPlane =  farClipp_BG;
				break;
			case "Main Camera_bg":
				items.localEulerAngles = new Vector3(0,0, 0);
				break;
			case "Main Camera_Char":
				items.localEulerAngles = new Vector3(0,0, 0);
				items.camera.farClipPlane = farClipp_Cha;
				break;
			}
		}

		_CheckBtn[0].isChecked = true;
		_CheckBtn[1].isChecked = false;
		_CheckBtn[2].isChecked = false;
	}

	public void ModeBtn_B(){
		// Runs before the move, so the anchor used reflects the counter value left by the previous
		// press.
		camChange_B();
		GameObject go = GameObject.FindGameObjectWithTag("FirstController");
		// Movement and mouse look are disabled, leaving the view fixed at the anchor.
		go.GetComponent <MouseLook>().enabled = false;
		go.GetComponent <CharacterController>().enabled = false;
		go.transform.position = new Vector3(goCamB.transform.position.x, goCamB.transform.position.y, goCamB.transform.position.z);

		Transform[] childTrans = go.transform.GetComponentsInChildren<Transform>();	


		foreach (Transform items in childTrans) {
			switch(items.name){
			case "Main Camera":
				// The anchor's world rotation is copied to each camera directly, since the rig's
				// own rotation is not changed in this mode.
				items.eulerAngles = new Vector3(goCamB.transform.eulerAngles.x, goCamB.transform.eulerAngles.y, goCamB.transform.eulerAngles.z);
				items.camera.farClipPlane =  farClipp_BG;
				break;
			case "Main Camera_bg":
				items.eulerAngles = new Vector3(goCamB.transform.eulerAngles.x, goCamB.transform.eulerAngles.y, goCamB.transform.eulerAngles.z);
				break;
			case "Main Camera_Char":
				items.eulerAngles = new Vector3(goCamB.transform.eulerAngles.x, goCamB.transform.eulerAngles.y, goCamB.transform.eulerAngles.z);
				items.camera.farClipPlane = farClipp_Cha;
				break;
			}
		}

		_CheckBtn[0].isChecked = false;
		_CheckBtn[1].isChecked = true;
		_CheckBtn[2].isChecked = false;

		// Example: successive presses use CamB, CamB_2, CamB_3, then CamB again after the counter
		// wraps from 3 to 0.
		camCg_B++;
		if(camCg_B == 3){
			camCg_B = 0;
		}
	}

	public void ModeBtn_C(){
		camChange_C();
		GameObject go = GameObject.FindGameObjectWithTag("FirstController");
		go.GetComponent <MouseLook>().enabled = true;
		go.GetComponent <CharacterController>().enabled = true;
		go.transform.position = new Vector3(goCamC.transform.position.x, goCamC.transform.position.y, goCamC.transform.position.z);
		// Unlike mode B, the rig itself is rotated here, because movement and mouse look stay
		// enabled.
		go.transform.eulerAngles = new Vector3(goCamC.transform.eulerAngles.x, goCamC.transform.eulerAngles.y, goCamC.transform.eulerAngles.z);
		
		Transform[] childTrans = go.transform.GetComponentsInChildren<Transform>();	
		
		foreach (Transform items in childTrans) {
			switch(items.name){
			case "Main Camera":
				items.eulerAngles = new Vector3(goCamC.transform.eulerAngles.x, goCamC.transform.eulerAngles.y, goCamC.transform.eulerAngles.z);
				items.camera.farClipPlane =  farClipp_BG;
				break;
			case "Main Camera_bg":
				items.eulerAngles = new Vector3(goCamC.transform.eulerAngles.x, goCamC.transform.eulerAngles.y, goCamC.transform.eulerAngles.z);
				break;
			case "Main Camera_Char":
				items.eulerAngles = new Vector3(goCamC.transform.eulerAngles.x, goCamC.transform.eulerAngles.y, goCamC.transform.eulerAngles.z);
				items.camera.farClipPlane = farClipp_Cha;
				break;
			}
		}

		_CheckBtn[0].isChecked = false;
		_CheckBtn[1].isChecked = false;
		_CheckBtn[2].isChecked = true;

		// Wraps after eight presses, cycling from CamC through CamC_8.
		camCg_C++;
		if(camCg_C == 8){
			camCg_C = 0;
		}
	}

	/// <summary>
	/// Reselects the anchor by name; a counter outside 0 to 2 leaves goCamB unchanged.
	/// </summary>
	private void camChange_B(){
		if(camCg_B == 0){
			goCamB = GameObject.Find("CamB");
		}
		if(camCg_B == 1){
			goCamB = GameObject.Find("CamB_2");
		}
		if(camCg_B == 2){
			goCamB = GameObject.Find("CamB_3");
		}
	}
	/// <summary>
	/// Same scheme as camChange_B, with eight anchors selected by a counter from 0 to 7.
	/// </summary>
	private void camChange_C(){
		if(camCg_C == 0){
			goCamC = GameObject.Find("CamC");
		}
		if(camCg_C == 1){
			goCamC = GameObject.Find("CamC_2");
		}
		if(camCg_C == 2){
			goCamC = GameObject.Find("CamC_3");
		}
		if(camCg_C == 3){
			goCamC = GameObject.Find("CamC_4");
		}
		if(camCg_C == 4){
			goCamC = GameObject.Find("CamC_5");
		}
		if(camCg_C == 5){
			goCamC = GameObject.Find("CamC_6");
		}
		if(camCg_C == 6){
			goCamC = GameObject.Find("CamC_7");
		}
		if(camCg_C == 7){
			goCamC = GameObject.Find("CamC_8");
		}
	}
}
