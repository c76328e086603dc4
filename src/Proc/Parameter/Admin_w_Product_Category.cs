/*
 * Carries Opertype, ProductCode and ProductCategory as plain, unchecked public fields.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class Admin_w_Product_Category
    {
        public int Opertype;
        public string ProductCode;
        public string ProductCategory;
    }

}
