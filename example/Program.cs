using System;
using System.Collections.Generic;
using UnityEngine;

// Does the engine's part for one hand script: builds the arm rig, attaches the script,
// hands it the coordinates, runs one frame and prints each bone.
// Run as: dotnet run --project example -- left "0 0 0 1 2 3 ..." (or right)
public static class Program
{
	public static void Main(string[] args)
	{
		// Any first argument other than "left" selects the right hand.
		var side = args[0] == "left" ? "_l" : "_r";
		var root = new GameObject("player");
		var bones = new List<Transform>();
		var hand = root.transform;
		foreach (var name in new[] { "upperarm", "lowerarm1", "lowerarm2", "lowerarm3", "hand" })
		{
			hand = Bone(name + side, hand, bones);
		}
		foreach (var finger in new[] { "index", "middle", "pinky", "ring", "thumb" })
		{
			// Each finger chain starts again at the hand, so the five first joints are siblings
			// under it.
			var joint = hand;
			for (int i = 1; i <= 3; i++)
			{
				joint = Bone(finger + i + side, joint, bones);
			}
		}

		if (side == "_l")
		{
			var script = root.AddComponent<LeftHandMove>();
			script.SetCoordinates(args[1]);
			script.Update();
		}
		else
		{
			var script = root.AddComponent<RightHandMove>();
			script.SetCoordinates(args[1]);
			script.Update();
		}

		// Bones print in creation order: upperarm, three lowerarms, hand, then each finger's three
		// joints, 20 lines.
		foreach (var bone in bones)
		{
			Console.WriteLine(bone.name + " " + bone.position);
		}
	}

	static Transform Bone(string name, Transform parent, List<Transform> bones)
	{
		var bone = new GameObject(name).transform;
		bone.parent = parent;
		bones.Add(bone);
		return bone;
	}
}
