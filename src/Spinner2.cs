/*
 * Works like Spinner, but rises only for gather counts 12 to 18 and spins the opposite way after
 * the game finishes.
 */
using UnityEngine;

public class Spinner2 : MonoBehaviour {
	private float rotationPerMinute;
	private GameObject Scoretext;
	private Quoter quoteRef;
	private bool resultGlobal;
	
	// Use this for initialization
	void Start () {
		Scoretext = GameObject.Find("ScoreGUIText");
		quoteRef = Scoretext.GetComponent<Quoter>();
		rotationPerMinute = 60.0f;
	}
	
	public void MoveUp(int val){
		
		// val is the count before this gather, so the 13th through 19th clicks each lift it one
		// unit.
		if(val > 11 && val < 19){

		gameObject.transform.Translate(Vector3.up);

		}
	}
	
	// Update is called once per frame
	void Update () {
		if(CheckGameFinished()){

		StartSpinning();
		}
	}
	
	private bool CheckGameFinished(){
		return GameObject.Find("Quote").GetComponent<Quoter>().finished;
		
	}
	
	private void StartSpinning(){
		print ("start spinning");
		
		gameObject.transform.Rotate(0, 0, 10 * rotationPerMinute * Time.deltaTime);
		
	}
	
	void OnMouseDown(){
		
	}


}
