/*
 * Empty component; its Start, Update and Main contain no code.
 */
using UnityEngine;

[System.Serializable]
public class Controller_Times : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}
	void Main () {} 
}
