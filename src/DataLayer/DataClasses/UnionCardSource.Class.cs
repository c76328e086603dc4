/*
 * Pairs two string fields read from a DataRow's CardID and Source columns.
 */
using System;
using System.Data;
using Selnotec.www.DatasInfo.DataLayer.DataMap;
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// CodeMaker数据类
    /// </summary>
    public class UnionCardSource
    {
        #region 构造函数

        public UnionCardSource()
        { }

        /// <summary>
        /// Convert.ToString turns a DBNull in either column into an empty string, so neither field
        /// is null after this constructor runs.
        /// </summary>
        public UnionCardSource(DataRow dr)
        {
            CardID = Convert.ToString(dr["CardID"]);
            Source = Convert.ToString(dr["Source"]);
        }
        #endregion

        #region 属性

        /// <summary>
        /// [NVarChar][20][0]
        /// </summary>
        public string CardID;
        /// <summary>
        /// [NVarChar][20][0]
        /// </summary>
        public string Source;
        #endregion
    }
}
