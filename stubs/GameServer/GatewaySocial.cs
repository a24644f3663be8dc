// Stand-in for the game's servers: chat, the rabbit, and the society lists. Not the game's server code.
using System.Collections.Generic;
using Assets.Scripts.Command;
using Net;

namespace GameServer
{
    public partial class Gateway
    {
        partial void OnSocialMessage(Session session, UMessage message, ushort cmdId)
        {
            if (cmdId == ChatId)
            {
                Chat(session, Read<stChannelChatUserCmd>(message));
            }
        }
    }
}
