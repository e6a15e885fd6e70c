/*
 * Holds five public texture references that are assigned in the inspector.
 */
using UnityEngine;

public class ImageManager : MonoBehaviour {
	public Texture background;
	public Texture boardMarker;
	public Texture boardWhistle;
	public Texture iphBackgroundMain;
	public Texture ipaBackgroundMain;
}
