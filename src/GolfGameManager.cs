/*
 * Tracks a golf round's shot count and outcome in static fields and drives the UI through
 * SendMessage to components on this GameObject. Start resets the round, HitBall updates shots
 * left, and Update calls Cleared once the ball is flagged in the hole during play; Cleared and
 * GameOver both finish through EndGame.
 */
using UnityEngine;

public class GolfGameManager : MonoBehaviour {
	public int maxHits;
	public static int noOfHits;
	public static int shotsLeft;
	public static bool isInHole;
	public static bool playing;
	public static GolfGameManager instance;
	
	public void Awake () {
		instance = this;
	}
	
	public void Start () {
		playing = true;
		isInHole = false;
		noOfHits = 0;
		gameObject.SendMessage ("AddMenuIngame");
		gameObject.SendMessage ("SetShotsLeft", maxHits);
		shotsLeft = maxHits - noOfHits;
		Cursor.lockState = CursorLockMode.Locked;
		Cursor.visible = false;
	}
	
	public void SetupBall () {
		gameObject.SendMessage ("SetBallSkin");
	}
	
	
	public void Update () {
		if (isInHole && playing)
			Cleared ();
	}
	
	public void HitBall () {
		noOfHits += 1;
		shotsLeft = maxHits - noOfHits;
		gameObject.SendMessage ("SetShotsLeft", shotsLeft);
	}
	
	public void EndGame () {
		// Clearing this flag stops Update from calling Cleared again on later frames.
		playing = false;
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		GameObject musik = GameObject.Find ("Music(Clone)");
		if (musik != null)
			musik.SendMessage ("Interstitial");
		gameObject.SendMessage ("RemoveMenuIngame");
	}
	
	public void Cleared () {
		EndGame ();
		if (PlayerPrefs.GetInt ("level") < Application.loadedLevel)
			PlayerPrefs.SetInt ("level", Application.loadedLevel);
		int _credits = PlayerPrefs.GetInt ("Credits");
		// Adds 100 credits per build index, e.g. 300 for the scene at index 3.
		_credits += Application.loadedLevel * 100;
		PlayerPrefs.SetInt ("Credits", _credits);
		gameObject.SendMessage ("AddMenuCleared");
	}
	
	public void GameOver () {
		EndGame ();
		gameObject.SendMessage ("AddMenuGameOver");
	}
}
