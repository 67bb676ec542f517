/*
 * Ten kinds of web cart items, with TICKET as 0 and default.
 */
namespace LorsaDex.Constants
{
	public enum WebCartItemTypes
	{
		TICKET,
		PERMIT_REQUEST,
		PERMIT_RENEWAL,
		PAY_PERMITID,
		ACCOUNT_FEE,
		EVENT,
		PAYMENT_PLAN,
		CARPOOL_PERMIT,
		PASS_BATCH,
		CHILD_ITEM
	}
}
