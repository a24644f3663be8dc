/*
 * Holds a path and its WWW request; progress reads zero until a request is assigned.
 */
using UnityEngine;

public class LoadItem
{
    public string Path;

    public WWW Req;

    public float Process
    {
        get
        {
            return Req == null ? 0 : Req.progress;
        }
    }

    public LoadItem(string path)
    {
        Path = path;
    }
}
