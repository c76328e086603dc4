/*
 * Carries a single ProductID string field, which starts as null.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class Channel_Product_List
    {
        public string ProductID;
    }
}
