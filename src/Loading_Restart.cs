/*
 * Coroutine for restarting play: after one second it spawns the show_ads prefab, then finds
 * Controller, waits 0.2 s more, has it run SetInt and loads the scene for Controller.level, about
 * 1.2 s after start.
 */
using UnityEngine;
using System.Collections;

public class Loading_Restart : MonoBehaviour {
    
    
    public GameObject controller;
    public GameObject show_ads;
    
    public IEnumerator Start () {
    
            yield return new WaitForSeconds(1);
            // If show_ads is unassigned Unity throws here and the coroutine stops before any level
            // loads.
            Instantiate(show_ads);
        
            controller = GameObject.Find("Controller");

            yield return new WaitForSeconds (0.2f);
            // SetInt runs synchronously here, so the level checks below see any change it makes.
            controller.SendMessage ("SetInt", SendMessageOptions.DontRequireReceiver);
        
            // Level 0 falls through to Level_01 instead of loading nothing.
            if(Controller.level==0){
                        Controller.level = 1;
            }
            
            // Only 1 through 12 have scenes, e.g. 12 loads "Level_12"; other values leave this
            // scene loaded.
            if (Controller.level==1){
                        Application.LoadLevel ("Level_01");
            }
            
            if (Controller.level==2){
                        Application.LoadLevel ("Level_02");
            }
            
            if (Controller.level==3){
                        Application.LoadLevel ("Level_03");
            }
            
            if (Controller.level==4){
                        Application.LoadLevel ("Level_04");
            }
            
            if (Controller.level==5){
                        Application.LoadLevel ("Level_05");
            }
            
            if (Controller.level==6){
                        Application.LoadLevel ("Level_06");
            }
            
            if (Controller.level==7){
                        Application.LoadLevel ("Level_07");
            }
            
            if (Controller.level==8){
                        Application.LoadLevel ("Level_08");
            }
            
            if (Controller.level==9){
                        Application.LoadLevel ("Level_09");
            }
            
            if (Controller.level==10){
                        Application.LoadLevel ("Level_10");
            }
            
            if (Controller.level==11){
                        Application.LoadLevel ("Level_11");
            }
            
            if (Controller.level==12){
                        Application.LoadLevel ("Level_12");
            }
        }
}
