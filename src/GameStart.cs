using UnityEngine;

/// <summary>
/// The behaviour on the first scene's object: it starts the game's MonoHandle and hands it every
/// engine message and the callbacks native code sends by name.
/// </summary>
public class GameStart : MonoBehaviour
{
	private IMonoHandle h = new MonoHandle();

	void Start()
	{
		h.Start(this);
	}

	void Update()
	{
		h.Update();
	}

	void LateUpdate()
	{
		h.LateUpdate();
	}

	void FixedUpdate()
	{
		h.FixedUpdate();
	}

	void OnGUI()
	{
		h.OnGUI();
	}

	void OnApplicationQuit()
	{
		h.OnApplicationQuit();
	}

	void OnApplicationFocus(bool f)
	{
		h.OnApplicationFocus(f);
	}

	void OnApplicationPause(bool f)
	{
		h.OnApplicationPause(f);
	}

	public void RegisterNotifications(string para)
	{
		h.RegisterNotifications(para);
	}

	public void Login(string para)
	{
		h.Login(para);
	}

	public void PayResult(string para)
	{
		h.PayResult(para);
	}

	public void OnPause(string para)
	{
		h.OnPause(para);
	}

	public void SaveRecharge(string para)
	{
		h.SaveRecharge(para);
	}

	public void Command(string para)
	{
		h.Command(para);
	}
}
