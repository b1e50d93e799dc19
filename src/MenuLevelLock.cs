/*
 * Runs a level-select screen. Each level's progress integer is read from PlayerPrefs into a field.
 * Every frame, Update uses those integers to show either the unlocked or the locked texture for
 * each level and to switch that level's collider object on or off. A left click on a visible
 * unlocked texture starts a coroutine that turns the full-screen fade toward opaque, waits 1.5
 * seconds and loads the scene with the matching name. The fade is one alpha value: OnGUI steps it
 * in the direction that fadeIn or fadeOut sets, then draws a single texture over the whole screen
 * with it.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class MenuLevelLock : MonoBehaviour
{
	/// <summary>
	/// Texture stretched over the whole screen in OnGUI, tinted by the current alpha.
	/// </summary>
	public Texture2D fadeOutTexture;
	/// <summary>
	/// Alpha change per second of frame time; at 0.3, a full sweep from 1 to 0 takes about 3.3
	/// seconds of accumulated deltaTime.
	/// </summary>
	public float fadeSpeed;
	/// <summary>
	/// Passed to GUI.depth; lower values are drawn on top, so -1000 keeps the fade above other
	/// OnGUI scripts with higher depth.
	/// </summary>
	public int drawDepth;
	/// <summary>
	/// Current opacity of the fade texture, kept between 0 and 1 by OnGUI.
	/// </summary>
	private float alpha;
	/// <summary>
	/// Sign of the alpha step: -1 clears the overlay and 1 makes it opaque.
	/// </summary>
	private int fadeDir;
	
	/// <summary>
	/// Each level has an unlocked and a locked texture; Update enables exactly one of the pair
	/// whenever it takes a branch for that level, and clicks are only accepted on the unlocked one.
	/// </summary>
	public GUITexture level1Unlocked;
	public GUITexture level1Locked;
	public GUITexture level2Unlocked;
	public GUITexture level2Locked;
	public GUITexture level3Unlocked;
	public GUITexture level3Locked;
	public GUITexture level4Unlocked;
	public GUITexture level4Locked;
	public GUITexture level5Unlocked;
	public GUITexture level5Locked;
	public GUITexture level6Unlocked;
	public GUITexture level6Locked;
	public GUITexture level7Unlocked;
	public GUITexture level7Locked;
	public GUITexture level8Unlocked;
	public GUITexture level8Locked;
	public GUITexture level9Unlocked;
	public GUITexture level9Locked;
	public GUITexture level10Unlocked;
	public GUITexture level10Locked;
	public GUITexture level11Unlocked;
	public GUITexture level11Locked;
	public GUITexture level12Unlocked;
	public GUITexture level12Locked;
	public GUITexture level13Unlocked;
	public GUITexture level13Locked;
	public GUITexture level14Unlocked;
	public GUITexture level14Locked;
	public GUITexture level15Unlocked;
	public GUITexture level15Locked;
	
	/// <summary>
	/// Switched on with the unlocked texture and off with the locked one.
	/// </summary>
	public GameObject level1Collider;
	public GameObject level2Collider;
	public GameObject level3Collider;
	public GameObject level4Collider;
	public GameObject level5Collider;
	public GameObject level6Collider;
	public GameObject level7Collider;
	public GameObject level8Collider;
	public GameObject level9Collider;
	public GameObject level10Collider;
	public GameObject level11Collider;
	public GameObject level12Collider;
	public GameObject level13Collider;
	public GameObject level14Collider;
	public GameObject level15Collider;
	
	/// <summary>
	/// Progress values as read from PlayerPrefs; levelReachedN unlocks level N+1 only when it
	/// equals N, locks it when 0, and any other value leaves that level's display as it was.
	/// </summary>
	public int levelReached1;
	public int levelReached2;
	public int levelReached3;
	public int levelReached4;
	public int levelReached5;
	public int levelReached6;
	public int levelReached7;
	public int levelReached8;
	public int levelReached9;
	public int levelReached10;
	public int levelReached11;
	public int levelReached12;
	public int levelReached13;
	public int levelReached14;
	public int levelReached15;
	
	/// <summary>
	/// Sets starting values: the overlay begins fully opaque and fades in on its own. The public
	/// fields here can be replaced by serialized inspector values.
	/// </summary>
	public MenuLevelLock ()
	{
		fadeSpeed = 0.3f;
		drawDepth = -1000;
		alpha = 1f;
		fadeDir = -1;
	}
	
	/// <summary>
	/// Launch sequence shared by all fifteen Level coroutines; only the scene name differs between
	/// them.
	/// </summary>
	public virtual IEnumerator Level1 ()
	{
		fadeOut ();
		// With alpha at 0 and one OnGUI call per frame, the overlay reaches only about 0.45
		// opacity (1.5 × 0.3) before the load, so the fade need not finish.
		yield return new WaitForSeconds (1.5f);
		// Loads by scene name, so the name must match a scene in the build.
		Application.LoadLevel ("level1");
		yield break;
	}
	
	public virtual IEnumerator Level2 ()
	{
		fadeOut ();
		yield return new WaitForSeconds (1.5f);
		Application.LoadLevel ("level2");
		yield break;
	}
	
	public virtual IEnumerator Level3 ()
	{
		fadeOut ();
		yield return new WaitForSeconds (1.5f);
		Application.LoadLevel ("level3");
		yield break;
	}
	
	public virtual IEnumerator Level4 ()
	{
		fadeOut ();
		yield return new WaitForSeconds (1.5f);
		Application.LoadLevel ("level4");
		yield break;
	}
	
	public virtual IEnumerator Level5 ()
	{
		fadeOut ();
		yield return new WaitForSeconds (1.5f);
		Application.LoadLevel ("level5");
		yield break;
	}
	
	public virtual IEnumerator Level6 ()
	{
		fadeOut ();
		yield return new WaitForSeconds (1.5f);
		Application.LoadLevel ("level6");
		yield break;
	}
	
	public virtual IEnumerator Level7 ()
	{
		fadeOut ();
		yield return new WaitForSeconds (1.5f);
		Application.LoadLevel ("level7");
		yield break;
	}
	
	public virtual IEnumerator Level8 ()
	{
		fadeOut ();
		yield return new WaitForSeconds (1.5f);
		Application.LoadLevel ("level8");
		yield break;
	}
	
	public virtual IEnumerator Level9 ()
	{
		fadeOut ();
		yield return new WaitForSeconds (1.5f);
		Application.LoadLevel ("level9");
		yield break;
	}
	
	public virtual IEnumerator Level10 ()
	{
		fadeOut ();
		yield return new WaitForSeconds (1.5f);
		Application.LoadLevel ("level10");
		yield break;
	}
	
	public virtual IEnumerator Level11 ()
	{
		fadeOut ();
		yield return new WaitForSeconds (1.5f);
		Application.LoadLevel ("level11");
		yield break;
	}
	
	public virtual IEnumerator Level12 ()
	{
		fadeOut ();
		yield return new WaitForSeconds (1.5f);
		Application.LoadLevel ("level12");
		yield break;
	}
	
	public virtual IEnumerator Level13 ()
	{
		fadeOut ();
		yield return new WaitForSeconds (1.5f);
		Application.LoadLevel ("level13");
		yield break;
	}
	
	public virtual IEnumerator Level14 ()
	{
		fadeOut ();
		yield return new WaitForSeconds (1.5f);
		Application.LoadLevel ("level14");
		yield break;
	}
	
	public virtual IEnumerator Level15 ()
	{
		fadeOut ();
		yield return new WaitForSeconds (1.5f);
		Application.LoadLevel ("level15");
		yield break;
	}
	
	/// <summary>
	/// Called by Unity for GUI events, which can occur more than once per frame; each call applies
	/// another step, so the fade speed depends on how many events arrive.
	/// </summary>
	public virtual void OnGUI ()
	{
		// Example: with fadeDir -1, fadeSpeed 0.3 and deltaTime 0.02, alpha drops by 0.006 on this
		// call.
		this.alpha += this.fadeDir * this.fadeSpeed * Time.deltaTime;
		// Clamping stops alpha running past 0 or 1 while fadeDir stays set, so a later reversal
		// starts from the edge instead of an overshoot.
		this.alpha = Mathf.Clamp01 (this.alpha);
		Color color = GUI.color;
		// Only the alpha channel is replaced; the RGB of GUI.color is kept.
		color.a = this.alpha;
		GUI.color = color;
		GUI.depth = this.drawDepth;
		// Covers the full current screen size, so the overlay follows resolution changes.
		GUI.DrawTexture (new Rect (0f, 0f, Screen.width, Screen.height), this.fadeOutTexture);
	}
	
	/// <summary>
	/// Makes later OnGUI calls lower alpha toward 0.
	/// </summary>
	public virtual void fadeIn ()
	{
		this.fadeDir = -1;
	}
	
	/// <summary>
	/// Makes later OnGUI calls raise alpha toward 1; every Level coroutine calls this before
	/// waiting.
	/// </summary>
	public virtual void fadeOut ()
	{
		this.fadeDir = 1;
	}
	
	/// <summary>
	/// Applies the progress values first, then handles the click. This order lets the click test
	/// see this frame's enabled flags.
	/// </summary>
	public virtual void Update ()
	{
		// Level 1 has no progress field of its own; it is shown unlocked only when levelReached1
		// is 1 or 0. With any other value its textures keep their previous state.
		if (this.levelReached1 == 1) {
			this.level1Unlocked.enabled = true;
			this.level1Locked.enabled = false;
			this.level1Collider.SetActive (true);
			this.level2Unlocked.enabled = true;
			this.level2Locked.enabled = false;
			this.level2Collider.SetActive (true);
		} else {
			// A missing PlayerPrefs key reads as 0, so a fresh save lands here: level 1 open and
			// level 2 locked.
			if (this.levelReached1 == 0) {
				this.level1Unlocked.enabled = true;
				this.level1Locked.enabled = false;
				this.level1Collider.SetActive (true);
				this.level2Unlocked.enabled = false;
				this.level2Locked.enabled = true;
				this.level2Collider.SetActive (false);
			}
		}
		
		// From here on, each block reads levelReached(N) to set level N+1, following the same
		// pattern of matching N or 0.
		if (this.levelReached2 == 2) {
			this.level3Unlocked.enabled = true;
			this.level3Locked.enabled = false;
			this.level3Collider.SetActive (true);
		} else {
			// The 0 check is separate from the match check, so a value such as 5 stored under
			// SavedLevel2 changes neither texture.
			if (this.levelReached2 == 0) {
				this.level3Unlocked.enabled = false;
				this.level3Locked.enabled = true;
				this.level3Collider.SetActive (false);
			}
		}
		
		if (this.levelReached3 == 3) {
			this.level4Unlocked.enabled = true;
			this.level4Locked.enabled = false;
			this.level4Collider.SetActive (true);
		} else {
			if (this.levelReached3 == 0) {
				this.level4Unlocked.enabled = false;
				this.level4Locked.enabled = true;
				this.level4Collider.SetActive (false);
			}
		}
		
		if (this.levelReached4 == 4) {
			this.level5Unlocked.enabled = true;
			this.level5Locked.enabled = false;
			this.level5Collider.SetActive (true);
		} else {
			if (this.levelReached4 == 0) {
				this.level5Unlocked.enabled = false;
				this.level5Locked.enabled = true;
				this.level5Collider.SetActive (false);
			}
		}
		
		if (this.levelReached5 == 5) {
			this.level6Unlocked.enabled = true;
			this.level6Locked.enabled = false;
			this.level6Collider.SetActive (true);
		} else {
			if (this.levelReached5 == 0) {
				this.level6Unlocked.enabled = false;
				this.level6Locked.enabled = true;
				this.level6Collider.SetActive (false);
			}
		}
		
		if (this.levelReached6 == 6) {
			this.level7Unlocked.enabled = true;
			this.level7Locked.enabled = false;
			this.level7Collider.SetActive (true);
		} else {
			if (this.levelReached6 == 0) {
				this.level7Unlocked.enabled = false;
				this.level7Locked.enabled = true;
				this.level7Collider.SetActive (false);
			}
		}
		
		if (this.levelReached7 == 7) {
			this.level8Unlocked.enabled = true;
			this.level8Locked.enabled = false;
			this.level8Collider.SetActive (true);
		} else {
			if (this.levelReached7 == 0) {
				this.level8Unlocked.enabled = false;
				this.level8Locked.enabled = true;
				this.level8Collider.SetActive (false);
			}
		}
		
		if (this.levelReached8 == 8) {
			this.level9Unlocked.enabled = true;
			this.level9Locked.enabled = false;
			this.level9Collider.SetActive (true);
		} else {
			if (this.levelReached8 == 0) {
				this.level9Unlocked.enabled = false;
				this.level9Locked.enabled = true;
				this.level9Collider.SetActive (false);
			}
		}
		
		if (this.levelReached9 == 9) {
			this.level10Unlocked.enabled = true;
			this.level10Locked.enabled = false;
			this.level10Collider.SetActive (true);
		} else {
			if (this.levelReached9 == 0) {
				this.level10Unlocked.enabled = false;
				this.level10Locked.enabled = true;
				this.level10Collider.SetActive (false);
			}
		}
		
		if (this.levelReached10 == 10) {
			this.level11Unlocked.enabled = true;
			this.level11Locked.enabled = false;
			this.level11Collider.SetActive (true);
		} else {
			if (this.levelReached10 == 0) {
				this.level11Unlocked.enabled = false;
				this.level11Locked.enabled = true;
				this.level11Collider.SetActive (false);
			}
		}
		
		if (this.levelReached11 == 11) {
			this.level12Unlocked.enabled = true;
			this.level12Locked.enabled = false;
			this.level12Collider.SetActive (true);
		} else {
			if (this.levelReached11 == 0) {
				this.level12Unlocked.enabled = false;
				this.level12Locked.enabled = true;
				this.level12Collider.SetActive (false);
			}
		}
		
		if (this.levelReached12 == 12) {
			this.level13Unlocked.enabled = true;
			this.level13Locked.enabled = false;
			this.level13Collider.SetActive (true);
		} else {
			if (this.levelReached12 == 0) {
				this.level13Unlocked.enabled = false;
				this.level13Locked.enabled = true;
				this.level13Collider.SetActive (false);
			}
		}
		
		if (this.levelReached13 == 13) {
			this.level14Unlocked.enabled = true;
			this.level14Locked.enabled = false;
			this.level14Collider.SetActive (true);
		} else {
			if (this.levelReached13 == 0) {
				this.level14Unlocked.enabled = false;
				this.level14Locked.enabled = true;
				this.level14Collider.SetActive (false);
			}
		}
		
		// Last unlock block; level 15 is set from levelReached14.
		if (this.levelReached14 == 14) {
			this.level15Unlocked.enabled = true;
			this.level15Locked.enabled = false;
			this.level15Collider.SetActive (true);
		} else {
			if (this.levelReached14 == 0) {
				this.level15Unlocked.enabled = false;
				this.level15Locked.enabled = true;
				this.level15Collider.SetActive (false);
			}
		}
		
		// True only in the frame the left button goes down, so a held button does not start
		// repeated coroutines.
		if (Input.GetMouseButtonDown (0)) {
			// Every Locked texture is read on each click, so all of them must be assigned in the
			// inspector.
			if (!this.level1Locked.enabled && this.level1Unlocked.enabled) {
				// GetScreenRect and Input.mousePosition both use screen pixels with a bottom-left
				// origin, so the rectangle can be tested directly.
				if (this.level1Unlocked.GetScreenRect ().Contains (Input.mousePosition)) {
					// The coroutine runs on this component, so it stops if the object is disabled
					// or destroyed before the wait ends.
					base.StartCoroutine (this.Level1 ());
				}
			}
					
			if (!this.level2Locked.enabled && this.level2Unlocked.enabled) {
				if (this.level2Unlocked.GetScreenRect ().Contains (Input.mousePosition)) {
					base.StartCoroutine (this.Level2 ());
				}
			}
					
			if (!this.level3Locked.enabled && this.level3Unlocked.enabled) {
				if (this.level3Unlocked.GetScreenRect ().Contains (Input.mousePosition)) {
					base.StartCoroutine (this.Level3 ());
				}
			}
					
			if (!this.level4Locked.enabled && this.level4Unlocked.enabled) {
				if (this.level4Unlocked.GetScreenRect ().Contains (Input.mousePosition)) {
					base.StartCoroutine (this.Level4 ());
				}
			}
					
			if (!this.level5Locked.enabled && this.level5Unlocked.enabled) {
				if (this.level5Unlocked.GetScreenRect ().Contains (Input.mousePosition)) {
					base.StartCoroutine (this.Level5 ());
				}
			}
					
			if (!this.level6Locked.enabled && this.level6Unlocked.enabled) {
				if (this.level6Unlocked.GetScreenRect ().Contains (Input.mousePosition)) {
					base.StartCoroutine (this.Level6 ());
				}
			}
					
			if (!this.level7Locked.enabled && this.level7Unlocked.enabled) {
				if (this.level7Unlocked.GetScreenRect ().Contains (Input.mousePosition)) {
					base.StartCoroutine (this.Level7 ());
				}
			}
					
			if (!this.level8Locked.enabled && this.level8Unlocked.enabled) {
				if (this.level8Unlocked.GetScreenRect ().Contains (Input.mousePosition)) {
					base.StartCoroutine (this.Level8 ());
				}
			}
					
			if (!this.level9Locked.enabled && this.level9Unlocked.enabled) {
				if (this.level9Unlocked.GetScreenRect ().Contains (Input.mousePosition)) {
					base.StartCoroutine (this.Level9 ());
				}
			}
					
			if (!this.level10Locked.enabled && this.level10Unlocked.enabled) {
				if (this.level10Unlocked.GetScreenRect ().Contains (Input.mousePosition)) {
					base.StartCoroutine (this.Level10 ());
				}
			}
					
			if (!this.level11Locked.enabled && this.level11Unlocked.enabled) {
				if (this.level11Unlocked.GetScreenRect ().Contains (Input.mousePosition)) {
					base.StartCoroutine (this.Level11 ());
				}
			}
					
			if (!this.level12Locked.enabled && this.level12Unlocked.enabled) {
				if (this.level12Unlocked.GetScreenRect ().Contains (Input.mousePosition)) {
					base.StartCoroutine (this.Level12 ());
				}
			}
					
			if (!this.level13Locked.enabled && this.level13Unlocked.enabled) {
				if (this.level13Unlocked.GetScreenRect ().Contains (Input.mousePosition)) {
					base.StartCoroutine (this.Level13 ());
				}
			}
					
			if (!this.level14Locked.enabled && this.level14Unlocked.enabled) {
				if (this.level14Unlocked.GetScreenRect ().Contains (Input.mousePosition)) {
					base.StartCoroutine (this.Level14 ());
				}
			}
					
			// The tests do not stop after a match, so overlapping unlocked textures under one
			// click each start their own coroutine.
			if (!this.level15Locked.enabled && this.level15Unlocked.enabled) {
				if (this.level15Unlocked.GetScreenRect ().Contains (Input.mousePosition)) {
					base.StartCoroutine (this.Level15 ());
				}
			}
		}
	}
	
	/// <summary>
	/// Fills the progress fields from PlayerPrefs. Update acts on whatever these fields hold, so
	/// until this runs they keep their serialized inspector values.
	/// </summary>
	public virtual void Main ()
	{
		// PlayerPrefs.GetInt returns 0 when the key is absent, which Update treats as locked for
		// the next level.
		this.levelReached1 = PlayerPrefs.GetInt ("SavedLevel1");
		this.levelReached2 = PlayerPrefs.GetInt ("SavedLevel2");
		this.levelReached3 = PlayerPrefs.GetInt ("SavedLevel3");
		this.levelReached4 = PlayerPrefs.GetInt ("SavedLevel4");
		this.levelReached5 = PlayerPrefs.GetInt ("SavedLevel5");
		this.levelReached6 = PlayerPrefs.GetInt ("SavedLevel6");
		this.levelReached7 = PlayerPrefs.GetInt ("SavedLevel7");
		this.levelReached8 = PlayerPrefs.GetInt ("SavedLevel8");
		this.levelReached9 = PlayerPrefs.GetInt ("SavedLevel9");
		this.levelReached10 = PlayerPrefs.GetInt ("SavedLevel10");
		this.levelReached11 = PlayerPrefs.GetInt ("SavedLevel11");
		this.levelReached12 = PlayerPrefs.GetInt ("SavedLevel12");
		this.levelReached13 = PlayerPrefs.GetInt ("SavedLevel13");
		this.levelReached14 = PlayerPrefs.GetInt ("SavedLevel14");
		this.levelReached15 = PlayerPrefs.GetInt ("SavedLevel15");
	}
}
