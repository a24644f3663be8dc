/*
 * Builds the nine network handlers into the singleton's public fields and then calls Initialize on
 * each, in the same order as the fields are assigned. Execute has to run before anything reads
 * these fields. Calling it again puts a new instance in every field.
 */
using Com.Norravel.NetWork;

/// <summary>
/// Creates every network handler at start-up, in the fields their callers name, and registers
/// their messages.
/// </summary>
public class BootstrapModels : Singleton<BootstrapModels>
{
	public LoginNetWork mLoginNetWork;
	public CreateCharacterNetWork mCreateCharacterNetWork;
	public DataNetWork mDataNetWork;
	public Map2NetWork mMap2NetWork;
	public MobileAppNetWork mMobileAppNetWork;
	public LuanWuNetWork mLuanWuNetWork;
	public ChatNetWork mChatNetWork;
	public ProNetWork mProNetWork;
	public GameTimeNetWork mGameTimeNetWork;

	public void Execute()
	{
		mLoginNetWork = new LoginNetWork();
		mCreateCharacterNetWork = new CreateCharacterNetWork();
		mDataNetWork = new DataNetWork();
		mMap2NetWork = new Map2NetWork();
		mMobileAppNetWork = new MobileAppNetWork();
		mLuanWuNetWork = new LuanWuNetWork();
		mChatNetWork = new ChatNetWork();
		mProNetWork = new ProNetWork();
		mGameTimeNetWork = new GameTimeNetWork();

		// Every field is assigned before the first Initialize runs, so no handler is initialized
		// while a later field is still null.
		NetWorkBase[] all = { mLoginNetWork, mCreateCharacterNetWork, mDataNetWork, mMap2NetWork, mMobileAppNetWork, mLuanWuNetWork, mChatNetWork, mProNetWork, mGameTimeNetWork };
		foreach (NetWorkBase netWork in all)
		{
			netWork.Initialize();
		}
	}
}
