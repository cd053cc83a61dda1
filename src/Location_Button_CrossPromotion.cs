/*
 * Button plays this GameObject's AudioSource and does nothing else.
 */
using UnityEngine;

public class Location_Button_CrossPromotion : MonoBehaviour {
		


		public void Button () {

		GetComponent<AudioSource>().Play();
		}
}
