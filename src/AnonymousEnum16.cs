/// <summary>
/// Numbering starts at 1, so BIG is 2 and SUPER is 3, and the default value 0 has no named member.
/// </summary>
public enum AnonymousEnum16
{
	MIDDLE = 1,
	BIG,
	SUPER
}
