/*
 * Handles a click on a resource object: it raises the score, advances the quote and its count,
 * moves both spinner objects up, then hides itself.
 */
using UnityEngine;

public class Gather : MonoBehaviour {

	// Use this for initialization
	void Start () {
		}
	// Update is called once per frame
	void Update () {	
	}


	void OnMouseDown(){
		print ("clicked");
		

		// This is read before ShouldUpdateQuote increments it, so the first click passes 0 to both
		// spinners.
		int count = GameObject.Find("Quote").GetComponent<Quoter>().count;
		GameObject.Find("ScoreGUIText").GetComponent<Scorer>().ShouldUpdateScore();
		
		
		print ("resource count: " + GameObject.Find("Quote").GetComponent<Quoter>().count);
		
		GameObject.Find("Quote").GetComponent<Quoter>().ShouldUpdateQuote();
		print ("score: " + count);
		GameObject.Find("TAbs1").GetComponent<Spinner>().MoveUp(count);
		GameObject.Find("TAbs2").GetComponent<Spinner2>().MoveUp(count);
		gameObject.SetActive(false);
		
	}

}
