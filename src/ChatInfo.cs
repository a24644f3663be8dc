/*
 * Carries one chat entry (channel, time, text, sender name and country id) and builds a display
 * title that includes the country name, looked up from the id.
 */
using Assets.Scripts.Command;

public class ChatInfo
{
    public ChatInfo()
    { }
    public ChatInfo(string name, uint coId)
    {
        playerName = name;
        countryId = coId;
    }
    public int chanel;
    public long timeSec;
    public string content;
    public string playerName;
    public uint countryId;

    public string GetCountry()
    {
        return GlobalMembersCountryUserCmd.GET_COUNTRY_NAME(countryId);
    }
    public string GetTiltle()
    {
        return string.Format("【玩家】{0} {1}", GetCountry(), playerName);
    }
}
