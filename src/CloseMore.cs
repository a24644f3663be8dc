/*
 * On each left-button release, closes the main menu unless isClickMore is set or the vitality UI
 * is showing; the flag resets every release, so it blocks only one close.
 */
using UnityEngine;

public class CloseMore : MonoBehaviour
{
    public bool isClickMore = false;
    public UI_Main ui = null;
    void Update ()
    {
        if (Input.GetMouseButtonUp(0))
        {
            if(!isClickMore)
            {
                if (Singleton<VitalityModule>.Instance.ui == null || !Singleton<VitalityModule>.Instance.ui.gameObject.activeSelf)
                {
                    Singleton<UI_MainModule>.Instance.OffMenu();
                }
            }
            isClickMore = false;
        }
    }
}
