// Stand-in for the NGUI widget library: plain components holding the state the game sets and
// reads; nothing is drawn. Not NGUI's code.
using System.Collections.Generic;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

    public int width = 100;
    public int height = 20;
    public int depth;
    public Color color = Color.white;
    public Pivot pivot = Pivot.Center;
    public bool autoResizeBoxCollider;

    public float alpha
    {
        get { return color.a; }
        set { color.a = value; }
    }

    public virtual void SetDimensions(int w, int h)
    {
        width = w;
        height = h;
    }
}

public class UILabel : UIWidget
{
    public enum Overflow { ShrinkContent, ClampContent, ResizeFreely, ResizeHeight }

    public Overflow overflowMethod = Overflow.ShrinkContent;
    public NGUIText.Alignment alignment = NGUIText.Alignment.Automatic;
    public int fontSize = 20;
    public int spacingY;
    [SerializeField] private string mText = "";

    public int defaultFontSize
    {
        get { return fontSize; }
    }

    public string text
    {
        get { return mText; }
        set
        {
            mText = value ?? "";
            if (overflowMethod == Overflow.ResizeHeight || overflowMethod == Overflow.ResizeFreely)
            {
                UpdateNGUIText();
                Vector2 size = NGUIText.CalculatePrintedSize(mText, overflowMethod == Overflow.ResizeHeight ? width : int.MaxValue);
                if (overflowMethod == Overflow.ResizeFreely) width = Mathf.RoundToInt(size.x);
                height = Mathf.RoundToInt(size.y);
            }
        }
    }

    /// <summary>Makes this label's settings the ones NGUIText measures with.</summary>
    public void UpdateNGUIText()
    {
        NGUIText.finalSize = fontSize;
        NGUIText.spacingY = spacingY;
    }

    /// <summary>
    /// The [url=...] under the point, in the label's own space: y counts lines of finalSize down
    /// from the first, x the width from the line's start.
    /// </summary>
    public string GetUrlAtPosition(Vector3 localPoint)
    {
        UpdateNGUIText();
        string plain = NGUIText.StripUrls(mText, out List<(int start, int end, string url)> urls);
        int line = Mathf.RoundToInt(-localPoint.y / finalSizeOrOne());
        int lineStart = 0;
        for (int i = 0; i < line; i++)
        {
            int next = plain.IndexOf('\n', lineStart);
            if (next < 0) return null;
            lineStart = next + 1;
        }
        int lineEnd = plain.IndexOf('\n', lineStart);
        string lineText = lineEnd < 0 ? plain.Substring(lineStart) : plain.Substring(lineStart, lineEnd - lineStart);
        int index = lineStart + NGUIText.CharacterAt(lineText, localPoint.x);
        foreach (var u in urls)
        {
            if (index >= u.start && index < u.end) return u.url;
        }
        return null;
    }

    private static int finalSizeOrOne()
    {
        return NGUIText.finalSize > 0 ? NGUIText.finalSize : 1;
    }
}

public class UISprite : UIWidget
{
    public UIAtlas atlas;
    public string spriteName;
}

public class UISpriteData
{
    public string name;
}

public class UIAtlas : MonoBehaviour
{
    public List<UISpriteData> spriteList = new List<UISpriteData>();
}

public class UIPanel : MonoBehaviour
{
    public int depth;
    public float alpha = 1;
    public UIDrawCall.Clipping clipping = UIDrawCall.Clipping.None;
    public Vector4 baseClipRegion = new Vector4(0, 0, 300, 200);

    public Vector2 GetViewSize()
    {
        return clipping == UIDrawCall.Clipping.None ? new Vector2(Screen.width, Screen.height) : new Vector2(baseClipRegion.z, baseClipRegion.w);
    }
}

public class UIDrawCall
{
    public enum Clipping { None, TextureMask, SoftClip, ConstrainButDontClip }
}

/// <summary>
/// Holds clicks and submits for an object: the player's click calls OnClick, as NGUI does.
/// </summary>
public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);

    public VoidDelegate onClick;
    public VoidDelegate onSubmit;

    void OnClick()
    {
        if (onClick != null) onClick(gameObject);
    }

    void OnSubmit()
    {
        if (onSubmit != null) onSubmit(gameObject);
    }

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null) listener = go.AddComponent<UIEventListener>();
        return listener;
    }
}

public class UIButton : MonoBehaviour
{
    public string normalSprite;
}

/// <summary>A text field; Return while it is typed into submits it (OnSubmit on its object).</summary>
public class UIInput : MonoBehaviour
{
    public enum InputType { Standard, AutoCorrect, Password }

    public UILabel label;
    public InputType inputType = InputType.Standard;
    public bool selectAllTextOnFocus = true;
    [SerializeField] private string mValue = "";

    public string value
    {
        get { return mValue; }
        set
        {
            mValue = value ?? "";
            if (label != null) label.text = inputType == InputType.Password ? new string('*', mValue.Length) : mValue;
        }
    }
}

public class UIScrollView : MonoBehaviour
{
    public enum Movement { Horizontal, Vertical, Unrestricted, Custom }

    public Movement movement = Movement.Horizontal;
}

public class UIDragScrollView : MonoBehaviour
{
    public UIScrollView scrollView;
}

/// <summary>Lays its active children out in cells, in child order.</summary>
public class UIGrid : MonoBehaviour
{
    public enum Arrangement { Horizontal, Vertical }

    public Arrangement arrangement = Arrangement.Horizontal;
    public float cellWidth = 200;
    public float cellHeight = 200;
    public int maxPerLine;

    public void Reposition()
    {
        int x = 0, y = 0;
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform t = transform.GetChild(i);
            if (!t.gameObject.activeSelf) continue;
            t.localPosition = arrangement == Arrangement.Horizontal ? new Vector3(cellWidth * x, -cellHeight * y, 0) : new Vector3(cellWidth * y, -cellHeight * x, 0);
            if (++x >= maxPerLine && maxPerLine > 0)
            {
                x = 0;
                ++y;
            }
        }
    }
}

public class UIWrapContent : MonoBehaviour
{
    public int itemSize = 100;
}

/// <summary>Centres one child of its object; onCenter tells which.</summary>
public class UICenterOnChild : MonoBehaviour
{
    public delegate void OnCenterCallback(GameObject centeredObject);

    public OnCenterCallback onCenter;

    public GameObject centeredObject { get; private set; }

    public void CenterOn(Transform target)
    {
        // This stub only records the target and calls onCenter; NGUI's version also springs the
        // scroll view so that the target moves to the panel's centre.
        centeredObject = target.gameObject;
        if (onCenter != null) onCenter(centeredObject);
    }
}

/// <summary>A click on this object centres it in the UICenterOnChild above it.</summary>
public class UICenterOnClick : MonoBehaviour
{
    void OnClick()
    {
        // This stub starts the search at the parent and does nothing if it finds no
        // UICenterOnChild; NGUI's version checks the object itself too, and otherwise springs a
        // clipping panel to the object.
        for (Transform t = transform.parent; t != null; t = t.parent)
        {
            UICenterOnChild center = t.GetComponent<UICenterOnChild>();
            if (center != null)
            {
                center.CenterOn(transform);
                return;
            }
        }
    }
}

/// <summary>
/// The player puts a point in the clicked object's own space into lastHit; in Unity, a RaycastHit's
/// point is in world space.
/// </summary>
public class UICamera : MonoBehaviour
{
    /// <summary>Where the last click hit, in the clicked object's own space.</summary>
    public static RaycastHit lastHit;
}
