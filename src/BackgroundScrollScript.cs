using UnityEngine;

public class BackgroundScrollScript : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Offset follows total elapsed time, not per-frame deltas: 10 s gives 0.6.
        Vector2 offset = new Vector2(Time.time * .06f, 0f);
        GetComponent<Renderer>().material.mainTextureOffset = offset;
    }
}
