/*
 * Moves a weed sprite to the right and flickers it between frames. On start it takes the
 * highest-numbered weed type set to 1 among keys "weedpart1" to "weedpart19". Each frame it shows
 * one of that type's eight frames at random and destroys itself once past x 15.
 */
using UnityEngine;
public class WeedsmallAnimation3 : MonoBehaviour
{
    public GameObject[] sprites;
     int weedType;
    // Use this for initialization
    void Start()
    {
        for (int i = 0; i < 19; i++)
        {
            if (PlayerPrefs.GetInt("weedpart" + (i + 1)) == 1)
            {
                for (int j = 0; j < 8; j++)
                {
                    sprites[j] = Resources.Load("Particles/w" + i + "/0" + (j + 1)) as GameObject;
                     weedType = i;
                }
            }

        }
    }

    // Update is called once per frame
    void Update()
    {
        int random = Random.Range(0, 8);
        // Folder w0 holds the frames for key "weedpart1", so index i matches key i + 1.
        GetComponent<UI2DSprite>().sprite2D = Resources.Load<Sprite>("Particles/w" +weedType + "/0" + (random + 1));

        if (gameObject.transform.localPosition.x > 15)
        {
            Destroy(gameObject);
        }

        transform.Translate(Vector3.right * Time.deltaTime * 0.5f);
    }
}
