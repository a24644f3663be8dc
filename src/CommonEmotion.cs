/// <summary>
/// Plain data pairing an integer id with an integer type.
/// </summary>
public class CommonEmotion
{
	public int id;
	public int type;
}
