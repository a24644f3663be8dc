/*
 * Plays a two-stage page animation whose second half waits for an outside event. DoPrePageAnim
 * runs the first sequence on m_page1 and hooks doNextPrePageAnim to the handle's startLoadDBEvent.
 * That handler then runs the closing sequence and finally calls the stored end callback.
 */
using System;
using UnityEngine;

/// <summary>
/// 播放完两张图的动画之后再刷新
/// </summary>
public class PrePageComponent : MonoBehaviour
{
	public GameObject m_page1;
	public GameObject m_page2;

	private Action m_endCallback = null;

	private float m_FabeInTime = 1.0f;
	private float m_FabeOutTime = 1.0f;
	private float m_TwoKeepTime = 1.0f;

	public void DoPrePageAnim(MonoHandle handle, Action startCallback, Action endCallback)
	{
		ActionSequence seq = new ActionSequence(
			new ActionFadeInNGUI(m_FabeInTime, 1.0f, 0.0f),
			new ActionInterval(m_TwoKeepTime),
			new ActionCallback(() =>
			{
				m_page2.SetActive(true);
				if (startCallback != null)
				{
					startCallback();
				}
			})
			);

		iAction.AddAction(m_page1, seq);
		// The closing animation starts only when this event fires, not when the first sequence
		// finishes.
		handle.startLoadDBEvent += doNextPrePageAnim;
		m_endCallback = endCallback;
	}


	private void doNextPrePageAnim()
	{
		ActionSequence seq = new ActionSequence(
			new ActionFadeOutNGUI(m_FabeOutTime, 1.0f),
			new ActionInterval(m_TwoKeepTime),
			new ActionCallback(() =>
			{
				if (m_endCallback != null)
				{
					m_endCallback();
				}
			})
			);

		iAction.AddAction(m_page1, seq);
	}
}
