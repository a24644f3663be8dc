/*
 * Counts frames in Update and, once a second or more has passed, publishes the count to the static
 * FPS value that OnGUI draws in the top-right corner.
 */
using UnityEngine;

public class Fps : MonoBehaviour
{

    public static int FPS = 0;
    public static float fpsDuration = 0;
    public static int fps = 0;

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        fpsDuration += Time.deltaTime;
        fps += 1;
        if (fpsDuration >= 1f)
        {
            FPS = fps;
            fps = 0;
            fpsDuration = 0;
        }
    }

    void OnGUI()
    {
		GUI.Label(new Rect(Screen.width - 60, 0, 60, 20), "FPS " + FPS);
    }
}
