/*
 * Builds a stReqDailyMoneyRabbit command with no fields set, packs it into a UMessage and hands it
 * to the base class's SendMsg.
 */
using Assets.Scripts.Command;
using Com.Norravel.NetWork;

namespace Assets.Scripts.NewGame.Main
{
    public class RabbitNetWork : NetWorkBase
    {


        public void SendRabbit()
        {
            stReqDailyMoneyRabbit cmd = new stReqDailyMoneyRabbit();
            Net.UMessage message = new Net.UMessage();
            cmd.ToMessage(message);
            SendMsg(message, false);
        }

    }
}
