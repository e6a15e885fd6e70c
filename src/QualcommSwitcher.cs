/*
 * Turns the QCARBehaviour component on or off through the instance stored in Start, so both static
 * calls throw if they are made before any Start has run.
 */
using UnityEngine;

public class QualcommSwitcher : MonoBehaviour 
{

    private static QualcommSwitcher instance;
    public QCARBehaviour qcarBehaviour;
    
    public void Start()
    {
        instance = this;
    }

    public static void EnableQualcomm()
    {
        instance.qcarBehaviour.enabled = true;
    }
    
    public static void DisableQualcomm()
    {
        instance.qcarBehaviour.enabled = false;
    }
}
