/// <summary>
/// Five conditions numbered 1 to 5, so the default value 0 matches no named condition.
/// </summary>
public enum HomeTroubleCondition
{
	Home_Trouble_Condition_1 = 1,
	Home_Trouble_Condition_2,
	Home_Trouble_Condition_3,
	Home_Trouble_Condition_4,
	Home_Trouble_Condition_5
}
