/*
 * Pairs a product code string with a photo path string.
 */
#region 资源引用
#endregion

namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class Admin_w_List_ProductPhoto
    {
        public string ProductCode;
        public string PhotoPath;

    }
}
