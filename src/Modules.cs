using Assets.Scripts.Command;
using Net;

/// <summary>The role list the gateway sent for the account.</summary>
public class SelectModule : Singleton<SelectModule>
{
	public class Model
	{
		public stUserInfoUserCmd userInfo;
	}

	public Model model = new Model();
}

/// <summary>The role's clan and its members.</summary>
public class SeptModule : Singleton<SeptModule>
{
	public class Model
	{
		public stSeptBaseInfoCmd septBaseInfo;
		public stAllSeptMemberCmd AllSeptMember;
	}

	public Model model = new Model();
}

/// <summary>The role's friends.</summary>
public class RelationModule : Singleton<RelationModule>
{
	public class Model
	{
		public stSendRelationListCmd relationList;
	}

	public Model model = new Model();
}

/// <summary>Asks for a clan member's luck quest to be refreshed.</summary>
public class ProModule : Singleton<ProModule>
{
	public void RefreshLuck(uint id)
	{
		stReqRefreshRandomQuestUserCmd cmd = new stReqRefreshRandomQuestUserCmd();
		cmd.uid = id;
		UMessage message = new UMessage();
		cmd.ToMessage(message);
		SingletonForMono<NetWorkModule>.Instance.Send(message);
	}
}
