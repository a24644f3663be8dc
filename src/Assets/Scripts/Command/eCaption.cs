/*
 * Three caption codes, 0 to 2, with QUESTION_CONFIRM_CAPTION as the default.
 */
namespace Assets.Scripts.Command
{
	public enum eCaption
	{
		QUESTION_CONFIRM_CAPTION,
		YES_CONFIRM_CAPTION,
		NO_CONFIRM_CAPTION
	}
}
