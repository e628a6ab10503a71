using UnityEngine;

/// <summary>
/// Rises two units per second and is destroyed above local y 650.
/// </summary>
public class WeedPacketAnimation : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        if (gameObject.transform.localPosition.y > 650)
        {
            Destroy(gameObject);
        }

        transform.Translate(Vector3.up * Time.deltaTime * 2);
	}
}
