/*
 * Drives a model viewer and its popup UI around one tagged "MainManager" object. Start caches that
 * object, the main camera and the text database components on this object, then hides the "PopUI"
 * panel. Update spins the object slowly while rot_State is set, and toggles the UI with F12. A
 * right-click picks a collider and passes its name to CharacterObjName. The view buttons stop the
 * spin and nudge the object. CreatePopCharacter spawns a prefab under it, tagged "SSuz" so
 * DeleteCharacter can find it later. HorseStat records whether a horse was spawned, and
 * ViewObject_Reset uses it to pick the vertical center.
 */
using UnityEngine;

public class UItext_Treat : MonoBehaviour {

	/// <summary>
	/// Set only by the first Awake; later instances leave it pointing at the first one.
	/// </summary>
	public static UItext_Treat Instance = null;
	public UILabel _Title;
	public UILabel _InContents;
	public UILabel _EventTxt;
	public UISprite  _UISp;
	
	public GameObject UI_Plan;
	public GameObject Root_UI;
	public GameObject MiniMap;
	
	private Camera CamMain;
	
	private textDB_KOTitle _tKoDB;
	private textDB_contents _tConDB;
	private textDB_Event _tEventDB;
	private CharacterObjName cCreObj_to_ID;
	
	public GameObject box_Plan;
	GameObject parent;
	
	public AudioSource sourceAtal;
	public AudioSource sourceBtal;
	public AudioSource sourceCtal;
	public AudioSource sourceDtal;
	public AudioSource sourceEtal;
	public AudioSource sourceA2tal;

	
	/// <summary>
	/// Written by CreatePopCharacter; decides which center point ViewObject_Reset returns to.
	/// </summary>
	bool HorseStat;
	
	/// <summary>
	/// Gates right-click picking; every popup close sets it back to true.
	/// </summary>
	public bool b_Clone1 = true;

	public AudioSource sourceBG;
	public UIPanel _uiPanel;
	public UIPanel _uiPanelTall;
	/// <summary>
	/// Local y values for the parent. The horse value sits about 69 units lower.
	/// </summary>
	float ObjCenterPoint = -185.986f;
	float HorseCenterPoint = -254.794f;
	
	public bool rot_State = true;
	
		
	// Use this for initialization
	void Start ()
	{	
		parent = GameObject.FindGameObjectWithTag("MainManager");
		
		CamMain = GameObject.Find ("Main Camera").GetComponentInChildren<Camera>();
		
		_tKoDB = GetComponent<textDB_KOTitle>();
		_tConDB = GetComponent<textDB_contents>();
		_tEventDB = GetComponent<textDB_Event>();
		cCreObj_to_ID = GetComponent<CharacterObjName>();
		
		// Looked up while still active, because FindGameObjectWithTag skips inactive objects; it
		// is hidden right after.
		UI_Plan = GameObject.FindGameObjectWithTag("PopUI");
		UI_Plan.SetActive(false);
		
	    sourceBG.Play();
		

	}
	
	// Update is called once per frame
	void Update () 
	{
		
		if(Input.GetKeyDown(KeyCode.F12))
		{
			if(Root_UI.activeSelf) 
			{
					
				Root_UI.SetActive(false);
				MiniMap.SetActive(false);
			
			}
			else 
			{
			Root_UI.SetActive(true);
			MiniMap.SetActive(true);
			
			}
		}
		
		if(rot_State)
		{
			// One degree about y per frame, so the spin speed follows the frame rate (60 fps gives
			// 60 degrees per second).
			parent.transform.Rotate(new Vector3(0,1,0));
		}
		
		
		if(Input.GetKeyDown(KeyCode.I))
		{
			CreatePopPlan2(1);
		}
		
		if(Input.GetMouseButtonDown(1))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		
			RaycastHit rayHit;
			// Only colliders within 6 units of the camera are picked.
			if(Physics.Raycast(ray, out rayHit, 6f))
			{
				if(b_Clone1)
				{
					cCreObj_to_ID.Name_to_ID(rayHit.collider.name);
					Debug.Log("GameObj:" + rayHit.collider.name);
				}
			}
		}
	}
	
	public void ViewObjectRot_L () 
	{
		rot_State = false;
		parent.transform.localEulerAngles = new Vector3(parent.transform.localEulerAngles.x, parent.transform.localEulerAngles.y + 10, parent.transform.localEulerAngles.z);
	}
	
	public void ViewObjectRot_R () 
	{
		rot_State = false;
		parent.transform.localEulerAngles = new Vector3(parent.transform.localEulerAngles.x, parent.transform.localEulerAngles.y - 10, parent.transform.localEulerAngles.z);
	}
	
	public void ViewObjectRot_UP () 
	{
		rot_State = false;
		parent.transform.localPosition = new Vector3(parent.transform.localPosition.x, parent.transform.localPosition.y + 20, parent.transform.localPosition.z);
		
		// Raising is clamped at 0. From ObjCenterPoint, nine presses reach -5.986 and the tenth
		// would give 14.014, which is clamped to 0.
		if(parent.transform.localPosition.y >= 0)
		{
			parent.transform.localPosition = new Vector3(parent.transform.localPosition.x, 0, parent.transform.localPosition.z);
		}
		
		// Tilts x by -10 and zeroes y and z, so any left or right turn is discarded.
		parent.transform.localEulerAngles = new Vector3(parent.transform.localEulerAngles.x - 10, parent.transform.localEulerAngles.y * 0, parent.transform.localEulerAngles.z * 0);
	}
	
	public void ViewObjectRot_Down () 
	{
		rot_State = false;
		parent.transform.localPosition = new Vector3(parent.transform.localPosition.x, ObjCenterPoint, parent.transform.localPosition.z);
		// Always returns to the non-horse center with a fixed 20 degree tilt, whatever HorseStat
		// holds.
		parent.transform.localEulerAngles = new Vector3(20, parent.transform.localEulerAngles.y * 0, parent.transform.localEulerAngles.z * 0);

	}
	
	public void ViewObject_Reset () 
	{
		rot_State = true;
		if(HorseStat)
		{
			parent.transform.localPosition = new Vector3(parent.transform.localPosition.x, HorseCenterPoint, parent.transform.localPosition.z);
		}
		else
		{
			parent.transform.localPosition = new Vector3(parent.transform.localPosition.x, ObjCenterPoint, parent.transform.localPosition.z);
		}
		
		parent.transform.localEulerAngles = Vector3.zero;

	}
	
	public void CreatePopCharacter (string charName, int _Kind, Vector3 _scaleObj) 
	{
		// Clears spin left over from the previous model before the new one is placed.
		parent.transform.localEulerAngles = Vector3.zero;
		
		box_Plan = (GameObject)Instantiate(Resources.Load("Prefabs/"+charName));
		box_Plan.transform.parent = parent.transform;
		
		box_Plan.transform.localPosition = new Vector3(0, 0, 0);
		
		box_Plan.transform.localEulerAngles = new Vector3(0, 180, 0);
		box_Plan.transform.localScale = _scaleObj;
		
		// The tag is what DeleteCharacter searches for. Layer 9 goes on the root, its direct
		// children only, and the CylinderObject slots.
		box_Plan.tag = "SSuz";
		box_Plan.layer = 9;
		
		for(int i=0; i<box_Plan.transform.childCount; i++)
		{
			box_Plan.transform.GetChild(i).gameObject.layer = 9;
		}
		
		if(box_Plan.GetComponent<CylinderObject>())
		{
			// Every _go slot must be assigned, or setting its layer throws.
			for(int j=0; j<box_Plan.GetComponent<CylinderObject>()._go.Length; j++)
			{
				box_Plan.GetComponent<CylinderObject>()._go[j].layer = 9;
			}
		}
		
		
		if(_Kind == 1) //Horse, etc.
		{
			HorseStat = true;
		
			// Kind 1 prefabs need a direct child named "Horse1" with at least one child of its
			// own.
			box_Plan.transform.FindChild("Horse1").GetChild(0).gameObject.layer = 9;
			
			parent.transform.localPosition = new Vector3(parent.transform.localPosition.x, HorseCenterPoint, parent.transform.localPosition.z);
		}
		else
		{
			HorseStat = false;
			parent.transform.localPosition = new Vector3(parent.transform.localPosition.x, ObjCenterPoint, parent.transform.localPosition.z);
		}
		
		
		
	
	}
	
	public void DeleteCharacter()
	{
		GameObject[] _Var = GameObject.FindGameObjectsWithTag("SSuz");

		Resources.UnloadUnusedAssets();
		
		for(int i=0; i<_Var.Length; i++)
		{
			Destroy(_Var[i]);
		}
	}
	
	public void SoundStop()
	{
		// Puts the background music back at full volume while the other sources are stopped.
		sourceBG.volume=1;
		if(sourceAtal.isPlaying)
		{
			sourceAtal.Stop();
		}
		if(sourceBtal.isPlaying)
		{
			sourceBtal.Stop();
		}
		if(sourceCtal.isPlaying)
		{
			sourceCtal.Stop();
		}
		if(sourceDtal.isPlaying)
		{
			sourceDtal.Stop();
		}
		if(sourceEtal.isPlaying)
		{
			sourceEtal.Stop();
		}
		if(sourceA2tal.isPlaying)
		{
			sourceA2tal.Stop();
		}
	}
	
	// Create Pop up a UIPanel
	public void CreatePopPlan3 (int _ID) 
	{
		// Closing re-enables picking. Opening fills the event text and shows the tall panel
		// instead of the normal one.
		if(UI_Plan.activeSelf)
		{	
			b_Clone1 = true;
			UI_Plan.SetActive(false);
		}
		else
		{
			txtEventInput(_ID);
			UI_Plan.SetActive(true);
			
			_uiPanel.enabled = false;
			_uiPanelTall.enabled = true;
		}
		
	}

	public void CreatePopPlan2 (int _ID) 
	{
		if(UI_Plan.activeSelf)
		{	

			b_Clone1 = true;
			UI_Plan.SetActive(false);
			
		}
		else
		{
			// _ID is 1-based: 1 reads element 0 of each text table, and 0 would be out of range.
			txtInput(_ID);
			UI_Plan.SetActive(true);
			
			_uiPanel.enabled = true;
			_uiPanelTall.enabled = false;
		}
		
	}
	
	public void CreatePopPlan () 
	{
		// Only closes. Closing also destroys the spawned model, stops narration and restores
		// picking and auto-spin.
		if(UI_Plan.activeSelf)
		{	
			DeleteCharacter();
			SoundStop();
			UI_Plan.SetActive(false);
			b_Clone1 = true;
			rot_State = true;
		}
		
	}
	
	void txtInput (int index) 
	{	
	_Title.text = _tKoDB.miniTitle[index-1];
	_InContents.text = _tConDB._Txtcontent[index-1];

	}
	
	void txtEventInput (int index) 
	{	

		_EventTxt.text = _tEventDB._TxtEvent[index-1];
	
	}
	
	 void Awake() 
	{
		if(Instance != null)
		{
			return;
		}
		
		Instance = this;
		
	}
	
	
}
