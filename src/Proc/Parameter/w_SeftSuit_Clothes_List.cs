/*
 * Field holder for a clothes-list query: product ID, sort field, sort direction and a
 * one-character category.
 */
using Selnotec.PMethod.Sql;
using System.Data.SqlClient;

namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class w_SeftSuit_Clothes_List
    {
        public string ProductID;
        public string OrderField;
        public int IsDesc;
        public char Cate;
    }
}
