/*
 * Sparse codes with explicit values. UN_STATE_NUM is 235, one past the highest named state.
 */
namespace Assets.Scripts.Command
{
	public enum enmUnStateType
	{
		UN_STATE_COMBIN = 0,
		UN_STATE_CHANGE_FACE = 1,
		UN_STATE_TEAM_ATTACK_BIRD = 195,
		UN_STATE_TEAM_ATTACK_FLOW = 196,
		UN_STATE_TEAM_ATTACK_ONE_DIM = 234,
		UN_STATE_NUM = 235
	}
}
