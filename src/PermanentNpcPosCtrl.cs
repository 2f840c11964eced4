using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One line that a permanent NPC walks: its stops in order.
/// </summary>
public class PermanentNpcPosCtrl : MonoBehaviour
{
	public List<PermanentNpcPos> listPos;
}
