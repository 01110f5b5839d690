/*
 * Moves its object up one unit on each of the first seven gathers, and once the quote object
 * reports finished, rotates it around z every frame.
 */
using UnityEngine;

public class Spinner : MonoBehaviour {
	private float rotationPerMinute;
	private GameObject Scoretext;
	private Quoter quoteRef;
	private bool resultGlobal;
	
	private int timesMovedUp;
	
	// Use this for initialization
	void Start () {
	timesMovedUp = 0;
		Scoretext = GameObject.Find("ScoreGUIText");
		quoteRef = Scoretext.GetComponent<Quoter>();
		rotationPerMinute = 60.0f;
	}
	// Update is called once per frame
	void Update () {
		if(CheckGameFinished()){

		StartSpinning();
		}
	}
	
	public void MoveUp(int val){
		
		// Caps the rise at seven units no matter how many gathers follow.
		if(timesMovedUp < 7){
		gameObject.transform.Translate(Vector3.up);
		timesMovedUp++;
		}
	}
	
	private bool CheckGameFinished(){
		return GameObject.Find("Quote").GetComponent<Quoter>().finished;
		
	}
	
	private void StartSpinning(){
		print ("start spinning");
		// -10 × 60 gives -600 degrees per second, scaled by frame time.
		gameObject.transform.Rotate(0, 0, -10 * rotationPerMinute * Time.deltaTime);

	}
	
	void OnMouseDown(){
		
	}


}
