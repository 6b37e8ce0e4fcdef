// Stand-in for the game's rope component; the game calls Start once the rope is placed.
using UnityEngine;

public class ropeSetGroundHeight : MonoBehaviour
{
    public int floorLayers;
    public GameObject triggerBottom;

    public void Start()
    {
        setGroundTriggerHeight();
    }

    protected virtual void setGroundTriggerHeight()
    {
    }
}
