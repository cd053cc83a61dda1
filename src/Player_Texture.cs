/*
 * Dresses the model for the selected character number Controller.Player by setting the main
 * texture of three material slots on its renderer. Slot 5 gets a cap_ texture, slot 0 a tee_
 * texture and slot 6 a pants_ texture. A value outside 1 to 10 leaves all three slots unchanged.
 */
using UnityEngine;

public class Player_Texture : MonoBehaviour {
	/// <summary>
	/// Caps and tees have one texture per character, while the four pants textures are shared among
	/// the ten characters.
	/// </summary>
	public Texture cap_01, cap_02, cap_03, cap_04, cap_05, cap_06, cap_07, cap_08, cap_09, cap_10, tee_01, tee_02, tee_03, tee_04, tee_05, tee_06, tee_07, tee_08, tee_09, tee_10, pants_01, pants_02, pants_03, pants_04;
	
	// Use this for initialization
	public void Start () {
		
		// Renderer.materials gives this renderer its own material instances, so the change affects
		// only this model. The renderer needs at least seven materials for index 6 to exist.
		if(Controller.Player == 1)
		GetComponent<Renderer>().materials[5].mainTexture 			= cap_01;
		if(Controller.Player == 2)
		GetComponent<Renderer>().materials[5].mainTexture 			= cap_02;
		if(Controller.Player == 3)
		GetComponent<Renderer>().materials[5].mainTexture 			= cap_03;
		if(Controller.Player == 4)
		GetComponent<Renderer>().materials[5].mainTexture 			= cap_04;
		if(Controller.Player == 5)
		GetComponent<Renderer>().materials[5].mainTexture 			= cap_05;
		if(Controller.Player == 6)
		GetComponent<Renderer>().materials[5].mainTexture 			= cap_06;
		if(Controller.Player == 7)
		GetComponent<Renderer>().materials[5].mainTexture 			= cap_07;
		if(Controller.Player == 8)
		GetComponent<Renderer>().materials[5].mainTexture 			= cap_08;
		if(Controller.Player == 9)
		GetComponent<Renderer>().materials[5].mainTexture 			= cap_09;
		if(Controller.Player == 10)
		GetComponent<Renderer>().materials[5].mainTexture 			= cap_10;
	
	
		// Tee numbers match Controller.Player one to one; for example, character 7 gets tee_07.
		if(Controller.Player == 1)
		GetComponent<Renderer>().materials[0].mainTexture 			= tee_01;
		if(Controller.Player == 2)
		GetComponent<Renderer>().materials[0].mainTexture 			= tee_02;
		if(Controller.Player == 3)
		GetComponent<Renderer>().materials[0].mainTexture 			= tee_03;
		if(Controller.Player == 4)
		GetComponent<Renderer>().materials[0].mainTexture 			= tee_04;
		if(Controller.Player == 5)
		GetComponent<Renderer>().materials[0].mainTexture 			= tee_05;
		if(Controller.Player == 6)
		GetComponent<Renderer>().materials[0].mainTexture 			= tee_06;
		if(Controller.Player == 7)
		GetComponent<Renderer>().materials[0].mainTexture 			= tee_07;
		if(Controller.Player == 8)
		GetComponent<Renderer>().materials[0].mainTexture 			= tee_08;
		if(Controller.Player == 9)
		GetComponent<Renderer>().materials[0].mainTexture 			= tee_09;
		if(Controller.Player == 10)
		GetComponent<Renderer>().materials[0].mainTexture 			= tee_10;

	
		// Pants repeat across characters: 1 and 8 use pants_01; 2 and 6 use pants_02; 3, 5 and 9
		// use pants_03; 4, 7 and 10 use pants_04.
		if(Controller.Player == 1)
		GetComponent<Renderer>().materials[6].mainTexture 			= pants_01;
		if(Controller.Player == 2)
		GetComponent<Renderer>().materials[6].mainTexture 			= pants_02;
		if(Controller.Player == 3)
		GetComponent<Renderer>().materials[6].mainTexture 			= pants_03;
		if(Controller.Player == 4)
		GetComponent<Renderer>().materials[6].mainTexture 			= pants_04;
		if(Controller.Player == 5)
		GetComponent<Renderer>().materials[6].mainTexture 			= pants_03;
		if(Controller.Player == 6)
		GetComponent<Renderer>().materials[6].mainTexture 			= pants_02;
		if(Controller.Player == 7)
		GetComponent<Renderer>().materials[6].mainTexture 			= pants_04;
		if(Controller.Player == 8)
		GetComponent<Renderer>().materials[6].mainTexture 			= pants_01;
		if(Controller.Player == 9)
		GetComponent<Renderer>().materials[6].mainTexture 			= pants_03;
		if(Controller.Player == 10)
		GetComponent<Renderer>().materials[6].mainTexture 			= pants_04;
	}
}
