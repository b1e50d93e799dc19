// The example program plays Unity's part: it builds the scenes, calls the scripts as the engine
// does, and turns its arguments into a player's actions.
using System;
using System.Globalization;
using UnityEngine;

public static class Engine
{
	private static readonly string[] actions = new string[] { "finish", "reset", "menu", "click", "wait" };

	/// <summary>
	/// The finish trigger of the level, entered by the object of that name.
	/// </summary>
	public static void Finish (int level, string name)
	{
		MonoBehaviour unlocker = (MonoBehaviour)Activator.CreateInstance (typeof (MenuLevelLock).Assembly.GetType ("Level" + level + "_Unlocker"));
		unlocker.GetType ().GetMethod ("OnTriggerEnter").Invoke (unlocker, new object[] { new GameObject (name).AddComponent<Collider> () });
	}

	/// <summary>
	/// The scene that holds DeleteAllPrefs starts.
	/// </summary>
	public static void Reset ()
	{
		new DeleteAllPrefs ().Start ();
	}

	/// <summary>
	/// The menu scene: a locked and an unlocked icon at the same rectangle for each level, five to
	/// a row, and a collider per level, handed to the menu's fields as Unity's scene would. Unity
	/// then calls Main.
	/// </summary>
	public static MenuLevelLock OpenMenu ()
	{
		MenuLevelLock menu = new GameObject ("Menu").AddComponent<MenuLevelLock> ();
		menu.fadeOutTexture = new Texture2D ();
		for (int level = 1; level <= 15; level++) {
			Rect rect = new Rect (32 + (level - 1) % 5 * 200, Screen.height - 200 - (level - 1) / 5 * 200, 128, 128);
			foreach (string state in new string[] { "Unlocked", "Locked" }) {
				GUITexture icon = new GameObject ("level" + level + state).AddComponent<GUITexture> ();
				icon.pixelInset = rect;
				Engine.Set (menu, "level" + level + state, icon);
			}
			Engine.Set (menu, "level" + level + "Collider", new GameObject ("level" + level + "Collider"));
		}
		menu.Main ();
		return menu;
	}

	public static T Get<T> (MenuLevelLock menu, string field)
	{
		return (T)typeof (MenuLevelLock).GetField (field).GetValue (menu);
	}

	private static void Set (MenuLevelLock menu, string field, object value)
	{
		typeof (MenuLevelLock).GetField (field).SetValue (menu, value);
	}

	/// <summary>
	/// One frame of the open menu, with the mouse button going down at the point given, if one is.
	/// </summary>
	public static void Frame (MenuLevelLock menu, Vector3? click = null)
	{
		Time.deltaTime = 1f / 60f;
		Time.time += Time.deltaTime;
		Input.mousePosition = click ?? Input.mousePosition;
		Input.buttonDownThisFrame = click == null ? -1 : 0;
		menu.Update ();
		MonoBehaviour.ResumeCoroutines ();
		menu.OnGUI ();
	}

	public static void Wait (MenuLevelLock menu, float seconds)
	{
		for (int frame = 0; frame < Math.Round (seconds * 60f); frame++) {
			Engine.Frame (menu);
		}
	}

	public static int Main (string[] args)
	{
		MenuLevelLock menu = null;
		for (int i = 0; i < args.Length; i++) {
			if (menu == null && (args[i] == "click" || args[i] == "wait")) {
				Console.Error.WriteLine (args[i] + " needs the open menu: give menu before it");
				return 2;
			}
			switch (args[i]) {
			case "finish":
				int level = int.Parse (args[++i]);
				string name = i + 1 < args.Length && Array.IndexOf (Engine.actions, args[i + 1]) < 0 ? args[++i] : "Player";
				Engine.Finish (level, name);
				Console.WriteLine ("finish " + level + " by " + name + ": SavedLevel" + level + " = " + PlayerPrefs.GetInt ("SavedLevel" + level));
				break;
			case "reset":
				Engine.Reset ();
				Console.WriteLine ("reset: saved progress erased");
				break;
			case "menu":
				menu = Engine.OpenMenu ();
				Engine.Frame (menu);
				for (int n = 1; n <= 15; n++) {
					GUITexture icon = Engine.Get<GUITexture> (menu, "level" + n + "Unlocked");
					Rect rect = icon.GetScreenRect ();
					Console.WriteLine ("level " + n + ": " + (icon.enabled ? "unlocked" : "locked")
						+ " at x " + rect.x + ".." + (rect.x + rect.width) + ", y " + rect.y + ".." + (rect.y + rect.height)
						+ ", collider " + (Engine.Get<GameObject> (menu, "level" + n + "Collider").activeSelf ? "active" : "inactive"));
				}
				Console.WriteLine ("overlay alpha " + GUI.color.a.ToString ("0.000", CultureInfo.InvariantCulture));
				break;
			case "click":
				Engine.Frame (menu, new Vector3 (float.Parse (args[++i], CultureInfo.InvariantCulture), float.Parse (args[++i], CultureInfo.InvariantCulture), 0f));
				Console.WriteLine ("click at " + args[i - 1] + "," + args[i]);
				break;
			case "wait":
				Engine.Wait (menu, float.Parse (args[++i], CultureInfo.InvariantCulture));
				Console.WriteLine ("wait " + args[i] + " s: overlay alpha " + GUI.color.a.ToString ("0.000", CultureInfo.InvariantCulture)
					+ (Application.loadedLevelName == null ? "" : ", loaded " + Application.loadedLevelName));
				break;
			default:
				Console.Error.WriteLine ("usage: finish N [NAME] | reset | menu | click X Y | wait S, in any number and order");
				return 2;
			}
		}
		return 0;
	}
}
