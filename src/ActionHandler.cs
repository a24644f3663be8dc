using System;
using System.Collections.Generic;
using UnityEngine;

public delegate void Action_Callback();

/// <summary>
/// Runs the actions of its GameObject every frame; an action that has finished is dropped.
/// </summary>
public class ActionHandler : MonoBehaviour
{
	private List<ActionBase> m_actions = new List<ActionBase>();

	public void AddAction(ActionBase action)
	{
		action.Start(gameObject);
		m_actions.Add(action);
	}

	public void RemoveAction(ActionBase action)
	{
		m_actions.Remove(action);
	}

	public void Clear()
	{
		m_actions.Clear();
	}

	public ActionBase Find(string name)
	{
		return m_actions.Find(a => a.name == name);
	}

	void Update()
	{
		foreach (ActionBase action in m_actions.ToArray())
		{
			if (!m_actions.Contains(action))
				continue;
			if (action.Update(Time.deltaTime))
				m_actions.Remove(action);
		}
	}
}

/// <summary>
/// An animation step on a GameObject; Update advances it and says when it has finished.
/// </summary>
public abstract class ActionBase
{
	public string name;
	protected GameObject m_target;

	public virtual void Start(GameObject target)
	{
		m_target = target;
	}

	/// <summary>Advances by dt seconds; true once finished.</summary>
	public abstract bool Update(float dt);
}

/// <summary>Waits for its duration; the timed actions derive from it.</summary>
public class ActionInterval : ActionBase
{
	protected float m_duration;
	protected float m_elapsed;

	public ActionInterval(float duration)
	{
		m_duration = duration;
	}

	public override void Start(GameObject target)
	{
		base.Start(target);
		m_elapsed = 0;
	}

	public override bool Update(float dt)
	{
		m_elapsed += dt;
		float t = m_duration <= 0 ? 1 : Mathf.Clamp01(m_elapsed / m_duration);
		OnProgress(t);
		return t >= 1;
	}

	/// <summary>t runs from 0 to 1 over the duration.</summary>
	protected virtual void OnProgress(float t)
	{
	}
}

public class ActionCallback : ActionBase
{
	private Action_Callback m_callback;

	public ActionCallback(Action_Callback callback)
	{
		m_callback = callback;
	}

	public override bool Update(float dt)
	{
		if (m_callback != null)
			m_callback();
		return true;
	}
}

/// <summary>Runs its actions one after another; a finished step hands on within the frame.</summary>
public class ActionSequence : ActionBase
{
	private ActionBase[] m_actions;
	private int m_index;

	public ActionSequence(params ActionBase[] actions)
	{
		m_actions = actions;
	}

	public override void Start(GameObject target)
	{
		base.Start(target);
		m_index = 0;
		if (m_actions.Length > 0)
			m_actions[0].Start(target);
	}

	public override bool Update(float dt)
	{
		while (m_index < m_actions.Length)
		{
			if (!m_actions[m_index].Update(dt))
				return false;
			dt = 0;
			if (++m_index < m_actions.Length)
				m_actions[m_index].Start(m_target);
		}
		return true;
	}
}

/// <summary>Starts its action again each time it finishes, at most once a frame.</summary>
public class ActionForever : ActionBase
{
	private ActionBase m_action;

	public ActionForever(ActionBase action)
	{
		m_action = action;
	}

	public override void Start(GameObject target)
	{
		base.Start(target);
		m_action.Start(target);
	}

	public override bool Update(float dt)
	{
		if (m_action.Update(dt))
			m_action.Start(m_target);
		return false;
	}
}

/// <summary>Fades the target's NGUI panel or widgets from one alpha to another.</summary>
public class ActionFadeInNGUI : ActionInterval
{
	protected float m_from;
	protected float m_to;

	public ActionFadeInNGUI(float duration, float to, float from) : base(duration)
	{
		m_to = to;
		m_from = from;
	}

	protected override void OnProgress(float t)
	{
		float alpha = Mathf.Lerp(m_from, m_to, t);
		UIPanel panel = m_target.GetComponent<UIPanel>();
		if (panel != null)
		{
			panel.alpha = alpha;
			return;
		}
		SetAlpha(m_target.transform, alpha);
	}

	private static void SetAlpha(Transform t, float alpha)
	{
		foreach (UIWidget w in t.gameObject.GetComponents<UIWidget>())
			w.alpha = alpha;
		for (int i = 0; i < t.childCount; i++)
			SetAlpha(t.GetChild(i), alpha);
	}
}

public class ActionFadeOutNGUI : ActionFadeInNGUI
{
	public ActionFadeOutNGUI(float duration, float from) : base(duration, 0f, from)
	{
	}
}

public class ActionMoveTo : ActionInterval
{
	protected Vector3 m_start;
	protected Vector3 m_end;

	public ActionMoveTo(float duration, Vector3 end) : base(duration)
	{
		m_end = end;
	}

	public override void Start(GameObject target)
	{
		base.Start(target);
		m_start = target.transform.localPosition;
	}

	protected override void OnProgress(float t)
	{
		m_target.transform.localPosition = Vector3.Lerp(m_start, m_end, t);
	}
}

/// <summary>Moves along the quadratic curve from where it starts, bent toward control, to end.</summary>
public class ActionBezierTo : ActionMoveTo
{
	private Vector3 m_control;

	public ActionBezierTo(float duration, Vector3 control, Vector3 end) : base(duration, end)
	{
		m_control = control;
	}

	protected override void OnProgress(float t)
	{
		float u = 1 - t;
		m_target.transform.localPosition = m_start * (u * u) + m_control * (2 * u * t) + m_end * (t * t);
	}
}

/// <summary>Adds the dots one by one to the target label's text over the duration.</summary>
public class ActionDotAim : ActionInterval
{
	private int m_dots;
	private string m_text;

	public ActionDotAim(float duration, int dots) : base(duration)
	{
		m_dots = dots;
	}

	public override void Start(GameObject target)
	{
		base.Start(target);
		m_text = target.GetComponent<UILabel>().text;
	}

	protected override void OnProgress(float t)
	{
		m_target.GetComponent<UILabel>().text = m_text + new string('.', (int)(t * m_dots));
	}
}

/// <summary>Counts the target label from one percentage to another over the duration.</summary>
public class ActionLbRateChange : ActionInterval
{
	private int m_from;
	private int m_to;

	public ActionLbRateChange(float duration, int from, int to) : base(duration)
	{
		m_from = from;
		m_to = to;
	}

	protected override void OnProgress(float t)
	{
		m_target.GetComponent<UILabel>().text = (int)Mathf.Lerp(m_from, m_to, t) + "%";
	}
}
