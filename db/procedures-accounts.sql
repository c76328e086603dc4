-- Stored procedures of the accounts, sources, publishing and admin jobs, written for MariaDB from
-- what the C# callers pass and read. A parameter that a caller leaves out arrives as NULL.
DELIMITER //

-- Helpers of the paged lists below, and of the back office's order and pay-log lists (procedures-cart.sql).
-- One page of the rows of the temporary table Source, in the order of the caller's sort text OrderField
-- (DefaultOrder when it is empty), descending when isDesc is 1; IndexPage counts from 1, and a PageSize
-- under 1 gives every row. RecordCount gets the count of all the rows.
CREATE PROCEDURE Accounts_PageOfRows(IN Source varchar(64), IN OrderField varchar(200), IN DefaultOrder varchar(200),
                                     IN isDesc int, IN IndexPage int, IN PageSize int, OUT RecordCount int)
BEGIN
    SET @accounts_sql = CONCAT('SELECT COUNT(*) INTO @accounts_count FROM ', Source);
    PREPARE accounts_stmt FROM @accounts_sql;
    EXECUTE accounts_stmt;
    DEALLOCATE PREPARE accounts_stmt;
    SET RecordCount = @accounts_count;
    IF IndexPage IS NULL OR IndexPage < 1 THEN SET IndexPage = 1; END IF;
    IF PageSize IS NULL OR PageSize < 1 THEN SET PageSize = GREATEST(RecordCount, 1), IndexPage = 1; END IF;
    SET @accounts_sql = CONCAT('SELECT * FROM ', Source, ' ORDER BY ', IFNULL(NULLIF(TRIM(OrderField), ''), DefaultOrder),
                               IF(isDesc = 1, ' DESC', ''), ' LIMIT ?, ?');
    PREPARE accounts_stmt FROM @accounts_sql;
    EXECUTE accounts_stmt USING (IndexPage - 1) * PageSize, PageSize;
    DEALLOCATE PREPARE accounts_stmt;
END //

-- The end of a period given as text: a date alone stands for the whole of that day.
CREATE FUNCTION Accounts_EndOf(Period varchar(30)) RETURNS datetime DETERMINISTIC
BEGIN
    RETURN IF(CHAR_LENGTH(TRIM(Period)) <= 10, CAST(CONCAT(TRIM(Period), ' 23:59:59') AS datetime), CAST(Period AS datetime));
END //

-- accounts ---------------------------------------------------------------------------------------

-- The blacklist rows of a member, by user name (also through the member's id) or by UserID
-- when one is given; the caller only asks whether there is any.
CREATE PROCEDURE CheckUserInblacklist(IN UserName varchar(100), IN UserID int)
BEGIN
    SELECT b.ID, b.UserID, b.UserName, b.AddTime FROM UserBlacklist b
    WHERE (IFNULL(UserName, '') <> '' AND (b.UserName = UserName
               OR b.UserID IN (SELECT u.UserID FROM Users u WHERE u.UserName = UserName)))
       OR (UserID > 0 AND b.UserID = UserID);
END //

-- Makes a member VIP: the level levelID for usefulLife days from beginTime (now when empty),
-- with a remark; the member's LevelID follows.
CREATE PROCEDURE ProcUserLevelInfo(IN UserID int, IN levelID int, IN usefulLife int, IN beginTime varchar(50),
                                   IN remark varchar(200))
BEGIN
    DECLARE since datetime DEFAULT IFNULL(CAST(NULLIF(TRIM(beginTime), '') AS datetime), NOW());
    INSERT INTO UserLevelInfo (UserID, LevelID, UsefulLife, BeginTime, EndTime, Remark, SetTime)
    VALUES (UserID, levelID, usefulLife, since, DATE_ADD(since, INTERVAL IFNULL(usefulLife, 0) DAY), remark, NOW())
    ON DUPLICATE KEY UPDATE LevelID = VALUES(LevelID), UsefulLife = VALUES(UsefulLife), BeginTime = VALUES(BeginTime),
        EndTime = VALUES(EndTime), Remark = VALUES(Remark), SetTime = VALUES(SetTime);
    UPDATE Users u SET u.LevelID = levelID WHERE u.UserID = UserID;
END //

-- A member's VIP level, its name and discount, and its validity (IsValid 1 while it lasts).
CREATE PROCEDURE ProcUserLevelInfoGet(IN userID int)
BEGIN
    SELECT i.UserID, u.UserName, i.LevelID, l.LevelName, l.Discount, i.UsefulLife, i.BeginTime, i.EndTime,
           i.Remark, i.SetTime, CASE WHEN NOW() BETWEEN i.BeginTime AND i.EndTime THEN 1 ELSE 0 END AS IsValid
    FROM UserLevelInfo i
    LEFT JOIN Users u ON u.UserID = i.UserID
    LEFT JOIN UserLevel l ON l.LevelID = i.LevelID
    WHERE i.UserID = userID;
END //

-- sources ----------------------------------------------------------------------------------------

-- Per member, the friends recruited through MSN invitations (FriendCount) and the invitations
-- sent (SendCount) from fromtime to totime (either ignored when not after 1900), members whose
-- name contains username; sorted by the caller's sort text sqlSort.
CREATE PROCEDURE Admin_MsnFriendReport_List(IN IndexPage int, IN PageSize int, IN sqlSort varchar(200),
                                            IN username varchar(200), IN fromtime datetime, IN totime datetime,
                                            INOUT RecordCount int)
BEGIN
    DECLARE since datetime DEFAULT IF(fromtime > '1900-01-01', fromtime, '1000-01-01');
    DECLARE until datetime DEFAULT IF(totime > '1900-01-01', totime, '9999-12-31');
    DROP TEMPORARY TABLE IF EXISTS tmp_MsnFriendReport;
    CREATE TEMPORARY TABLE tmp_MsnFriendReport AS
        SELECT f.CommendUerID AS UserID, u.UserName, COUNT(*) AS FriendCount,
               (SELECT COUNT(*) FROM new_Msn_sendEmail e
                WHERE e.CommendID = f.CommendUerID AND e.CommendTime BETWEEN since AND until) AS SendCount,
               MAX(f.CommendTime) AS LastTime
        FROM new_msnFriends f LEFT JOIN Users u ON u.UserID = f.CommendUerID
        WHERE f.CommendTime BETWEEN since AND until
          AND (IFNULL(username, '') = '' OR u.UserName LIKE CONCAT('%', username, '%'))
        GROUP BY f.CommendUerID, u.UserName;
    CALL Accounts_PageOfRows('tmp_MsnFriendReport', sqlSort, 'FriendCount DESC, UserID', 0, IndexPage, PageSize, RecordCount);
    DROP TEMPORARY TABLE tmp_MsnFriendReport;
END //

-- Back-office list of the web sources, with their category name: one source (ID > 0), one
-- category (CategoryID >= 0), names containing WebSourceName, added from BeginTime to EndTime.
CREATE PROCEDURE Admin_WebSource_List(IN IndexPage int, IN PageSize int, INOUT RecordCount int, IN ID int,
                                      IN CategoryID int, IN WebSourceName varchar(100), IN BeginTime varchar(30),
                                      IN EndTime varchar(30), IN OrderField varchar(50), IN isDesc int)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_WebSource_List;
    CREATE TEMPORARY TABLE tmp_WebSource_List AS
        SELECT w.*, c.CategoryName FROM WebSource w LEFT JOIN WebSource_Category c ON c.CategoryID = w.CategoryID
        WHERE (IFNULL(ID, 0) <= 0 OR w.ID = ID)
          AND (IFNULL(CategoryID, -1) < 0 OR w.CategoryID = CategoryID)
          AND (IFNULL(WebSourceName, '') = '' OR w.WebSourceName LIKE CONCAT('%', WebSourceName, '%'))
          AND (IFNULL(BeginTime, '') = '' OR w.AddDate >= BeginTime)
          AND (IFNULL(EndTime, '') = '' OR w.AddDate <= Accounts_EndOf(EndTime));
    CALL Accounts_PageOfRows('tmp_WebSource_List', OrderField, 'ID', isDesc, IndexPage, PageSize, RecordCount);
    DROP TEMPORARY TABLE tmp_WebSource_List;
END //

-- Back-office list of the URLs visitors came from, per source: one source user name, URLs
-- containing WebSource_URL, from BeginTime to EndTime; with the source's name.
CREATE PROCEDURE Admin_WebSource_URL(IN IndexPage int, IN PageSize int, INOUT RecordCount int,
                                     IN WebSourceUserName varchar(50), IN WebSource_URL varchar(500),
                                     IN BeginTime varchar(30), IN EndTime varchar(30), IN OrderField varchar(50),
                                     IN isDesc int)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_WebSource_URL;
    CREATE TEMPORARY TABLE tmp_WebSource_URL AS
        SELECT r.*, w.WebSourceName FROM WebSource_RUrl r LEFT JOIN WebSource w ON w.ID = r.WebSourceID
        WHERE (IFNULL(WebSourceUserName, '') = '' OR r.WebSourceUserName = WebSourceUserName)
          AND (IFNULL(WebSource_URL, '') = '' OR r.WebSource_URL LIKE CONCAT('%', WebSource_URL, '%'))
          AND (IFNULL(BeginTime, '') = '' OR r.AddDate >= BeginTime)
          AND (IFNULL(EndTime, '') = '' OR r.AddDate <= Accounts_EndOf(EndTime));
    CALL Accounts_PageOfRows('tmp_WebSource_URL', OrderField, 'ID', isDesc, IndexPage, PageSize, RecordCount);
    DROP TEMPORARY TABLE tmp_WebSource_URL;
END //

-- The orders a web source brought (every order with a source when WebSourceUserName is empty),
-- placed from StartTime to EndTime, by time (latest first when isDesc is 1).
CREATE PROCEDURE Source_Order_List(IN StartTime varchar(30), IN EndTime varchar(30), IN WebSourceUserName varchar(50),
                                   IN isDesc int)
BEGIN
    SELECT o.* FROM OrderForm o
    WHERE IF(IFNULL(WebSourceUserName, '') = '', IFNULL(o.WebSourceUserName, '') <> '',
             o.WebSourceUserName = WebSourceUserName)
      AND (IFNULL(StartTime, '') = '' OR o.PostTime >= StartTime)
      AND (IFNULL(EndTime, '') = '' OR o.PostTime <= Accounts_EndOf(EndTime))
    ORDER BY CASE WHEN isDesc = 1 THEN o.PostTime END DESC, o.PostTime, o.FormCode;
END //

-- Records that a member took part in an activity (ActiveNumber) coming from SourceURL: rt is 1,
-- or 0 when the member already has that activity and nothing is recorded.
CREATE PROCEDURE w_Insert_WebSource_MemberActivities(IN UserID int, IN UserName varchar(50), IN ActiveNumber varchar(70),
                                                     IN SourceURL varchar(50), INOUT rt int)
BEGIN
    IF EXISTS (SELECT 1 FROM WebSource_MemberActivities m WHERE m.UserID = UserID AND m.ActiveNumber = ActiveNumber) THEN
        SET rt = 0;
    ELSE
        INSERT INTO WebSource_MemberActivities (UserID, UserName, ActiveNumber, SourceURL, AddTime)
        VALUES (UserID, UserName, ActiveNumber, SourceURL, NOW());
        SET rt = 1;
    END IF;
END //

-- publishing -------------------------------------------------------------------------------------

-- Clothes-college articles with their type name whose name (Chinese or English) contains NameKey
-- and, searching within those, whose name or text contains whereStr.
CREATE PROCEDURE ClothesCollege_AllInList(IN IndexPage int, IN PageSize int, INOUT RecordCount int,
                                          IN NameKey varchar(20), IN whereStr varchar(20), IN OrderField varchar(50),
                                          IN isDesc int)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_ClothesCollege_AllIn;
    CREATE TEMPORARY TABLE tmp_ClothesCollege_AllIn AS
        SELECT t.*, c.CName FROM w_ClothesTopicList t LEFT JOIN w_ClothsCollege c ON c.CID = t.CID
        WHERE (IFNULL(NameKey, '') = '' OR t.CTLName LIKE CONCAT('%', NameKey, '%')
                                        OR t.w_CTLNameEn LIKE CONCAT('%', NameKey, '%'))
          AND (IFNULL(whereStr, '') = '' OR t.CTLName LIKE CONCAT('%', whereStr, '%')
                                         OR t.CTLContent LIKE CONCAT('%', whereStr, '%'));
    CALL Accounts_PageOfRows('tmp_ClothesCollege_AllIn', OrderField, 'CTLID', isDesc, IndexPage, PageSize, RecordCount);
    DROP TEMPORARY TABLE tmp_ClothesCollege_AllIn;
END //

-- The clothes-college articles of one type (TypeID, every type when empty), with the type name.
CREATE PROCEDURE ClothesCollege_InfoList(IN IndexPage int, IN PageSize int, INOUT RecordCount int, IN TypeID varchar(20),
                                         IN OrderField varchar(50), IN isDesc int)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_ClothesCollege_Info;
    CREATE TEMPORARY TABLE tmp_ClothesCollege_Info AS
        SELECT t.*, c.CName FROM w_ClothesTopicList t LEFT JOIN w_ClothsCollege c ON c.CID = t.CID
        WHERE IFNULL(TypeID, '') = '' OR t.CID = TypeID;
    CALL Accounts_PageOfRows('tmp_ClothesCollege_Info', OrderField, 'CTLID', isDesc, IndexPage, PageSize, RecordCount);
    DROP TEMPORARY TABLE tmp_ClothesCollege_Info;
END //

-- The clothes-college types, each with the count of its articles (TopicCount).
CREATE PROCEDURE ClothesCollege_TypeList(IN IndexPage int, IN PageSize int, INOUT RecordCount int,
                                         IN OrderField varchar(50), IN isDesc int)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_ClothesCollege_Type;
    CREATE TEMPORARY TABLE tmp_ClothesCollege_Type AS
        SELECT c.*, (SELECT COUNT(*) FROM w_ClothesTopicList t WHERE t.CID = c.CID) AS TopicCount
        FROM w_ClothsCollege c;
    CALL Accounts_PageOfRows('tmp_ClothesCollege_Type', OrderField, 'CID', isDesc, IndexPage, PageSize, RecordCount);
    DROP TEMPORARY TABLE tmp_ClothesCollege_Type;
END //

-- The audited photos that users sent of the products of the styles StyleID (a comma list; every
-- style when 0 or empty), newest first.
CREATE PROCEDURE N_UserUpFileList(IN PageIndex int, IN PageSize int, INOUT RecordCount int, IN StyleID varchar(3000))
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_N_UserUpFile;
    CREATE TEMPORARY TABLE tmp_N_UserUpFile AS
        SELECT f.*, s.StyleID FROM w_UserUpFile f JOIN N_Style_Product s ON s.ProductCode = f.ProductCode
        WHERE f.IsAudit = 1 AND IFNULL(f.IsDel, 0) = 0
          AND (IFNULL(StyleID, '') IN ('', '0') OR FIND_IN_SET(s.StyleID, REPLACE(StyleID, ' ', '')) > 0);
    CALL Accounts_PageOfRows('tmp_N_UserUpFile', '', 'SendTime DESC, ImgID', 1, PageIndex, PageSize, RecordCount);
    DROP TEMPORARY TABLE tmp_N_UserUpFile;
END //

-- The areas of a channel page (ChannelID, every channel when empty), with the channel's name.
CREATE PROCEDURE Publish_AreaList(IN IndexPage int, IN PageSize int, INOUT RecordCount int, IN ChannelID varchar(20),
                                  IN OrderField varchar(50), IN isDesc int)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_Publish_Area;
    CREATE TEMPORARY TABLE tmp_Publish_Area AS
        SELECT a.*, c.ChannelName FROM w_PublishChannelArea a LEFT JOIN w_PublishChannels c ON c.ChannelID = a.ChannelID
        WHERE IFNULL(ChannelID, '') = '' OR a.ChannelID = ChannelID;
    CALL Accounts_PageOfRows('tmp_Publish_Area', OrderField, 'AreaID', isDesc, IndexPage, PageSize, RecordCount);
    DROP TEMPORARY TABLE tmp_Publish_Area;
END //

-- The channels of a publish type (TypeID, every type when empty), with the type's name.
CREATE PROCEDURE Publish_ChannelList(IN IndexPage int, IN PageSize int, INOUT RecordCount int, IN TypeID varchar(20),
                                     IN OrderField varchar(50), IN isDesc int)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_Publish_Channel;
    CREATE TEMPORARY TABLE tmp_Publish_Channel AS
        SELECT c.*, t.PubName FROM w_PublishChannels c LEFT JOIN w_PublishType t ON t.PublID = c.PublID
        WHERE IFNULL(TypeID, '') = '' OR c.PublID = TypeID;
    CALL Accounts_PageOfRows('tmp_Publish_Channel', OrderField, 'ChannelID', isDesc, IndexPage, PageSize, RecordCount);
    DROP TEMPORARY TABLE tmp_Publish_Channel;
END //

-- The publish (channel) types, each with the count of its channels (ChannelCount).
CREATE PROCEDURE Publish_ChannelTypeList(IN IndexPage int, IN PageSize int, INOUT RecordCount int,
                                         IN OrderField varchar(50), IN isDesc int)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_Publish_ChannelType;
    CREATE TEMPORARY TABLE tmp_Publish_ChannelType AS
        SELECT t.*, (SELECT COUNT(*) FROM w_PublishChannels c WHERE c.PublID = t.PublID) AS ChannelCount
        FROM w_PublishType t;
    CALL Accounts_PageOfRows('tmp_Publish_ChannelType', OrderField, 'PublID', isDesc, IndexPage, PageSize, RecordCount);
    DROP TEMPORARY TABLE tmp_Publish_ChannelType;
END //

-- Gives the product area AreaID of a channel AreaCount product slots named AreaName: slots are
-- added, or the last ones taken away; the slots kept keep their products.
CREATE PROCEDURE w_Publish_AreaProDefine(IN ChannelID int, IN AreaID int, IN AreaName varchar(64), IN AreaCount int)
BEGIN
    DECLARE slots int;
    SET AreaCount = GREATEST(IFNULL(AreaCount, 0), 0);
    UPDATE w_PublishAreaPro p SET p.AreaName = AreaName, p.AreaProCount = AreaCount
    WHERE p.AreaID = AreaID AND p.ChannelID = ChannelID;
    SELECT COUNT(*) INTO slots FROM w_PublishAreaPro p WHERE p.AreaID = AreaID AND p.ChannelID = ChannelID;
    WHILE slots < AreaCount DO
        INSERT INTO w_PublishAreaPro (ChannelID, AreaID, AreaName, AreaProCount) VALUES (ChannelID, AreaID, AreaName, AreaCount);
        SET slots = slots + 1;
    END WHILE;
    IF slots > AreaCount THEN
        SET slots = slots - AreaCount;
        DELETE FROM w_PublishAreaPro
        WHERE w_PublishAreaPro.AreaID = AreaID AND w_PublishAreaPro.ChannelID = ChannelID
        ORDER BY w_PublishAreaPro.AreaProID DESC LIMIT slots;
    END IF;
END //

-- Photos users sent that meet the caller's WHERE text sqlWhere (all when empty), newest first.
CREATE PROCEDURE w_UserUpFileList(IN IndexPage int, IN PageSize int, INOUT RecordCount int, IN sqlWhere varchar(3000))
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_w_UserUpFile;
    SET @accounts_sql = CONCAT('CREATE TEMPORARY TABLE tmp_w_UserUpFile AS SELECT * FROM w_UserUpFile',
                               IF(IFNULL(TRIM(sqlWhere), '') = '', '', CONCAT(' WHERE ', sqlWhere)));
    PREPARE accounts_stmt FROM @accounts_sql;
    EXECUTE accounts_stmt;
    DEALLOCATE PREPARE accounts_stmt;
    CALL Accounts_PageOfRows('tmp_w_UserUpFile', '', 'ImgID', 1, IndexPage, PageSize, RecordCount);
    DROP TEMPORARY TABLE tmp_w_UserUpFile;
END //

-- admin ------------------------------------------------------------------------------------------

-- The back-office operation log with the admin's name: one admin (AdminUserID > 0), admin names
-- containing AdminUserName, from BeginTime to EndTime (a date alone: its whole day); latest first.
CREATE PROCEDURE Admin_Search_AdminOper_Log(IN IndexPage int, IN PageSize int, INOUT RecordCount int, IN AdminUserID int,
                                            IN AdminUserName varchar(50), IN BeginTime datetime, IN EndTime datetime)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_AdminOper_Log;
    CREATE TEMPORARY TABLE tmp_AdminOper_Log AS
        SELECT l.*, u.AdminUserName, u.TrueName FROM Admin_Users_Log l LEFT JOIN Admin_Users u ON u.ID = l.AdminUserID
        WHERE (IFNULL(AdminUserID, 0) <= 0 OR l.AdminUserID = AdminUserID)
          AND (IFNULL(AdminUserName, '') = '' OR u.AdminUserName LIKE CONCAT('%', AdminUserName, '%'))
          AND (BeginTime IS NULL OR l.OperDate >= BeginTime)
          AND (EndTime IS NULL OR l.OperDate < IF(TIME(EndTime) = 0, DATE_ADD(EndTime, INTERVAL 1 DAY), EndTime));
    CALL Accounts_PageOfRows('tmp_AdminOper_Log', '', 'OperDate DESC, ID', 1, IFNULL(IndexPage, 1),
                             IFNULL(PageSize, 20), RecordCount);
    DROP TEMPORARY TABLE tmp_AdminOper_Log;
END //

-- Back-office list of the members: one member (UserID > 0), names containing UserName, registered
-- from BeginTime to EndTime, brought by the source user WebSourceUserName (when given), of one
-- user type (UserType > 0).
CREATE PROCEDURE Admin_User_List(IN IndexPage int, IN PageSize int, INOUT RecordCount int, IN UserID int,
                                 IN UserName varchar(50), IN BeginTime varchar(30), IN EndTime varchar(30),
                                 IN WebSourceUserName varchar(50), IN UserType int, IN OrderField varchar(50),
                                 IN isDesc int)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_Admin_User_List;
    CREATE TEMPORARY TABLE tmp_Admin_User_List AS
        SELECT u.* FROM Users u
        WHERE (IFNULL(UserID, 0) <= 0 OR u.UserID = UserID)
          AND (IFNULL(UserName, '') = '' OR u.UserName LIKE CONCAT('%', UserName, '%'))
          AND (IFNULL(BeginTime, '') = '' OR u.RegTime >= BeginTime)
          AND (IFNULL(EndTime, '') = '' OR u.RegTime <= Accounts_EndOf(EndTime))
          AND (IFNULL(WebSourceUserName, '') = '' OR u.WebSourceUserName = WebSourceUserName)
          AND (IFNULL(UserType, 0) <= 0 OR u.UserType = UserType);
    CALL Accounts_PageOfRows('tmp_Admin_User_List', OrderField, 'UserID', isDesc, IndexPage, PageSize, RecordCount);
    DROP TEMPORARY TABLE tmp_Admin_User_List;
END //

-- The back-office product picker: products whose name contains ProductName and whose code
-- starts with ProductID.
CREATE PROCEDURE CheckSelectProduct_List(IN IndexPage int, IN PageSize int, INOUT RecordCount int,
                                         IN ProductName varchar(20), IN ProductID varchar(20), IN OrderField varchar(50),
                                         IN isDesc int)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_CheckSelectProduct;
    CREATE TEMPORARY TABLE tmp_CheckSelectProduct AS
        SELECT p.* FROM Product p
        WHERE (IFNULL(ProductName, '') = '' OR p.ProductName LIKE CONCAT('%', ProductName, '%'))
          AND (IFNULL(ProductID, '') = '' OR p.ProductCode LIKE CONCAT(ProductID, '%'));
    CALL Accounts_PageOfRows('tmp_CheckSelectProduct', OrderField, 'ProductCode', isDesc, IndexPage, PageSize, RecordCount);
    DROP TEMPORARY TABLE tmp_CheckSelectProduct;
END //

-- Whether a back-office user has the right (popedom) to a function, given by its id or by its
-- name: the full "name|action" text or the action after '|'. IsPopedom: 1 yes, 0 no.
CREATE PROCEDURE w_Admin_CheckPopedom(IN AdminUserID int, IN FunctionID int, IN FunctionName varchar(70),
                                      INOUT IsPopedom int)
BEGIN
    SET IsPopedom = EXISTS (
        SELECT 1 FROM Admin_Function_Collate c
        WHERE c.AdminUserID = AdminUserID AND c.Popedom = 1
          AND (c.FunctionID = FunctionID
               OR c.FunctionID IN (SELECT f.ID FROM Admin_FunctionList f
                                   WHERE f.FunctionName = FunctionName
                                      OR RIGHT(f.FunctionName, CHAR_LENGTH(FunctionName) + 1) = CONCAT('|', FunctionName))));
END //

DELIMITER ;
