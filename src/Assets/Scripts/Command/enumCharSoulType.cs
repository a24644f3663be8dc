/*
 * Three soul types numbered 1 to 3. The default value 0 has no name.
 */
namespace Assets.Scripts.Command
{
	public enum enumCharSoulType
	{
		enumCharSoulType_Base = 1,
		enumCharSoulType_Earth,
		enumCharSoulType_Sky
	}
}
