/*
 * Four levels numbered 1 to 4. The default value 0 has no name.
 */
namespace Assets.Scripts.Command
{
	public enum YabiaoLingEnum
	{
		kYabiaoLingPrimer = 1,
		kYabiaoLingMediate,
		kYabiaoLingHigher,
		kYabiaoLingHighest
	}
}
