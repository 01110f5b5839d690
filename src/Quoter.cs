/*
 * Shows a random quote each time a resource is gathered and counts the gathers. When the number of
 * resources counted at start runs out, it shows a closing line and sets finished, which both
 * spinners poll every frame.
 */
using UnityEngine;

public class Quoter : MonoBehaviour {
	private string[] quotes;
	public bool finished;
	private UnityEngine.UI.Text text;
	public int count;
	private int numResource = 0;
	// Use this for initialization
	void Start () {
		print ("finished = " + finished);
		
		count = 0;
		
		text = GetComponent<UnityEngine.UI.Text>();


		

		
		// Counted once here and only lowered afterwards by ShouldUpdateQuote.
		numResource = GameObject.Find("Resources").transform.childCount;
		print ("num children: " + numResource);
		quotes = new string[]{"\"If we’re honest, most of us would accept that a bad boss is a little bit like a bad father or a bad husband\"",
			"Climate change is absolute crap.\"",
			"\"If you want to put a price on carbon why not just do it with a simple tax.\"",
			"\"And it seems that notwithstanding the dramatic increases in man made CO2 emissions over the last decade, the world’s warming has stopped.\"",
			"\"I am confident, based on the science we have, that mankind does make a difference to climate, almost certainly the impact of humans on the planet extends to climate\"",
			"\"Coal is good for humanity, coal is good for prosperity, coal is an essential part of our economic future, here in Australia, and right around the world.\"",
			"\"Coal is essential for the prosperity of the world.\"",
			"\"Energy is what sustains our prosperity, and coal is the world's  principal energy source and it will be for many decades to come.\"",
			"\"I also think that if you want to put a price on carbon, why not just do it with a simple tax?\"",
			"\"This Emissions Trading Scheme is almost impossible to understand. It involves some enormous offsets.\""		 
		};
	}
	public bool Finished(){
		if(finished){
			return true;
			
		} return false;
	}

	// Update is called once per frame
	void Update () {
		// With 3 resources, the third gather brings numResource to 0, and this ends the game on
		// the next frame.
		if (numResource == 0) {
						text.text = "...what do we do now?";
						finished = true;
				}

	}
	
	public void ShouldUpdateQuote(){		
		numResource--;
		count++;
		// This is only reached if a gather happens after the count has already hit zero.
		if (numResource < 0) {
			
			text.text = "What do we do now?";
			finished = true;
			
		}else{
			// The integer Range excludes its max, so index can land on every quote, and repeats
			// are possible.
			int index = Random.Range(0, quotes.Length);
			text.text =  quotes[index];
		}
    }
}
