/*
 * A nested enum repeating OrderReceiveType's numbers: 0 customer, 1 inventory as CNF.
 */
namespace SS.Services.Constants
{
    public class Constants
    {
        public enum OrderReceivedType { CUSTOMER = 0, INVENTORY_AS_CNF = 1 }
    }
}
