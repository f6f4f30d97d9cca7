// Does the engine's part of starting the scripts. Arguments: an optional screen size such as
// 2048x1536, then clicks as x,y in screen pixels, one GUI pass each.
using System;
using System.Reflection;
using UnityEngine;

public class Program
{
	// The menu scene: SlidingGame with an AudioSource, blank textures named after their fields and a click sound.
	public static SlidingGame StartMenu()
	{
		GameObject menu = new GameObject();
		menu.AddComponent<AudioSource>();
		SlidingGame game = menu.AddComponent<SlidingGame>();
		foreach (FieldInfo field in typeof(SlidingGame).GetFields())
		{
			if (field.FieldType == typeof(Texture2D))
			{
				Texture2D texture = new Texture2D();
				texture.name = field.Name;
				field.SetValue(game, texture);
			}
		}
		game.clickSound = new AudioClip();
		game.clickSound.name = "clickSound";
		return game;
	}
	
	public static void Main(string[] args)
	{
		int first = 0;
		if (args.Length > 0 && args[0].Contains("x"))
		{
			string[] size = args[0].Split('x');
			Screen.width = int.Parse(size[0]);
			Screen.height = int.Parse(size[1]);
			first = 1;
		}
		SlidingGame game = StartMenu();
		for (int i = first; i < args.Length; i++)
		{
			string[] xy = args[i].Split(',');
			GUI.click = new Vector3(float.Parse(xy[0]), float.Parse(xy[1]), 0);
			GUI.drawn.Clear();
			game.audio.played = null;
			game.gameObject.SendMessage("OnGUI");
			Console.WriteLine("click " + args[i] + " on:\n  " + string.Join("\n  ", GUI.drawn));
			Console.WriteLine("state " + SlidingGame.currentGameState + ", difficulty " + SlidingGame.currentDifficulty + ", Grootte " + game.Grootte
				+ ", category " + SlidingGame.currentCategory + ", sound " + (game.audio.played == null ? "none" : game.audio.played.name)
				+ ", URL opened " + (Application.openedURL ?? "none"));
		}
		GUI.click = null;
		game.gameObject.SendMessage("OnGUI");
		Console.WriteLine("level loaded: " + (Application.loadedLevel == null ? "none" : Application.loadedLevel.ToString()));
		
		// As the puzzle scene does when it is solved.
		GameObject puzzle = new GameObject();
		Animation animation = puzzle.AddComponent<Animation>();
		puzzle.AddComponent<solvedanimation>();
		solvedanimation.SP.SolvedAnimation();
		Console.WriteLine("solved animation playing: " + animation.isPlaying);
	}
}
