/*
 * Lists payment interface choices, valued 0 to 8 in declaration order; TEST_PAYMENT is 7.
 */
namespace LorsaDex.Constants {
    public enum PaymentInterfaces {
        CALEDON,
        PAYMENTECH,
        SOLSAVIA_CENTRAL_PAYMENT_SITE,
        MONERIS,
        ONECARD,
        PAYFLOWPRO,
        PRI,
        TEST_PAYMENT,
        BLUEFIN
    }
}
