// The start: loads the "game" scene and plays a one-second frame a word.
using UnityEngine;

var birds = Game.Load();
foreach (var word in args) {
	// A word such as "-Blue" moves that bird to y = -1 before its frame.
	for (int i = 0; i <= 3; i++)
		if (word == "-" + birds.bird_names[i])
			birds.birds[i].transform.position = new(0, -1, 0);
	GameObject.Frame(1, word);
	// Prints each object's y (to at most three decimals) and its x scale, then the win text.
	Console.WriteLine(string.Concat(GameObject.scene.Select(o => $"{o.transform.position.y:0.###}/{o.transform.localScale.x} ")) + birds.wintext.GetComponent<TextMesh>().text);
	// Load resets loadedLevel, so a single level request rebuilds the scene only once.
	if (Application.loadedLevel != null)
		birds = Game.Load();
}

public static class Game {
	public static Birds Load() {
		GameObject.scene.Clear();
		Application.loadedLevel = null;
		var birds = new Birds { bird_names = ["Red", "Blue", "Green", "Yellow"], bird_dead = new bool[4] };
		new GameObject(birds);
		// The birds fill scene slots 1 to 4 in name order.
		birds.birds = birds.bird_names.Select(name => new GameObject(new Rigidbody(), new Bird { input = name })).ToArray();
		birds.wintext = new GameObject(new TextMesh());
		birds.wintext.SetActive(false);
		new GameObject(new GoAway());
		new GameObject(new bouncy());
		return birds;
	}
}
