/*
 * Swaps the object's material texture for the one at the given index.
 */
using UnityEngine;

public class HandAnimScript : MonoBehaviour {
	public Texture[] handTextures;

	public void ChangeTexture(int index){
		this.renderer.material.mainTexture = handTextures[index];
	}
}
