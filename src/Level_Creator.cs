/*
 * Spawns the next level piece when the Player-tagged collider enters this trigger. It places the
 * piece a random distance beyond the shared Controller.levelPositionZ and then destroys this
 * trigger object so it fires once. The prefab pool grows with Controller.level, and only level[0]
 * is used while Controller.canPlay is false.
 */
using UnityEngine;

[System.Serializable]
public class Level_Creator : MonoBehaviour
{
	public GameObject[] level;
	public int levelQTY = 3;
	public GameObject player;

	public float distance;

	public virtual void  Start (){
		// The integer overload has an exclusive max, so this yields 21, 22, 23, 24 or 25.
		distance = Random.Range(21,26);

		// Level 1 uses 6 prefabs, levels 2–12 use as many as their number, and others keep
		// levelQTY; the level array must hold at least that many entries.
		if (Controller.level == 1)
			levelQTY = 6;

		if (Controller.level == 2)
			levelQTY = 2;
		if (Controller.level == 3)
			levelQTY = 3;
		if (Controller.level == 4)
			levelQTY = 4;
		if (Controller.level == 5)
			levelQTY = 5;
		if (Controller.level == 6)
			levelQTY = 6;
		if (Controller.level == 7)
			levelQTY = 7;
		if (Controller.level == 8)
			levelQTY = 8;
		if (Controller.level == 9)
			levelQTY = 9;
		if (Controller.level == 10)
			levelQTY = 10;
		if (Controller.level == 11)
			levelQTY = 11;
		if (Controller.level == 12)
			levelQTY = 12;

		player = GameObject.Find("Player");
		Controller.levelPositionZ = transform.parent.position.z;
	}

	public virtual void OnTriggerEnter ( Collider other   ){
		if (other.tag == "Player")
		{
			//if we pass the condition start generate next level
			if (Controller.canPlay == true)
			{
			    //generate the next level
                GameObject newLevel1 = Instantiate (level[Random.Range(0, levelQTY)]);

                //setup the position
                Vector3 position1 = newLevel1.transform.position;
                // With levelPositionZ 100 and distance 23, the new piece sits at z 123 and keeps
                // the prefab's own x and y.
                position1.z = Controller.levelPositionZ + distance;
                newLevel1.transform.position = position1;

                //destroy this object, not need anymore
                Destroy(gameObject);

			}else{
			    //generate the next level
                GameObject newLevel2 = Instantiate (level[0]);
				
                Vector3 position2 = newLevel2.transform.position;
                position2.z = Controller.levelPositionZ + distance;
                newLevel2.transform.position = position2;
				
                //destroy this object, not need anymore
                Destroy(gameObject);
			}
		}
	}
}
