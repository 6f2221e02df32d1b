/*
 * Each test rebuilds the scene with Game.Load, runs frames through the stub loop, and then checks
 * the state the components leave behind.
 */
using UnityEngine;
using Xunit;

public class GameTests {
	[Fact]
	public void PressGrowsThatBird() {
		var birds = Game.Load();
		GameObject.Frame(1, "Blue");
		Assert.Equal(6, birds.birds[1].GetComponent<Rigidbody>().mass);
		Assert.Equal(new Vector3(6, 6, 6), birds.birds[1].transform.localScale);
	}

	[Fact]
	public void LastBirdUpWinsAndGameReloads() {
		var birds = Game.Load();
		// With Blue and Yellow dead and Red moved down to y = -1, Green alone is expected to win.
		birds.bird_dead = [false, true, false, true];
		birds.birds[0].transform.position = new(0, -1, 0);
		GameObject.Frame(5);
		Assert.Equal("Green Wins!", birds.wintext.GetComponent<TextMesh>().text);
		Assert.Null(Application.loadedLevel);
		GameObject.Frame(0.1f);
		Assert.Equal("game", Application.loadedLevel);
	}

	[Fact]
	public void GoAwayRisesAndBouncyBobs() {
		Game.Load();
		GameObject.Frame(0.5f);
		Assert.Equal(0.5f, GameObject.scene[6].transform.position.y);
		// Load never resets Time.time, so the bob is checked against the accumulated clock rather
		// than against 0.5.
		Assert.Equal(MathF.Sin(2 * Time.time) * 0.0125f, GameObject.scene[7].transform.position.y);
	}
}
