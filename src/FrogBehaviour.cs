using UnityEngine;

/// <summary>
/// The character being fed; GameCenterManager marks it as fed on a hit.
/// </summary>
public class FrogBehaviour : MonoBehaviour
{
    public bool isFed = false;
}
