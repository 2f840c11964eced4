using UnityEngine;

public class MissionPosition : MonoBehaviour
{
    /// <summary>
    /// Key used by MissionPosCtrl lookups; keep it unique per scene.
    /// </summary>
    public ScenePosType scenePosType;
    public Transform PlayerTrans;
    public Transform CamereTrans;
}

/// <summary>
/// The places of the world that missions send the player to.
/// </summary>
public enum ScenePosType
{
    Town,
    Canyon,
    Prison,
    Desert,
    Woods,
    Graveyard,
    Mine,
    Cave
}
