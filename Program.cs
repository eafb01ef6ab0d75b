using System;
using UnityEngine;

// Does the engine's part: builds the scene, then plays each argument as a frame ended by Update: a level number, hit, hole, over, ball or wind.
class Program {
	public static void Main (string[] args) {
		GolfGameManager manager = new GameObject ("GameManager").AddComponent<GolfGameManager> ();
		manager.maxHits = 5;
		zone wind = new GameObject ("Wind").AddComponent<zone> ();
		wind.windIndicator = new GameObject ("Arrow");
		wind.windIndicator.AddComponent<Renderer> ();
		wind.windPower = 2;
		GameObject ball = new GameObject ("Ball");
		Collider collider = ball.AddComponent<Collider> ();
		Rigidbody body = ball.AddComponent<Rigidbody> ();
		manager.Awake ();
		wind.Start ();
		foreach (string word in args) {
			switch (word) {
			case "hit": manager.HitBall (); break;
			case "hole": GolfGameManager.isInHole = true; break;
			case "over": manager.GameOver (); break;
			case "ball": manager.SetupBall (); break;
			case "wind": wind.OnTriggerStay (collider); break;
			default:
				if (int.TryParse (word, out int level)) {
					Application.loadedLevel = level;
					manager.Start ();
				}
				break;
			}
			manager.Update ();
		}
		Console.WriteLine ($"shots left {GolfGameManager.shotsLeft}, level {PlayerPrefs.GetInt ("level")}, credits {PlayerPrefs.GetInt ("Credits")}, wind {body.force.z}");
	}
}
