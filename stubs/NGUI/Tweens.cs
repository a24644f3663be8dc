// Stand-in for the NGUI widget library: tweens and sprite animation. Not NGUI's code.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UITweener : MonoBehaviour
{
    public enum Style { Once, Loop, PingPong }

    public Style style = Style.Once;
    public float duration = 1f;
    protected float m_factor;
    private bool m_playing;
    private int m_direction = 1;

    public void PlayForward()
    {
        m_direction = 1;
        // This stub restarts the tween from factor 0 every time; NGUI's PlayForward carries on
        // from the tweener's current factor.
        m_factor = 0;
        m_playing = true;
        enabled = true;
        OnUpdate(0);
    }

    void Update()
    {
        if (!m_playing) return;
        m_factor += m_direction * Time.deltaTime / (duration <= 0 ? 0.0001f : duration);
        if (m_factor >= 1 || m_factor <= 0)
        {
            if (style == Style.Once)
            {
                m_factor = Mathf.Clamp01(m_factor);
                // This stub only clears its playing flag here; NGUI's tweener disables itself when
                // a Once tween ends and runs its onFinished callbacks.
                m_playing = false;
            }
            else if (style == Style.Loop)
            {
                m_factor = 0;
            }
            else
            {
                m_factor = Mathf.Clamp01(m_factor);
                m_direction = -m_direction;
            }
        }
        OnUpdate(m_factor);
    }

    protected virtual void OnUpdate(float factor)
    {
    }
}

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    public float value
    {
        get
        {
            UIWidget w = GetComponent<UIWidget>();
            if (w != null) return w.alpha;
            UIPanel p = GetComponent<UIPanel>();
            return p != null ? p.alpha : 1f;
        }
    }

    protected override void OnUpdate(float factor)
    {
        float a = Mathf.Lerp(from, to, factor);
        UIWidget w = GetComponent<UIWidget>();
        if (w != null) w.alpha = a;
        UIPanel p = GetComponent<UIPanel>();
        if (p != null) p.alpha = a;
    }
}

/// <summary>
/// Steps its UISprite through the atlas's sprites, in number order, while playing.
/// </summary>
public class UISpriteAnimation : MonoBehaviour
{
    public int framesPerSecond = 30;
    public bool loop = true;
    private bool m_playing = true;
    private float m_delta;
    private int m_index;

    public bool isPlaying
    {
        get { return m_playing; }
    }

    public void Play()
    {
        m_playing = true;
    }

    public void Pause()
    {
        m_playing = false;
    }

    private List<string> Frames()
    {
        UISprite sprite = GetComponent<UISprite>();
        if (sprite == null || sprite.atlas == null) return new List<string>();
        // Names that parse as integers come first, in numeric order, and the rest follow by name;
        // NGUI's sprite animation keeps only the names with its prefix and sorts them as plain
        // strings.
        return sprite.atlas.spriteList.Select(s => s.name).OrderBy(n => int.TryParse(n, out int i) ? i : int.MaxValue).ThenBy(n => n).ToList();
    }

    void Update()
    {
        if (!m_playing || framesPerSecond <= 0) return;
        m_delta += Time.deltaTime;
        float rate = 1f / framesPerSecond;
        List<string> frames = Frames();
        if (frames.Count == 0 || m_delta < rate) return;
        m_delta -= rate;
        if (++m_index >= frames.Count)
        {
            m_index = 0;
            if (!loop)
            {
                m_index = frames.Count - 1;
                m_playing = false;
            }
        }
        GetComponent<UISprite>().spriteName = frames[m_index];
    }
}
