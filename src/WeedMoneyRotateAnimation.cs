using UnityEngine;

/// <summary>
/// Spins at 10 degrees per second of game time and is driven by absolute time, so all instances
/// stay in phase.
/// </summary>
public class WeedMoneyRotateAnimation : MonoBehaviour {

    int ticks;
	// Use this for initialization
	void Start () {
        InvokeRepeating("myobject", 1.0f, 1f);
	}
	
	// Update is called once per frame
	void Update () {

        transform.eulerAngles = new Vector3(0, 0,-10 * Time.time);
	}

    void myobject()
    {
        ticks = ticks + 1;
    }
}
