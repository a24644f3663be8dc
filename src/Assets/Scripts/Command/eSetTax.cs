/*
 * SET_SYSTEM_TAX is 1 and SET_TRADE_TAX is 2. The value 0 has no name.
 */
namespace Assets.Scripts.Command
{
	public enum eSetTax
	{
		SET_SYSTEM_TAX = 1,
		SET_TRADE_TAX
	}
}
