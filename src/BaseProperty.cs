/// <summary>
/// Five base properties numbered 0 to 4, with PROPERTY_CON as the default zero value.
/// </summary>
public enum BaseProperty
{
	PROPERTY_CON,
	PROPERTY_STR,
	PROPERTY_DEX,
	PROPERTY_INT,
	PROPERTY_MEN
}
