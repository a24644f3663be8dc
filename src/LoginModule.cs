/*
 * Drives the login screen as a singleton: Init creates the NGUI login view once, asynchronously,
 * and SetDefaultUiData fills in the saved account and zone, groups the zones from ServerListModel
 * into sections and wires every button. The login button copies the credentials and the chosen
 * zone's first endpoint into the login network model and connects. RefreshRoleList handles the
 * user info reply by showing the role panel, opening character creation or entering the game
 * directly. OnEnterGame sends the role selection with playerSeq and arms a loading screen with a
 * timeout. Show sets isWaitToMain, which DataNetWork reads to switch to the main UI.
 */
using System;
using UnityEngine;
using Assets.Scripts.Command;
using System.Collections.Generic;
using ICSharpCode;
using System.Text;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using NGUI;

/// <summary>
/// Groups zones under one section name; SetDefaultUiData builds one entry per section that occurs
/// in the zone list.
/// </summary>
public class ServerInfo
{
	public string sectionName;
	public List<Zone> zones;
}

/// <summary>
/// 登陆模块
/// </summary>
public class LoginModule : Singleton<LoginModule>
{
	//是否显示登录UI
	public bool isShowLoginUI = false;
	//是否显示注册UI
	public bool isShowRegisterUI = false;
	
	private UI_GameLogin Ui;
	/// <summary>
	/// Entries in serverObjs line up by index with servers, and entries in curZoneObjs line up with
	/// curZones; BtnClick depends on both pairings.
	/// </summary>
	private List<ServerInfo> servers = new List<ServerInfo>();
	private List<GameObject> serverObjs = new List<GameObject>();
	private List<GameObject> curZoneObjs = new List<GameObject>();

	/// <summary>
	/// This is the zone the login button connects to; it stays null when ServerListModel has no
	/// zones.
	/// </summary>
	public Zone CurZone = null;
	/// <summary>
	/// This is the role slot index sent in stLoginSelectUserCmd; the role buttons set it, and so
	/// does RefreshRoleList.
	/// </summary>
	public uint playerSeq = 0;
	private int curSelectedSectionIndex = 0;
	private List<Zone> curZones;

	private GameObject m_back;
	private RippleAnimation m_ripple;
	
	/// <summary>
	/// On the first call the full setup runs inside the CreateUI callback, so the caller's callback
	/// fires after the UI exists. Later calls reuse the view, stop running animations and return to
	/// the login panel.
	/// </summary>
	public override void Init(Action callback = null)
	{	
		if(Ui == null)
		{
			Singleton<NGUIManager>.Instance.CreateUI<UI_GameLogin>(delegate(UI_GameLogin script)
			{	
                Ui = script;
				Ui.Init();
				clearActions();
				SetDefaultUiData();
				if(callback != null)
				{
					callback();	
				}

				// GameObject.Find returns null when no active object has this name, and the next
				// line would then throw.
				GameObject m_back_parent = GameObject.Find("Login_back_parent");
				m_back = m_back_parent.transform.Find("Login_Back").gameObject;
				m_ripple = m_back.GetComponent<RippleAnimation>();
                
                Singleton<CreateCharacterModel>.Instance.Init();

                Show();
			});
		}
		else
		{
			clearActions();
			ShowLoginUi();
			if(callback != null)
			{
				callback();	
			}
			Show();
			HideLoadingAim();
		}
	}
	
	/// <summary>
	/// Setting isWaitToMain here makes the next main user data received by DataNetWork open the
	/// main UI and hide this screen.
	/// </summary>
	public void Show()
	{
		if(Ui != null)
		{
			isWaitToMain = true;
			Ui.Show();

			if (m_ripple != null && m_back != null)
			{
				m_back.SetActive(true);
				m_ripple.DoNow();
			}
		}
	}

	/// <summary>
	/// Unlike OnlyHideUI, this also stops the ripple and hides the backdrop.
	/// </summary>
	public void Hide()
	{
		if(Ui != null)
		{
			Ui.Hide();

			if (m_ripple != null && m_back != null)
			{
				m_ripple.isDoing = false;
				m_back.SetActive(false);
			}
		}
	}
	
	public void OnlyHideUI()
	{
		if(Ui != null)
		{
			Ui.Hide();
		}
	}
	
	public bool isWaitToMain= false;
	/// <summary>
	/// Running iAction animations are removed only where an ActionHandler exists, so a reused view
	/// does not keep an earlier loading loop going.
	/// </summary>
	private void clearActions()
	{
		if(Ui.m_uiLblWaiting.GetComponent<ActionHandler>() != null)
		{
			iAction.ClearAction(Ui.m_uiLblWaiting.gameObject);	
		}
		if(Ui.m_uiLblProcess.GetComponent<ActionHandler>() != null)
		{
			iAction.ClearAction(Ui.m_uiLblProcess.gameObject);	
		}	
		if(Ui.m_LoadingObj.GetComponent<ActionHandler>() != null)
		{
			iAction.ClearAction(Ui.m_LoadingObj.gameObject);	
		}	
	}
	
	/// <summary>
	/// The login button saves the zone id under "Zone". For example, with zones [3, 5], a saved id
	/// of 5 returns zone 5, and a saved id of 9 falls back to zone 3; an empty list gives null.
	/// </summary>
	private Zone GetCurZone()
	{
		uint zoneId = (uint)PlayerPrefs.GetInt("Zone");
		List<Zone> zonesInfo = Singleton<ServerListModel>.Instance.zones;
		for (int i=0; i<zonesInfo.Count; i++)
		{
			if(zonesInfo[i].id == zoneId)
			{
				return zonesInfo[i];
			}
		}
		if (zonesInfo.Count > 0)
		{
			return zonesInfo[0];
		}
		return null;
	}
	
	/// <summary>
	/// Linear search by exact section name; null when no section has that name.
	/// </summary>
	private ServerInfo GetServerInfo(string sectionName)
	{
		for(int i=0; i<servers.Count; i++)
		{
			if(servers[i].sectionName.Equals(sectionName))
			{
				return servers[i];
			}
		}
		return null;
	}

	private void SetDefaultUiData()
	{
		playerSeq = 0;
		Ui.m_uiLblAccount.overflowMethod = UILabel.Overflow.ResizeFreely;
		Ui.m_uiInputPassword.label.overflowMethod = UILabel.Overflow.ResizeFreely;
        Ui.m_uiInputPassword.label.fontSize = 20;
        Ui.m_uiInputPassword.inputType = UIInput.InputType.Password;
		Ui.m_uiInputAccount.label.overflowMethod = UILabel.Overflow.ResizeFreely;
		Ui.m_uiInputAccount.label.fontSize = 20;
		
		NguiTool.SetLblLeft(Ui.m_uiLblWaiting);
		ShowLoginUi();

		Ui.m_LoadingObj.SetActive(false);
		
		string userName = PlayerPrefs.GetString("Account");
		if(userName != null)
		{
			Ui.m_uiInputAccount.value = userName;	
		}
		string password = PlayerPrefs.GetString("Password");
		if(password != null)
		{
			Ui.m_uiInputPassword.value = password;	
		}

		Ui.m_uiLblSeverName.overflowMethod = UILabel.Overflow.ResizeFreely;
		// When there are no zones, the method returns below before the section list, the server
		// list and the button handlers are set up.
		CurZone = GetCurZone();
		if(CurZone != null)
		{
			Ui.m_uiLblSeverName.text = CurZone.zoneName;
		}
		else
		{
			Ui.m_uiLblSeverName.text = string.Empty;
			return;
		}
		
		// The collider is resized to the label so a tap anywhere on the text opens the page.
		Ui.m_uiLblF.gameObject.GetComponent<BoxCollider>().size = new Vector3(Ui.m_uiLblF.width,Ui.m_uiLblF.height);
        UIEventListener.Get(Ui.m_uiLblF.gameObject).onClick = delegate(GameObject obj)
        {
            Application.OpenURL("http://account.example/account_manage/find_pwd.jsp?pageId=idSafe_mmzh");
        };

		Ui.m_uiLblCurSever.text = CurZone.zoneName;		
	
		List<Zone> zones = Singleton<ServerListModel>.Instance.zones;
		for(int i=0; i<zones.Count; i++)
		{
			// The hundreds digit of the zone type picks the section: type 105 gives 1 and goes to
			// the first section name, 230 gives 2 and goes to the second, and any other value
			// leaves the zone out of every section. Sections are appended in the order they first
			// appear.
			int type = (int)zones[i].type / 100;
			if(type == 1)
			{
				string sectionName = "电信区";
				ServerInfo info = GetServerInfo(sectionName);
				if(info == null)
				{
					info = new ServerInfo();		
					info.sectionName = sectionName;
					info.zones = new List<Zone>();
					info.zones.Add(zones[i]);
					servers.Add(info);
				}
				else
				{
					info.zones.Add(zones[i]);
				}
			}
			else if(type == 2)
			{
				string sectionName = "网通区";
				ServerInfo info = GetServerInfo(sectionName);
				if(info == null)
				{
					info = new ServerInfo();		
					info.sectionName = sectionName;
					info.zones = new List<Zone>();
					info.zones.Add(zones[i]);
					servers.Add(info);
				}
				else
				{
					info.zones.Add(zones[i]);
				}
			}
		}
		
		GameObject serverSample = Ui.m_MenuItemObj;
		// This is the vertical distance from the scroll view's "pos" anchor to the template;
		// NguiTool.CreatObj receives it together with each item's index.
		Vector3 serverBaseOffset = new Vector3(0, Ui.transform.Find("server/menu/ScrollView/pos").localPosition.y-serverSample.transform.localPosition.y);
		serverSample.SetActive(false);
		
		curSelectedSectionIndex = 0;
		for(int i=0; i<servers.Count; i++)
		{		
			GameObject serverObj = NguiTool.CreatObj(serverSample,serverBaseOffset,i);
			UILabel label = serverObj.transform.Find("number").GetComponent<UILabel>();
			label.text = servers[i].sectionName;
			// Only the section at curSelectedSectionIndex, the first one here, keeps its "choose"
			// marker.
			if(i != curSelectedSectionIndex)
			{
				serverObj.transform.Find("choose").gameObject.SetActive(false);	
			}
			
			// Section items and zone items share BtnClick, which tells them apart by which list
			// holds the clicked object.
			UIEventListener.Get(serverObj).onClick = BtnClick;
			serverObjs.Add(serverObj);
		}	
		if(servers.Count > curSelectedSectionIndex) curZones = servers[curSelectedSectionIndex].zones;
		initServers();

        // CurZone must have at least one ip and one port, because only the first of each is used.
        // Saving the zone id lets GetCurZone preselect it on the next launch.
        UIEventListener.Get(Ui.m_BtnLogin).onClick = delegate(GameObject obj)
        {
			PlayerPrefs.SetString("Account",Ui.m_uiInputAccount.value);
            Singleton<BootstrapModels>.Instance.mLoginNetWork.LoginModel.account = Ui.m_uiInputAccount.value;
			// The password is not kept on the device; one saved before is cleared.
			PlayerPrefs.SetString("Password", string.Empty);
			Singleton<BootstrapModels>.Instance.mLoginNetWork.LoginModel.pwd = Ui.m_uiInputPassword.value;
			Singleton<BootstrapModels>.Instance.mLoginNetWork.LoginModel.FirServerIp = CurZone.ips[0];
			Singleton<BootstrapModels>.Instance.mLoginNetWork.LoginModel.FirServerPort = (int)CurZone.ports[0];
            Singleton<BootstrapModels>.Instance.mLoginNetWork.ParseFLEndpoint(CurZone);

			PlayerPrefs.SetInt("Zone", (int)CurZone.id);
			Singleton<BootstrapModels>.Instance.mLoginNetWork.LoginModel.zone = (ushort)CurZone.id;
			Singleton<BootstrapModels>.Instance.mLoginNetWork.LoginModel.game = 49;
			Singleton<BootstrapModels>.Instance.mLoginNetWork.LoginModel.uuid = "uuid";
			Singleton<BootstrapModels>.Instance.mLoginNetWork.LoginModel.userType = 1;
			
			Singleton<LoginModule>.Instance.Login();
			// Passing false means no timeout is armed while connecting; OnEnterGame arms one.
			SetLoadingAim("游戏登录中，请稍后", 1.0f, false);
        };

		// Highlights slot one, dims slot two, moves the marker and enters the game at once; the
		// slot two handler mirrors this with playerSeq 1.
		UIEventListener.Get(Ui.m_BtnRoleOne).onClick = delegate(GameObject obj)
        {
			playerSeq = 0;
			Ui.m_uiLblRoleNameTwo.color = new Color(181f / 255f, 255f / 255f, 245f / 255f, 1);
			Ui.m_BtnRoleTwo.transform.Find("Background").GetComponent<UISprite>().spriteName = "role_bg@button";
			Ui.m_BtnRoleTwo.GetComponent<UIButton>().normalSprite = Ui.m_BtnRoleTwo.transform.Find("Background").GetComponent<UISprite>().spriteName;
			Ui.m_uiLblRoleNameOne.color = new Color(255f/255f,253f/255f,123f/255f,1f);
			Ui.m_BtnRoleOne.transform.Find("Background").GetComponent<UISprite>().spriteName = "select_bg@button";
			Ui.m_BtnRoleOne.GetComponent<UIButton>().normalSprite = Ui.m_BtnRoleOne.transform.Find("Background").GetComponent<UISprite>().spriteName;
			Ui.m_uiSprMark.transform.localPosition = new Vector3(196,16);
			OnEnterGame();			
        };
        UIEventListener.Get(Ui.m_BtnRoleTwo).onClick = delegate(GameObject obj)
        {       
			playerSeq = 1;
			Ui.m_uiLblRoleNameOne.color = new Color(181f / 255f, 255f / 255f, 245f / 255f, 1);
			Ui.m_BtnRoleOne.transform.Find("Background").GetComponent<UISprite>().spriteName = "role_bg@button";
			Ui.m_BtnRoleOne.GetComponent<UIButton>().normalSprite = Ui.m_BtnRoleOne.transform.Find("Background").GetComponent<UISprite>().spriteName;
			Ui.m_uiLblRoleNameTwo.color = new Color(255f/255f,253f/255f,123f/255f,1f);
			Ui.m_BtnRoleTwo.transform.Find("Background").GetComponent<UISprite>().spriteName = "select_bg@button";
			Ui.m_BtnRoleTwo.GetComponent<UIButton>().normalSprite = Ui.m_BtnRoleTwo.transform.Find("Background").GetComponent<UISprite>().spriteName;
			Ui.m_uiSprMark.transform.localPosition = new Vector3(196, -65);
			OnEnterGame();
        };
        // ShowServerUi keeps the login panel visible underneath the server panel.
        UIEventListener.Get(Ui.m_BtnChangeServer.gameObject).onClick = delegate(GameObject obj)
        {
			ShowServerUi();
        };
		UIEventListener.Get(Ui.m_uiSprShade.gameObject).onClick = delegate(GameObject obj)
        {
			ShowLoginUi();
        };
	}
	
	/// <summary>
	/// Rebuilds the zone items for curZones. The old items are cleared first so that curZoneObjs[i]
	/// always matches curZones[i].
	/// </summary>
	private void initServers()
	{
		if(servers.Count > curSelectedSectionIndex)
		{
			Ui.m_uiLblSectionName.text = "服务器 " + servers[curSelectedSectionIndex].sectionName;
		}
		GameObject zoneItemSample = Ui.m_ServerItemObj;
		zoneItemSample.SetActive(false);
		Vector3 zoneBaseOffset = new Vector3(0, Ui.transform.Find("server/servers/ScrollView/pos").localPosition.y-zoneItemSample.transform.localPosition.y);

		NguiTool.ClearObjs(curZoneObjs);
		for(int i=0; i<curZones.Count; i++)
		{
			GameObject zoneObj = NguiTool.CreatObj(zoneItemSample,zoneBaseOffset,i);
			UILabel lblserverName = zoneObj.transform.Find("server").GetComponent<UILabel>();
			lblserverName.overflowMethod = UILabel.Overflow.ShrinkContent;
			lblserverName.gameObject.transform.localPosition = new Vector3(-50,0,0);
			lblserverName.SetDimensions(400, 20);
			lblserverName.text = curZones[i].zoneName;
			UILabel lblstate = zoneObj.transform.Find("zone").GetComponent<UILabel>();
			lblserverName.color = new Color(21f/255f,1f,71f/255f,1);
			lblstate.gameObject.SetActive(false);
			zoneObj.transform.Find("hot").gameObject.SetActive(true);
			int randomNum = UnityEngine.Random.Range(0, 2);
			if(randomNum == 0)
			{
				zoneObj.transform.Find("hot").gameObject.SetActive(false);
			}
			else if (randomNum == 1)
			{
				zoneObj.transform.Find("hot").gameObject.SetActive(true);
			}			
			UIEventListener.Get(zoneObj).onClick = BtnClick;
			curZoneObjs.Add(zoneObj);
		}
	}

	/// <summary>
	/// A click on the section that is already selected does nothing. Any other section moves the
	/// marker and rebuilds the zone list. A click on a zone item sets CurZone from the same index,
	/// updates both name labels and returns to the login panel.
	/// </summary>
	private void BtnClick(GameObject go)
	{
		for (int i=0; i<serverObjs.Count; i++)
		{
			if(go == serverObjs[i])
			{
				if(curSelectedSectionIndex == i)
				{
					return;
				}
				serverObjs[curSelectedSectionIndex].transform.Find("choose").gameObject.SetActive(false);
				curSelectedSectionIndex = i;
				serverObjs[curSelectedSectionIndex].transform.Find("choose").gameObject.SetActive(true);
				
				curZones = servers[curSelectedSectionIndex].zones;
				initServers();
				return;
			}
		}
		
		for(int i=0; i<curZoneObjs.Count; i++)
		{
			if(go == curZoneObjs[i])
			{
				CurZone = curZones[i];
				Ui.m_uiLblSeverName.text = CurZone.zoneName;
				Ui.m_uiLblCurSever.text = CurZone.zoneName;
				ShowLoginUi();
				return;
			}
		}
	}
	
	/// <summary>
	/// Hiding the loading screen here also cancels any pending connection timeout.
	/// </summary>
	public void ShowTips(string tips)
	{
		Singleton<TipsModule>.Instance.MessageHint(tips);
		HideLoadingAim();
	}

	/// <summary>
	/// The login and role panels are never shown together; the server panel is only an overlay on
	/// the login panel.
	/// </summary>
	private void ShowLoginUi()
	{
		Ui.m_LoginObj.SetActive(true);
		Ui.m_RoleObj.SetActive(false);
		Ui.m_ServerObj.gameObject.SetActive(false);
	}

	private void ShowRoleUi()
	{
		Ui.m_LoginObj.SetActive(false);
		Ui.m_RoleObj.SetActive(true);
		Ui.m_ServerObj.gameObject.SetActive(false);
	}

	private void ShowServerUi()
	{
		Ui.m_LoginObj.SetActive(true);
		Ui.m_RoleObj.SetActive(false);
		Ui.m_ServerObj.gameObject.SetActive(true);
	}	

	/// <summary>
	/// The spin is added only when the circle has no ActionHandler, so repeated calls do not stack
	/// rotations. The dot animation on the waiting label loops forever, and its callback restores
	/// des after each cycle. The progress action is driven by loadingTime with bounds 0 and 99.
	/// With isLast set, if nothing cancels it within the 15.0 interval, the loading screen hides
	/// itself and shows a hint.
	/// </summary>
	public void SetLoadingAim(string des,float loadingTime,bool isLast)
	{
		Ui.m_LoadingObj.SetActive(true);
		if(Ui.m_uiSprCircle.GetComponent<ActionHandler>() == null)
		{
			NguiTool.SetObjRot(Ui.m_uiSprCircle.gameObject,Ui.m_uiSprCircle.transform.localEulerAngles);
		}
		if(Ui.m_uiLblWaiting.GetComponent<ActionHandler>() != null)
		{
			iAction.ClearAction(Ui.m_uiLblWaiting.gameObject);	
		}		
		Ui.m_uiLblWaiting.text = des;
		iAction.AddAction(Ui.m_uiLblWaiting.gameObject, new ActionForever(new ActionSequence(new ActionDotAim(3.0f,6),new ActionCallback(delegate() 
		{
			Ui.m_uiLblWaiting.text = des;				
		}))));
		if(Ui.m_uiLblProcess.GetComponent<ActionHandler>() != null)
		{
			iAction.ClearAction(Ui.m_uiLblProcess.gameObject);	
		}		
		iAction.AddAction(Ui.m_uiLblProcess.gameObject, new ActionLbRateChange(loadingTime,0,99));
		if(Ui.m_LoadingObj.GetComponent<ActionHandler>() != null)
		{
			iAction.ClearAction(Ui.m_LoadingObj.gameObject);	
		}
		if(isLast)
		{
			iAction.AddAction(Ui.m_LoadingObj.gameObject,new ActionSequence(new ActionInterval(15.0f),new ActionCallback(delegate(){
				Ui.m_LoadingObj.SetActive(false);
				Singleton<TipsModule>.Instance.MessageHint("连接不到服务器，请稍后再试！");
			})));	
		}
	}
	
	/// <summary>
	/// Clears the same three action sets as clearActions, including the isLast timeout; the
	/// circle's rotation is left running.
	/// </summary>
	public void HideLoadingAim()
	{
		if(Ui.m_uiLblWaiting.GetComponent<ActionHandler>() != null)
		{
			iAction.ClearAction(Ui.m_uiLblWaiting.gameObject);	
		}
		if(Ui.m_uiLblProcess.GetComponent<ActionHandler>() != null)
		{
			iAction.ClearAction(Ui.m_uiLblProcess.gameObject);	
		}		
		if(Ui.m_LoadingObj.GetComponent<ActionHandler>() != null)
		{
			iAction.ClearAction(Ui.m_LoadingObj.gameObject);	
		}
		Ui.m_LoadingObj.SetActive(false);
	}
	
	/// <summary>
	/// Connects using whatever the login button last wrote into LoginModel.
	/// </summary>
	public void Login()
	{
		Singleton<BootstrapModels>.Instance.mLoginNetWork.ConnectFirServer();
	}
	
	/// <summary>
	/// Setting relogin makes RefreshRoleList skip the role choice and enter the game with the
	/// current playerSeq.
	/// </summary>
	public void ReLogin()
	{
		Singleton<BootstrapModels>.Instance.mLoginNetWork.LoginModel.relogin = true;
		Login();
	}
	
	private int getCharCount(string str)
	{
		int charCount = 0;
		for(int i = 0; i < str.Length; ++i)
		{
			char curChar = str[i];
			if(curChar >= 'a' && curChar <= 'z')
			{
				charCount++;	
			}
			else if(curChar >= 'A' && curChar <= 'Z')
			{
				charCount++;	
			}
			else if(curChar >= '0' && curChar <= '9')
			{
				charCount++;	
			}
			else
			{
				charCount += 2;	
			}
		}
		return charCount;
	}
	
	/// <summary>
	/// Counts roles in the DONE state, and playerSeq ends as the index of the last one found. For
	/// example, slots [DONE, empty] give one name and playerSeq 0, so the game is entered directly.
	/// No roles hides both slots and opens character creation, leaving the backdrop visible. Two
	/// roles fill both role buttons for the player to choose.
	/// </summary>
	public void RefreshRoleList(stUserInfoUserCmd cmd)
	{
		Singleton<CreateCharacterModel>.Instance.m_eSelRoleID = enumRoleSel.eRoleSel_NULL;

        Singleton<CreateCharacterModel>.Instance.GetUserInfo(cmd.charInfo);
		HideLoadingAim();
			if(!Singleton<BootstrapModels>.Instance.mLoginNetWork.LoginModel.relogin)
			{			
				stRole[] roles = Singleton<CreateCharacterModel>.Instance.m_role;
				List<string> nameList = new List<string>();
				for(int i=0; i<roles.Length; i++)
				{
					if(roles[i].state == stRole.enumRoleState.eRoleState_DONE)
					{
						// Role names are decoded from bytes with the GB2312 code page.
						nameList.Add(Encoding.GetEncoding("GB2312").GetString(CommonTool.GetPureBytes(roles[i].name)));
						playerSeq = (uint)i;
					}				
				}
				
				if(nameList.Count != 1)
				{
					ShowRoleUi();
					Ui.m_uiLblAccount.text = "账号" + Singleton<BootstrapModels>.Instance.mLoginNetWork.LoginModel.account + "登录成功";
					if(nameList.Count == 0)
					{
						Ui.m_BtnRoleOne.transform.parent.gameObject.SetActive(false);
						Ui.m_BtnRoleTwo.transform.parent.gameObject.SetActive(false);
						Singleton<CreateCharacterModule>.Instance.Init();
						Singleton<LoginModule>.Instance.OnlyHideUI();
					}
					else if (nameList.Count == 2)
					{
						Ui.m_BtnRoleOne.transform.parent.gameObject.SetActive(true);
						Ui.m_BtnRoleTwo.transform.parent.gameObject.SetActive(true);
						Ui.m_uiLblRoleNameOne.text = nameList[0];
						Ui.m_uiLblRoleNameTwo.text = nameList[1];
					}
				}
				else
				{
					if(nameList.Count == 1)
					{
						OnEnterGame();
					}
				}
			}
			else
			{
				OnEnterGame();
			}
    }

	/// <summary>
	/// 返回登陆界面
	/// </summary>
	public void BackToLogin()
	{
		SingletonForMono<Net.NetWorkModule>.Instance.DisposeSocket();
		ShowLoginUi();
		Show();
		HideLoadingAim();
        Singleton<CreateCharacterModule>.Instance.Hide();
        Singleton<UI_MainModule>.Instance.Hide();
    }
	
	/// <summary>
	/// Sends the selected slot in stLoginSelectUserCmd and stores it in CreateCharacterModel as an
	/// enumRoleSel. Passing isLast as true arms the timeout, which HideLoadingAim cancels through
	/// ShowTips, Init or BackToLogin.
	/// </summary>
	private void OnEnterGame()
	{
		Singleton<CreateCharacterModule>.Instance.Hide();
		NGUIManager.Instance.uiDepth = 0;
		NGUIManager.Instance.uiTipsDepth = 5000000;		
		
		Singleton<CreateCharacterModel>.Instance.SetSelRoleID((enumRoleSel)playerSeq);
		stLoginSelectUserCmd cmd = new stLoginSelectUserCmd(playerSeq, 0,0,0,0);
		Net.UMessage message = new Net.UMessage();
		cmd.ToMessage(message);
		SingletonForMono<Net.NetWorkModule>.Instance.Send(message);	
		SetLoadingAim("游戏进入中，请稍后",2.0f,true);
	}
}
