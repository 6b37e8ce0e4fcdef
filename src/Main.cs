/*
 * Lifts the rope's bottom trigger to 3.5 units above the ground beneath it. With no floor layers
 * it uses terrain height; otherwise it raycasts down against those layers and falls back to
 * terrain.
 */
using UnityEngine;

namespace LongClimbingRope
{
    class Main : ropeSetGroundHeight
    {
        protected override void setGroundTriggerHeight()
        {
            Vector3 position;
            // A zero mask means no floor layers, so only terrain counts.
            if (this.floorLayers == 0)
            {
                position = this.triggerBottom.transform.position;
                // SampleHeight is relative to the terrain, so terrain y is added.
                position.y = Terrain.activeTerrain.SampleHeight(this.triggerBottom.transform.position) + Terrain.activeTerrain.transform.position.y + 3.5f;
                this.triggerBottom.transform.position = position;
            }
            else
            {
                Vector3 origin = this.triggerBottom.transform.position;
                // Casts from the rope's height, straight down up to 300 units.
                origin.y = this.transform.position.y;
                RaycastHit raycastHit;
                if (Physics.Raycast(origin, Vector3.down, out raycastHit, 300f, this.floorLayers))
                {
                    origin.y = raycastHit.point.y + 3.5f;
                    this.triggerBottom.transform.position = origin;
                }
                else
                {
                    float terrainHeight = Terrain.activeTerrain.SampleHeight(this.transform.position) + Terrain.activeTerrain.transform.position.y;
                    // Moves only a trigger buried under terrain the rope starts above.
                    if (this.triggerBottom.transform.position.y < terrainHeight && this.transform.position.y > terrainHeight)
                    {
                        origin.y = terrainHeight + 3.5f;
                        this.triggerBottom.transform.position = origin;
                    }
                }
            }
        }
    }
}
