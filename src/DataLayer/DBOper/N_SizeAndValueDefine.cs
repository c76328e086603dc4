/*
 * Reads and writes N_SizeAndValueDefine rows and joins them to N_SizeDetailValue_Define and style
 * tables for lookups. Queries are built as SQL text. Single values such as styleID and PCID have
 * apostrophes doubled before being quoted. SelectSliderConfig sends its list through
 * BuildLiteralList, which re-emits each item as a quoted string or a checked number, or throws
 * ArgumentException. Insert and ParameterElse share null tests to keep columns and parameters
 * aligned, Update always keys on ID, and GetSiteType reads a setting with a fallback of 1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{

    public class N_SizeAndValueDefine
    {
        /// <summary>
        /// Joins each definition to its N_SizeDetailValue_Define row on SDVFID under NOLOCK and
        /// returns SDVFID as ALLSDVFID next to the detail Name. sqlWhere and Sort may use the
        /// aliases a and b, and each is added only when it differs from "".
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            string strSql = " SELECT a.ID,a.SizeID,b.Name,a.SDVFID as ALLSDVFID,a.Sort,a.minValue,a.maxValue,a.backImage FROM n_sizeAndValueDefine a(NOLOCK)  INNER JOIN n_SizeDetailValue_Define b (NOLOCK) ON a.sdvfid = b.sdvfid ";
            if (sqlWhere != "")
            {
                strSql = strSql + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                strSql = strSql + " Order by " + Sort;
            }
            SqlConn sql = new SqlConn();
            dt = sql.sqlExecute(strSql);
            return dt;
        }

		/// <summary>
		/// 获取滑动配置信息
		/// </summary>
		/// <param name="styleID"></param>
		/// <param name="sdvfids"></param>
		/// <returns></returns>
		public static DataTable SelectSliderConfig(string styleID, string sdvfids)
		{
			// Keeps definitions whose detail Name is in the list and whose SizeID matches the
			// style's SizeID. styleID is quoted after doubling any apostrophe, and null counts as
			// an empty string.
			StringBuilder sbStr = new StringBuilder();
			sbStr.AppendLine("SELECT nsavd.*,a.Name FROM N_SizeAndValueDefine nsavd (NOLOCK)");
			sbStr.AppendLine(" INNER JOIN N_SizeDetailValue_Define a (NOLOCK) ON a.SDVFID = nsavd.SDVFID");
			sbStr.AppendLine(" INNER JOIN N_Style_Infomation nsi (NOLOCK) ON  nsi.SizeID = nsavd.SizeID ");
			sbStr.AppendLine(" where a.Name in(" + BuildLiteralList(sdvfids) + ") and nsi.styleID = '" + (styleID ?? "").Replace("'", "''") + "'");
			return new SqlConn().sqlExecute(sbStr.ToString());
		}

		/// <summary>
		/// Parses a comma-separated list and rebuilds it item by item. An item is either a quoted
		/// literal, optionally prefixed by N or n, or an unquoted number made of digits, '.', '-'
		/// and '+'. Whitespace between items is skipped. For the input  N'ab''c' , 12.5 the result
		/// is N'ab''c',12.5. Null or empty input, an empty item after a trailing comma, an unclosed
		/// quote, or any other character between items throws ArgumentException.
		/// </summary>
		private static string BuildLiteralList(string list)
		{
			string s = list ?? "";
			int n = s.Length, i = 0;
			StringBuilder result = new StringBuilder();
			while (true)
			{
				while (i < n && char.IsWhiteSpace(s[i])) i++;
				bool unicode = false;
				// N counts as a prefix only when a quote follows it directly; otherwise it falls
				// to the number branch, gives an empty token and fails the parse.
				if (i + 1 < n && (s[i] == 'N' || s[i] == 'n') && s[i + 1] == '\'') { unicode = true; i++; }
				if (result.Length > 0) result.Append(",");
				if (i < n && s[i] == '\'')
				{
					i++;
					StringBuilder value = new StringBuilder();
					while (true)
					{
						if (i >= n) throw new ArgumentException("sdvfids");
						if (s[i] == '\'')
						{
							// Two quotes in a row stand for one apostrophe and do not end the
							// literal; a lone quote closes it.
							if (i + 1 < n && s[i + 1] == '\'') { value.Append('\''); i += 2; continue; }
							i++;
							break;
						}
						value.Append(s[i]);
						i++;
					}
					// value holds plain apostrophes, so Replace doubles them again and the output
					// literal has the same form as the input.
					result.Append(unicode ? "N'" : "'").Append(value.ToString().Replace("'", "''")).Append("'");
				}
				else
				{
					int start = i;
					while (i < n && (char.IsDigit(s[i]) || s[i] == '.' || s[i] == '-' || s[i] == '+')) i++;
					string token = s.Substring(start, i - start);
					decimal number;
					if (!decimal.TryParse(token, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
						throw new ArgumentException("sdvfids");
					// The original token text is written, not the parsed decimal, so +5 stays +5.
					result.Append(token);
				}
				while (i < n && char.IsWhiteSpace(s[i])) i++;
				if (i >= n) break;
				if (s[i] != ',') throw new ArgumentException("sdvfids");
				i++;
			}
			return result.ToString();
		}

        /// <summary>
        /// 查出品类下可能存在的尺码类别
        /// </summary>
        /// <param name="PCID"></param>
        /// <returns></returns>
        public static DataTable selectExistSize(string PCID)
        {
            // Walks from the w_CateSelect row with the given PCID through style category, style
            // information and style size to the definitions. Only sizes with at least one
            // N_SizeAndValueDefine row are listed, each SizeID and Name once. This query runs
            // through SqlConns rather than SqlConn.
            StringBuilder strWhere = new StringBuilder();
            strWhere.AppendLine("SELECT distinct nss.SizeID,nss.Name FROM w_CateSelect wcs (NOLOCK)");
            strWhere.AppendLine(" INNER JOIN N_Style_Category nsc (NOLOCK) ON nsc.PCID = wcs.w_P_PCID ");
            strWhere.AppendLine(" INNER JOIN N_Style_Infomation nsi (NOLOCK) ON nsi.StyleID = nsc.StyleID");
            strWhere.AppendLine(" INNER JOIN N_Style_Size nss (NOLOCK) ON nss.SizeID = nsi.SizeID");
            strWhere.AppendLine(" INNER JOIN N_SizeAndValueDefine nsavd (NOLOCK) ON nsavd.SizeID = nss.SizeID");
            strWhere.AppendLine(" WHERE wcs.PCID = '" + (PCID ?? "").Replace("'", "''") + "'");
            return new SqlConns().sqlExecute(strWhere.ToString());
        }

        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.N_SizeAndValueDefine n_sizeandvaluedefine)
        {
            // Adds only non-null properties, in the order SizeID, SDVFID, Sort, minValue,
            // maxValue, backImage; ID is never inserted. With SizeID and Sort set, the text is
            // Insert Into N_SizeAndValueDefine  (SizeID,Sort) Values (@SizeID,@Sort).
            bool rtnResult = true;
            string strSql = " Insert Into N_SizeAndValueDefine ";
            string strSqlA = "";
            string strSqlB = "";
            if (null != n_sizeandvaluedefine.SizeID)
            {
                if (strSqlA != "") { strSqlA += ",SizeID"; strSqlB += ",@SizeID"; } else { strSqlA = "SizeID"; strSqlB = "@SizeID"; }
            }
            if (null != n_sizeandvaluedefine.SDVFID)
            {
                if (strSqlA != "") { strSqlA += ",SDVFID"; strSqlB += ",@SDVFID"; } else { strSqlA = "SDVFID"; strSqlB = "@SDVFID"; }
            }
            if (null != n_sizeandvaluedefine.Sort)
            {
                if (strSqlA != "") { strSqlA += ",Sort"; strSqlB += ",@Sort"; } else { strSqlA = "Sort"; strSqlB = "@Sort"; }
            }
            if (null != n_sizeandvaluedefine.minValue)
            {
                if (strSqlA != "") { strSqlA += ",minValue"; strSqlB += ",@minValue"; } else { strSqlA = "minValue"; strSqlB = "@minValue"; }
            }
            if (null != n_sizeandvaluedefine.maxValue)
            {
                if (strSqlA != "") { strSqlA += ",maxValue"; strSqlB += ",@maxValue"; } else { strSqlA = "maxValue"; strSqlB = "@maxValue"; }
            }
            if (null != n_sizeandvaluedefine.backImage)
            {
                if (strSqlA != "") { strSqlA += ",backImage"; strSqlB += ",@backImage"; } else { strSqlA = "backImage"; strSqlB = "@backImage"; }
            }

            strSql = strSql + " (" + strSqlA + ")";
            strSql = strSql + " Values (" + strSqlB + ")";
            SqlCommand cmd = new SqlCommand(strSql);
            cmd = ParameterElse(cmd, n_sizeandvaluedefine);
            // Any exception leads to false, and its detail does not leave the method.
            try
            {
                SqlConn sql = new SqlConn();
                sql.sqlUpdate(cmd);
            }
            catch (Exception ex)
            {
                string Ex = ex.Message;
                rtnResult = false;
            }
            return rtnResult;
        }

        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.N_SizeAndValueDefine n_sizeandvaluedefine, bool isRowlock)
        {
            string strSqlC = "";
            string strSqlD = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@ID", n_sizeandvaluedefine.ID);
            cmd.Parameters["@ID"].SqlDbType = System.Data.SqlDbType.Int;
            if (strSqlD != "") { strSqlD += " and ID=@ID"; } else { strSqlD += "ID=@ID"; }

            if (null != n_sizeandvaluedefine.SizeID)
            {
                cmd.Parameters.AddWithValue("@SizeID", n_sizeandvaluedefine.SizeID);
                cmd.Parameters["@SizeID"].SqlDbType = System.Data.SqlDbType.Int;
                if (strSqlC != "") { strSqlC += ",SizeID=@SizeID"; } else { strSqlC += "SizeID=@SizeID"; }
            }

            if (null != n_sizeandvaluedefine.SDVFID)
            {
                cmd.Parameters.AddWithValue("@SDVFID", n_sizeandvaluedefine.SDVFID);
                cmd.Parameters["@SDVFID"].SqlDbType = System.Data.SqlDbType.Int;
                if (strSqlC != "") { strSqlC += ",SDVFID=@SDVFID"; } else { strSqlC += "SDVFID=@SDVFID"; }
            }

            if (null != n_sizeandvaluedefine.Sort)
            {
                cmd.Parameters.AddWithValue("@Sort", n_sizeandvaluedefine.Sort);
                cmd.Parameters["@Sort"].SqlDbType = System.Data.SqlDbType.Int;
                if (strSqlC != "") { strSqlC += ",Sort=@Sort"; } else { strSqlC += "Sort=@Sort"; }
            }

            if (null != n_sizeandvaluedefine.minValue)
            {
                cmd.Parameters.AddWithValue("@minValue", n_sizeandvaluedefine.minValue);
                cmd.Parameters["@minValue"].SqlDbType = System.Data.SqlDbType.Decimal;
                if (strSqlC != "") { strSqlC += ",minValue=@minValue"; } else { strSqlC += "minValue=@minValue"; }
            }

            if (null != n_sizeandvaluedefine.maxValue)
            {
                cmd.Parameters.AddWithValue("@maxValue", n_sizeandvaluedefine.maxValue);
                cmd.Parameters["@maxValue"].SqlDbType = System.Data.SqlDbType.Decimal;
                if (strSqlC != "") { strSqlC += ",maxValue=@maxValue"; } else { strSqlC += "maxValue=@maxValue"; }
            }

            if (null != n_sizeandvaluedefine.backImage)
            {
                cmd.Parameters.AddWithValue("@backImage", n_sizeandvaluedefine.backImage);
                cmd.Parameters["@backImage"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (strSqlC != "") { strSqlC += ",backImage=@backImage"; } else { strSqlC += "backImage=@backImage"; }
            }

            if (isRowlock)
            {
                cmd.CommandText = "Update N_SizeAndValueDefine With(rowlock) Set " + strSqlC + " Where " + strSqlD;
            }
            else
            {
                cmd.CommandText = "Update N_SizeAndValueDefine Set " + strSqlC + " Where " + strSqlD;
            }
            SqlConn sql = new SqlConn();
            return sql.sqlUpdate(cmd);
        }

        /// <summary>
        /// sqlWhere goes after Where unchanged, without escaping, and must select the rows to
        /// remove.
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            string strSql = "Delete N_SizeAndValueDefine Where " + sqlWhere;
            SqlConn sql = new SqlConn();
            int EffectRow = sql.sqlUpdate(strSql);
            return EffectRow;
        }

        /// <summary>
        /// Uses the same types as Update: Int for SizeID, SDVFID and Sort, Decimal for minValue and
        /// maxValue, NVarChar for backImage. The command text is left as the caller built it.
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.N_SizeAndValueDefine n_sizeandvaluedefine)
        {
            if (null != n_sizeandvaluedefine.SizeID)
            {
                cmd.Parameters.AddWithValue("@SizeID", n_sizeandvaluedefine.SizeID);
                cmd.Parameters["@SizeID"].SqlDbType = System.Data.SqlDbType.Int;
            }
            if (null != n_sizeandvaluedefine.SDVFID)
            {
                cmd.Parameters.AddWithValue("@SDVFID", n_sizeandvaluedefine.SDVFID);
                cmd.Parameters["@SDVFID"].SqlDbType = System.Data.SqlDbType.Int;
            }
            if (null != n_sizeandvaluedefine.Sort)
            {
                cmd.Parameters.AddWithValue("@Sort", n_sizeandvaluedefine.Sort);
                cmd.Parameters["@Sort"].SqlDbType = System.Data.SqlDbType.Int;
            }
            if (null != n_sizeandvaluedefine.minValue)
            {
                cmd.Parameters.AddWithValue("@minValue", n_sizeandvaluedefine.minValue);
                cmd.Parameters["@minValue"].SqlDbType = System.Data.SqlDbType.Decimal;
            }
            if (null != n_sizeandvaluedefine.maxValue)
            {
                cmd.Parameters.AddWithValue("@maxValue", n_sizeandvaluedefine.maxValue);
                cmd.Parameters["@maxValue"].SqlDbType = System.Data.SqlDbType.Decimal;
            }
            if (null != n_sizeandvaluedefine.backImage)
            {
                cmd.Parameters.AddWithValue("@backImage", n_sizeandvaluedefine.backImage);
                cmd.Parameters["@backImage"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            return cmd;
        }

        /// <summary>
        /// 获取站点类型，读取失败时为1
        /// </summary>
        /// <returns></returns>
        public static int GetSiteType()
        {
            // A missing website key makes the indexer return null, so ToString throws. A
            // non-numeric or out-of-range value makes Convert.ToInt32 throw. Either way the catch
            // yields 1, so a setting of 3 gives 3 and abc gives 1.
            int type;
            try
            {
                type = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["website"].ToString());
            }
            catch
            {
                type = 1;
            }
            return type;
        }

    }
}
