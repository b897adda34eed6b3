/*
 * Keeps 22 world positions for a right arm and hand rig, parses them from a space-separated string
 * of numbers, and sets the arm, hand and finger bones to them every frame. SetCoordinates fills
 * the shared array and Update applies it, so bones stay at the last coordinates given until new
 * ones arrive.
 */
using System;
using UnityEngine;

[System.Serializable]

public class RightHandMove : MonoBehaviour
{	
	public int handPositionX;
	public int handPositionY;
	public int handPositionZ;
	public float Distance;
	/// <summary>
	/// All 22 entries begin at (0,0,0), so every driven bone sits at the world origin until the
	/// first SetCoordinates call; Update uses only entries 1 through 19.
	/// </summary>
	public UnityScript.Lang.Array array = new UnityScript.Lang.Array(new object[]{new Vector3(0,0,0), new Vector3(0,0,0), new Vector3(0,0,0), new Vector3(0,0,0), new Vector3(0,0,0), new Vector3(0,0,0), new Vector3(0,0,0), new Vector3(0,0,0), new Vector3(0,0,0), new Vector3(0,0,0), new Vector3(0,0,0), new Vector3(0,0,0), new Vector3(0,0,0), new Vector3(0,0,0), new Vector3(0,0,0), new Vector3(0,0,0), new Vector3(0,0,0), new Vector3(0,0,0), new Vector3(0,0,0), new Vector3(0,0,0), new Vector3(0,0,0), new Vector3(0,0,0)});
	public UnityScript.Lang.Array strArray = new UnityScript.Lang.Array();
    
  
    //Use this for initialization
    public virtual void Start()
	{
		
	}

	//Update is called once per frame
	public virtual void Update()
	{
		// The rig is searched by exact child names on every frame, walking from the upper arm down
		// each finger; a missing name makes Find return null and the following access throws.
		var upperarm_r = this.transform.Find("upperarm_r");
		var lowerarm1_r = upperarm_r.Find("lowerarm1_r");
		var lowerarm2_r = lowerarm1_r.Find("lowerarm2_r");
		var lowerarm3_r = lowerarm2_r.Find("lowerarm3_r");
		var hand_r = lowerarm3_r.Find("hand_r");
		var index1_r = hand_r.Find("index1_r");
		var middle1_r = hand_r.Find("middle1_r");
		var pinky1_r = hand_r.Find("pinky1_r");
		var ring1_r = hand_r.Find("ring1_r");
		var thumb1_r = hand_r.Find("thumb1_r");
		var index2_r = index1_r.Find("index2_r");
		var middle2_r = middle1_r.Find("middle2_r");
		var pinky2_r = pinky1_r.Find("pinky2_r");
		var ring2_r = ring1_r.Find("ring2_r");
		var thumb2_r = thumb1_r.Find("thumb2_r");
		var index3_r = index2_r.Find("index3_r");
		var middle3_r = middle2_r.Find("middle3_r");
		var pinky3_r = pinky2_r.Find("pinky3_r");
		var ring3_r = ring2_r.Find("ring3_r");
		var thumb3_r = thumb2_r.Find("thumb3_r");

		// Entry 0 moves no bone, because upperarm_r is only used as the search root; the mapping
		// then runs forearm, hand, and each finger's three joints in turn.
		lowerarm1_r.position = (Vector3)array[1];
		lowerarm2_r.position = (Vector3)array[2];
		lowerarm3_r.position = (Vector3)array[3];
		hand_r.position = (Vector3)array[4];
		index1_r.position = (Vector3)array[5];
		middle1_r.position = (Vector3)array[6];
		pinky1_r.position = (Vector3)array[7];
		ring1_r.position = (Vector3)array[8];
		thumb1_r.position = (Vector3)array[9];
		index2_r.position = (Vector3)array[10];
		middle2_r.position = (Vector3)array[11];
		pinky2_r.position = (Vector3)array[12];
		ring2_r.position = (Vector3)array[13];
		thumb2_r.position = (Vector3)array[14];
		index3_r.position = (Vector3)array[15];
		middle3_r.position = (Vector3)array[16];
		pinky3_r.position = (Vector3)array[17];
		ring3_r.position = (Vector3)array[18];
		thumb3_r.position = (Vector3)array[19];

	}

    public virtual void SetCoordinates(string str)
	{
		// Tokens come from splitting on single spaces, so repeated spaces yield empty strings that
		// make float.Parse throw.
		strArray = str.Split(' ');
        var idx = 0;
		// Only whole triples are read: 8 tokens give 8 / 3 = 2 vectors, written to array[0] and
		// array[1], while the last two tokens are ignored and higher entries keep old values.
		for(int i = 0; i < strArray.length / 3; i++)
		{
			// Each element is turned into text by concatenation before float.Parse, which follows
			// the current culture's number format.
			array[i] = new Vector3(float.Parse(string.Empty+strArray[idx]), float.Parse(string.Empty+strArray[idx + 1]),float.Parse(string.Empty+strArray[idx + 2]));
			idx += 3;
		}

		// Logs just the first two positions after parsing.
		Debug.Log(array[0]);
		Debug.Log(array[1]);

	}
}
