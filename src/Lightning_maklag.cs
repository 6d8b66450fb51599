/*
 * While the static electric_bool flag is set, a jagged five-point line from this object to target
 * is rebuilt every frame, so the bolt flickers.
 */
using UnityEngine; using System.Collections;

public class Lightning_maklag : MonoBehaviour {

	public GameObject target;
	public LineRenderer blue_line;
	public static bool electric_bool;

	void Awake () {
		electric_bool=false;
	}
	// Use this for initialization
	void Start () {
	
	}
	// Update is called once per frame
	void Update () {
		if(electric_bool==true){
			
			blue_line.SetPosition(0,transform.localPosition);
		
			for (int i = 1; i < 4; i++)
			{		
				// Points 1 to 3 sit a quarter, half and three quarters of the way along, then get
				// random x and y jitter.
				Vector3 addPosition = Vector3.Lerp(transform.localPosition , target.transform.localPosition, i/4f);
				addPosition.x += Random.Range(-2.93f, 10.23f);
				addPosition.y += Random.Range(-0.7f, 0.7f);
				
				blue_line.SetPosition(i,addPosition);
				
			}	
			
			blue_line.SetPosition(4,target.transform.localPosition);}	    	  
	}
}
