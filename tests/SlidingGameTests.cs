/*
 * Drives the menu scene with clicks and checks what each leaves behind: the static game state,
 * difficulty, category, played sound, opened URL and loaded level. The constructor resets the
 * shared statics before building a fresh scene, so each test starts from the main menu at
 * 1024x768.
 */
using UnityEngine;
using Xunit;

// One class, so the tests, which share the statics, run one at a time.
public class SlidingGameTests
{
	private SlidingGame game;
	
	public SlidingGameTests()
	{
		Screen.width = 1024;
		Screen.height = 768;
		Application.openedURL = null;
		Application.loadedLevel = null;
		SlidingGame.currentGameState = SlidingGame.GameState.Main;
		// The -1 casts make the asserts see the value a click set, not one left over from an
		// earlier test.
		SlidingGame.currentDifficulty = (SlidingGame.Difficulty)(-1);
		SlidingGame.currentCategory = (SlidingGame.Category)(-1);
		game = Program.StartMenu();
	}
	
	private void Click(float x, float y)
	{
		// The button this click hits clears GUI.click, so one pass counts at most one press.
		GUI.click = new Vector3(x, y, 0);
		game.gameObject.SendMessage("OnGUI");
	}
	
	[Fact]
	public void PlayOpensDifficulty()
	{
		Click(509, 345);
		Assert.Equal(SlidingGame.GameState.Difficulty, SlidingGame.currentGameState);
		Assert.Same(game.clickSound, game.audio.played);
	}
	
	[Fact]
	public void MoreGamesOpensStore()
	{
		Click(500, 560);
		Assert.Equal("market://search?q=pub:SampleStudio", Application.openedURL);
		Assert.Equal(SlidingGame.GameState.Main, SlidingGame.currentGameState);
	}
	
	[Theory]
	[InlineData(176, 441, SlidingGame.Difficulty.Easy, 1)]
	[InlineData(527, 296, SlidingGame.Difficulty.Medium, 2)]
	[InlineData(840, 474, SlidingGame.Difficulty.Hard, 3)]
	public void DifficultyOpensCategory(float x, float y, SlidingGame.Difficulty difficulty, int grootte)
	{
		Click(509, 345);
		Click(x, y);
		Assert.Equal(difficulty, SlidingGame.currentDifficulty);
		Assert.Equal(grootte, game.Grootte);
		Assert.Equal(SlidingGame.GameState.Category, SlidingGame.currentGameState);
	}
	
	[Fact]
	public void CategoryLoadsPuzzleOnNextPass()
	{
		Click(509, 345);
		Click(176, 441);
		Click(133, 240);
		Assert.Equal(SlidingGame.Category.Cats, SlidingGame.currentCategory);
		Assert.Equal(SlidingGame.GameState.PlayGame, SlidingGame.currentGameState);
		Assert.Null(Application.loadedLevel);
		// The category click only changes the state; the level is loaded on the next GUI pass, so
		// loadedLevel goes from null to 1 here.
		game.gameObject.SendMessage("OnGUI");
		Assert.Equal(1, Application.loadedLevel);
	}
	
	[Fact]
	public void LayoutScalesToScreen()
	{
		Screen.width = 2048;
		Screen.height = 1536;
		Matrix4x4 before = GUI.matrix;
		// At double size the scaled layout puts Play near 1018,690, so the 1024x768 point misses
		// and the state stays Main.
		Click(509, 345);
		Assert.Equal(SlidingGame.GameState.Main, SlidingGame.currentGameState);
		Click(1018, 690);
		Assert.Equal(SlidingGame.GameState.Difficulty, SlidingGame.currentGameState);
		// OnGUI must leave GUI.matrix as it found it.
		Assert.Equal(before, GUI.matrix);
	}
	
	[Fact]
	public void SolvedAnimationPlays()
	{
		GameObject puzzle = new GameObject();
		Animation animation = puzzle.AddComponent<Animation>();
		puzzle.AddComponent<solvedanimation>();
		solvedanimation.SP.SolvedAnimation();
		Assert.True(animation.isPlaying);
	}
}
