/*
 * Gives the w_ProductPhotos table name in __TableName and each column name in a constant of the
 * same name. Being const, these values are copied into calling code when it is compiled.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    public class w_ProductPhotos
    {
        public w_ProductPhotos()
        { }
        #region Model
        public const string __TableName = "w_ProductPhotos";
        public const string ProductCode = "ProductCode";
        public const string PhotoID = "PhotoID";
        public const string PhotoPath = "PhotoPath";
        public const string PhotoNote = "PhotoNote";
        public const string PhotoType = "PhotoType";
        public const string UpLoadDate = "UpLoadDate";
        public const string IsMain = "IsMain";
        #endregion Model
    }
}
