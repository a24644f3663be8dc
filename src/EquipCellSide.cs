/// <summary>
/// Two sides, with left as 0 and the default value, and right as 1.
/// </summary>
public enum EquipCellSide
{
	EQUIPCELLTYPE_LEFT,
	EQUIPCELLTYPE_RIGHT
}
