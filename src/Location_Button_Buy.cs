/*
 * Unlock purchase for one level, picked by the level field from 2 to 12. Start destroys this
 * object when Controller already marks that level bought. Button, when run as a coroutine, checks
 * Controller.totalAmount against that level's price, deducts the price, sets the level's flag to
 * 1, plays buy and destroys the object 0.6 s later; short of funds, it only plays cant.
 */
using UnityEngine;
using System.Collections;

public class Location_Button_Buy : MonoBehaviour {
	
	/// <summary>
	/// Selects which Controller price and flag this button uses; values outside 2 to 12 match no
	/// branch in Start or Button, so the button neither buys nor removes itself.
	/// </summary>
	public int level = 1;
	public GameObject loading;
	
	public bool buttonActive = true;
	
	/// <summary>
	/// Both clips play through this GameObject's AudioSource; without one, GetComponent returns
	/// null and PlayOneShot throws.
	/// </summary>
	public AudioClip buy;
	public AudioClip cant;
	public GameObject question;

	/// <summary>
	/// As an iterator method its body runs only when the returned enumerator is iterated, for
	/// example by StartCoroutine; calling Button() and dropping the result does nothing.
	/// </summary>
	public IEnumerator Button () {

	if(level == 2){
			// The test is strictly greater, so a balance equal to the price is refused:
			// totalAmount 100 against a price of 100 plays cant.
			if(Controller.totalAmount > Controller.level02Price){
				// E.g. 250 with a price of 100 leaves 150; the flag set below makes Start remove
				// this button whenever it runs again.
				Controller.totalAmount = Controller.totalAmount - Controller.level02Price;
				Controller.level02 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
							
				// Destroying at once would take the AudioSource with it and cut the buy clip
				// short, so the object waits 0.6 s first.
				yield return new WaitForSeconds (0.6f);				
				Destroy (gameObject);	
					
			}else{
           GetComponent<AudioSource>().PlayOneShot(cant);
            
            }
		}
		
	
	if(level == 3){
			if(Controller.totalAmount > Controller.level03Price){
				Controller.totalAmount = Controller.totalAmount - Controller.level03Price;
				Controller.level03 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
				yield return new WaitForSeconds (0.6f);				
				Destroy (gameObject);	
					
			}else{
           GetComponent<AudioSource>().PlayOneShot(cant);
            
            }
		}

	
	if(level == 4){
			if(Controller.totalAmount > Controller.level04Price){
				Controller.totalAmount = Controller.totalAmount - Controller.level04Price;
				Controller.level04 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
				yield return new WaitForSeconds (0.6f);				
				Destroy (gameObject);	
					
			}else{
           GetComponent<AudioSource>().PlayOneShot(cant);
            
            }
		}
	
	if(level == 5){
			if(Controller.totalAmount > Controller.level05Price){
				Controller.totalAmount = Controller.totalAmount - Controller.level05Price;
				Controller.level05 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
				yield return new WaitForSeconds (0.6f);				
				Destroy (gameObject);	
					
			}else{
           GetComponent<AudioSource>().PlayOneShot(cant);
            
            }
		}
	
	if(level == 6){
			if(Controller.totalAmount > Controller.level06Price){
				Controller.totalAmount = Controller.totalAmount - Controller.level06Price;
				Controller.level06 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
				yield return new WaitForSeconds (0.6f);				
				Destroy (gameObject);	
					
			}else{
           GetComponent<AudioSource>().PlayOneShot(cant);
            
            }
		}
	
	if(level == 7){
			if(Controller.totalAmount > Controller.level07Price){
				Controller.totalAmount = Controller.totalAmount - Controller.level07Price;
				Controller.level07 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
				yield return new WaitForSeconds (0.6f);				
				Destroy (gameObject);	
					
			}else{
           GetComponent<AudioSource>().PlayOneShot(cant);
            
            }
		}
	
	if(level == 8){
			if(Controller.totalAmount > Controller.level08Price){
				Controller.totalAmount = Controller.totalAmount - Controller.level08Price;
				Controller.level08 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
				yield return new WaitForSeconds (0.6f);				
				Destroy (gameObject);	
					
			}else{
           GetComponent<AudioSource>().PlayOneShot(cant);
            
            }
		}
	
	if(level == 9){
			if(Controller.totalAmount > Controller.level09Price){
				Controller.totalAmount = Controller.totalAmount - Controller.level09Price;
				Controller.level09 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
				yield return new WaitForSeconds (0.6f);				
				Destroy (gameObject);	
					
			}else{
           GetComponent<AudioSource>().PlayOneShot(cant);
            
            }
		}
	
	if(level == 10){
			if(Controller.totalAmount > Controller.level10Price){
				Controller.totalAmount = Controller.totalAmount - Controller.level10Price;
				Controller.level10 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
				yield return new WaitForSeconds (0.6f);				
				Destroy (gameObject);	
					
			}else{
           GetComponent<AudioSource>().PlayOneShot(cant);
            
            }
		}
	
	if(level == 11){
			if(Controller.totalAmount > Controller.level11Price){
				Controller.totalAmount = Controller.totalAmount - Controller.level11Price;
				Controller.level11 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
				yield return new WaitForSeconds (0.6f);				
				Destroy (gameObject);	
					
			}else{
           GetComponent<AudioSource>().PlayOneShot(cant);
            
            }
		}
	
	// Each branch repeats the same steps; only the price and flag fields differ per level.
	if(level == 12){
			if(Controller.totalAmount > Controller.level12Price){
				Controller.totalAmount = Controller.totalAmount - Controller.level12Price;
				Controller.level12 = 1;
				GetComponent<AudioSource>().PlayOneShot(buy);
				yield return new WaitForSeconds (0.6f);				
				Destroy (gameObject);	
					
			}else{
           GetComponent<AudioSource>().PlayOneShot(cant);
            
            }
		}
		
		}

		 /// <summary>
		 /// Runs once when the object starts; only the branch for this level can match, and level 1
		 /// has no check, so a level 1 button is never removed here.
		 /// </summary>
		 void Start () {
			
			
		// A flag of 1 means bought; any other value, including 0, keeps the button.
		if (level==2&&Controller.level02==1){
			Destroy (gameObject);
		}
			
		if (level==3&&Controller.level03==1){
			Destroy (gameObject);
		}
		
		if (level==4&&Controller.level04==1){
			Destroy (gameObject);
		}
		
		if (level==5&&Controller.level05==1){
			Destroy (gameObject);
		}
		
		if (level==6&&Controller.level06==1){
			Destroy (gameObject);
		}
		
		if (level==7&&Controller.level07==1){
			Destroy (gameObject);
		}
		
		if (level==8&&Controller.level08==1){
			Destroy (gameObject);
		}
		
		if (level==9&&Controller.level09==1){
			Destroy (gameObject);
		}
		
		if (level==10&&Controller.level10==1){
			Destroy (gameObject);
		}
		
		if (level==11&&Controller.level11==1){
			Destroy (gameObject);
		}
		
		if (level==12&&Controller.level12==1){
			Destroy (gameObject);
		}
		
	}

	
}
