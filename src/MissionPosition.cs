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
