/*
 * Twelve members numbered 0–11 in order; eGiftType_Null is 0, so it is also default(GiftType) and
 * any zeroed field's value.
 */
namespace Assets.Scripts.Command
{
	public enum GiftType
	{
		eGiftType_Null,
		eGiftType_Preview,
		eGiftType_GetFromItem,
		eGiftType_GetFromTimerDialog,
		eGiftType_PreviewFromItem,
		eGiftType_GetLuckyBag,
		eGiftType_PreviewItemsActiveAward,
		eGiftType_OldFriendPrerogative,
		eGiftType_AnniLotteryBag,
		eGiftType_OldFriend1,
		eGiftType_OldFriend2,
		eGiftType_OldPlayerPrevilige
	}
}
