using Selnotec.PMethod.Sql;
using System.Data.SqlClient;


namespace Selnotec.www.DatasInfo.Proc.Parameter{	public class Product_Sales_List	{
///<summary>///第几页 ///</summary>
		public int IndexPage;
///<summary>///总记录数 ///</summary>
		public int RecordCount;
///<summary>///每页记录数 ///</summary>
		public int PageSize;
///<summary>///商品号码(多个以,逗号隔开) ///</summary>
		public string ProductID;
///<summary>///顺序为正(默认)逆序为0 ///</summary>
		public int isDesc;	}}
