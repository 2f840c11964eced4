/*
 * Looks up mission locations by ScenePosType from an inspector-filled list, reached through
 * GetInstance. All three lookups scan listPosition from the start and return the root, player or
 * camera Transform of the first matching entry, or null if none matches.
 */
using System.Collections.Generic;
using UnityEngine;

public class MissionPosCtrl : MonoInstance<MissionPosCtrl>
{
    /// <summary>
    /// Order matters: when two entries share a type, the earliest one wins in every lookup.
    /// </summary>
    public List<MissionPosition> listPosition;

    public static MissionPosCtrl GetInstance()
    {
        return instance;
    }

    public Transform GetMissionPosition(ScenePosType sceneType)
    {
        for (int i = 0; i < listPosition.Count; i++)
        {
            if (listPosition[i].scenePosType == sceneType)
            {
                return listPosition[i].transform;
            }
        }
        return null;
    }

    public Transform GetMissionPlayerPos(ScenePosType sceneType)
    {
        for (int i = 0; i < listPosition.Count; i++)
        {
            if (listPosition[i].scenePosType == sceneType)
            {
                return listPosition[i].PlayerTrans;
            }
        }
        return null;
    }

    public Transform GetMissionCamPos(ScenePosType sceneType)
    {
        for (int i = 0; i < listPosition.Count; i++)
        {
            if (listPosition[i].scenePosType == sceneType)
            {
                return listPosition[i].CamereTrans;
            }
        }
        return null;
    }
}
