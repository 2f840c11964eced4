/*
 * Component carrying a WaitingTime value per position, defaulting to zero.
 */
using UnityEngine;

public class PermanentNpcPos : MonoBehaviour
{
    public float WaitingTime = 0;
}
