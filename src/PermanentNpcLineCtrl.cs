/*
 * Holds PermanentNpcPosCtrl entries, reached through GetInstance, and returns one by list index.
 */
using System.Collections.Generic;

public class PermanentNpcLineCtrl : MonoInstance<PermanentNpcLineCtrl>
{
    public List<PermanentNpcPosCtrl> listLines;

    public static PermanentNpcLineCtrl GetInstance()
    {
        return instance;
    }

    /// <summary>
    /// An index outside 0 to Count-1 throws an ArgumentOutOfRangeException.
    /// </summary>
    public PermanentNpcPosCtrl GetPermanentNpcPosLine(int index = 0)
    {
        return listLines[index];
    }
}
