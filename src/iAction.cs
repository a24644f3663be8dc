/*
 * Static helpers that run tween actions on a GameObject through its ActionHandler component.
 * AddAction and AddActionWithCallback create the handler on first use. ClearAction, FindAction and
 * RemoveAction only look it up, and do nothing or return null when it is absent. Every call needs
 * a non-null obj.
 */
using UnityEngine;
using System;

// 动画动作，帮助缓动动画
public class iAction
{
    // 清除所有动作
    public static void ClearAction(GameObject obj, bool destroyHandler = false)
    {
        ActionHandler handler = obj.GetComponent<ActionHandler>();
        if (handler == null) return;
        handler.Clear();
        // Clear runs before the optional Destroy, which Unity defers to the end of the frame, so
        // queued actions are dropped first.
        if (destroyHandler)
            UnityEngine.Object.Destroy(handler);
    }
    // 添加单个动作(自行保证只有一个动作)
    public static void AddAction(GameObject obj, ActionBase action)
    {
        ActionHandler handler = obj.GetComponent<ActionHandler>();
        if (handler == null)
            handler = obj.AddComponent<ActionHandler>();
        handler.AddAction(action);
    }
    // 添加结束回调
    public static void AddActionWithCallback(GameObject obj, ActionBase action, Action_Callback callback)
    {
        ActionHandler handler = obj.GetComponent<ActionHandler>();
        if (handler == null)
            handler = obj.AddComponent<ActionHandler>();
        ActionCallback end = new ActionCallback(callback);
        // The handler receives one ActionSequence holding action and then the callback, not action
        // itself.
        handler.AddAction(new ActionSequence(action, end));
    }
    // 找到指定名称的action
    public static ActionBase FindAction(GameObject obj, string name)
    {
        ActionHandler handler = obj.GetComponent<ActionHandler>();
        if (handler == null) return null;
        return handler.Find(name);
    }
    public static void RemoveAction(GameObject obj, ActionBase action)
    {
        ActionHandler handler = obj.GetComponent<ActionHandler>();
        if (handler == null) return;
        handler.RemoveAction(action);
    }
};
