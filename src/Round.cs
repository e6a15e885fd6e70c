using UnityEngine;

namespace StatusCode
{
    /// <summary>
    /// State of a round.
    /// </summary>
    public enum RoundStatus { RS_PLAYING, RS_FINISHED }
}

/// <summary>
/// Base of the rounds; each round only gives it a distinct type.
/// </summary>
public class Round : Object
{
}
