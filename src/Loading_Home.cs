/*
 * Coroutine that routes into a level scene: it finds the object named Controller, waits 0.2 s, has
 * it run SetInt, then loads the scene matching Controller.level.
 */
using UnityEngine;
using System.Collections;

public class Loading_Home : MonoBehaviour {

        
        public GameObject controller;
        
        public IEnumerator Start() {
        
                // Find returns null when no active object is named Controller, and the SendMessage
                // call below then throws a NullReferenceException, so no scene is loaded.
                controller = GameObject.Find("Controller");
                yield return new WaitForSeconds (0.2f);
                // SendMessage runs SetInt at once, so the checks below read Controller.level after
                // whatever SetInt does to it.
                controller.SendMessage ("SetInt", SendMessageOptions.DontRequireReceiver);
        
                
                // A level of 0 is treated as level 1, so it opens Level_01.
                if(Controller.level==0){
                        Controller.level = 1;
                }
                
                // Values 1 to 12 map to zero-padded scene names, e.g. 7 loads "Level_07"; any
                // other value loads nothing and this scene stays.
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
