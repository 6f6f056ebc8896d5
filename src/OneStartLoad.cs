using UnityEngine;

public class OneStartLoad : MonoBehaviour {

    public static bool IsOneload = false;// load 1 lần duy nhất

	// Use this for initialization
	void Start () {
        // The static flag stays true for the rest of the session, across scene loads.
        IsOneload = true;
        Application.LoadLevel("Menu");
	}
}
