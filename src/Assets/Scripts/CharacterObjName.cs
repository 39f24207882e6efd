/*
 * Turns a string key into an on-screen popup. Name_to_ID matches the key against a fixed list of
 * case labels and calls into the shared UItext_Treat.Instance. Most keys open a numbered plan with
 * CreatePopPlan2 and then spawn a character or object by prefab name, with a flag and a uniform
 * scale. The people_*_tal keys instead open a numbered plan with CreatePopPlan3, lower the
 * background volume, may start a dedicated sound, and swap a sprite. The method keeps no state
 * between calls; all results live on the UItext_Treat instance.
 */
using UnityEngine;
using System.Collections.Generic;
/// <summary>
/// Holds no per-instance state used by the shown method; the work happens in Name_to_ID, which
/// reads only its argument and the UItext_Treat singleton, so any instance of this component gives
/// the same result for the same key.
/// </summary>
public class CharacterObjName : MonoBehaviour {

	 static Dictionary<string, int> ag ;

	/// <summary>
	/// Returns nothing despite its name: the only effects are the calls made on
	/// UItext_Treat.Instance, which must be set before this runs or the first call in a matching
	/// case throws. A key is matched exactly and case-sensitively, so "Music_Red_man_A" matches but
	/// "music_red_man_A" does not.
	/// </summary>
	public void Name_to_ID(string _Name){
	
		// C# switch on a string compares the whole string for equality; a null key or any unlisted
		// key reaches default and does nothing. Every case ends in break, so no case runs into the
		// next, and a duplicated label would stop compilation, so each new key must be unique.
		switch(_Name)
		{
		
		// The pattern used by almost every case: CreatePopPlan2 gets the plan number, then
		// CreatePopCharacter gets the prefab name, an integer flag and a scale. Each case here
		// makes these two calls in this order.
		case "neshi_base_B":
			UItext_Treat.Instance.CreatePopPlan2(1);
			// The three Vector3 components are always equal in this method, so each spawned prefab
			// is scaled uniformly; 1.0 keeps the prefab at the size CreatePopCharacter receives
			// it.
			UItext_Treat.Instance.CreatePopCharacter("neshi_base_B",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "neshi_base_A":

			UItext_Treat.Instance.CreatePopPlan2(2);
			UItext_Treat.Instance.CreatePopCharacter("neshi_base_A",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		// Keys ending in _3, _4, _5 and later _9 all spawn the same "neshi_Horse_A" prefab; only
		// the plan number passed to CreatePopPlan2 differs, so the suffix selects the plan, not
		// the model.
		case "neshi_Horse_A_3":
			UItext_Treat.Instance.CreatePopPlan2(3);
			// Horse-named prefabs usually pass 1 as the second argument and people or objects pass
			// 0, but the rule is per case, not per name: the cart and walk cases further down pass
			// 0 with horse-style names.
			UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));

			break;
		case "neshi_Horse_A_4":
			UItext_Treat.Instance.CreatePopPlan2(4);
			UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));

			break;
		case "neshi_Horse_A_5":
			UItext_Treat.Instance.CreatePopPlan2(5);
			UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));

			break;

		// The key "white_man_A_6" and the bare key "white_man_A" further down spawn the same
		// prefab but open plans 6 and 10.
		case "white_man_A_6":

			UItext_Treat.Instance.CreatePopPlan2(6);
			UItext_Treat.Instance.CreatePopCharacter("white_man_A",0,new Vector3(1.0f,1.0f,1.0f));
			break;

		case "neshi_Horse_A_7":
			//白
			UItext_Treat.Instance.CreatePopPlan2(7);
			// This key spawns "neshi_Horse_L" rather than the "neshi_Horse_A" its label suggests;
			// the later key "neshi_Horse_L7" repeats the exact same plan 7 and prefab.
			UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_L",1,new Vector3(1.0f,1.0f,1.0f));
			break;

		case "neshi_Horse_G_blue":
			UItext_Treat.Instance.CreatePopPlan2(8);
			UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_G_blue",1,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "neshi_Horse_A_9":
			UItext_Treat.Instance.CreatePopPlan2(9);
			UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));
			break;
		// This label has no numeric suffix, yet it maps to plan 10; the plan number always comes
		// from the literal in the call, never from the key text.
		case "white_man_A":
			UItext_Treat.Instance.CreatePopPlan2(10);
			UItext_Treat.Instance.CreatePopCharacter("white_man_A",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "blue_man_A_11":
			UItext_Treat.Instance.CreatePopPlan2(11);
			UItext_Treat.Instance.CreatePopCharacter("blue_man_A",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "orange_man_B_12":
			UItext_Treat.Instance.CreatePopPlan2(12);
			UItext_Treat.Instance.CreatePopCharacter("orange_man_B",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "red_man_A_13":
			UItext_Treat.Instance.CreatePopPlan2(13);
			UItext_Treat.Instance.CreatePopCharacter("red_man_A",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "red_man_C_14":
			UItext_Treat.Instance.CreatePopPlan2(14);
			UItext_Treat.Instance.CreatePopCharacter("red_man_C",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "orange_man_B_15":
			UItext_Treat.Instance.CreatePopPlan2(15);
			// Key and prefab names can diverge: orange_man_B_12 spawns "orange_man_B" while
			// orange_man_B_15 spawns "orange_man_B2"; the G, C, D and F pairs below follow the
			// same pattern with a "2" prefab for the second key.
			UItext_Treat.Instance.CreatePopCharacter("orange_man_B2",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "orange_man_G_16":
			UItext_Treat.Instance.CreatePopPlan2(16);
			UItext_Treat.Instance.CreatePopCharacter("orange_man_G",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "orange_man_G_17":
			UItext_Treat.Instance.CreatePopPlan2(17);
			UItext_Treat.Instance.CreatePopCharacter("orange_man_G2",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "orange_man_C_18":
			UItext_Treat.Instance.CreatePopPlan2(18);
			UItext_Treat.Instance.CreatePopCharacter("orange_man_C",0,new Vector3(1.0f,1.0f,1.0f));

			break;
		case "orange_man_C_19":
			UItext_Treat.Instance.CreatePopPlan2(19);
			UItext_Treat.Instance.CreatePopCharacter("orange_man_C2",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "orange_man_D_20":
			UItext_Treat.Instance.CreatePopPlan2(20);
			UItext_Treat.Instance.CreatePopCharacter("orange_man_D",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "orange_man_D_21":
			UItext_Treat.Instance.CreatePopPlan2(21);
			UItext_Treat.Instance.CreatePopCharacter("orange_man_D2",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "orange_man_A_22":
			UItext_Treat.Instance.CreatePopPlan2(22);
			UItext_Treat.Instance.CreatePopCharacter("orange_man_A",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "red_man_B_23":
			UItext_Treat.Instance.CreatePopPlan2(23);
			UItext_Treat.Instance.CreatePopCharacter("red_man_B",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "red_man_D_24":
			UItext_Treat.Instance.CreatePopPlan2(24);
			UItext_Treat.Instance.CreatePopCharacter("red_man_D",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "blue_man_B_25":
			UItext_Treat.Instance.CreatePopPlan2(25);
			UItext_Treat.Instance.CreatePopCharacter("blue_man_B",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "orange_man_F_26":
			UItext_Treat.Instance.CreatePopPlan2(26);
			UItext_Treat.Instance.CreatePopCharacter("orange_man_F",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "orange_man_F_27":
			UItext_Treat.Instance.CreatePopPlan2(27);
			UItext_Treat.Instance.CreatePopCharacter("orange_man_F2",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "orange_man_E_28":
			UItext_Treat.Instance.CreatePopPlan2(28);
			UItext_Treat.Instance.CreatePopCharacter("orange_man_E",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "orange_man_E_29":
			UItext_Treat.Instance.CreatePopPlan2(29);
			// Unlike the neighbouring pairs, both orange_man_E keys (28 and 29) spawn the same
			// "orange_man_E" prefab and differ only in plan number.
			UItext_Treat.Instance.CreatePopCharacter("orange_man_E",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "blue_man_B2_30":
			UItext_Treat.Instance.CreatePopPlan2(30);
			UItext_Treat.Instance.CreatePopCharacter("blue_man_B2",0,new Vector3(1.0f,1.0f,1.0f));
			break;

		//赤音楽
		case "Music_Red_man_A":
			// The four Music_Red_man keys share plan 31 and differ only in which of four prefabs
			// appears; the later keys with a trailing "k" reuse the same four prefabs under plan
			// 60.
			UItext_Treat.Instance.CreatePopPlan2(31);
			UItext_Treat.Instance.CreatePopCharacter("music_red_man_A",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "Music_Red_man_B":
			UItext_Treat.Instance.CreatePopPlan2(31);
			UItext_Treat.Instance.CreatePopCharacter("music_red_man_B",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "Music_Red_man_C":
			UItext_Treat.Instance.CreatePopPlan2(31);
			UItext_Treat.Instance.CreatePopCharacter("music_red_man_C",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "Music_Red_man_D":
			UItext_Treat.Instance.CreatePopPlan2(31);
			UItext_Treat.Instance.CreatePopCharacter("music_red_man_D",0,new Vector3(1.0f,1.0f,1.0f));
			break;

		//緑音楽
		case "Music_green_man_A":
			UItext_Treat.Instance.CreatePopPlan2(32);
			// The key begins with capital "Music_" while the prefab string is all lower case; each
			// string is passed exactly as written.
			UItext_Treat.Instance.CreatePopCharacter("music_green_man_A",0,new Vector3(1.0f,1.0f,1.0f));
			break;

		

		case "gama_1":
			UItext_Treat.Instance.CreatePopPlan2(33);
			// Object prefabs are named with an "object/" prefix, while characters use bare names;
			// the string goes unchanged to CreatePopCharacter, so the prefix must match wherever
			// that method resolves names.
			UItext_Treat.Instance.CreatePopCharacter("object/gama_default2_1",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "gama_2":
			UItext_Treat.Instance.CreatePopPlan2(34);
			UItext_Treat.Instance.CreatePopCharacter("object/gama_default2_1",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "gama_3":
			UItext_Treat.Instance.CreatePopPlan2(35);
			UItext_Treat.Instance.CreatePopCharacter("object/gama_default2_1",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "gama_4":
			UItext_Treat.Instance.CreatePopPlan2(36);
			UItext_Treat.Instance.CreatePopCharacter("object/gama_default2_1",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "gama_5":
			UItext_Treat.Instance.CreatePopPlan2(37);
			UItext_Treat.Instance.CreatePopCharacter("object/gama_default2_1",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "gama_6":
			UItext_Treat.Instance.CreatePopPlan2(37);
			UItext_Treat.Instance.CreatePopCharacter("object/gama_default2_1",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "gama_7":
			UItext_Treat.Instance.CreatePopPlan2(38);
			UItext_Treat.Instance.CreatePopCharacter("object/gama_default2_1",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "gama_8":
			UItext_Treat.Instance.CreatePopPlan2(39);
			UItext_Treat.Instance.CreatePopCharacter("object/gama_default2_1",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "gama_9":
			// The gama_N suffix does not predict the plan: gama_1 to gama_4 map to 33 to 36,
			// gama_5 to 37, gama_7 to 38, gama_8 to 39, gama_9 to 42 with a different prefab, and
			// gama_10 to 47.
			UItext_Treat.Instance.CreatePopPlan2(42);
			UItext_Treat.Instance.CreatePopCharacter("object/gama_default2_2",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "gama_10":
			UItext_Treat.Instance.CreatePopPlan2(47);
			UItext_Treat.Instance.CreatePopCharacter("object/gama_default2_1",0,new Vector3(1.0f,1.0f,1.0f));
			break;

		//青張飛
		case "blue_neshi_horse_B_40":
			// Both blue_neshi_horse_B keys spawn one prefab; the suffix only picks plan 40 or 41.
			UItext_Treat.Instance.CreatePopPlan2(40);
			UItext_Treat.Instance.CreatePopCharacter("blue_neshi_horse_B",1,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "blue_neshi_horse_B_41":
			UItext_Treat.Instance.CreatePopPlan2(41);
			UItext_Treat.Instance.CreatePopCharacter("blue_neshi_horse_B",1,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "blue_man_C_43":
			UItext_Treat.Instance.CreatePopPlan2(43);
			// The three blue_man_C keys each pick a different prefab: "blue_man_Cr" for 43,
			// "blue_man_Cb" for 44 and plain "blue_man_C" for 45.
			UItext_Treat.Instance.CreatePopCharacter("blue_man_Cr",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "blue_man_C_44":
			UItext_Treat.Instance.CreatePopPlan2(44);
			UItext_Treat.Instance.CreatePopCharacter("blue_man_Cb",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "blue_man_C_45":
			UItext_Treat.Instance.CreatePopPlan2(45);
			UItext_Treat.Instance.CreatePopCharacter("blue_man_C",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "blue_neshi_horse_C":
			UItext_Treat.Instance.CreatePopPlan2(46);
			UItext_Treat.Instance.CreatePopCharacter("blue_neshi_horse_C",1,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "blue_neshi_horse_C2":
			UItext_Treat.Instance.CreatePopPlan2(48);
			UItext_Treat.Instance.CreatePopCharacter("blue_neshi_horse_C2",1,new Vector3(1.0f,1.0f,1.0f));
			break;


		case "chair_man_A":
			UItext_Treat.Instance.CreatePopPlan2(49);
			UItext_Treat.Instance.CreatePopCharacter("chair_man_A",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		// Cases are not sorted by plan number: chair_man_A2 sits between plans 49 and 50 but opens
		// plan 57, so find a key by its label, not by number order.
		case "chair_man_A2":
			UItext_Treat.Instance.CreatePopPlan2(57);
			UItext_Treat.Instance.CreatePopCharacter("chair_man_A2",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "chair_man_B":
			UItext_Treat.Instance.CreatePopPlan2(50);
			UItext_Treat.Instance.CreatePopCharacter("chair_man_B",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "chair_man_B_56":
			UItext_Treat.Instance.CreatePopPlan2(56);
			// Same prefab as chair_man_B above with plan 56 instead of 50.
			UItext_Treat.Instance.CreatePopCharacter("chair_man_B",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "gama_3_1":
			UItext_Treat.Instance.CreatePopPlan2(53);
			UItext_Treat.Instance.CreatePopCharacter("object/gama_default3_1",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "red_man_D1":
			UItext_Treat.Instance.CreatePopPlan2(54);
			UItext_Treat.Instance.CreatePopCharacter("red_man_D1",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		// Plan numbers run against label order here: red_man_D1 opens 54 and red_man_D2 opens 51.
		case "red_man_D2":
			UItext_Treat.Instance.CreatePopPlan2(51);
			UItext_Treat.Instance.CreatePopCharacter("red_man_D2",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "gama_3_2":
			UItext_Treat.Instance.CreatePopPlan2(55);
			UItext_Treat.Instance.CreatePopCharacter("object/gama_default3_2_2",0,new Vector3(1.0f,1.0f,1.0f));
			break;

		case "blue_man_D":
			UItext_Treat.Instance.CreatePopPlan2(52);
			// The key "blue_man_D" spawns a "_groub" prefab at 0.6 on every axis, the first scale
			// below 1 in the list.
			UItext_Treat.Instance.CreatePopCharacter("blue_man_D_groub",0,new Vector3(0.6f,0.6f,0.6f));
			break;
		//白
		case "neshi_Horse_H":
			UItext_Treat.Instance.CreatePopPlan2(58);
			UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_H",1,new Vector3(1.0f,1.0f,1.0f));
			break;

		case "blue_man_C2":
			UItext_Treat.Instance.CreatePopPlan2(59);
			UItext_Treat.Instance.CreatePopCharacter("blue_man_C2",0,new Vector3(1.0f,1.0f,1.0f));
			break;



		//赤音楽
		case "Music_Red_man_Ak":
			// Same four prefabs as the plan-31 group above; the "k" keys differ only in sending
			// plan 60.
			UItext_Treat.Instance.CreatePopPlan2(60);
			UItext_Treat.Instance.CreatePopCharacter("music_red_man_A",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "Music_Red_man_Bk":
			UItext_Treat.Instance.CreatePopPlan2(60);
			UItext_Treat.Instance.CreatePopCharacter("music_red_man_B",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "Music_Red_man_Ck":
			UItext_Treat.Instance.CreatePopPlan2(60);
			UItext_Treat.Instance.CreatePopCharacter("music_red_man_C",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "Music_Red_man_Dk":
			UItext_Treat.Instance.CreatePopPlan2(60);
			UItext_Treat.Instance.CreatePopCharacter("music_red_man_D",0,new Vector3(1.0f,1.0f,1.0f));
			break;

		case "bangsang":
			UItext_Treat.Instance.CreatePopPlan2(61);
			// The bare key "bangsang" spawns "bangsang_A"; it and "bangsang_B" share plan 61 and
			// differ only in prefab.
			UItext_Treat.Instance.CreatePopCharacter("bangsang_A",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "bangsang_B":
			UItext_Treat.Instance.CreatePopPlan2(61);
			UItext_Treat.Instance.CreatePopCharacter("bangsang_B",0,new Vector3(1.0f,1.0f,1.0f));
			break;


		case "gama_3_3":
			UItext_Treat.Instance.CreatePopPlan2(64);
			// The gama_3_3 to gama_3_7 keys all spawn "object/gama_default3_5" at scale 2.0,
			// doubling it on each axis, and differ only in plans 64, 65, 68, 69 and 70.
			UItext_Treat.Instance.CreatePopCharacter("object/gama_default3_5",0,new Vector3(2.0f,2.0f,2.0f));
			break;
		case "gama_3_4":
			UItext_Treat.Instance.CreatePopPlan2(65);
			UItext_Treat.Instance.CreatePopCharacter("object/gama_default3_5",0,new Vector3(2.0f,2.0f,2.0f));
			break;
		case "gama_3_5":
			UItext_Treat.Instance.CreatePopPlan2(68);
			UItext_Treat.Instance.CreatePopCharacter("object/gama_default3_5",0,new Vector3(2.0f,2.0f,2.0f));
			break;
		case "gama_3_6":
			UItext_Treat.Instance.CreatePopPlan2(69);
			UItext_Treat.Instance.CreatePopCharacter("object/gama_default3_5",0,new Vector3(2.0f,2.0f,2.0f));
			break;
		case "gama_3_7":
			UItext_Treat.Instance.CreatePopPlan2(70);
			UItext_Treat.Instance.CreatePopCharacter("object/gama_default3_5",0,new Vector3(2.0f,2.0f,2.0f));
			break;


		case "neshi_base_D":
			UItext_Treat.Instance.CreatePopPlan2(62);
			UItext_Treat.Instance.CreatePopCharacter("neshi_base_D",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "stic_horse_cart_A":
			UItext_Treat.Instance.CreatePopPlan2(63);
			// Key "stic_horse_cart_A" spawns "stic_horse_cart_A2"; the _66 key spawns
			// "stic_horse_cart_A_662". Both pass 0 as the flag.
			UItext_Treat.Instance.CreatePopCharacter("stic_horse_cart_A2",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "stic_horse_cart_A_66":
			UItext_Treat.Instance.CreatePopPlan2(66);
			UItext_Treat.Instance.CreatePopCharacter("stic_horse_cart_A_662",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "neshi_walk_A":
			UItext_Treat.Instance.CreatePopPlan2(67);
			// Both walk keys spawn "neshi_Horse_walk2" with flag 0, unlike the other horse
			// prefabs; they differ in plans 67 and 71.
			UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_walk2",0,new Vector3(1.0f,1.0f,1.0f));
			break;

		case "neshi_walk_A2":
			UItext_Treat.Instance.CreatePopPlan2(71);
			UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_walk2",0,new Vector3(1.0f,1.0f,1.0f));
			break;

		case "gama_4_0":
			UItext_Treat.Instance.CreatePopPlan2(72);
			UItext_Treat.Instance.CreatePopCharacter("object/gama_default4_1",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "gama_4_1":
			UItext_Treat.Instance.CreatePopPlan2(73);
			// gama_4_1 and gama_4_2 reuse the gama_3 object at the same 2.0 scale, while gama_4_0
			// and gama_4_3 use their own gama_default4 prefabs at 1.0.
			UItext_Treat.Instance.CreatePopCharacter("object/gama_default3_5",0,new Vector3(2.0f,2.0f,2.0f));
			break;
		case "gama_4_2":
			UItext_Treat.Instance.CreatePopPlan2(74);
			UItext_Treat.Instance.CreatePopCharacter("object/gama_default3_5",0,new Vector3(2.0f,2.0f,2.0f));
			break;
		case "gama_4_3":
			UItext_Treat.Instance.CreatePopPlan2(75);
			UItext_Treat.Instance.CreatePopCharacter("object/gama_default4_3_1",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		// A key ending in _10 opens plan 76, not 10; the bare "white_man_A" key above is the one
		// that opens plan 10.
		case "neshi_Horse_A_10":
			UItext_Treat.Instance.CreatePopPlan2(76);
			UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "gama_4_4":
			UItext_Treat.Instance.CreatePopPlan2(77);
			// 0.36 shrinks the prefab to about a third of its size on each axis; the
			// "gama_default8" key below uses the same factor with a different prefab.
			UItext_Treat.Instance.CreatePopCharacter("object/gama_default4_4",0,new Vector3(0.36f,0.36f,0.36f));
			break;
		case "neshi_Horse_ubo":
			UItext_Treat.Instance.CreatePopPlan2(78);
			// The key names a horse, but the spawned prefab is "object/ubo" at 0.8 scale with flag
			// 0.
			UItext_Treat.Instance.CreatePopCharacter("object/ubo",0,new Vector3(0.8f,0.8f,0.8f));
			break;
		case "neshi_Horse_C3":
			UItext_Treat.Instance.CreatePopPlan2(79);
			UItext_Treat.Instance.CreatePopCharacter("neshi_horse_C3",1,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "gama_4_5":
			UItext_Treat.Instance.CreatePopPlan2(80);
			// gama_4_5 reuses the gama_3_1 object prefab under plan 80.
			UItext_Treat.Instance.CreatePopCharacter("object/gama_default3_1",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "chair_man_C":
			UItext_Treat.Instance.CreatePopPlan2(81);
			UItext_Treat.Instance.CreatePopCharacter("chair_man_C",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "chair_man_C2":
			UItext_Treat.Instance.CreatePopPlan2(82);
			// Both chair_man_C keys spawn "chair_man_C"; only the plan differs, 81 or 82.
			UItext_Treat.Instance.CreatePopCharacter("chair_man_C",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "neshi_Horse_C4":
			UItext_Treat.Instance.CreatePopPlan2(84);
			UItext_Treat.Instance.CreatePopCharacter("neshi_horse_C4",1,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "chair_man_D":
			UItext_Treat.Instance.CreatePopPlan2(85);
			UItext_Treat.Instance.CreatePopCharacter("chair_man_D",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "neshi_Horse_A_86":
			UItext_Treat.Instance.CreatePopPlan2(86);
			// The prefab string is "neshi_horse_A" with a lower-case h, while the other horse A
			// cases pass "neshi_Horse_A"; whatever resolves the name receives these characters
			// exactly.
			UItext_Treat.Instance.CreatePopCharacter("neshi_horse_A",1,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "neshi_base_D1":
			UItext_Treat.Instance.CreatePopPlan2(83);
			UItext_Treat.Instance.CreatePopCharacter("neshi_base_D1",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		
		// From here the people_*_tal keys follow a different path: CreatePopPlan3 instead of
		// CreatePopPlan2, no character spawn, a volume change on sourceBG, an optional sound and a
		// new sprite name on _UISp.
		case "people_C_tal":
			UItext_Treat.Instance.CreatePopPlan3(6);
			// Every people_*_tal case sets sourceBG's volume to 0.3; nothing in this method sets
			// it back, so any restore must happen elsewhere.
			UItext_Treat.Instance.sourceBG.volume = 0.3f;
			// Play is skipped while the source reports isPlaying, so the same key arriving again
			// while the sound runs does not call Play a second time.
			if(!UItext_Treat.Instance.sourceCtal.isPlaying)UItext_Treat.Instance.sourceCtal.Play();
			 // Each people key picks its own sprite name, and the pairing with the plan number is
			 // not sequential: plan 6 shows EventPop_p1, plan 2 shows p5, plan 3 shows p3, plan 1
			 // shows p4.
			 UItext_Treat.Instance._UISp.spriteName = "EventPop_p1";
			break;
		case "people_B_tal":
			UItext_Treat.Instance.CreatePopPlan3(2);
			UItext_Treat.Instance.sourceBG.volume = 0.3f;
			if(!UItext_Treat.Instance.sourceBtal.isPlaying)UItext_Treat.Instance.sourceBtal.Play();
			UItext_Treat.Instance._UISp.spriteName = "EventPop_p5";
			break;
		case "people_D_tal":
			UItext_Treat.Instance.CreatePopPlan3(3);
			UItext_Treat.Instance.sourceBG.volume = 0.3f;
			if(!UItext_Treat.Instance.sourceDtal.isPlaying)UItext_Treat.Instance.sourceDtal.Play();
			UItext_Treat.Instance._UISp.spriteName = "EventPop_p3";
			break;
		case "people_A_tal":
			UItext_Treat.Instance.CreatePopPlan3(1);
			UItext_Treat.Instance.sourceBG.volume = 0.3f;
			if(!UItext_Treat.Instance.sourceAtal.isPlaying)UItext_Treat.Instance.sourceAtal.Play();
			UItext_Treat.Instance._UISp.spriteName = "EventPop_p4";
			break;
		// The "_tal2" variant of B reuses plan 2 and sprite EventPop_p5 from people_B_tal but
		// starts no sound, so only the volume and sprite change.
		case "people_B_tal2":
			UItext_Treat.Instance.CreatePopPlan3(2);
			UItext_Treat.Instance.sourceBG.volume = 0.3f;
			UItext_Treat.Instance._UISp.spriteName = "EventPop_p5";
			break;
		case "people_E_tal":
			UItext_Treat.Instance.CreatePopPlan3(5);
			UItext_Treat.Instance.sourceBG.volume = 0.3f;
			if(!UItext_Treat.Instance.sourceEtal.isPlaying)UItext_Treat.Instance.sourceEtal.Play();
			UItext_Treat.Instance._UISp.spriteName = "EventPop_p6";
			break;
		// people_C_tal2 opens plan 5, the same as people_E_tal, with its own sprite EventPop_p8
		// and no sound.
		case "people_C_tal2":
			UItext_Treat.Instance.CreatePopPlan3(5);
			UItext_Treat.Instance.sourceBG.volume = 0.3f;
			UItext_Treat.Instance._UISp.spriteName = "EventPop_p8";
			break;
		case "people_A_tal2":
			UItext_Treat.Instance.CreatePopPlan3(4);
			UItext_Treat.Instance.sourceBG.volume = 0.3f;
			// people_A_tal2 has its own source, sourceA2tal, separate from people_A_tal's
			// sourceAtal; the blank lines before the sprite change hold no code.
			if(!UItext_Treat.Instance.sourceA2tal.isPlaying)UItext_Treat.Instance.sourceA2tal.Play();


			UItext_Treat.Instance._UISp.spriteName = "EventPop_p7";
			break;
		
		case "blue_man_D6_groub":
			UItext_Treat.Instance.CreatePopPlan2(87);
			// The key "blue_man_D6_groub" spawns the prefab "blue_man_D62_groub" at 0.5, smaller
			// than the 0.6 used for the earlier blue_man_D group.
			UItext_Treat.Instance.CreatePopCharacter("blue_man_D62_groub",0,new Vector3(0.5f,0.5f,0.5f));
			break;
		
		case "neshi_base_W_bell":
			UItext_Treat.Instance.CreatePopPlan2(88);
			UItext_Treat.Instance.CreatePopCharacter("neshi_base_W_bell",0,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "neshi_Horse_I_89":
			UItext_Treat.Instance.CreatePopPlan2(89);
			// The three neshi_Horse_I keys share one prefab and flag; their suffixes 89, 90 and 91
			// match the plan numbers.
			UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_I",1,new Vector3(1.0f,1.0f,1.0f));
			break;

		case "neshi_Horse_I_90":
			UItext_Treat.Instance.CreatePopPlan2(90);
			UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_I",1,new Vector3(1.0f,1.0f,1.0f));
			break;

		case "neshi_Horse_I_91":
			UItext_Treat.Instance.CreatePopPlan2(91);
			UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_I",1,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "gama_default8":
			UItext_Treat.Instance.CreatePopPlan2(92);
			// Key "gama_default8" spawns "object/gama_default5_1", so the digit in the key does
			// not name the prefab.
			UItext_Treat.Instance.CreatePopCharacter("object/gama_default5_1",0,new Vector3(0.36f,0.36f,0.36f));
			break;
		case "neshi_Horse_J_93":
			UItext_Treat.Instance.CreatePopPlan2(93);
			UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_J",1,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "neshi_Horse_A_94":
			UItext_Treat.Instance.CreatePopPlan2(94);
			UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "neshi_Horse_J_95":
			UItext_Treat.Instance.CreatePopPlan2(95);
			UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_J",1,new Vector3(1.0f,1.0f,1.0f));
			break;
		case "neshi_Horse_K":
			UItext_Treat.Instance.CreatePopPlan2(96);
			UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_K",1,new Vector3(1.0f,1.0f,1.0f));
			break;

			//Pop複数
			case "neshi_Horse_A_98":
				// From plan 98 on, the neshi_Horse_A and neshi_Horse_J keys follow one rule: the
				// suffix equals the plan number, the prefab is "neshi_Horse_A" or "neshi_Horse_J",
				// and the flag is 1. A new key of this kind needs both a new case label and a
				// matching plan number.
				UItext_Treat.Instance.CreatePopPlan2(98);
				UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));
				break;
			case "neshi_Horse_A_99":
				UItext_Treat.Instance.CreatePopPlan2(99);
				UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));
				break;
			case "neshi_Horse_A_100":
				UItext_Treat.Instance.CreatePopPlan2(100);
				UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));
				break;
			case "neshi_Horse_A_101":
				UItext_Treat.Instance.CreatePopPlan2(101);
				UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));
				break;
			case "neshi_Horse_A_102":
				UItext_Treat.Instance.CreatePopPlan2(102);
				UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));
				break;
			case "neshi_Horse_A_103":
				UItext_Treat.Instance.CreatePopPlan2(103);
				UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));
				break;
			case "neshi_Horse_A_104":
				UItext_Treat.Instance.CreatePopPlan2(104);
				UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));
				break;
			case "neshi_Horse_A_105":
				UItext_Treat.Instance.CreatePopPlan2(105);
				UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));
				break;
			case "neshi_Horse_A_106":
				UItext_Treat.Instance.CreatePopPlan2(106);
				UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));
				break;
			case "neshi_Horse_A_107":
				UItext_Treat.Instance.CreatePopPlan2(107);
				UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));
				break;
			case "neshi_Horse_A_108":
				UItext_Treat.Instance.CreatePopPlan2(108);
				UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));
				break;
			case "neshi_Horse_A_109":
				UItext_Treat.Instance.CreatePopPlan2(109);
				UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));
				break;
			 case "neshi_Horse_A_110":
				UItext_Treat.Instance.CreatePopPlan2(110);
				UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));
				break;
			case "neshi_Horse_A_111":
				UItext_Treat.Instance.CreatePopPlan2(111);
				UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));
				break;
			case "neshi_Horse_A_112":
				UItext_Treat.Instance.CreatePopPlan2(112);
				UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));
				break;
			case "neshi_Horse_J_113":
				UItext_Treat.Instance.CreatePopPlan2(113);
				UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_J",1,new Vector3(1.0f,1.0f,1.0f));
				break;
			case "neshi_Horse_J_114":
				UItext_Treat.Instance.CreatePopPlan2(114);
				UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_J",1,new Vector3(1.0f,1.0f,1.0f));
				break;
			case "neshi_Horse_A_115":
				UItext_Treat.Instance.CreatePopPlan2(115);
				UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));
				break;
			case "neshi_Horse_A_116":
				UItext_Treat.Instance.CreatePopPlan2(116);
				UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));
				break;
			case "neshi_Horse_A_117":
				UItext_Treat.Instance.CreatePopPlan2(117);
				UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));
				break;
			case "neshi_Horse_A_118":
				UItext_Treat.Instance.CreatePopPlan2(118);
				UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));
				break;

			//Pop複数終

			case "white_man_A_119":
				UItext_Treat.Instance.CreatePopPlan2(119);
				UItext_Treat.Instance.CreatePopCharacter("white_man_A",0,new Vector3(1.0f,1.0f,1.0f));
				break;

		case "neshi_Horse_A_120":
			UItext_Treat.Instance.CreatePopPlan2(120);
			UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));
			break;
		// neshi_Horse_J keys appear at 93, 95, 113, 114, 121 and 123, mixed in among the A keys,
		// so the prefab cannot be read from the number.
		case "neshi_Horse_J_121":
			UItext_Treat.Instance.CreatePopPlan2(121);
			UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_J",1,new Vector3(1.0f,1.0f,1.0f));
			break;
			case "white_man_A_122":
				UItext_Treat.Instance.CreatePopPlan2(122);
				UItext_Treat.Instance.CreatePopCharacter("white_man_A",0,new Vector3(1.0f,1.0f,1.0f));
				break;
			case "neshi_Horse_J_123":
				UItext_Treat.Instance.CreatePopPlan2(123);
				UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_J",1,new Vector3(1.0f,1.0f,1.0f));
				break;
			//白複数
			case "neshi_Horse_L7":
				// Same plan 7, prefab "neshi_Horse_L" and flag as neshi_Horse_A_7 near the top, so
				// either key gives the same result.
				UItext_Treat.Instance.CreatePopPlan2(7);
				UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_L",1,new Vector3(1.0f,1.0f,1.0f));
				break;
			//白複数終
			case "neshi_Horse_A_124":
				UItext_Treat.Instance.CreatePopPlan2(124);
				UItext_Treat.Instance.CreatePopCharacter("neshi_Horse_A",1,new Vector3(1.0f,1.0f,1.0f));
				break;
		
			// An unknown key, a key in the wrong case, or null ends here with no popup, no sound
			// and no sprite change, and no error is raised.
			default:
			break;
		}
		
	}
}
