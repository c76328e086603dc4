/*
 * Names the N_SizeAndValueDefine table and its columns as string constants for building SQL. The
 * class is internal, so only this assembly can use it.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// N_SizeAndValueDefine
    /// </summary>
    internal class N_SizeAndValueDefine
    {
        #region N_SizeAndValueDefine

        /// <summary>
        /// 表名
        /// </summary>
        public const string __TableName = "N_SizeAndValueDefine";

        /// <summary>
        /// Each value matches its constant's name letter for letter, case included, as in minValue.
        /// </summary>
        public const string ID = "ID";

        public const string SizeID = "SizeID";

        public const string SDVFID = "SDVFID";

        public const string Sort = "Sort";

        public const string minValue = "minValue";

        public const string maxValue = "maxValue";

        public const string backImage = "backImage";

        #endregion

    }
}
