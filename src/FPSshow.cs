using UnityEngine;

[System.Serializable]
public class FPSshow : MonoBehaviour {
	
	public float updateInterval;
	
	private float accum;
	private int frames;
	private float timeleft;
	
	public FPSshow () {
		 updateInterval = 0.5f; 
	}
	
	void Start () {
		// Without a GUIText the script switches itself off, so Update never runs.
		if(!GetComponent<GUIText>())
		{
			print ("FramesPerSecond needs a GUIText component!");
			enabled = false;
			return;
		}
			timeleft = updateInterval;   
	}
	
	void Update () {
		timeleft -= Time.deltaTime;
		// Time.timeScale divided by deltaTime gives the current frame rate scaled by time speed; a
		// timeScale of 0 adds 0.
		accum += Time.timeScale/Time.deltaTime;
		++frames;
		
		// Interval ended - update GUI text and start new interval
		if( timeleft <= 0)
		{
			// display two fractional digits (f2 format)
			GetComponent<GUIText>().text = "" + (accum/frames).ToString("f2");
			timeleft = updateInterval;
			accum = 0;
			frames = 0;
		}
	}
	void Main () {} 
}
