// The game's part: dotnet run -- ropeTop trigger terrain [floor...]
using System;
using System.Linq;
using UnityEngine;

// Builds a stub world and rope from the parsed heights (rope top, trigger, terrain, then any
// floors), runs Start and prints the trigger's final height.
float[] heights = args.Select(float.Parse).ToArray();
Terrain.activeTerrain.height = heights[2];
Physics.floors = heights.Skip(3).ToList();
// floorLayers is 1 only when floor heights were given.
var rope = new LongClimbingRope.Main { triggerBottom = new GameObject(), floorLayers = heights.Length > 3 ? 1 : 0 };
rope.transform.position.y = heights[0];
rope.triggerBottom.transform.position.y = heights[1];
rope.Start();
Console.WriteLine(rope.triggerBottom.transform.position.y);
