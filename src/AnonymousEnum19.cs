/// <summary>
/// Three modes numbered 0 to 2, so enum_normal is the default zero value.
/// </summary>
public enum AnonymousEnum19
{
	enum_normal,
	enum_190special,
	enum_levelpk
}
