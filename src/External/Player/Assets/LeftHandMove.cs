/*
 * Holds 22 world positions for a left arm and hand rig, fills them from a space-separated
 * coordinate string, and pins the arm, hand and finger bones to them every frame. SetCoordinates
 * writes the shared array and Update reads it, so the bones keep the last values received until
 * the next call.
 */
using UnityEngine;

[System.Serializable]

public class LeftHandMove : MonoBehaviour
{	
	public int handPositionX;
	public int handPositionY;
	public int handPositionZ;
	public float Distance;
	/// <summary>
	/// Twenty-two slots start at the world origin, so until SetCoordinates has run, Update moves
	/// every driven bone to (0,0,0); Update reads only slots 1 to 19.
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
		// Each bone is looked up again every frame by its exact child name under its parent; if
		// any name is missing, Find returns null and the next Find or position assignment throws.
		var upperarm_l = this.transform.Find("upperarm_l");
		var lowerarm1_l = upperarm_l.Find("lowerarm1_l");
		var lowerarm2_l = lowerarm1_l.Find("lowerarm2_l");
		var lowerarm3_l = lowerarm2_l.Find("lowerarm3_l");
		var hand_l = lowerarm3_l.Find("hand_l");
		var index1_l = hand_l.Find("index1_l");
		var middle1_l = hand_l.Find("middle1_l");
		var pinky1_l = hand_l.Find("pinky1_l");
		var ring1_l = hand_l.Find("ring1_l");
		var thumb1_l = hand_l.Find("thumb1_l");
		var index2_l = index1_l.Find("index2_l");
		var middle2_l = middle1_l.Find("middle2_l");
		var pinky2_l = pinky1_l.Find("pinky2_l");
		var ring2_l = ring1_l.Find("ring2_l");
		var thumb2_l = thumb1_l.Find("thumb2_l");
		var index3_l = index2_l.Find("index3_l");
		var middle3_l = middle2_l.Find("middle3_l");
		var pinky3_l = pinky2_l.Find("pinky3_l");
		var ring3_l = ring2_l.Find("ring3_l");
		var thumb3_l = thumb2_l.Find("thumb3_l");



		// Slot 0 drives no bone here, since upperarm_l is found but never positioned; the order is
		// forearm segments, hand, then first, second and third finger joints.
		lowerarm1_l.position = (Vector3)array[1];
		lowerarm2_l.position = (Vector3)array[2];
		lowerarm3_l.position = (Vector3)array[3];
		hand_l.position = (Vector3)array[4];
		index1_l.position = (Vector3)array[5];
		middle1_l.position = (Vector3)array[6];
		pinky1_l.position = (Vector3)array[7];
		ring1_l.position = (Vector3)array[8];
		thumb1_l.position = (Vector3)array[9];
		index2_l.position = (Vector3)array[10];
		middle2_l.position = (Vector3)array[11];
		pinky2_l.position = (Vector3)array[12];
		ring2_l.position = (Vector3)array[13];
		thumb2_l.position = (Vector3)array[14];
		index3_l.position = (Vector3)array[15];
		middle3_l.position = (Vector3)array[16];
		pinky3_l.position = (Vector3)array[17];
		ring3_l.position = (Vector3)array[18];
		thumb3_l.position = (Vector3)array[19];
	}

    public virtual void SetCoordinates(string str)
	{
		// Splitting on single spaces means two spaces in a row leave an empty token, and
		// float.Parse on that empty text throws.
		strArray = str.Split(' ');
        var idx = 0;
		// Integer division drops leftover tokens: "1 2 3 4 5 6 7" has 7 tokens, giving 2 triples,
		// array[0]=(1,2,3) and array[1]=(4,5,6), with 7 ignored and later slots untouched.
		for(int i = 0; i < strArray.length / 3; i++)
		{
			// Concatenating with string.Empty turns the stored object into text, and float.Parse
			// reads it using the current culture.
			array[i] = new Vector3(float.Parse(string.Empty+strArray[idx]), float.Parse(string.Empty+strArray[idx + 1]),float.Parse(string.Empty+strArray[idx + 2]));
			idx += 3;
		}

		// Only the first two parsed positions are logged.
		Debug.Log(array[0]);
		Debug.Log(array[1]);

	}
}
