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
    }

    public void ShowParticle(int scoreNumber)
    {
    }

    private void OnGameRestart()
    {
    }
}
