/*
 * Empty component that holds only a no-op Main and adds no behaviour.
 */
using UnityEngine;

[System.Serializable]
public class Controller_Distance : MonoBehaviour {

	void Main () {} 
}
