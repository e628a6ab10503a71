using UnityEngine;

/// <summary>
/// Falls at one unit per second in local space and is destroyed below local y -720.
/// </summary>
public class WeedMoneyFallAnimation : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        if (gameObject.transform.localPosition.y < -720)
        {
            Destroy(gameObject);
        }

        transform.Translate(Vector3.down * Time.deltaTime);
	}
}
