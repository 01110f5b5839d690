/*
 * Keeps the surplus score shown in a UI Text; each gather plays the object's audio and adds a
 * random amount.
 */
using UnityEngine;

public class Scorer : MonoBehaviour {
	public int score;
	public double money;
	public string label; 
	
	public int count;
	public string cashScale = "000000000";
	private UnityEngine.UI.Text text;

	// Use this for initialization
	void Start () {
		text = GetComponent<UnityEngine.UI.Text>();
		print ("start " + gameObject.name + " " + gameObject.guiText.text);
		score = 0;
		count = 0;
		money = 0;
		label = "SURPLUS: $";
		text.text = label + score;
		
	}
	
	public void ShouldUpdateScore(){
		print ("play sound");
		
		gameObject.audio.Play();
		
		// The integer Range excludes 7, so each gather adds 1 to 6; adding 4 to 0 shows "SURPLUS:
		// $4000000000".
		score+= Random.Range(1,7);
		text.text = label + score + cashScale;
	}

	
	// Update is called once per frame
	void Update () {
		
	}
}
