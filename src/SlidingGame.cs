/*
 * Runs a menu flow, redrawn on every OnGUI call, that goes from the main screen to a difficulty
 * choice, then a category choice, and finally loads scene index 1. OnGUI scales a 1024x768 layout
 * to the screen and draws the screen that matches currentGameState. Each button plays the click
 * sound, stores the player's choice and moves to the next state, so the new screen appears on the
 * next GUI pass. The choices live in static fields, so they can still be read after the scene
 * changes.
 */
using UnityEngine;

public class SlidingGame : MonoBehaviour 
{
	public enum GameState
	{
		Main,
		Difficulty,
		Category,
		PlayGame
	}
	
	public enum Difficulty
	{
		Easy,
		Medium,
		Hard
	}
	
	public enum Category
	{
		Cats,
		Dogs,
		Cars,
		Animals,
		Kids,
		Safari,
		Horses,
		All,
	}
	
	
	
	public Texture2D			slidingLogo_texture;
	
	public Texture2D			play_texture;
	public Texture2D			moreGames_texture;
	
	public Texture2D			difficultyLogo_texture;
	public Texture2D			easy_texture;
	public Texture2D			medium_texture;
	public Texture2D			hard_texture;
	
	public Texture2D			category_texture;
	public Texture2D			cats_texture;
	public Texture2D			dogs_texture;
	public Texture2D			animals_texture;
	public Texture2D			cars_texture;
	public Texture2D			safari_texture;
	public Texture2D			all_texture;
	public Texture2D 			kids_texture;
	public Texture2D 			horses_texture;
	
	public GUIStyle nullstyle;
	
	public AudioClip			clickSound;
	public int Grootte = 0;
	
	/// <summary>
	/// Awake assigns this, so it points to whichever instance woke most recently.
	/// </summary>
	public static SlidingGame SP = null;
	
	
	/// <summary>
	/// Static enums start at their first member, so the game opens on Main, Easy and Cats until a
	/// button changes them.
	/// </summary>
	public static GameState		currentGameState;
	public static Difficulty	currentDifficulty;
	public static Category		currentCategory;
	
	
	
	private void Awake()
	{
		SP = this;
	}
	
	private void OnGUI() 
	{
		// back up matrix
		var svMat = GUI.matrix;
		
		// scale according to screen resolution
		float rx = 1024;
		// The button rectangles below are written for a 1024x768 layout. On a 2048x1536 screen
		// both factors are 2, so the play button at (271,207) is drawn at (542,414). A 1280x720
		// screen gives 1.25 by 0.9375, which stretches the layout unevenly.
		float ry = 768;
		Matrix4x4 scale = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3 (1.0f*Screen.width/rx, 1.0f*Screen.height/ry, 1));
		GUI.matrix = scale;
		
		if (currentGameState == GameState.Main)
		{
			MainGUI();
		}
		else if (currentGameState == GameState.Difficulty)
		{
			DifficultyGUI();
		}
		else if (currentGameState == GameState.Category)
		{
			CategoryGUI();
		}
		else
		{
			// Any state not matched above ends here, which in practice is PlayGame.
			PlayGUI();
		}
		
		// Restoring the saved matrix keeps this scaling from leaking into other GUI code that
		// draws after this script.
		GUI.matrix = svMat;
	}
	
	private void MainGUI()
	{
		GUI.DrawTexture(new Rect(30, 16, 964, 109), slidingLogo_texture);
		
		if (GUI.Button(new Rect(271,207,476,277), play_texture, nullstyle))
		{
			audio.PlayOneShot(clickSound);
			// The screen changes on the next OnGUI pass, because the rest of this pass still draws
			// the main screen.
			currentGameState = GameState.Difficulty;
		}
		if (GUI.Button(new Rect(319,520,377,95), moreGames_texture, nullstyle))
		{
			audio.PlayOneShot(clickSound);
			Application.OpenURL("market://search?q=pub:SampleStudio");
		}
	}
	
	private void DifficultyGUI()
	{
		GUI.DrawTexture(new Rect(194, 16, 638, 107), difficultyLogo_texture);
		
		if (GUI.Button(new Rect(4, 340, 345, 202), easy_texture, nullstyle))
		{
			// Grootte is set to 1, 2 or 3 together with Easy, Medium or Hard.
			Grootte = 1;
			audio.PlayOneShot(clickSound);
			currentDifficulty = Difficulty.Easy;
			currentGameState = GameState.Category;
		}
		if (GUI.Button(new Rect(320, 193, 414, 207), medium_texture, nullstyle))
		{
			Grootte = 2;
			audio.PlayOneShot(clickSound);
			currentDifficulty = Difficulty.Medium;
			currentGameState = GameState.Category;
		}
		if (GUI.Button(new Rect(667, 374, 347, 201), hard_texture, nullstyle))
		{
			Grootte = 3;
			audio.PlayOneShot(clickSound);
			currentDifficulty = Difficulty.Hard;
			currentGameState = GameState.Category;
		}
	}
	
	private void CategoryGUI()
	{
		GUI.DrawTexture(new Rect(226, 15, 576, 109), category_texture);
		
		// The eight category buttons sit in two rows of four in layout coordinates. Each one sets
		// currentCategory and switches to PlayGame.
		if (GUI.Button(new Rect (18,130,231,221), cats_texture, nullstyle))
		{
			audio.PlayOneShot(clickSound);
			currentCategory = Category.Cats;
			currentGameState = GameState.PlayGame;
		}
		if (GUI.Button(new Rect (251,186,232,193), dogs_texture, nullstyle))
		{
			audio.PlayOneShot(clickSound);
			currentCategory = Category.Dogs;
			currentGameState = GameState.PlayGame;
		}
		if (GUI.Button(new Rect (520,157,236,204), cars_texture, nullstyle))
		{
			audio.PlayOneShot(clickSound);
			currentCategory = Category.Cars;
			currentGameState = GameState.PlayGame;
		}
		if (GUI.Button(new Rect (775,157,230,209), animals_texture, nullstyle))
		{
			audio.PlayOneShot(clickSound);
			currentCategory = Category.Animals;
			currentGameState = GameState.PlayGame;
		}
		if (GUI.Button(new Rect (13,420,231,203), kids_texture, nullstyle))
		{
			audio.PlayOneShot(clickSound);
			currentCategory = Category.Kids;
			currentGameState = GameState.PlayGame;
		}
		if (GUI.Button(new Rect (270,408,237,209), safari_texture, nullstyle))
		{
			audio.PlayOneShot(clickSound);
			currentCategory = Category.Safari;
			currentGameState = GameState.PlayGame;
		}
		if (GUI.Button(new Rect (511,400,246,205), horses_texture, nullstyle))
		{
			audio.PlayOneShot(clickSound);
			currentCategory = Category.Horses;
			currentGameState = GameState.PlayGame;
		}
		if (GUI.Button(new Rect (777,420,233,173), all_texture, nullstyle))
		{
			audio.PlayOneShot(clickSound);
			currentCategory = Category.All;
			currentGameState = GameState.PlayGame;
		}
		
	}
	
	private void PlayGUI()
	{
		// This runs on every OnGUI call while the state is PlayGame. Because that state is static,
		// returning to this scene while it is still PlayGame loads level 1 again right away.
		Application.LoadLevel(1);
	}
}
