/*
 * Sets byCmd to LUANWUPK_USERCMD and adds no fields of its own.
 */
using Net;
using Assets.Scripts.Command;


public class stLuanWuPkUserCmd : Assets.Scripts.Command.stNullUserCmd
{
    public stLuanWuPkUserCmd()
    {
        this.byCmd = GlobalMembersCommand.LUANWUPK_USERCMD;
    }
}
