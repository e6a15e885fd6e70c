/*
 * Checks that the hand and marker animation scripts, reached by a message that carries an index,
 * put the texture at that index on their own object's renderer.
 */
using UnityEngine;
using Xunit;

public class AnimScriptTests : EngineTest
{
    [Fact]
    public void TheAnimationEventsIndexPicksTheTexture()
    {
        // The two textures are distinct objects and Assert.Same compares references, so an index
        // of 0 or 1 mixed up would fail.
        Texture[] textures = { new Texture(), new Texture() };
        GameObject hand = new GameObject("Hand");
        hand.AddComponent<Renderer>();
        hand.AddComponent<HandAnimScript>().handTextures = textures;
        GameObject marker = new GameObject("Marker");
        marker.AddComponent<Renderer>();
        marker.AddComponent<MarkerAnimScript>().markerTextures = textures;

        // Engine.Send passes the 1 only to a ChangeTexture that takes one parameter, on every
        // behaviour of the object.
        hand.SendMessage("ChangeTexture", 1, SendMessageOptions.DontRequireReceiver);
        marker.SendMessage("ChangeTexture", 1, SendMessageOptions.DontRequireReceiver);

        Assert.Same(textures[1], hand.renderer.material.mainTexture);
        Assert.Same(textures[1], marker.renderer.material.mainTexture);
    }
}
