/// <summary>
/// Lists Unity lifecycle callbacks plus string-argument hooks for an implementer, whose Start
/// receives the hosting MonoBehaviour.
/// </summary>
public interface IMonoHandle
{
	void Start(UnityEngine.MonoBehaviour m);

	void Update();

	void LateUpdate();

	void OnGUI();

	void Command(string para);

	void OnApplicationQuit();

	void OnApplicationFocus(bool f);

	void OnApplicationPause(bool f);

	void RegisterNotifications(string para);

	void Login(string para);

	void PayResult(string para);

	void OnPause(string para);

	void SaveRecharge(string para);
    
    void FixedUpdate();
}
