using UnityEngine;

public class ParticleController : MonoBehaviour
{
    public GameObject particleObject;
    /// <summary>
    /// Number of fixed spots the particles can appear at.
    /// </summary>
    private const int positionsCount = 5;

    private void Start()
    {
        particleObject.active = false;
    }

    /// <summary>
    /// The spots are the first positionsCount children of this object; scores take them in turn.
    /// </summary>
    public void ShowParticle(int scoreNumber)
    {
        particleObject.transform.position = transform.GetChild(scoreNumber % positionsCount).position;
        // Shown afresh, so the effect starts over.
        particleObject.active = false;
        particleObject.active = true;
    }

    private void OnGameRestart()
    {
        particleObject.active = false;
    }
}
