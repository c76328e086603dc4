/*
 * Reads and writes a user's profile data across the Users and UserDetail tables in SQL Server. The
 * two Select methods put the user id into a query text and pass it to SqlConn.sqlExecute,
 * returning the DataTable it gives back. The three write methods follow one pattern. Each takes a
 * SqlCommand the caller has already tied to a connection, adds a typed parameter and a column
 * fragment for every supplied field, builds an UPDATE or INSERT text, runs it, and turns any
 * exception into a false return. Null strings, and dates not later than 1753-01-02, count as not
 * supplied and are left out of the statement.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.PMethod.Sql;


namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Holds only static methods and no fields, so each call works only on its arguments and, for
    /// the write methods, on the command passed in. The parameter types are written as
    /// DataClasses.UserDetail_New because inside this class the bare name UserDetail_New would
    /// resolve to this class rather than to the data class with the same simple name.
    /// </summary>
    public class UserDetail_New
    {
        #region 用户详细信息表
        /// <summary>
        /// 获取用户详细信息
        /// </summary>
        /// <param name="UserID">用户ID</param>
        /// <returns></returns>
        public static System.Data.DataTable SelectUserDetailByUserID(int UserID)
        {
            // The empty table created here is only an initial value; it is replaced by whatever
            // sqlExecute returns.
            System.Data.DataTable dt = new System.Data.DataTable();
            // The id goes inside quotes, so the query compares UserID with a string literal. For a
            // numeric column this relies on SQL Server converting the literal before the
            // comparison.
            string Str = "Select * from UserDetail where UserID='{0}'";
            // Formatting an int gives only digits, plus a sign when negative. For example, UserID
            // 42 produces "Select * from UserDetail where UserID='42'".
            Str = string.Format(Str, UserID);
            // A new SqlConn is created on every call; how it opens and releases its connection is
            // decided inside that class.
            SqlConn _sql = new SqlConn();
            dt = _sql.sqlExecute(Str);
            // The table has one column for each UserDetail column because of the *. It has no rows
            // when UserDetail holds nothing for this id.
            return dt;
        }
        /// <summary>
        /// 获取用户所有信息
        /// </summary>
        /// <param name="UserID">用户ID</param>
        /// <returns></returns>
        public static System.Data.DataTable SelectInfoByUserID(int UserID)
        {
            // As above, this initial table is overwritten by the query result.
            System.Data.DataTable dt = new System.Data.DataTable();
            // Users drives the left join. A user without a UserDetail row still returns one row,
            // with every D column NULL, while an unknown UserID returns no rows. Convert with
            // style 120 into varchar(10) keeps only the yyyy-mm-dd part; for example, a Birthday
            // of 1990-05-01 08:30 comes back as the string '1990-05-01'.
            string Str = "Select U.TrueName as TrueName,U.NewUserName as NewUserName,U.Sex as Sex,U.Email as Email,U.Province as Province,U.City as City,U.Area as Area,U.Address as Address,D.AddressType as AddressType,U.Postalcode as Postalcode,U.Mobile as Mobile,U.Phone as Phone,Convert(varchar(10),D.Birthday,120) as Birthday,D.Height as Height,D.Weight as Weight,D.MarriageStatus as MarriageStatus,Convert(varchar(10),D.ChildBirthday,120) as ChildBirthday,D.EducationLevel as EducationLevel,D.Vocation as Vocation,D.Industry as Industry,D.MonthEarning as MonthEarning,D.ShoeSize as ShoeSize,D.FavorateColor as FavorateColor ,D.OftenClothesCategory as OftenClothesCategory,D.FavorClothesBrand as FavorClothesBrand,D.Interest as Interest,D.SelfIntro as SelfIntro from Users as U left join UserDetail as D on U.UserID = D.UserID   where U.UserID='{0}'";
            // Uses the same quoted formatting as SelectUserDetailByUserID; UserID 7 gives "where
            // U.UserID='7'".
            Str = string.Format(Str, UserID);
            SqlConn _sql = new SqlConn();
            dt = _sql.sqlExecute(Str);
            // Every alias equals its column name, so callers read fields by names such as TrueName
            // or MonthEarning. Birthday and ChildBirthday arrive as strings, not dates.
            return dt;
        }
        
        /// <summary>
        /// 更新用户信息表中的信息
        /// </summary>
        /// <param name="usersObj">待更新的用户信息体</param>
        /// <param name="cmd">已经绑定好链接的Command对象</param>
        /// <returns>操作是否成功：成功-true　失败-false</returns>
        public static bool UpdateUserInfo(DataClasses.UserDetail_New.UserInfo usersObj, SqlCommand cmd)
        {
            // Starts false and becomes true only after ExecuteNonQuery returns without throwing.
            bool result = false;
            // Collects "Column=@Param" pieces separated by commas. Every if/else below only
            // decides whether a leading comma is needed, so the first piece gets none.
            string setStatment = "";
            string whereStatment = "";

            //UserId
            cmd.Parameters.AddWithValue("@UserID", usersObj.UserID);
            // AddWithValue infers a type from the value, and this line then sets the type
            // explicitly to Int. @UserID is the only key in the WHERE clause, so only rows with
            // this id are changed.
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            if (whereStatment != "")
            {
                whereStatment = whereStatment + " and UserID=@UserID";
            }
            else
            {
                // whereStatment is still empty at this point, so this branch is taken and the
                // clause is always exactly "UserID=@UserID".
                whereStatment = whereStatment + "UserID=@UserID";
            }

            //TrueName
            if (null != usersObj.TrueName)
            {
                // A null TrueName is skipped, and the stored column keeps its value. An empty
                // string is not null, so it is written and blanks the column.
                cmd.Parameters.AddWithValue("@TrueName", usersObj.TrueName);
                cmd.Parameters["@TrueName"].SqlDbType = SqlDbType.NVarChar;
                if (setStatment != "")
                {
                    setStatment = setStatment + ",TrueName=@TrueName";
                }
                else
                {
                    setStatment = setStatment + "TrueName=@TrueName";
                }
            }
            if (null != usersObj.NewUserName)
            {
                // NewUserName follows the same null rule as TrueName.
                cmd.Parameters.AddWithValue("@NewUserName", usersObj.NewUserName);
                cmd.Parameters["@NewUserName"].SqlDbType = SqlDbType.NVarChar;
                if (setStatment != "")
                {
                    setStatment = setStatment + ",NewUserName=@NewUserName";
                }
                else
                {
                    setStatment = setStatment + "NewUserName=@NewUserName";
                }
            }


            

            //Email
            if (null != usersObj.Email)
            {
                // Email follows the same rule. Fields are appended in the order they are tested,
                // which changes only the order of the SET list, not the outcome.
                cmd.Parameters.AddWithValue("@Email", usersObj.Email);
                cmd.Parameters["@Email"].SqlDbType = SqlDbType.NVarChar;
                if (setStatment != "")
                {
                    setStatment = setStatment + ",Email=@Email";
                }
                else
                {
                    setStatment = setStatment + "Email=@Email";
                }
            }

            //Phone
            if (null != usersObj.Phone)
            {
                // Phone, Mobile and Address below are each bound as NVarChar and written only when
                // non-null.
                cmd.Parameters.AddWithValue("@Phone", usersObj.Phone);
                cmd.Parameters["@Phone"].SqlDbType = SqlDbType.NVarChar;
                if (setStatment != "")
                {
                    setStatment = setStatment + ",Phone=@Phone";
                }
                else
                {
                    setStatment = setStatment + "Phone=@Phone";
                }
            }

            //Mobile
            if (null != usersObj.Mobile)
            {
                cmd.Parameters.AddWithValue("@Mobile", usersObj.Mobile);
                cmd.Parameters["@Mobile"].SqlDbType = SqlDbType.NVarChar;
                if (setStatment != "")
                {
                    setStatment = setStatment + ",Mobile=@Mobile";
                }
                else
                {
                    setStatment = setStatment + "Mobile=@Mobile";
                }
            }

            //Address
            if (null != usersObj.Address)
            {
                cmd.Parameters.AddWithValue("@Address", usersObj.Address);
                cmd.Parameters["@Address"].SqlDbType = SqlDbType.NVarChar;
                if (setStatment != "")
                {
                    setStatment = setStatment + ",Address=@Address";
                }
                else
                {
                    setStatment = setStatment + "Address=@Address";
                }
            }

            //PostalCode
            if (null != usersObj.PostalCode)
            {
                // The parameter is named @Postalcode to match the Users column, while the property
                // is PostalCode. It is bound as NChar, unlike the NVarChar text fields.
                cmd.Parameters.AddWithValue("@Postalcode", usersObj.PostalCode);
                cmd.Parameters["@Postalcode"].SqlDbType = SqlDbType.NChar;
                if (setStatment != "")
                {
                    setStatment = setStatment + ",Postalcode=@Postalcode";
                }
                else
                {
                    setStatment = setStatment + "Postalcode=@Postalcode";
                }
            }
            //Province
            if (null != usersObj.Province)
            {
                // Province, City and Area follow the same non-null rule.
                cmd.Parameters.AddWithValue("@Province", usersObj.Province);
                cmd.Parameters["@Province"].SqlDbType = SqlDbType.NVarChar;
                if (setStatment != "")
                {
                    setStatment = setStatment + ",Province=@Province";
                }
                else
                {
                    setStatment = setStatment + "Province=@Province";
                }
            }

            //City
            if (null != usersObj.City)
            {
                cmd.Parameters.AddWithValue("@City", usersObj.City);
                cmd.Parameters["@City"].SqlDbType = SqlDbType.NVarChar;
                if (setStatment != "")
                {
                    setStatment = setStatment + ",City=@City";
                }
                else
                {
                    setStatment = setStatment + "City=@City";
                }
            }

            //Area
            if (null != usersObj.Area)
            {
                cmd.Parameters.AddWithValue("@Area", usersObj.Area);
                cmd.Parameters["@Area"].SqlDbType = SqlDbType.NVarChar;
                if (setStatment != "")
                {
                    setStatment = setStatment + ",Area=@Area";
                }
                else
                {
                    setStatment = setStatment + "Area=@Area";
                }
            }

            //Sex
            cmd.Parameters.AddWithValue("@Sex", usersObj.Sex);
            // Sex has no null check. It is always bound as Int and always written, so every call
            // overwrites Sex, and setStatment is never empty by the time the UPDATE is built.
            cmd.Parameters["@Sex"].SqlDbType = SqlDbType.Int;
            if (setStatment != "")
            {
                setStatment = setStatment + ",Sex=@Sex";
            }
            else
            {
                setStatment = setStatment + "Sex=@Sex";
            }



            // With only TrueName supplied, the text becomes "Update Users Set
            // TrueName=@TrueName,Sex=@Sex Where UserID=@UserID". Only the Users table is touched;
            // UserDetail columns go through UpdateUserDetailInfo.
            cmd.CommandText = "Update Users Set " + setStatment + " Where " + whereStatment;
            // Any exception, such as a closed connection, a constraint violation or a failed
            // conversion, is caught. It is reported only as false, and the exception itself is
            // dropped.
            try
            {
                cmd.ExecuteNonQuery();
                // The affected-row count is not checked, so an id that matches no row still
                // returns true.
                result = true;
            }
            catch
            {
                result = false;
            }

            // The parameters added above stay in cmd.Parameters after the method returns, because
            // the command belongs to the caller.
            return result;
        }

        /// <summary>
        /// 插入用户详细信息表
        /// </summary>
        /// <param name="userdetail_obj">待插入的用户详细信息体</param>
        /// <param name="cmd">已经绑定好链接的Command对象</param>
        /// <returns>操作是否成功：成功-true　失败-false</returns>
        public static bool InsertUserDetailInfo(DataClasses.UserDetail_New.UserDetailInfo userdetail_obj, SqlCommand cmd)
        {
            // Both the try and the catch reassign result, so this initial true never reaches the
            // return.
            bool result = true;

            // cmdTextA holds the fixed prefix. cmdTextB later receives the column list and the
            // VALUES list.
            string cmdTextA = "Insert Into UserDetail ", cmdTextB = "";
            // columns and values grow in step, one column name and one placeholder per included
            // field, so their positions always line up.
            string columns = "", values = "";

            //UserDetail UserID(INT) NOT NULL

            //UserID
            if (columns != "")
            {
                columns = columns + ",UserID";
                values = values + ",@UserID";
            }
            else
            {
                // columns is still empty here, so this branch runs and UserID is always the first
                // column. The text refers to @UserID, but this method adds no parameter of that
                // name. Execution therefore depends on cmd already holding @UserID; otherwise the
                // server rejects the statement and false is returned.
                columns = "UserID";
                values = "@UserID";
            }

            //UserDetail AddressType(NVARCHAR(100)) NULL
            if (null != userdetail_obj.AddressType)
            {
                // When AddressType is null the column is left out of the INSERT, so the new row
                // gets the table's default for it, or NULL.
                cmd.Parameters.AddWithValue("@AddressType", userdetail_obj.AddressType);
                cmd.Parameters["@AddressType"].SqlDbType = SqlDbType.NVarChar;
                if (columns != "")
                {
                    columns = columns + ",AddressType";
                    values = values + ",@AddressType";
                }
                else
                {
                    columns = "AddressType";
                    values = "@AddressType";
                }
            }

            //UserDetail Birthday(DATETIME) NULL
            if (userdetail_obj.Birthday > DateTime.Parse("1753-01-02"))
            {
                // The test above treats any date up to 1753-01-02 as absent. SQL Server's datetime
                // begins at 1753-01-01, and an unset DateTime is 0001-01-01, which fails the test
                // and is skipped. For example, 1990-05-01 is bound, but 1753-01-02 00:00 is not,
                // because the comparison is strictly greater.
                cmd.Parameters.AddWithValue("@Birthday", userdetail_obj.Birthday);
                cmd.Parameters["@Birthday"].SqlDbType = SqlDbType.DateTime;
                if (columns != "")
                {
                    columns = columns + ",Birthday";
                    values = values + ",@Birthday";
                }
                else
                {
                    columns = "Birthday";
                    values = "@Birthday";
                }
            }


            //UserDetail Height(NVARCHAR(20)) NULL
            if (null != userdetail_obj.Height)
            {
                // Height and Weight are bound as text, so whatever string the caller gives, units
                // included, is stored unchanged.
                cmd.Parameters.AddWithValue("@Height", userdetail_obj.Height);
                cmd.Parameters["@Height"].SqlDbType = SqlDbType.NVarChar;
                if (columns != "")
                {
                    columns = columns + ",Height";
                    values = values + ",@Height";
                }
                else
                {
                    columns = "Height";
                    values = "@Height";
                }
            }

            //UserDetail Weight(NVARCHAR(20)) NULL
            if (null != userdetail_obj.Weight)
            {
                cmd.Parameters.AddWithValue("@Weight", userdetail_obj.Weight);
                cmd.Parameters["@Weight"].SqlDbType = SqlDbType.NVarChar;
                if (columns != "")
                {
                    columns = columns + ",Weight";
                    values = values + ",@Weight";
                }
                else
                {
                    columns = "Weight";
                    values = "@Weight";
                }
            }


            //UserDetail MarriageStatus(NVARCHAR(10)) NULL
            if (null != userdetail_obj.MarriageStatus)
            {
                // MarriageStatus, like the other string fields, is included only when non-null.
                cmd.Parameters.AddWithValue("@MarriageStatus", userdetail_obj.MarriageStatus);
                cmd.Parameters["@MarriageStatus"].SqlDbType = SqlDbType.NVarChar;
                if (columns != "")
                {
                    columns = columns + ",MarriageStatus";
                    values = values + ",@MarriageStatus";
                }
                else
                {
                    columns = "MarriageStatus";
                    values = "@MarriageStatus";
                }
            }

            //UserDetail ChildBirthday(DATETIME) NULL
            if (userdetail_obj.ChildBirthday > DateTime.Parse("1753-01-02"))
            {
                // ChildBirthday uses the same 1753-01-02 cutoff as Birthday, so a default DateTime
                // leaves the column out.
                cmd.Parameters.AddWithValue("@ChildBirthday", userdetail_obj.ChildBirthday);
                cmd.Parameters["@ChildBirthday"].SqlDbType = SqlDbType.DateTime;
                if (columns != "")
                {
                    columns = columns + ",ChildBirthday";
                    values = values + ",@ChildBirthday";
                }
                else
                {
                    columns = "ChildBirthday";
                    values = "@ChildBirthday";
                }
            }


            //UserDetail EducationLevel(NVARCHAR(10)) NULL
            if (null != userdetail_obj.EducationLevel)
            {
                // EducationLevel, Vocation and Industry are each bound as NVarChar and included
                // only when non-null.
                cmd.Parameters.AddWithValue("@EducationLevel", userdetail_obj.EducationLevel);
                cmd.Parameters["@EducationLevel"].SqlDbType = SqlDbType.NVarChar;
                if (columns != "")
                {
                    columns = columns + ",EducationLevel";
                    values = values + ",@EducationLevel";
                }
                else
                {
                    columns = "EducationLevel";
                    values = "@EducationLevel";
                }
            }

            //UserDetail Vocation(NVARCHAR(10)) NULL
            if (null != userdetail_obj.Vocation)
            {
                cmd.Parameters.AddWithValue("@Vocation", userdetail_obj.Vocation);
                cmd.Parameters["@Vocation"].SqlDbType = SqlDbType.NVarChar;
                if (columns != "")
                {
                    columns = columns + ",Vocation";
                    values = values + ",@Vocation";
                }
                else
                {
                    columns = "Vocation";
                    values = "@Vocation";
                }
            }


            //UserDetail Industry(NVARCHAR(10)) NULL
            if (null != userdetail_obj.Industry)
            {
                cmd.Parameters.AddWithValue("@Industry", userdetail_obj.Industry);
                cmd.Parameters["@Industry"].SqlDbType = SqlDbType.NVarChar;
                if (columns != "")
                {
                    columns = columns + ",Industry";
                    values = values + ",@Industry";
                }
                else
                {
                    columns = "Industry";
                    values = "@Industry";
                }
            }


            //UserDetail MonthEarning(NVARCHAR(20)) NULL
            if (null != userdetail_obj.MonthEarning)
            {
                // MonthEarning is stored as text, not as a number.
                cmd.Parameters.AddWithValue("@MonthEarning", userdetail_obj.MonthEarning);
                cmd.Parameters["@MonthEarning"].SqlDbType = SqlDbType.NVarChar;
                if (columns != "")
                {
                    columns = columns + ",MonthEarning";
                    values = values + ",@MonthEarning";
                }
                else
                {
                    columns = "MonthEarning";
                    values = "@MonthEarning";
                }
            }

            //UserDetail ShoeSize(NVARCHAR(20)) NULL
            if (null != userdetail_obj.ShoeSize)
            {
                cmd.Parameters.AddWithValue("@ShoeSize", userdetail_obj.ShoeSize);
                cmd.Parameters["@ShoeSize"].SqlDbType = SqlDbType.NVarChar;
                if (columns != "")
                {
                    columns = columns + ",ShoeSize";
                    values = values + ",@ShoeSize";
                }
                else
                {
                    columns = "ShoeSize";
                    values = "@ShoeSize";
                }
            }

            //UserDetail FavorateColor(NVARCHAR(4000)) NULL
            if (null != userdetail_obj.FavorateColor)
            {
                // The four long text fields FavorateColor, OftenClothesCategory, FavorClothesBrand
                // and Interest, and then SelfIntro, follow the same non-null rule.
                cmd.Parameters.AddWithValue("@FavorateColor", userdetail_obj.FavorateColor);
                cmd.Parameters["@FavorateColor"].SqlDbType = SqlDbType.NVarChar;
                if (columns != "")
                {
                    columns = columns + ",FavorateColor";
                    values = values + ",@FavorateColor";
                }
                else
                {
                    columns = "FavorateColor";
                    values = "@FavorateColor";
                }
            }

            //UserDetail OftenClothesCategory(NVARCHAR(4000)) NULL
            if (null != userdetail_obj.OftenClothesCategory)
            {
                cmd.Parameters.AddWithValue("@OftenClothesCategory", userdetail_obj.OftenClothesCategory);
                cmd.Parameters["@OftenClothesCategory"].SqlDbType = SqlDbType.NVarChar;
                if (columns != "")
                {
                    columns = columns + ",OftenClothesCategory";
                    values = values + ",@OftenClothesCategory";
                }
                else
                {
                    columns = "OftenClothesCategory";
                    values = "@OftenClothesCategory";
                }
            }

            //UserDetail FavorClothesBrand(NVARCHAR(4000)) NULL
            if (null != userdetail_obj.FavorClothesBrand)
            {
                cmd.Parameters.AddWithValue("@FavorClothesBrand", userdetail_obj.FavorClothesBrand);
                cmd.Parameters["@FavorClothesBrand"].SqlDbType = SqlDbType.NVarChar;
                if (columns != "")
                {
                    columns = columns + ",FavorClothesBrand";
                    values = values + ",@FavorClothesBrand";
                }
                else
                {
                    columns = "FavorClothesBrand";
                    values = "@FavorClothesBrand";
                }
            }

            //UserDetail Interest(NVARCHAR(4000)) NULL
            if (null != userdetail_obj.Interest)
            {
                cmd.Parameters.AddWithValue("@Interest", userdetail_obj.Interest);
                cmd.Parameters["@Interest"].SqlDbType = SqlDbType.NVarChar;
                if (columns != "")
                {
                    columns = columns + ",Interest";
                    values = values + ",@Interest";
                }
                else
                {
                    columns = "Interest";
                    values = "@Interest";
                }
            }


            //UserDetail SelfIntro(NVARCHAR(4000)) NULL
            if (null != userdetail_obj.SelfIntro)
            {
                cmd.Parameters.AddWithValue("@SelfIntro", userdetail_obj.SelfIntro);
                cmd.Parameters["@SelfIntro"].SqlDbType = SqlDbType.NVarChar;
                if (columns != "")
                {
                    columns = columns + ",SelfIntro";
                    values = values + ",@SelfIntro";
                }
                else
                {
                    columns = "SelfIntro";
                    values = "@SelfIntro";
                }
            }

            //UpdateTime
            cmd.Parameters.AddWithValue("@UpdateTime", DateTime.Now);
            // UpdateTime is always added, using the local clock of the machine running this code.
            // columns therefore always ends with UpdateTime, even when every optional field is
            // null.
            cmd.Parameters["@UpdateTime"].SqlDbType = SqlDbType.DateTime;
            if (columns != "")
            {
                columns = columns + ",UpdateTime";
                values = values + ",@UpdateTime";
            }
            else
            {
                columns = "UpdateTime";
                values = "@UpdateTime";
            }

            // Example: with AddressType and Birthday supplied and everything else null, the text
            // becomes "Insert Into UserDetail  (UserID,AddressType,Birthday,UpdateTime) Values
            // (@UserID,@AddressType,@Birthday,@UpdateTime)".
            cmdTextB = cmdTextB + " (" + columns + ")";
            cmdTextB = cmdTextB + " Values (" + values + ")";

            // The double space that appears between the table name and "(" is harmless to SQL
            // Server.
            cmd.CommandText = cmdTextA + cmdTextB;

            try
            {
                cmd.ExecuteNonQuery();
                // true means only that nothing was thrown; the row count ExecuteNonQuery returns
                // is ignored.
                result = true;
            }
            catch {
                // Any failure, including the server rejecting the row, yields false, and the
                // exception is dropped.
                result = false;
            }
            // The parameters added here remain on the caller's command after the method returns.
            return result;
        }

        /// <summary>
        /// 更新用户详细信息表
        /// </summary>
        /// <param name="userdetail_obj">待更新的用户详细信息体</param>
        /// <param name="cmd">已经绑定好链接的Command对象</param>
        /// <returns>操作是否成功：成功-true　失败-false</returns>
        public static bool UpdateUserDetailInfo(DataClasses.UserDetail_New.UserDetailInfo userdetail_obj, SqlCommand cmd)
        {
            // result stays false unless ExecuteNonQuery completes.
            bool result = false;
            string setStatment = "";
            string whereStatment = "";

            if (whereStatment != "")
            {
                whereStatment = whereStatment + " and UserID=@UserID";
            }
            else
            {
                // whereStatment starts empty, so the clause is always "UserID=@UserID". As in
                // InsertUserDetailInfo, this method adds no @UserID parameter and relies on one
                // already present on cmd.
                whereStatment = whereStatment + "UserID=@UserID";
            }

            //AddressType(NVARCHAR(100)) NULL
            if (null != userdetail_obj.AddressType)
            {
                // Null fields are skipped, so the UPDATE changes only the supplied columns. An
                // empty string still overwrites its column.
                cmd.Parameters.AddWithValue("@AddressType", userdetail_obj.AddressType);
                cmd.Parameters["@AddressType"].SqlDbType = SqlDbType.NVarChar;
                if (setStatment != "")
                {
                    setStatment = setStatment + ",AddressType=@AddressType";
                }
                else
                {
                    setStatment = setStatment + "AddressType=@AddressType";
                }
            }

            //Birthday(DATETIME) NULL
            if (userdetail_obj.Birthday > DateTime.Parse("1753-01-02"))
            {
                // Same cutoff as the insert. A default DateTime leaves the stored Birthday
                // untouched, so this path can never set a birthday back to NULL.
                cmd.Parameters.AddWithValue("@Birthday", userdetail_obj.Birthday);
                cmd.Parameters["@Birthday"].SqlDbType = SqlDbType.DateTime;
                if (setStatment != "")
                {
                    setStatment = setStatment + ",Birthday=@Birthday";
                }
                else
                {
                    setStatment = setStatment + "Birthday=@Birthday";
                }
            }

            //Height(NVARCHAR(20)) NULL
            if (null != userdetail_obj.Height)
            {
                // Height and Weight are stored as given strings.
                cmd.Parameters.AddWithValue("@Height", userdetail_obj.Height);
                cmd.Parameters["@Height"].SqlDbType = SqlDbType.NVarChar;
                if (setStatment != "")
                {
                    setStatment = setStatment + ",Height=@Height";
                }
                else
                {
                    setStatment = setStatment + "Height=@Height";
                }
            }

            //Weight(NVARCHAR(20)) NULL
            if (null != userdetail_obj.Weight)
            {
                cmd.Parameters.AddWithValue("@Weight", userdetail_obj.Weight);
                cmd.Parameters["@Weight"].SqlDbType = SqlDbType.NVarChar;
                if (setStatment != "")
                {
                    setStatment = setStatment + ",Weight=@Weight";
                }
                else
                {
                    setStatment = setStatment + "Weight=@Weight";
                }
            }

            //MarriageStatus(NVARCHAR(10)) NULL
            if (null != userdetail_obj.MarriageStatus)
            {
                cmd.Parameters.AddWithValue("@MarriageStatus", userdetail_obj.MarriageStatus);
                cmd.Parameters["@MarriageStatus"].SqlDbType = SqlDbType.NVarChar;
                if (setStatment != "")
                {
                    setStatment = setStatment + ",MarriageStatus=@MarriageStatus";
                }
                else
                {
                    setStatment = setStatment + "MarriageStatus=@MarriageStatus";
                }
            }

            //ChildBirthday(DATETIME) NULL
            if (userdetail_obj.ChildBirthday > DateTime.Parse("1753-01-02"))
            {
                // ChildBirthday is skipped on the same date rule, which keeps the existing value.
                cmd.Parameters.AddWithValue("@ChildBirthday", userdetail_obj.ChildBirthday);
                cmd.Parameters["@ChildBirthday"].SqlDbType = SqlDbType.DateTime;
                if (setStatment != "")
                {
                    setStatment = setStatment + ",ChildBirthday=@ChildBirthday";
                }
                else
                {
                    setStatment = setStatment + "ChildBirthday=@ChildBirthday";
                }
            }

            //EducationLevel(NVARCHAR(10)) NULL
            if (null != userdetail_obj.EducationLevel)
            {
                // EducationLevel, Vocation, Industry, MonthEarning and ShoeSize below are each
                // written only when non-null.
                cmd.Parameters.AddWithValue("@EducationLevel", userdetail_obj.EducationLevel);
                cmd.Parameters["@EducationLevel"].SqlDbType = SqlDbType.NVarChar;
                if (setStatment != "")
                {
                    setStatment = setStatment + ",EducationLevel=@EducationLevel";
                }
                else
                {
                    setStatment = setStatment + "EducationLevel=@EducationLevel";
                }
            }

            //Vocation(NVARCHAR(10)) NULL
            if (null != userdetail_obj.Vocation)
            {
                cmd.Parameters.AddWithValue("@Vocation", userdetail_obj.Vocation);
                cmd.Parameters["@Vocation"].SqlDbType = SqlDbType.NVarChar;
                if (setStatment != "")
                {
                    setStatment = setStatment + ",Vocation=@Vocation";
                }
                else
                {
                    setStatment = setStatment + "Vocation=@Vocation";
                }
            }

            //Industry(NVARCHAR(10)) NULL
            if (null != userdetail_obj.Industry)
            {
                cmd.Parameters.AddWithValue("@Industry", userdetail_obj.Industry);
                cmd.Parameters["@Industry"].SqlDbType = SqlDbType.NVarChar;
                if (setStatment != "")
                {
                    setStatment = setStatment + ",Industry=@Industry";
                }
                else
                {
                    setStatment = setStatment + "Industry=@Industry";
                }
            }

            //MonthEarning(NVARCHAR(20)) NULL
            if (null != userdetail_obj.MonthEarning)
            {
                cmd.Parameters.AddWithValue("@MonthEarning", userdetail_obj.MonthEarning);
                cmd.Parameters["@MonthEarning"].SqlDbType = SqlDbType.NVarChar;
                if (setStatment != "")
                {
                    setStatment = setStatment + ",MonthEarning=@MonthEarning";
                }
                else
                {
                    setStatment = setStatment + "MonthEarning=@MonthEarning";
                }
            }

            //ShoeSize(NVARCHAR(20)) NULL
            if (null != userdetail_obj.ShoeSize)
            {
                cmd.Parameters.AddWithValue("@ShoeSize", userdetail_obj.ShoeSize);
                cmd.Parameters["@ShoeSize"].SqlDbType = SqlDbType.NVarChar;
                if (setStatment != "")
                {
                    setStatment = setStatment + ",ShoeSize=@ShoeSize";
                }
                else
                {
                    setStatment = setStatment + "ShoeSize=@ShoeSize";
                }
            }

            //FavorateColor(NVARCHAR(4000)) NULL
            if (null != userdetail_obj.FavorateColor)
            {
                cmd.Parameters.AddWithValue("@FavorateColor", userdetail_obj.FavorateColor);
                cmd.Parameters["@FavorateColor"].SqlDbType = SqlDbType.NVarChar;
                if (setStatment != "")
                {
                    setStatment = setStatment + ",FavorateColor=@FavorateColor";
                }
                else
                {
                    setStatment = setStatment + "FavorateColor=@FavorateColor";
                }
            }

            //FavorClothesBrand(NVARCHAR(4000)) NULL
            if (null != userdetail_obj.FavorClothesBrand)
            {
                // Here FavorClothesBrand is tested before OftenClothesCategory, the reverse of the
                // insert. SET order has no effect on the result.
                cmd.Parameters.AddWithValue("@FavorClothesBrand", userdetail_obj.FavorClothesBrand);
                cmd.Parameters["@FavorClothesBrand"].SqlDbType = SqlDbType.NVarChar;
                if (setStatment != "")
                {
                    setStatment = setStatment + ",FavorClothesBrand=@FavorClothesBrand";
                }
                else
                {
                    setStatment = setStatment + "FavorClothesBrand=@FavorClothesBrand";
                }
            }


            //OftenClothesCategory(NVARCHAR(4000)) NULL
            if (null != userdetail_obj.OftenClothesCategory)
            {
                cmd.Parameters.AddWithValue("@OftenClothesCategory", userdetail_obj.OftenClothesCategory);
                cmd.Parameters["@OftenClothesCategory"].SqlDbType = SqlDbType.NVarChar;
                if (setStatment != "")
                {
                    setStatment = setStatment + ",OftenClothesCategory=@OftenClothesCategory";
                }
                else
                {
                    setStatment = setStatment + "OftenClothesCategory=@OftenClothesCategory";
                }
            }

            //Interest(NVARCHAR(4000)) NULL
            if (null != userdetail_obj.Interest)
            {
                cmd.Parameters.AddWithValue("@Interest", userdetail_obj.Interest);
                // Interest and SelfIntro are bound as NVarChar here, as in
                // InsertUserDetailInfo.
                cmd.Parameters["@Interest"].SqlDbType = SqlDbType.NVarChar;
                if (setStatment != "")
                {
                    setStatment = setStatment + ",Interest=@Interest";
                }
                else
                {
                    setStatment = setStatment + "Interest=@Interest";
                }
            }

            //SelfIntro(NVARCHAR(4000)) NULL
            if (null != userdetail_obj.SelfIntro)
            {
                cmd.Parameters.AddWithValue("@SelfIntro", userdetail_obj.SelfIntro);
                cmd.Parameters["@SelfIntro"].SqlDbType = SqlDbType.NVarChar;
                if (setStatment != "")
                {
                    setStatment = setStatment + ",SelfIntro=@SelfIntro";
                }
                else
                {
                    setStatment = setStatment + "SelfIntro=@SelfIntro";
                }
            }

            //UpdateTime
            cmd.Parameters.AddWithValue("@UpdateTime", DateTime.Now);
            // UpdateTime is always set, so even a call with every field null produces a valid
            // statement that only refreshes UpdateTime.
            cmd.Parameters["@UpdateTime"].SqlDbType = SqlDbType.DateTime;
            if (setStatment != "")
            {
                setStatment = setStatment + ",UpdateTime=@UpdateTime";
            }
            else
            {
                setStatment = setStatment + "UpdateTime=@UpdateTime";
            }
            // With only Height "175" supplied, the text becomes "Update UserDetail Set
            // Height=@Height,UpdateTime=@UpdateTime Where UserID=@UserID".
            cmd.CommandText = "Update UserDetail Set " + setStatment + " Where " + whereStatment;
            try
            {
                cmd.ExecuteNonQuery();
                // The affected-row count is not examined. A user with no UserDetail row therefore
                // yields true even though nothing changed; that case needs InsertUserDetailInfo
                // instead.
                result = true;
            }
            catch (Exception)
            {
                // Catching Exception behaves like the bare catch in the other methods: the error
                // is dropped and false is returned.
                result = false;
            }

            // The parameters stay on cmd after return, as with the other write methods.
            return result;
        }
        #endregion 用户详细信息表
    }
}
