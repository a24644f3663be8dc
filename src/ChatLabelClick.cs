/*
 * When a chat label is clicked, reads the link under the last UICamera hit, in the form
 * name,countryId. Unless that name matches the currently selected role, it opens a one-to-one chat
 * with the named player.
 */
using Assets.Scripts.Command;
using UnityEngine;

public class ChatLabelClick : MonoBehaviour 
{
    void OnClick()
    {
        UILabel label = this.gameObject.GetComponent<UILabel>();
        if (label != null)
        {
            // Only a click that lands on linked text yields a non-empty string; any other click
            // does nothing.
            string s = label.GetUrlAtPosition(UICamera.lastHit.point);
            if (!string.IsNullOrEmpty(s))
            {
                string[] urlDatas = s.Split(',');
                // The selected role is indexed by m_eSelRoleID, and its raw name bytes are decoded
                // below for the comparison.
                stRole role = Singleton<CreateCharacterModel>.Instance.m_role[(int)Singleton<CreateCharacterModel>.Instance.m_eSelRoleID];
                if (role != null)
                {
                    // GetPureBytes trims the fixed-size name before GB2312 decoding, so the result
                    // can equal the plain name in the link.
                    string name = System.Text.Encoding.GetEncoding("GB2312").GetString(CommonTool.GetPureBytes(role.name));
                    if (name.Equals(urlDatas[0]))
                    {
                        Singleton<TipsModule>.Instance.MessageHint("不能和自己私聊！");
                        return;
                    }
                    ChatInfo info = new ChatInfo();
                    info.chanel = (int)COMDT_CHAT_CHANNEL.CHAT_CHANNEL_ONE2ONE;
                    // Ticks are 100-nanosecond units, not seconds.
                    info.timeSec = System.DateTime.Now.Ticks;
                    info.content = string.Empty;
                    info.playerName = urlDatas[0];
                    // The link must have a second field, and that field must parse as an unsigned
                    // number.
                    info.countryId = uint.Parse(urlDatas[1]);
                    Singleton<NewChatModule>.Instance.OpenOneFriend(info);
                }
            }
        }
    }
}
