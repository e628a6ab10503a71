using UnityEngine;
/// <summary>
/// Drifts right while flickering between 8 frames of the unlocked weed type, and removes itself
/// past local x 15.
/// </summary>
public class WeedFallAnimation : MonoBehaviour
{
    public GameObject[] sprites;
    int weedType;
    // Use this for initialization
    void Start()
    {
        // Checks weed types 1 to 19. If several are unlocked, the last one wins, and with none,
        // weedType stays 0.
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
        // Loads a random frame every frame, so a folder with fewer than 8 frames yields a null
        // sprite.
        GetComponent<UI2DSprite>().sprite2D = Resources.Load<Sprite>("Particles/w" +weedType + "/0" + (random + 1));

        if (gameObject.transform.localPosition.x > 15)
        {
            Destroy(gameObject);
        }

        transform.Translate(Vector3.right * Time.deltaTime * 0.5f);
    }
}
