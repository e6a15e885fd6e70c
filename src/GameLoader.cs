/*
 * Shows one device-specific loading animation, destroys the rest, then starts loading the main
 * menu scene asynchronously. The surviving animation is chosen only by which inspector references
 * are non-null, checked in the order iPad3, iPhone5, iPhone4, iPhone3.
 */
using UnityEngine; 

public class GameLoader : MonoBehaviour {
	
	public GameObject iPad2AnimObject;
	public GameObject iPad3AnimObject;
	public GameObject iPhone3AnimObject;
	public GameObject iPhone4AnimObject;
	public GameObject iPhone5AnimObject;
	
	private bool isObjectStarted = false;

	/// <summary>
	/// The device's loading animation is shown first; LoadResources is empty, so start-up then
	/// immediately begins loading the main menu in the background.
	/// </summary>
	void Start () {
		ActivateAnimObject();
		LoadGame();
	}
	
	private void LoadGame () {
		LoadResources();
		// The scene loads in the background, so the current scene and its animation stay up
		// meanwhile.
		Application.LoadLevelAsync("MainMenuScene");
	}
	
	private void ActivateAnimObject () {
		//iPad
		if ( this.iPad3AnimObject != null ) {
			GameObject.Destroy(this.iPad2AnimObject);
			GameObject.Destroy(this.iPhone3AnimObject);
			GameObject.Destroy(this.iPhone4AnimObject);
			GameObject.Destroy(this.iPhone5AnimObject);
			
			this.iPad3AnimObject.active = true;
		}
		//iPhone
		else {
			GameObject.Destroy(this.iPad2AnimObject);
			GameObject.Destroy(this.iPad3AnimObject);
			
			if ( this.iPhone5AnimObject != null ) {
				GameObject.Destroy(this.iPhone3AnimObject);
				GameObject.Destroy(this.iPhone4AnimObject);

				this.iPhone5AnimObject.active = true;
			}
			else if ( this.iPhone4AnimObject != null && this.iPhone5AnimObject == null ) {
				GameObject.Destroy(this.iPhone3AnimObject);
				GameObject.Destroy(this.iPhone5AnimObject);
				
				this.iPhone4AnimObject.active = true;
			}
			else if ( this.iPhone3AnimObject != null && this.iPhone4AnimObject == null ) {
				GameObject.Destroy(this.iPhone4AnimObject);
				GameObject.Destroy(this.iPhone5AnimObject);
				
				this.iPhone3AnimObject.active = true;
			}
		}
	}
	
	private void LoadResources()
	{
		
	}
}
