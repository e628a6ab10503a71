using UnityEngine;

/// <summary>
/// Drifts right and destroys itself once its local x passes 500.
/// </summary>
public class WeedboxAnimation : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {
        if (gameObject.transform.localPosition.x > 500)
        {
            Destroy(gameObject);
        }

        transform.Translate(Vector3.right * Time.deltaTime * 0.3f);
    }
}
