/*
 * Reads, inserts, updates and deletes rows of the Clothes table by building SQL text and passing
 * it to the SqlConn or SqlConns helpers, or to Exec.Pagination_Currencys for paged reads. The
 * shorter Select_ overloads fill in the table Clothes, key column ClothesCode and all columns
 * ("*"), then call the full overload, which reports the total row count back through its ref
 * parameter. Insert and the object-based Update include each string property of a
 * DataClasses.Clothes object only when it is not null, and always include ForOrder, Storage and
 * XPrice. Insert relies on ParameterElse to add parameters using the same null checks, so the two
 * must change together. The string-based Update, Update_Row and Delete overloads place the
 * caller's SET and WHERE text into the statement exactly as given.
 */
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc.Parameter;
using Selnotec.SqlProc;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// Has only static members. The data class with the same name lives in DataClasses, so entity
	/// parameters use its fully qualified name to tell the two apart.
	/// </summary>
	public class Clothes
	{
		/// <summary>
		///分页查询,返回符合条件的记录集(参数:列表显示,可排序,可分页)
		/// </summary>
		public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			// All paging settings travel to Exec.Pagination_Currencys in this one object, and the
			// results come back through it as well.
			Pagination_Currency cc = new Pagination_Currency();
			cc.TableName = TableName;
			cc.Fields = Fields;
			cc.PKName = PKName;
			cc.sqlWhere = sqlWhere;
			cc.sqlSort = sqlSort;
			cc.IndexPage = IndexPage;
			cc.PageSize = PageSize;
			// The caller's count is copied in before the call. The value left in cc.RecordCount
			// afterwards is written back to the ref argument on the next line.
			cc.RecordCount = RecordCount;
			DataTable dt = Exec.Pagination_Currencys(cc); RecordCount = cc.RecordCount;
			return dt;
		}

		/// <summary>
		///分页查询,返回符合条件的记录集(参数:列表显示,可排序,可分页)
		/// </summary>
		public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			Pagination_Currency cc = new Pagination_Currency();
			// Same as the overload above, except that the table name is fixed to Clothes.
			cc.TableName = "Clothes";
			cc.Fields = Fields;
			cc.PKName = PKName;
			cc.sqlWhere = sqlWhere;
			cc.sqlSort = sqlSort;
			cc.IndexPage = IndexPage;
			cc.PageSize = PageSize;
			cc.RecordCount = RecordCount;
			DataTable dt = Exec.Pagination_Currencys(cc); RecordCount = cc.RecordCount;
			return dt;
		}


		/// <summary>
		///分页查询,返回符合条件的记录集(参数:列表显示,可排序,可分页)
		/// </summary>
		public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			// Fills in key column ClothesCode and all columns. For example, Select_("Color='Red'",
			// "", 2, 20, ref n) becomes Select_("ClothesCode", "*", "Color='Red'", "", 2, 20, ref
			// n).
			return Select_("ClothesCode", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
		}

		/// <summary>
		///分页查询,返回符合条件的记录集(参数:列表显示,可排序,可分页)
		/// </summary>
		public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
		{
			// Passes empty filter and sort strings, so paging covers the whole table in the order
			// chosen by the pagination routine.
			return Select_("ClothesCode", "*", "", "", IndexPage, PageSize, ref RecordCount);
		}

		/// <summary>
		/// 查询符合条件的记录集(参数:列表显示,可排序)
		/// </summary>
		public static DataTable Select(string sqlWhere, string Sort)
		{
			DataTable dt = new DataTable();
			// The NOLOCK table hint reads without taking shared locks.
			string sqlText = "SELECT * FROM Clothes (NOLOCK) ";
			// Each clause is added only when its string is not empty. For example, ("Sex='M'",
			// "ClothesCode desc") gives "SELECT * FROM Clothes (NOLOCK)  WHERE Sex='M' Order by
			// ClothesCode desc".
			if (sqlWhere != "") { sqlText = sqlText + " WHERE " + sqlWhere; }
			if (Sort != "") { sqlText = sqlText + " Order by " + Sort; }

			// A new SqlConn is created for every call, and the table it returns is passed straight
			// back.
			SqlConn sc = new SqlConn();
			dt = sc.sqlExecute(sqlText);
			return dt;
		}

		/// <summary>
		/// 查询符合条件的记录集(参数:列表显示)
		/// </summary>
		public static DataTable Select(string sqlWhere)
		{
			// No ordering clause is added.
			return Select(sqlWhere, "");
		}

		/// <summary>
		/// 查询符合条件的记录集
		/// </summary>
		public static DataTable Select()
		{
			// Neither a WHERE nor an ORDER BY clause is added, so all rows are returned.
			return Select("", "");
		}
		#region 新增

		/// <summary>
		/// 新增记录
		/// </summary>
		public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Clothes clothes_obj)
		{
			// Stays true unless sqlUpdate throws. Any exception is swallowed and reported only as
			// false.
			bool status = true;
			#region 命令语句组合
			string sqlText = "Insert Into Clothes ";
			// fldText and valueText grow in step: each included column adds its name to one and
			// its @name placeholder to the other, so their positions always match.
			string fldText = ""; //存放字段
			string valueText = "";	//存放值
			// A null property leaves its column out of the INSERT, so that column gets its
			// database default or NULL.
			if (clothes_obj.ClothesCode != null)
			{
				// A comma is added only when something is already in the list. This pattern
				// repeats for every column below.
				if (fldText != "") { fldText = fldText + ",ClothesCode"; valueText = valueText + ",@ClothesCode"; }
				else
				{
					fldText = "ClothesCode"; valueText = "@ClothesCode";
				}
			}
			if (clothes_obj.ProductCode != null)
			{
				if (fldText != "") { fldText = fldText + ",ProductCode"; valueText = valueText + ",@ProductCode"; }
				else
				{
					fldText = "ProductCode"; valueText = "@ProductCode";
				}
			}
			if (clothes_obj.Materail != null)
			{
				if (fldText != "") { fldText = fldText + ",Materail"; valueText = valueText + ",@Materail"; }
				else
				{
					fldText = "Materail"; valueText = "@Materail";
				}
			}
			if (clothes_obj.Color != null)
			{
				if (fldText != "") { fldText = fldText + ",Color"; valueText = valueText + ",@Color"; }
				else
				{
					fldText = "Color"; valueText = "@Color";
				}
			}
			if (clothes_obj.Size != null)
			{
				if (fldText != "") { fldText = fldText + ",Size"; valueText = valueText + ",@Size"; }
				else
				{
					fldText = "Size"; valueText = "@Size";
				}
			}
			if (clothes_obj.Sex != null)
			{
				if (fldText != "") { fldText = fldText + ",Sex"; valueText = valueText + ",@Sex"; }
				else
				{
					fldText = "Sex"; valueText = "@Sex";
				}
			}
			if (clothes_obj.Tech != null)
			{
				if (fldText != "") { fldText = fldText + ",Tech"; valueText = valueText + ",@Tech"; }
				else
				{
					fldText = "Tech"; valueText = "@Tech";
				}
			}
			if (clothes_obj.Style != null)
			{
				if (fldText != "") { fldText = fldText + ",Style"; valueText = valueText + ",@Style"; }
				else
				{
					fldText = "Style"; valueText = "@Style";
				}
			}
			if (clothes_obj.Spec != null)
			{
				if (fldText != "") { fldText = fldText + ",Spec"; valueText = valueText + ",@Spec"; }
				else
				{
					fldText = "Spec"; valueText = "@Spec";
				}
			}
			// ForOrder, Storage and XPrice have no null check and are always inserted. As a result
			// fldText is never empty by the time the statement is assembled.
			if (fldText != "") { fldText = fldText + ",ForOrder"; valueText = valueText + ",@ForOrder"; }
			else
			{
				fldText = "ForOrder"; valueText = "@ForOrder";
			}
			if (fldText != "") { fldText = fldText + ",Storage"; valueText = valueText + ",@Storage"; }
			else
			{
				fldText = "Storage"; valueText = "@Storage";
			}
			if (fldText != "") { fldText = fldText + ",XPrice"; valueText = valueText + ",@XPrice"; }
			else
			{
				fldText = "XPrice"; valueText = "@XPrice";
			}
			if (clothes_obj.BarCode != null)
			{
				if (fldText != "") { fldText = fldText + ",BarCode"; valueText = valueText + ",@BarCode"; }
				else
				{
					fldText = "BarCode"; valueText = "@BarCode";
				}
			}
			// With only ClothesCode set, the text becomes "Insert Into Clothes
			// (ClothesCode,ForOrder,Storage,XPrice) Values
			// (@ClothesCode,@ForOrder,@Storage,@XPrice)".
			sqlText = sqlText + " (" + fldText + ")";
			sqlText = sqlText + " Values (" + valueText + ")";
			#endregion
			SqlCommand cmd = new SqlCommand(sqlText);
			// ParameterElse adds a parameter for exactly the columns listed above, because it
			// applies the same null checks. Every placeholder therefore gets a value.
			cmd = ParameterElse(cmd, clothes_obj);
			// The number returned by sqlUpdate is discarded; only whether it threw matters here.
			try { new SqlConn().sqlUpdate(cmd); }
			catch { status = false; }
			return status;
		}

		/// <summary>
		/// 新增记录(参数:是否启用行级锁)
		/// </summary>
		public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Clothes clothes_obj, bool isRowlock)
		{
			// Builds the same column list as the one-argument Insert. The only difference is the
			// optional row-lock hint.
			bool status = true;
			#region 命令语句组合
			string sqlText = "Insert Into Clothes ";
			// The hint goes between the table name and the column list.
			if (isRowlock) { sqlText = sqlText + " WITH (ROWLOCK)"; }
			string fldText = ""; //存放字段
			string valueText = "";	//存放值
			if (clothes_obj.ClothesCode != null)
			{
				if (fldText != "") { fldText = fldText + ",ClothesCode"; valueText = valueText + ",@ClothesCode"; }
				else
				{
					fldText = "ClothesCode"; valueText = "@ClothesCode";
				}
			}
			if (clothes_obj.ProductCode != null)
			{
				if (fldText != "") { fldText = fldText + ",ProductCode"; valueText = valueText + ",@ProductCode"; }
				else
				{
					fldText = "ProductCode"; valueText = "@ProductCode";
				}
			}
			if (clothes_obj.Materail != null)
			{
				if (fldText != "") { fldText = fldText + ",Materail"; valueText = valueText + ",@Materail"; }
				else
				{
					fldText = "Materail"; valueText = "@Materail";
				}
			}
			if (clothes_obj.Color != null)
			{
				if (fldText != "") { fldText = fldText + ",Color"; valueText = valueText + ",@Color"; }
				else
				{
					fldText = "Color"; valueText = "@Color";
				}
			}
			if (clothes_obj.Size != null)
			{
				if (fldText != "") { fldText = fldText + ",Size"; valueText = valueText + ",@Size"; }
				else
				{
					fldText = "Size"; valueText = "@Size";
				}
			}
			if (clothes_obj.Sex != null)
			{
				if (fldText != "") { fldText = fldText + ",Sex"; valueText = valueText + ",@Sex"; }
				else { fldText = "Sex"; valueText = "@Sex"; }
			}
			if (clothes_obj.Tech != null)
			{
				if (fldText != "") { fldText = fldText + ",Tech"; valueText = valueText + ",@Tech"; }
				else { fldText = "Tech"; valueText = "@Tech"; }
			}
			if (clothes_obj.Style != null)
			{
				if (fldText != "") { fldText = fldText + ",Style"; valueText = valueText + ",@Style"; }
				else { fldText = "Style"; valueText = "@Style"; }
			}
			if (clothes_obj.Spec != null)
			{
				if (fldText != "") { fldText = fldText + ",Spec"; valueText = valueText + ",@Spec"; }
				else { fldText = "Spec"; valueText = "@Spec"; }
			}
			// ForOrder, Storage and XPrice are always included here too.
			if (fldText != "") { fldText = fldText + ",ForOrder"; valueText = valueText + ",@ForOrder"; }
			else { fldText = "ForOrder"; valueText = "@ForOrder"; }
			if (fldText != "") { fldText = fldText + ",Storage"; valueText = valueText + ",@Storage"; }
			else { fldText = "Storage"; valueText = "@Storage"; }
			if (fldText != "") { fldText = fldText + ",XPrice"; valueText = valueText + ",@XPrice"; }
			else { fldText = "XPrice"; valueText = "@XPrice"; }
			if (clothes_obj.BarCode != null)
			{
				if (fldText != "") { fldText = fldText + ",BarCode"; valueText = valueText + ",@BarCode"; }
				else { fldText = "BarCode"; valueText = "@BarCode"; }
			}
			sqlText = sqlText + " (" + fldText + ")";
			sqlText = sqlText + " Values (" + valueText + ")";
			#endregion
			SqlCommand cmd = new SqlCommand(sqlText);
			// The parameters must match the placeholders built above, as in the other Insert.
			cmd = ParameterElse(cmd, clothes_obj);
			try { new SqlConn().sqlUpdate(cmd); }
			catch { status = false; }
			return status;
		}

		#endregion

		#region 更新
		/// <summary>更新记录</summary>
		public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Clothes clothes_obj)
		{
			//更新条件
			string sqlSet = "";//更新项
			// ClothesCode is the only column used to find the row. It goes into WHERE and never
			// into SET.
			string sqlWhere = "";//更新条件
			// Unlike Insert, this method adds parameters itself, next to the text they belong to,
			// instead of calling ParameterElse.
			SqlCommand cmd = new SqlCommand();
			#region 命令语句组合
			if (clothes_obj.ClothesCode != null)
			{
				cmd.Parameters.AddWithValue("@ClothesCode", clothes_obj.ClothesCode);
				// Setting SqlDbType after AddWithValue replaces the type inferred from the value,
				// which for a string is NVarChar.
				cmd.Parameters["@ClothesCode"].SqlDbType = SqlDbType.VarChar;
				if (sqlWhere != "") { sqlWhere = sqlWhere + " and ClothesCode=@ClothesCode"; }
				else { sqlWhere = sqlWhere + "ClothesCode=@ClothesCode"; }
			}

			// Each non-null property becomes a SET item. A null property keeps the value already
			// stored.
			if (clothes_obj.ProductCode != null)
			{
				cmd.Parameters.AddWithValue("@ProductCode", clothes_obj.ProductCode);
				cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
				if (sqlSet != "") { sqlSet = sqlSet + ",ProductCode=@ProductCode"; }
				else { sqlSet = sqlSet + "ProductCode=@ProductCode"; }
			}

			if (clothes_obj.Materail != null)
			{
				cmd.Parameters.AddWithValue("@Materail", clothes_obj.Materail);
				cmd.Parameters["@Materail"].SqlDbType = SqlDbType.NVarChar;
				if (sqlSet != "") { sqlSet = sqlSet + ",Materail=@Materail"; }
				else { sqlSet = sqlSet + "Materail=@Materail"; }
			}

			if (clothes_obj.Color != null)
			{
				cmd.Parameters.AddWithValue("@Color", clothes_obj.Color);
				cmd.Parameters["@Color"].SqlDbType = SqlDbType.NVarChar;
				if (sqlSet != "") { sqlSet = sqlSet + ",Color=@Color"; }
				else { sqlSet = sqlSet + "Color=@Color"; }
			}

			if (clothes_obj.Size != null)
			{
				cmd.Parameters.AddWithValue("@Size", clothes_obj.Size);
				cmd.Parameters["@Size"].SqlDbType = SqlDbType.NVarChar;
				if (sqlSet != "") { sqlSet = sqlSet + ",Size=@Size"; }
				else { sqlSet = sqlSet + "Size=@Size"; }
			}

			if (clothes_obj.Sex != null)
			{
				cmd.Parameters.AddWithValue("@Sex", clothes_obj.Sex);
				cmd.Parameters["@Sex"].SqlDbType = SqlDbType.NChar;
				if (sqlSet != "") { sqlSet = sqlSet + ",Sex=@Sex"; }
				else { sqlSet = sqlSet + "Sex=@Sex"; }
			}

			if (clothes_obj.Tech != null)
			{
				cmd.Parameters.AddWithValue("@Tech", clothes_obj.Tech);
				cmd.Parameters["@Tech"].SqlDbType = SqlDbType.NVarChar;
				if (sqlSet != "") { sqlSet = sqlSet + ",Tech=@Tech"; }
				else { sqlSet = sqlSet + "Tech=@Tech"; }
			}

			if (clothes_obj.Style != null)
			{
				cmd.Parameters.AddWithValue("@Style", clothes_obj.Style);
				cmd.Parameters["@Style"].SqlDbType = SqlDbType.NVarChar;
				if (sqlSet != "") { sqlSet = sqlSet + ",Style=@Style"; }
				else { sqlSet = sqlSet + "Style=@Style"; }
			}

			if (clothes_obj.Spec != null)
			{
				cmd.Parameters.AddWithValue("@Spec", clothes_obj.Spec);
				cmd.Parameters["@Spec"].SqlDbType = SqlDbType.NVarChar;
				if (sqlSet != "") { sqlSet = sqlSet + ",Spec=@Spec"; }
				else { sqlSet = sqlSet + "Spec=@Spec"; }
			}

			// These three have no null check, so every update overwrites them with the object's
			// current values. This also keeps sqlSet from being empty.
			cmd.Parameters.AddWithValue("@ForOrder", clothes_obj.ForOrder);
			cmd.Parameters["@ForOrder"].SqlDbType = SqlDbType.Int;
			if (sqlSet != "") { sqlSet = sqlSet + ",ForOrder=@ForOrder"; }
			else { sqlSet = sqlSet + "ForOrder=@ForOrder"; }

			cmd.Parameters.AddWithValue("@Storage", clothes_obj.Storage);
			cmd.Parameters["@Storage"].SqlDbType = SqlDbType.Int;
			if (sqlSet != "") { sqlSet = sqlSet + ",Storage=@Storage"; }
			else { sqlSet = sqlSet + "Storage=@Storage"; }

			cmd.Parameters.AddWithValue("@XPrice", clothes_obj.XPrice);
			cmd.Parameters["@XPrice"].SqlDbType = SqlDbType.Decimal;
			if (sqlSet != "") { sqlSet = sqlSet + ",XPrice=@XPrice"; }
			else { sqlSet = sqlSet + "XPrice=@XPrice"; }

			if (clothes_obj.BarCode != null)
			{
				cmd.Parameters.AddWithValue("@BarCode", clothes_obj.BarCode);
				cmd.Parameters["@BarCode"].SqlDbType = SqlDbType.Char;
				if (sqlSet != "") { sqlSet = sqlSet + ",BarCode=@BarCode"; }
				else { sqlSet = sqlSet + "BarCode=@BarCode"; }
			}
			// With ClothesCode "C1" and Color "Red" set, the text is "Update Clothes Set
			// Color=@Color,ForOrder=@ForOrder,Storage=@Storage,XPrice=@XPrice Where
			// ClothesCode=@ClothesCode".
			cmd.CommandText = "Update Clothes Set " + sqlSet + " Where " + sqlWhere;
			#endregion
			// Returns whatever sqlUpdate returns. Unlike Insert, exceptions are not caught here.
			return new SqlConn().sqlUpdate(cmd);
		}

		/// <summary>更新记录(启用行级锁)</summary>
		public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Clothes clothes_obj, bool isRowlock)
		{
			//更新条件           
			string sqlSet = "";//更新项
			// Builds the same SET and WHERE as the one-argument Update; only the statement head
			// depends on isRowlock.
			string sqlWhere = "";//更新条件
			SqlCommand cmd = new SqlCommand();
			#region 命令语句组合
			if (clothes_obj.ClothesCode != null)
			{
				cmd.Parameters.AddWithValue("@ClothesCode", clothes_obj.ClothesCode);
				cmd.Parameters["@ClothesCode"].SqlDbType = SqlDbType.VarChar;
				if (sqlWhere != "") { sqlWhere = sqlWhere + " and ClothesCode=@ClothesCode"; }
				else { sqlWhere = sqlWhere + "ClothesCode=@ClothesCode"; }
			}

			if (clothes_obj.ProductCode != null)
			{
				cmd.Parameters.AddWithValue("@ProductCode", clothes_obj.ProductCode);
				cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
				if (sqlSet != "") { sqlSet = sqlSet + ",ProductCode=@ProductCode"; }
				else { sqlSet = sqlSet + "ProductCode=@ProductCode"; }
			}

			if (clothes_obj.Materail != null)
			{
				cmd.Parameters.AddWithValue("@Materail", clothes_obj.Materail);
				cmd.Parameters["@Materail"].SqlDbType = SqlDbType.NVarChar;
				if (sqlSet != "") { sqlSet = sqlSet + ",Materail=@Materail"; }
				else { sqlSet = sqlSet + "Materail=@Materail"; }
			}

			if (clothes_obj.Color != null)
			{
				cmd.Parameters.AddWithValue("@Color", clothes_obj.Color);
				cmd.Parameters["@Color"].SqlDbType = SqlDbType.NVarChar;
				if (sqlSet != "") { sqlSet = sqlSet + ",Color=@Color"; }
				else { sqlSet = sqlSet + "Color=@Color"; }
			}

			if (clothes_obj.Size != null)
			{
				cmd.Parameters.AddWithValue("@Size", clothes_obj.Size);
				cmd.Parameters["@Size"].SqlDbType = SqlDbType.NVarChar;
				if (sqlSet != "") { sqlSet = sqlSet + ",Size=@Size"; }
				else { sqlSet = sqlSet + "Size=@Size"; }
			}

			if (clothes_obj.Sex != null)
			{
				cmd.Parameters.AddWithValue("@Sex", clothes_obj.Sex);
				cmd.Parameters["@Sex"].SqlDbType = SqlDbType.NChar;
				if (sqlSet != "") { sqlSet = sqlSet + ",Sex=@Sex"; }
				else { sqlSet = sqlSet + "Sex=@Sex"; }
			}

			if (clothes_obj.Tech != null)
			{
				cmd.Parameters.AddWithValue("@Tech", clothes_obj.Tech);
				cmd.Parameters["@Tech"].SqlDbType = SqlDbType.NVarChar;
				if (sqlSet != "") { sqlSet = sqlSet + ",Tech=@Tech"; }
				else { sqlSet = sqlSet + "Tech=@Tech"; }
			}

			if (clothes_obj.Style != null)
			{
				cmd.Parameters.AddWithValue("@Style", clothes_obj.Style);
				cmd.Parameters["@Style"].SqlDbType = SqlDbType.NVarChar;
				if (sqlSet != "") { sqlSet = sqlSet + ",Style=@Style"; }
				else { sqlSet = sqlSet + "Style=@Style"; }
			}

			if (clothes_obj.Spec != null)
			{
				cmd.Parameters.AddWithValue("@Spec", clothes_obj.Spec);
				cmd.Parameters["@Spec"].SqlDbType = SqlDbType.NVarChar;
				if (sqlSet != "") { sqlSet = sqlSet + ",Spec=@Spec"; }
				else { sqlSet = sqlSet + "Spec=@Spec"; }
			}

			cmd.Parameters.AddWithValue("@ForOrder", clothes_obj.ForOrder);
			cmd.Parameters["@ForOrder"].SqlDbType = SqlDbType.Int;
			if (sqlSet != "") { sqlSet = sqlSet + ",ForOrder=@ForOrder"; }
			else { sqlSet = sqlSet + "ForOrder=@ForOrder"; }

			cmd.Parameters.AddWithValue("@Storage", clothes_obj.Storage);
			cmd.Parameters["@Storage"].SqlDbType = SqlDbType.Int;
			if (sqlSet != "") { sqlSet = sqlSet + ",Storage=@Storage"; }
			else { sqlSet = sqlSet + "Storage=@Storage"; }

			cmd.Parameters.AddWithValue("@XPrice", clothes_obj.XPrice);
			cmd.Parameters["@XPrice"].SqlDbType = SqlDbType.Decimal;
			if (sqlSet != "") { sqlSet = sqlSet + ",XPrice=@XPrice"; }
			else { sqlSet = sqlSet + "XPrice=@XPrice"; }

			if (clothes_obj.BarCode != null)
			{
				cmd.Parameters.AddWithValue("@BarCode", clothes_obj.BarCode);
				cmd.Parameters["@BarCode"].SqlDbType = SqlDbType.Char;
				if (sqlSet != "") { sqlSet = sqlSet + ",BarCode=@BarCode"; }
				else { sqlSet = sqlSet + "BarCode=@BarCode"; }
			}
			// The row-lock hint follows the table name and comes before SET.
			if (isRowlock) { cmd.CommandText = "Update Clothes With(rowlock) Set " + sqlSet + " Where " + sqlWhere; }
			else { cmd.CommandText = "Update Clothes Set " + sqlSet + " Where " + sqlWhere; }
			#endregion
			return new SqlConn().sqlUpdate(cmd);
		}

		/// <summary>更新记录</summary>
		public static int Update(string sqlSet, string sqlWhere)
		{
			#region 命令语句组合
			// The caller supplies complete SQL fragments, for example "Storage=Storage-1" and
			// "ClothesCode='C1'", and they are used as written.
			string sqlText = "Update Clothes Set " + sqlSet + " Where " + sqlWhere;
			#endregion
			return new SqlConn().sqlUpdate(sqlText);
		}

		/// <summary>更新记录(添加SQL语句参数)</summary> 
		public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
		{
			#region 命令语句组合
			string sqlText = "Update Clothes Set " + sqlSet + " Where " + sqlWhere;
			SqlCommand cmd = new SqlCommand(sqlText);
			// setParameters acts only as a container. Each parameter's name, type, size and value
			// is copied into the new command, and its own CommandText is ignored.
			for (int InputCounter = 0; InputCounter < setParameters.Parameters.Count; InputCounter++)
			{
				cmd.Parameters.Add(setParameters.Parameters[InputCounter].ParameterName,
				setParameters.Parameters[InputCounter].SqlDbType, setParameters.Parameters[InputCounter].Size);
				// The value is assigned by looking up the parameter just added under the same
				// name.
				cmd.Parameters[setParameters.Parameters[InputCounter].ParameterName].Value = setParameters.Parameters[InputCounter].Value;
			}
			#endregion
			return new SqlConn().sqlUpdate(cmd);
		}

		/// <summary>更新记录(参数:设置新值,查询条件,是否启用行级锁)</summary>
		public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
		{
			#region 命令语句组合
			string sqlText = "";
			if (isRowlock)
			{
				// The ROWLOCK hint is the only difference from Update(string, string).
				sqlText = "Update Clothes WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}
			else
			{
				sqlText = "Update Clothes Set " + sqlSet + " Where " + sqlWhere;
			}
			#endregion
			// Returns the result of sqlUpdate on the plain text, with no parameters.
			return new SqlConn().sqlUpdate(sqlText);
		}

		/// <summary>更新记录(参数:设置新值,查询条件,是否启用行级锁,添加SQL语句参数)</summary>
		public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
		{
			#region 命令语句组合
			string sqlText = "";
			if (isRowlock)
			{
				// Picks the statement head by isRowlock, then copies parameters the same way as
				// Update(string, SqlCommand, string).
				sqlText = "Update Clothes WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}
			else
			{
				sqlText = "Update Clothes Set " + sqlSet + " Where " + sqlWhere;
			}
			SqlCommand cmd = new SqlCommand(sqlText);
			// Copies name, type, size and value of each caller parameter onto the new command.
			for (int InputCounter = 0; InputCounter < setParameters.Parameters.Count; InputCounter++)
			{
				cmd.Parameters.Add(setParameters.Parameters[InputCounter].ParameterName,
				setParameters.Parameters[InputCounter].SqlDbType, setParameters.Parameters[InputCounter].Size);
				cmd.Parameters[setParameters.Parameters[InputCounter].ParameterName].Value = setParameters.Parameters[InputCounter].Value;
			}
			#endregion
			return new SqlConn().sqlUpdate(cmd);
		}
		#endregion

		/// <summary>删除记录</summary>
		public static int Delete(string sqlWhere)
		{
			#region 命令语句组合
			// The caller's condition is used as written. An UPDATE-style result from sqlUpdate is
			// returned.
			string sqlText = "Delete Clothes Where " + sqlWhere;
			#endregion
			return new SqlConn().sqlUpdate(sqlText);
		}

		/// <summary>参数赋值</summary>
		public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.Clothes clothes_obj)
		{
			#region 参数赋值
			// Adds parameters to the command it is given and returns that same command. Its null
			// checks match the column checks in both Insert overloads.
			if (clothes_obj.ClothesCode != null)
			{
				cmd.Parameters.AddWithValue("@ClothesCode", clothes_obj.ClothesCode);
				cmd.Parameters["@ClothesCode"].SqlDbType = SqlDbType.VarChar;
			}
			if (clothes_obj.ProductCode != null)
			{
				cmd.Parameters.AddWithValue("@ProductCode", clothes_obj.ProductCode);
				cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
			}
			if (clothes_obj.Materail != null)
			{
				cmd.Parameters.AddWithValue("@Materail", clothes_obj.Materail);
				cmd.Parameters["@Materail"].SqlDbType = SqlDbType.NVarChar;
			}
			if (clothes_obj.Color != null)
			{
				cmd.Parameters.AddWithValue("@Color", clothes_obj.Color);
				cmd.Parameters["@Color"].SqlDbType = SqlDbType.NVarChar;
			}
			if (clothes_obj.Size != null)
			{
				cmd.Parameters.AddWithValue("@Size", clothes_obj.Size);
				cmd.Parameters["@Size"].SqlDbType = SqlDbType.NVarChar;
			}
			if (clothes_obj.Sex != null)
			{
				cmd.Parameters.AddWithValue("@Sex", clothes_obj.Sex);
				cmd.Parameters["@Sex"].SqlDbType = SqlDbType.NChar;
			}
			if (clothes_obj.Tech != null)
			{
				cmd.Parameters.AddWithValue("@Tech", clothes_obj.Tech);
				cmd.Parameters["@Tech"].SqlDbType = SqlDbType.NVarChar;
			}
			if (clothes_obj.Style != null)
			{
				cmd.Parameters.AddWithValue("@Style", clothes_obj.Style);
				cmd.Parameters["@Style"].SqlDbType = SqlDbType.NVarChar;
			}
			if (clothes_obj.Spec != null)
			{
				cmd.Parameters.AddWithValue("@Spec", clothes_obj.Spec);
				cmd.Parameters["@Spec"].SqlDbType = SqlDbType.NVarChar;
			}
			// These three are added unconditionally, matching the columns that Insert always
			// lists.
			cmd.Parameters.AddWithValue("@ForOrder", clothes_obj.ForOrder);
			cmd.Parameters["@ForOrder"].SqlDbType = SqlDbType.Int;
			cmd.Parameters.AddWithValue("@Storage", clothes_obj.Storage);
			cmd.Parameters["@Storage"].SqlDbType = SqlDbType.Int;
			cmd.Parameters.AddWithValue("@XPrice", clothes_obj.XPrice);
			cmd.Parameters["@XPrice"].SqlDbType = SqlDbType.Decimal;
			if (clothes_obj.BarCode != null)
			{
				cmd.Parameters.AddWithValue("@BarCode", clothes_obj.BarCode);
				// BarCode is sent as fixed-length Char, unlike the other text columns.
				cmd.Parameters["@BarCode"].SqlDbType = SqlDbType.Char;
			}
			#endregion
			return cmd;
		}

        /// <summary>
        /// 根据单品编号查询产品编号
        /// </summary>
        /// <param name="clothesCode"></param>
        /// <returns></returns>
        public static string GetProductCodeByClothesCode(string clothesCode)
        {
            // Returns an empty string if the query fails, returns no table, or returns no rows.
            DataTable dt = null;
            string productCode = string.Empty;          
            SqlCommand sqlcmd = new SqlCommand();
            // The code is passed as a parameter rather than placed in the text. NOLOCK reads
            // without shared locks.
            sqlcmd.CommandText = "select productCode from clothes(NOLOCK) where clothesCode=@ClothesCode";
            sqlcmd.CommandType = System.Data.CommandType.Text;
            sqlcmd.Parameters.AddWithValue("@ClothesCode", clothesCode);
            // Here ClothesCode is typed NVarChar, while Update and ParameterElse use VarChar.
            sqlcmd.Parameters["@ClothesCode"].SqlDbType = SqlDbType.NVarChar;            
            // Uses SqlConns, not the SqlConn used elsewhere in this class, and closes it
            // explicitly below.
            SqlConns sc = new SqlConns();
            try
            {
                dt = sc.sqlExecute(sqlcmd);
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // Only the first row is read. The lookup "ProductCode" finds the selected
                        // column productCode because DataTable column lookup falls back to a
                        // case-insensitive match.
                        productCode = dt.Rows[0]["ProductCode"].ToString();    
                    }
                }
            }
            catch { ; }
            // Runs after the swallowed catch, so the connection is closed whether or not the query
            // failed.
            sc.SqlClose();
            return productCode;
        }
	}
}
