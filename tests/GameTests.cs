/*
 * Each test loads a scene with Play.Load, which clears the shared scene first, then clicks objects
 * by name through Play.Frame and checks the Quote and ScoreGUIText text and the two TAbs figures'
 * transforms.
 */
using UnityEngine;
using Xunit;

// The scene is static: the tests stay in this one class, so xunit never runs them in parallel.
public class GameTests {
	/// <summary>
	/// GameObject.Find matches only active objects, so an absent or inactive name makes this throw.
	/// </summary>
	static string Text (string name) {
		return GameObject.Find(name).GetComponent<UnityEngine.UI.Text>().text;
	}

	static Transform Figure (string name) {
		return GameObject.Find(name).transform;
	}

	[Fact]
	public void StartShowsNoSurplusAndAnEmptySceneEndsAtOnce () {
		Play.Load(3);
		Assert.Equal("SURPLUS: $0", Text("ScoreGUIText"));
		// With no resources, one empty frame already brings the closing line.
		Play.Load(0);
		Play.Frame("");
		Assert.Equal("...what do we do now?", Text("Quote"));
	}

	[Fact]
	public void ClickRaisesTheScoreShowsAQuoteAndTakesTheResource () {
		Play.Load(3);
		Play.Frame("");
		Play.Frame("Resource1");
		string score = Text("ScoreGUIText"), quote = Text("Quote");
		// One digit from 1 to 6, then nine zeros.
		Assert.Matches(@"^SURPLUS: \$[1-6]000000000$", score);
		Assert.True(GameObject.Find("ScoreGUIText").audio.isPlaying);
		Assert.Contains("\"", quote);
		Assert.Equal(1, Figure("TAbs1").position.y);
		// Clicking the same name again must change neither texts nor height.
		Play.Frame("Resource1");
		Assert.Equal(score, Text("ScoreGUIText"));
		Assert.Equal(quote, Text("Quote"));
		Assert.Equal(1, Figure("TAbs1").position.y);
	}

	[Fact]
	public void LastResourceShowsTheClosingLineAndBothFiguresSpin () {
		Play.Load(2);
		Play.Frame("");
		Play.Frame("Resource1");
		Play.Frame("Resource2");
		Assert.Equal("...what do we do now?", Text("Quote"));
		Assert.True(GameObject.Find("Quote").GetComponent<Quoter>().Finished());
		float turn1 = Figure("TAbs1").eulerAngles.z, turn2 = Figure("TAbs2").eulerAngles.z;
		Play.Frame("");
		// Compared to three decimals: one frame turns TAbs1 by -10 and TAbs2 by +10.
		Assert.Equal(-10, Figure("TAbs1").eulerAngles.z - turn1, 3);
		Assert.Equal(10, Figure("TAbs2").eulerAngles.z - turn2, 3);
	}

	[Fact]
	public void FiguresRiseWithinTheirLimits () {
		Play.Load(20);
		Quoter quoter = GameObject.Find("Quote").GetComponent<Quoter>();
		for (int i = 1; i <= 20; i++) {
			int count = quoter.count;
			Assert.Equal(i - 1, count);
			float height = Figure("TAbs2").position.y;
			Play.Frame("Resource" + i);
			// TAbs2 rises only on the seven clicks made at counts 12 to 18, hence its height of 7.
			Assert.Equal(count >= 12 && count <= 18 ? 1 : 0, Figure("TAbs2").position.y - height);
		}
		Assert.Equal(7, Figure("TAbs1").position.y);
		Assert.Equal(7, Figure("TAbs2").position.y);
	}

	[Fact]
	public void QuoteCalledPastTheResourcesShowsTheOtherClosingLine () {
		Play.Load(1);
		Play.Frame("Resource1");
		GameObject.Find("Quote").GetComponent<Quoter>().ShouldUpdateQuote();
		Assert.Equal("What do we do now?", Text("Quote"));
	}
}
