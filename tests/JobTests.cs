using UnityEngine;
using Xunit;

// The stand-in's state is static, so no two tests may run at once.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class JobTests
{
	/// <summary>
	/// PlayerPrefs and loadedLevelName are static and outlive each test, so every test starts with
	/// no saved progress and no level loaded.
	/// </summary>
	public JobTests ()
	{
		PlayerPrefs.DeleteAll ();
		Application.loadedLevelName = null;
	}

	/// <summary>
	/// The centre of the level's icon; for level 5, with the rectangle (832, 568, 128, 128), this
	/// gives (896, 632).
	/// </summary>
	private static Vector3 Inside (MenuLevelLock menu, int level)
	{
		Rect rect = Engine.Get<GUITexture> (menu, "level" + level + "Unlocked").GetScreenRect ();
		return new Vector3 (rect.x + rect.width / 2, rect.y + rect.height / 2, 0f);
	}

	[Fact]
	public void FinishingALevelSavesItsNumberOnlyForThePlayer ()
	{
		for (int level = 1; level <= 15; level++) {
			Engine.Finish (level, "Enemy");
			Assert.Equal (0, PlayerPrefs.GetInt ("SavedLevel" + level));
			Engine.Finish (level, "Player");
			Assert.Equal (level, PlayerPrefs.GetInt ("SavedLevel" + level));
		}
	}

	[Fact]
	public void ResetErasesSavedProgress ()
	{
		Engine.Finish (1, "Player");
		Engine.Finish (15, "Player");
		Engine.Reset ();
		Assert.Equal (0, PlayerPrefs.GetInt ("SavedLevel1"));
		Assert.Equal (0, PlayerPrefs.GetInt ("SavedLevel15"));
	}

	[Theory]
	[InlineData (0, 1)]
	[InlineData (3, 4)]
	public void MenuShowsLevelsUpToTheOneAfterTheLastFinishedUnlocked (int finished, int lastOpen)
	{
		for (int level = 1; level <= finished; level++) {
			Engine.Finish (level, "Player");
		}
		MenuLevelLock menu = Engine.OpenMenu ();
		Engine.Frame (menu);
		for (int level = 1; level <= 15; level++) {
			Assert.Equal (level <= lastOpen, Engine.Get<GUITexture> (menu, "level" + level + "Unlocked").enabled);
			Assert.Equal (level > lastOpen, Engine.Get<GUITexture> (menu, "level" + level + "Locked").enabled);
			Assert.Equal (level <= lastOpen, Engine.Get<GameObject> (menu, "level" + level + "Collider").activeSelf);
		}
	}

	[Fact]
	public void ClickOnAnUnlockedLevelFadesOutAndLoadsItAfterOneAndAHalfSeconds ()
	{
		Engine.Finish (1, "Player");
		Engine.Finish (2, "Player");
		MenuLevelLock menu = Engine.OpenMenu ();
		Engine.Frame (menu);
		// With levels 1 and 2 finished, level 5 is still locked, so a click on it must load
		// nothing.
		Engine.Frame (menu, Inside (menu, 5));
		Engine.Wait (menu, 2f);
		Assert.Null (Application.loadedLevelName);

		float alpha = GUI.color.a;
		Engine.Frame (menu, Inside (menu, 3));
		// At 60 frames a second, 1.4 s is 84 frames and 0.2 s is 12 more, which brackets the 1.5 s
		// load delay.
		Engine.Wait (menu, 1.4f);
		Assert.Null (Application.loadedLevelName);
		Assert.True (GUI.color.a > alpha);
		Engine.Wait (menu, 0.2f);
		Assert.Equal ("level3", Application.loadedLevelName);
	}

	[Fact]
	public void OverlayFadesInWhenTheMenuOpensAndFollowsFadeOutAndFadeIn ()
	{
		MenuLevelLock menu = Engine.OpenMenu ();
		Engine.Frame (menu);
		Assert.True (GUI.color.a > 0.99f);
		Engine.Wait (menu, 3.4f);
		Assert.Equal (0f, GUI.color.a);
		Engine.Wait (menu, 1f);
		Assert.Equal (0f, GUI.color.a);

		menu.fadeOut ();
		Engine.Wait (menu, 1f);
		Assert.InRange (GUI.color.a, 0.29f, 0.31f);
		menu.fadeIn ();
		Engine.Wait (menu, 1.1f);
		Assert.Equal (0f, GUI.color.a);
	}
}
