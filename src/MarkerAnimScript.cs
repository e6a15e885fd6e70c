/*
 * Privately swaps the material texture for the marker texture at an index.
 */
using UnityEngine;

public class MarkerAnimScript : MonoBehaviour {
	public Texture[] markerTextures;

	private void ChangeTexture(int index){
		this.renderer.material.mainTexture = markerTextures[index];
	}
}
