-- Stored procedures of the feedback and mailing jobs (comments, questions, assessments, mailing lists),
-- written for MariaDB from what the C# callers pass and read. A parameter left out arrives as NULL.
DELIMITER //

-- A time that a caller sends as text ('2026-03-04', '2026/3/4 5:06:07', '03/04/2026 05:06:07',
-- '3/4/2026 5:06:07 PM'); NULL, meaning no bound, for an empty or unreadable text.
CREATE FUNCTION feedback_time(t varchar(50)) RETURNS datetime DETERMINISTIC
RETURN CASE WHEN t IS NULL OR TRIM(t) = '' THEN NULL
            WHEN t REGEXP '^[0-9]{4}[-/.]' THEN CAST(t AS datetime)
            ELSE COALESCE(STR_TO_DATE(t, '%c/%e/%Y %r'), STR_TO_DATE(t, '%c/%e/%Y %T'), STR_TO_DATE(t, '%c/%e/%Y'))
       END //

-- 1 when the product is in the category pcid, directly or under it (w_CateSelect: a category
-- and the categories below it).
CREATE FUNCTION feedback_in_category(code varchar(20), pcid int) RETURNS tinyint READS SQL DATA
RETURN EXISTS (SELECT 1 FROM w_ProductsAndCategorys pc LEFT JOIN w_CateSelect cs ON cs.w_P_PCID = pc.PCID
               WHERE pc.ProductCode = code AND (pc.PCID = pcid OR cs.PCID = pcid)) //

-- Paging of the lists: pages count from 1, 20 rows a page unless the caller gives a size; skip
-- is the number of rows before the page.
CREATE PROCEDURE feedback_page(INOUT IndexPage int, INOUT PageSize int, OUT skip int)
BEGIN
    IF IndexPage IS NULL OR IndexPage < 1 THEN SET IndexPage = 1; END IF;
    IF PageSize IS NULL OR PageSize < 1 THEN SET PageSize = 20; END IF;
    SET skip = (IndexPage - 1) * PageSize;
END //

-- ---------------------------------------------------------------- product comments and replies

-- One page of product comments for the back office, with the total in RecordCount. IsRe: -1 any,
-- else the comment's ISRe code (0 no reply, 1 replied, 2 suggestion box, ...). IsShow: -1 any,
-- 1 shown, else taken off (IsOff). IsHot: -1 any, else the IsHot flag. RootCateID: 0 any, else
-- products under that category. isDesc 1: newest first.
CREATE PROCEDURE Admin_ProductComments_List_V3(IN IndexPage int, IN PageSize int, INOUT RecordCount int,
    IN ProductID varchar(20), IN IsRe int, IN UserName varchar(20), IN BeginTime varchar(50),
    IN EndTime varchar(50), IN isDesc int, IN IsShow int, IN IsHot int, IN RootCateID int)
BEGIN
    DECLARE skip int;
    DECLARE b datetime DEFAULT feedback_time(BeginTime);
    DECLARE e datetime DEFAULT feedback_time(EndTime);
    CALL feedback_page(IndexPage, PageSize, skip);
    SELECT SQL_CALC_FOUND_ROWS c.*, p.ProductName
    FROM ProductComments c LEFT JOIN Product p ON p.ProductCode = c.ProductID
    WHERE (IFNULL(ProductID, '') = '' OR c.ProductID = ProductID)
      AND (IFNULL(IsRe, -1) = -1 OR c.ISRe = IsRe)
      AND (IFNULL(UserName, '') = '' OR c.UserName LIKE CONCAT('%', UserName, '%'))
      AND (b IS NULL OR c.AddTime >= b) AND (e IS NULL OR c.AddTime < e)
      AND (IFNULL(IsShow, -1) = -1 OR (IFNULL(c.IsOff, 0) = 0) = (IsShow = 1))
      AND (IFNULL(IsHot, -1) = -1 OR IFNULL(c.IsHot, 0) = IsHot)
      AND (IFNULL(RootCateID, 0) = 0 OR feedback_in_category(c.ProductID, RootCateID))
    ORDER BY CASE WHEN isDesc = 1 THEN c.Id END DESC, c.Id
    LIMIT PageSize OFFSET skip;
    SELECT FOUND_ROWS() INTO RecordCount;
END //

-- The same list without the show, hot and category filters.
CREATE PROCEDURE Admin_ProductComments_List(IN IndexPage int, IN PageSize int, INOUT RecordCount int,
    IN ProductID varchar(20), IN IsRe int, IN UserName varchar(20), IN BeginTime varchar(50),
    IN EndTime varchar(50), IN isDesc int)
BEGIN
    CALL Admin_ProductComments_List_V3(IndexPage, PageSize, RecordCount, ProductID, IsRe, UserName,
                                       BeginTime, EndTime, isDesc, -1, -1, 0);
END //

-- One page of the comments shown on the site. ProductID: the style the page shows (the caller
-- sends the style id under this name) or a product code; UserID: one user's comments. ListType 1:
-- only comments with a reply. IsRe above 0: only comments of that ISRe code. OrderType 1: by the
-- time of the latest reply (UpdateTime), else by posting time; Sort 1: oldest first.
CREATE PROCEDURE n_CommentList_New(IN ProductID varchar(50), IN UserID varchar(50), IN ListType int,
    IN PageIndex int, IN PageSize int, INOUT RecordCount int, IN OrderType varchar(50), IN Sort int, IN IsRe int)
BEGIN
    DECLARE skip int;
    CALL feedback_page(PageIndex, PageSize, skip);
    SELECT SQL_CALC_FOUND_ROWS c.*
    FROM ProductComments c
    WHERE IFNULL(c.IsOff, 0) = 0
      AND (IFNULL(ProductID, '') = '' OR c.ProductID = ProductID
           OR c.ProductID IN (SELECT sp.ProductCode FROM N_Style_Product sp WHERE sp.StyleID = ProductID))
      AND (IFNULL(UserID, '') = '' OR c.UserID = UserID)
      AND (IFNULL(ListType, 0) <> 1 OR IFNULL(c.ReText, '') <> ''
           OR EXISTS (SELECT 1 FROM w_ProductComment_Re r WHERE r.ID = c.Id AND r.ReIsCheck = 1))
      AND (IFNULL(IsRe, 0) <= 0 OR c.ISRe = IsRe)
    ORDER BY CASE WHEN Sort = 1 THEN IF(OrderType = '1', IFNULL(c.UpdateTime, c.AddTime), c.AddTime) END,
             CASE WHEN IFNULL(Sort, 0) <> 1 THEN IF(OrderType = '1', IFNULL(c.UpdateTime, c.AddTime), c.AddTime) END DESC,
             c.Id DESC
    LIMIT PageSize OFFSET skip;
    SELECT FOUND_ROWS() INTO RecordCount;
END //

-- The comments of one product shown on the site, newest first.
CREATE PROCEDURE NewComment(IN ProductID varchar(50))
BEGIN
    SELECT c.* FROM ProductComments c
    WHERE c.ProductID = ProductID AND IFNULL(c.IsOff, 0) = 0
    ORDER BY c.AddTime DESC, c.Id DESC;
END //

-- One page of the checked replies (ReIsCheck 1) to the comment QID, oldest first. PageSize comes
-- as text.
CREATE PROCEDURE N_ProductComment_Re_list(IN PageIndex int, IN PageSize varchar(50), INOUT RecordCount int,
                                          IN QID varchar(50))
BEGIN
    DECLARE skip int;
    DECLARE size int DEFAULT CAST(PageSize AS SIGNED);
    CALL feedback_page(PageIndex, size, skip);
    SELECT SQL_CALC_FOUND_ROWS r.* FROM w_ProductComment_Re r
    WHERE r.ID = QID AND r.ReIsCheck = 1
    ORDER BY r.ReTime, r.ReCommentID
    LIMIT size OFFSET skip;
    SELECT FOUND_ROWS() INTO RecordCount;
END //

-- One page of the replies to comments for the back office. UserName: the comment's author;
-- ProductCode: the comment's product; Content: words of the reply; CID, RootCateID: 0 any, else
-- products under that category; ReIsCheck: -1 any, else checked (1) or not (0); UserID: 0 any,
-- else the replier. The end time is the first moment not listed.
CREATE PROCEDURE w_ProductComment_Re_Search(IN IndexPage int, IN PageSize int, OUT RecordCount int,
    IN UserName varchar(20), IN ProductCode varchar(20), IN Content varchar(40), IN CID int, IN isDesc int,
    IN BeginTime varchar(50), IN EndTime varchar(50), IN ReIsCheck int, IN UserID int, IN RootCateID int)
BEGIN
    DECLARE skip int;
    DECLARE b datetime DEFAULT feedback_time(BeginTime);
    DECLARE e datetime DEFAULT feedback_time(EndTime);
    CALL feedback_page(IndexPage, PageSize, skip);
    SELECT SQL_CALC_FOUND_ROWS r.*, c.ProductID, c.UserName, c.Title, c.AddText, p.ProductName
    FROM w_ProductComment_Re r
    JOIN ProductComments c ON c.Id = r.ID
    LEFT JOIN Product p ON p.ProductCode = c.ProductID
    WHERE (IFNULL(UserName, '') = '' OR c.UserName LIKE CONCAT('%', UserName, '%'))
      AND (IFNULL(ProductCode, '') = '' OR c.ProductID = ProductCode)
      AND (IFNULL(Content, '') = '' OR r.ReContent LIKE CONCAT('%', Content, '%'))
      AND (IFNULL(CID, 0) = 0 OR feedback_in_category(c.ProductID, CID))
      AND (IFNULL(RootCateID, 0) = 0 OR feedback_in_category(c.ProductID, RootCateID))
      AND (b IS NULL OR r.ReTime >= b) AND (e IS NULL OR r.ReTime < e)
      AND (IFNULL(ReIsCheck, -1) = -1 OR r.ReIsCheck = ReIsCheck)
      AND (IFNULL(UserID, 0) = 0 OR r.UserID = UserID)
    ORDER BY CASE WHEN isDesc = 1 THEN r.ReCommentID END DESC, r.ReCommentID
    LIMIT PageSize OFFSET skip;
    SELECT FOUND_ROWS() INTO RecordCount;
END //

-- One count of a user's own writing. CountType 1: style assessments; 2: questions; 3: replies to
-- comments; else product comments.
CREATE PROCEDURE n_GetMyCommentCount(IN CountType int, IN UserID varchar(50))
BEGIN
    SELECT CASE CountType
        WHEN 1 THEN (SELECT COUNT(*) FROM N_Style_Assess a WHERE a.UserID = UserID)
        WHEN 2 THEN (SELECT COUNT(*) FROM N_Question q WHERE q.UserID = UserID)
        WHEN 3 THEN (SELECT COUNT(*) FROM w_ProductComment_Re r WHERE r.UserID = UserID)
        ELSE (SELECT COUNT(*) FROM ProductComments c WHERE c.UserID = UserID)
    END AS CommentCount;
END //

-- ---------------------------------------------------------------- questions about a style

-- Records a customer's question about a style, waiting to be checked (IsShow 0), tied to the
-- style's first product; one row: the new QID.
CREATE PROCEDURE N_InsertQuestion(IN Title varchar(50), IN Content varchar(2000), IN StyleID int,
                                  IN UserName varchar(50), IN UserId varchar(50))
BEGIN
    DECLARE qid int;
    INSERT INTO N_Question (UserID, UserName, Title, Content, AddTime, IsShow, IsHot)
    VALUES (UserId, UserName, Title, Content, NOW(), 0, 0);
    SET qid = LAST_INSERT_ID();
    INSERT INTO N_Style_Question (StyleID, ProductCode, QID)
    VALUES (StyleID, IFNULL((SELECT sp.ProductCode FROM N_Style_Product sp WHERE sp.StyleID = StyleID
                             ORDER BY sp.SortVal, sp.ProductCode LIMIT 1), ''), qid);
    SELECT qid AS QID;
END //

-- One page of the checked questions (IsShow 1) about a style, newest first (OrderType 1: hot
-- questions first), with the number of shown replies; withText adds the newest shown reply
-- (ReText, ReTime). PageSize 0 or less: every question.
CREATE PROCEDURE feedback_questions(IN StyleID varchar(50), IN PageIndex int, IN PageSize int,
    INOUT RecordCount int, IN OrderType varchar(50), IN withText int)
BEGIN
    DECLARE skip int;
    DECLARE size int DEFAULT IF(PageSize < 1, 2147483647, PageSize);
    CALL feedback_page(PageIndex, size, skip);
    SELECT SQL_CALC_FOUND_ROWS q.*,
           (SELECT COUNT(*) FROM N_Question_Reply r WHERE r.QID = q.QID AND r.IsShow = 1) AS ReCount,
           IF(withText = 1, (SELECT r.ReText FROM N_Question_Reply r WHERE r.QID = q.QID AND r.IsShow = 1
                             ORDER BY r.ReTime DESC, r.SCRID DESC LIMIT 1), NULL) AS ReText,
           IF(withText = 1, (SELECT r.ReTime FROM N_Question_Reply r WHERE r.QID = q.QID AND r.IsShow = 1
                             ORDER BY r.ReTime DESC, r.SCRID DESC LIMIT 1), NULL) AS ReTime
    FROM N_Question q
    WHERE q.IsShow = 1 AND q.QID IN (SELECT sq.QID FROM N_Style_Question sq WHERE sq.StyleID = StyleID)
    ORDER BY CASE WHEN OrderType = '1' THEN q.IsHot END DESC, q.AddTime DESC, q.QID DESC
    LIMIT size OFFSET skip;
    SELECT FOUND_ROWS() INTO RecordCount;
END //

CREATE PROCEDURE N_SearchQuestionList(IN StyleID varchar(50), IN PageIndex int, IN PageSize int,
                                      INOUT RecordCount int, IN OrderType varchar(50))
BEGIN
    CALL feedback_questions(StyleID, PageIndex, PageSize, RecordCount, OrderType, 0);
END //

CREATE PROCEDURE N_SearchQuestionListWithReText(IN StyleID varchar(50), IN PageIndex int, IN PageSize int,
                                                INOUT RecordCount int, IN OrderType varchar(50))
BEGIN
    CALL feedback_questions(StyleID, PageIndex, PageSize, RecordCount, OrderType, 1);
END //

-- Every checked question about a style with its reply, for the style's static page.
CREATE PROCEDURE N_OneStyleQuestion(IN StyleID int, INOUT RecordCount int)
BEGIN
    CALL feedback_questions(StyleID, 1, 0, RecordCount, '0', 1);
END //

-- One page of questions for the back office. Times bound AddTime; UserID: the asker; KeyWord:
-- words of the title or question; IsShow, IsHot: -1 any, else the stored value (IsShow 0 waiting,
-- 1 approved, 2 rejected); HaveAnswer: -1 any, 0 no reply yet, 1 a reply waiting to be checked;
-- relateid: 0 any, else the style asked about.
CREATE PROCEDURE N_Question_Admin_Search(IN IndexPage int, IN PageSize int, IN BeginTime varchar(50),
    IN EndTime varchar(50), IN UserID varchar(50), IN KeyWord varchar(100), IN IsShow int, IN IsHot int,
    IN HaveAnswer int, INOUT RecordCount int, IN relateid int)
BEGIN
    DECLARE skip int;
    DECLARE b datetime DEFAULT feedback_time(BeginTime);
    DECLARE e datetime DEFAULT feedback_time(EndTime);
    CALL feedback_page(IndexPage, PageSize, skip);
    SELECT SQL_CALC_FOUND_ROWS q.*,
           (SELECT sq.StyleID FROM N_Style_Question sq WHERE sq.QID = q.QID LIMIT 1) AS StyleID,
           (SELECT COUNT(*) FROM N_Question_Reply r WHERE r.QID = q.QID) AS ReCount
    FROM N_Question q
    WHERE (b IS NULL OR q.AddTime >= b) AND (e IS NULL OR q.AddTime < e)
      AND (IFNULL(UserID, '') = '' OR q.UserID = UserID)
      AND (IFNULL(KeyWord, '') = '' OR q.Title LIKE CONCAT('%', KeyWord, '%') OR q.Content LIKE CONCAT('%', KeyWord, '%'))
      AND (IFNULL(IsShow, -1) = -1 OR q.IsShow = IsShow)
      AND (IFNULL(IsHot, -1) = -1 OR IFNULL(q.IsHot, 0) = IsHot)
      AND (IFNULL(HaveAnswer, -1) = -1
           OR HaveAnswer = 0 AND NOT EXISTS (SELECT 1 FROM N_Question_Reply r WHERE r.QID = q.QID)
           OR HaveAnswer = 1 AND EXISTS (SELECT 1 FROM N_Question_Reply r WHERE r.QID = q.QID AND r.IsShow = 0))
      AND (IFNULL(relateid, 0) = 0 OR q.QID IN (SELECT sq.QID FROM N_Style_Question sq WHERE sq.StyleID = relateid))
    ORDER BY q.AddTime DESC, q.QID DESC
    LIMIT PageSize OFFSET skip;
    SELECT FOUND_ROWS() INTO RecordCount;
END //

-- ---------------------------------------------------------------- style assessments

-- The shown assessments (IsShow 1) of the products of a style, one page at a time: newest first,
-- or as orderBy says (the caller's ORDER BY text).
CREATE PROCEDURE feedback_style_assess(IN StyleID varchar(20), INOUT RecordCount int, IN IndexPage int,
                                       IN PageSize int, IN orderBy varchar(200))
BEGIN
    DECLARE skip int;
    CALL feedback_page(IndexPage, PageSize, skip);
    SET @feedback_sql = CONCAT('SELECT SQL_CALC_FOUND_ROWS a.* FROM N_Style_Assess a WHERE a.IsShow = 1',
        ' AND a.ProductCode IN (SELECT sp.ProductCode FROM N_Style_Product sp WHERE sp.StyleID = ?)',
        ' ORDER BY ', IF(IFNULL(TRIM(orderBy), '') = '', 'a.AddTime DESC, a.SAID DESC', orderBy),
        ' LIMIT ? OFFSET ?');
    SET @feedback_style = StyleID, @feedback_size = PageSize, @feedback_skip = skip;
    PREPARE stmt FROM @feedback_sql;
    EXECUTE stmt USING @feedback_style, @feedback_size, @feedback_skip;
    DEALLOCATE PREPARE stmt;
    SELECT FOUND_ROWS() INTO RecordCount;
END //

-- OrderType 1: newest first, else oldest first.
CREATE PROCEDURE N_SearchStyleAssessList(IN StyleID varchar(20), INOUT RecordCount int, IN IndexPage int,
                                         IN PageSize int, IN OrderType int)
BEGIN
    CALL feedback_style_assess(StyleID, RecordCount, IndexPage, PageSize,
                               IF(OrderType = 1, 'AddTime DESC, SAID DESC', 'AddTime, SAID'));
END //

-- OrderType: the caller's ORDER BY text over the columns of N_Style_Assess (e.g. 'UseFull desc').
CREATE PROCEDURE N_SearchStyleAssessListWithOrderBy(IN StyleID varchar(20), INOUT RecordCount int,
                                                    IN IndexPage int, IN PageSize int, IN OrderType varchar(200))
BEGIN
    CALL feedback_style_assess(StyleID, RecordCount, IndexPage, PageSize, OrderType);
END //

-- Every shown assessment of a style, newest first, for the style's static page.
CREATE PROCEDURE N_OneStyleAssess(IN StyleID int, INOUT RecordCount int)
BEGIN
    SELECT a.* FROM N_Style_Assess a
    WHERE a.IsShow = 1 AND a.ProductCode IN (SELECT sp.ProductCode FROM N_Style_Product sp WHERE sp.StyleID = StyleID)
    ORDER BY a.AddTime DESC, a.SAID DESC;
    SELECT FOUND_ROWS() INTO RecordCount;
END //

-- The newest 100 shown assessments of a style's products, or of all products when StyleID is
-- NULL or empty.
CREATE PROCEDURE N_BuyerComment(IN StyleID varchar(50))
BEGIN
    SELECT a.* FROM N_Style_Assess a
    WHERE a.IsShow = 1
      AND (IFNULL(StyleID, '') = ''
           OR a.ProductCode IN (SELECT sp.ProductCode FROM N_Style_Product sp WHERE sp.StyleID = StyleID))
    ORDER BY a.AddTime DESC, a.SAID DESC
    LIMIT 100;
END //

-- The statistics of a style's shown assessments, in the shapes of the statistics tables (a grade
-- of 0 is one not given): the average grades (N_Style_Assess_Statistics, with the number of
-- assessments), the number per size verdict (Match; N_Style_Assess_SizeStatistics) and the number
-- of users per grade (Stars) of each kind (DetailType 1 overall, 2 appearance, 3 comfort;
-- N_Style_Assess_Detail).
CREATE PROCEDURE N_SearchStyleAssesssByStyleID(IN StyleID int)
BEGIN
    CREATE OR REPLACE TEMPORARY TABLE feedback_assess AS
        SELECT a.* FROM N_Style_Assess a
        WHERE a.IsShow = 1 AND a.ProductCode IN (SELECT sp.ProductCode FROM N_Style_Product sp WHERE sp.StyleID = StyleID);
    SELECT StyleID AS StyleID, ROUND(IFNULL(AVG(NULLIF(a.Colligation, 0)), 0), 2) AS Colligation,
           ROUND(IFNULL(AVG(NULLIF(a.Appearance, 0)), 0), 2) AS Appearance,
           ROUND(IFNULL(AVG(NULLIF(a.Comfort, 0)), 0), 2) AS Comfort, COUNT(*) AS AssessCount
    FROM feedback_assess a;
    SELECT StyleID AS StyleID, a.`Match` AS SSValue, COUNT(*) AS SSNum
    FROM feedback_assess a WHERE a.`Match` > 0 GROUP BY a.`Match` ORDER BY a.`Match`;
    SELECT StyleID AS StyleID, d.Stars, COUNT(*) AS UserAmount, d.DetailType
    FROM (SELECT a.Colligation AS Stars, 1 AS DetailType FROM feedback_assess a
          UNION ALL SELECT a.Appearance, 2 FROM feedback_assess a
          UNION ALL SELECT a.Comfort, 3 FROM feedback_assess a) d
    WHERE d.Stars > 0 GROUP BY d.DetailType, d.Stars ORDER BY d.DetailType, d.Stars DESC;
    DROP TEMPORARY TABLE feedback_assess;
END //

-- The average impression of a style: the average of each grade of its shown assessments (a
-- grade of 0 is one not given) and their number.
CREATE PROCEDURE N_StyleAverageAssess(IN StyleID int)
BEGIN
    SELECT StyleID AS StyleID, ROUND(AVG(NULLIF(a.Colligation, 0)), 2) AS Colligation,
           ROUND(AVG(NULLIF(a.Appearance, 0)), 2) AS Appearance, ROUND(AVG(NULLIF(a.Comfort, 0)), 2) AS Comfort,
           ROUND(AVG(NULLIF(a.Thickness, 0)), 2) AS Thickness, ROUND(AVG(NULLIF(a.Weight, 0)), 2) AS Weight,
           ROUND(AVG(NULLIF(a.Soft, 0)), 2) AS Soft, ROUND(AVG(NULLIF(a.Breathable, 0)), 2) AS Breathable,
           COUNT(*) AS AssessCount
    FROM N_Style_Assess a
    WHERE a.IsShow = 1 AND a.ProductCode IN (SELECT sp.ProductCode FROM N_Style_Product sp WHERE sp.StyleID = StyleID);
END //

-- One page of style assessments for the back office. Times bound AddTime; UserID: the writer;
-- KeyWord: words of the title or text; IsShow, IsHot: -1 any, else the stored value (IsShow 0
-- waiting, 1 approved, 2 rejected); ProductCode: '' any; StyleID: 0 any.
CREATE PROCEDURE N_Assess_Admin_Search(IN IndexPage int, IN PageSize int, IN BeginTime varchar(50),
    IN EndTime varchar(50), IN UserID varchar(50), IN KeyWord varchar(100), IN IsShow int, IN IsHot int,
    IN ProductCode varchar(20), IN StyleID int, INOUT RecordCount int)
BEGIN
    DECLARE skip int;
    DECLARE b datetime DEFAULT feedback_time(BeginTime);
    DECLARE e datetime DEFAULT feedback_time(EndTime);
    CALL feedback_page(IndexPage, PageSize, skip);
    SELECT SQL_CALC_FOUND_ROWS a.*, p.ProductName
    FROM N_Style_Assess a LEFT JOIN Product p ON p.ProductCode = a.ProductCode
    WHERE (b IS NULL OR a.AddTime >= b) AND (e IS NULL OR a.AddTime < e)
      AND (IFNULL(UserID, '') = '' OR a.UserID = UserID)
      AND (IFNULL(KeyWord, '') = '' OR a.Title LIKE CONCAT('%', KeyWord, '%') OR a.Content LIKE CONCAT('%', KeyWord, '%'))
      AND (IFNULL(IsShow, -1) = -1 OR a.IsShow = IsShow)
      AND (IFNULL(IsHot, -1) = -1 OR a.IsHot = IsHot)
      AND (IFNULL(ProductCode, '') = '' OR a.ProductCode = ProductCode)
      AND (IFNULL(StyleID, 0) = 0 OR a.ProductCode IN (SELECT sp.ProductCode FROM N_Style_Product sp WHERE sp.StyleID = StyleID))
    ORDER BY a.AddTime DESC, a.SAID DESC
    LIMIT PageSize OFFSET skip;
    SELECT FOUND_ROWS() INTO RecordCount;
END //

-- The lines of a user's confirmed orders (Status 25 or 6) holding a product that the user has not
-- yet assessed for that order; istrue: whether there is one.
CREATE PROCEDURE `w_if_Appraise_Productdetail_1.0`(IN ProductCode varchar(20), IN UserID int, INOUT istrue tinyint)
BEGIN
    SELECT o.FormCode, od.ProductCode AS ClothesCode, c.ProductCode, od.ProductName, od.Size, o.PostTime
    FROM OrderForm o
    JOIN OrderDetail od ON od.FormCode = o.FormCode
    JOIN Clothes c ON c.ClothesCode = od.ProductCode
    WHERE o.UserID = UserID AND o.Status IN (25, 6) AND c.ProductCode = ProductCode
      AND NOT EXISTS (SELECT 1 FROM N_Style_Assess a WHERE a.FormCode = o.FormCode AND a.ProductCode = ProductCode)
    ORDER BY o.PostTime DESC, o.FormCode DESC;
    SET istrue = FOUND_ROWS() > 0;
END //

-- Whether the user may assess the product of one order: istrue 1 with the ordered size
-- (ClothesCode), else 0 with the reason in err.
CREATE PROCEDURE `if_Appraise_1.0`(IN ProductCode varchar(20), IN formCode bigint, INOUT istrue tinyint,
                                   IN userid int, INOUT err varchar(100), INOUT ClothesCode varchar(20))
BEGIN
    DECLARE st int;
    DECLARE owner int;
    DECLARE sku varchar(20);
    SET istrue = 0, err = '', ClothesCode = '';
    SELECT o.Status, o.UserID INTO st, owner FROM OrderForm o WHERE o.FormCode = formCode;
    SELECT od.ProductCode INTO sku FROM OrderDetail od JOIN Clothes c ON c.ClothesCode = od.ProductCode
    WHERE od.FormCode = formCode AND c.ProductCode = ProductCode LIMIT 1;
    IF st IS NULL OR owner <> userid THEN
        SET err = '订单不存在';
    ELSEIF st NOT IN (25, 6) THEN
        SET err = '订单尚未确认，暂不能评价';
    ELSEIF sku IS NULL THEN
        SET err = '订单中没有此商品';
    ELSEIF EXISTS (SELECT 1 FROM N_Style_Assess a WHERE a.FormCode = formCode AND a.ProductCode = ProductCode) THEN
        SET err = '您已经评价过此商品';
    ELSE
        SET istrue = 1, ClothesCode = sku;
    END IF;
END //

-- One page of a user's assessments, of the products of one style when styleid is given;
-- orderby 1: oldest first, else newest first.
CREATE PROCEDURE `w_select_Assess_2.0`(IN IndexPage int, IN PageSize int, INOUT RecordCount int, IN UserID int,
                                       IN orderby int, IN styleid varchar(20))
BEGIN
    DECLARE skip int;
    CALL feedback_page(IndexPage, PageSize, skip);
    SELECT SQL_CALC_FOUND_ROWS a.*, p.ProductName
    FROM N_Style_Assess a LEFT JOIN Product p ON p.ProductCode = a.ProductCode
    WHERE a.UserID = UserID
      AND (IFNULL(styleid, '') = ''
           OR a.ProductCode IN (SELECT sp.ProductCode FROM N_Style_Product sp WHERE sp.StyleID = styleid))
    ORDER BY CASE WHEN orderby = 1 THEN a.SAID END, a.SAID DESC
    LIMIT PageSize OFFSET skip;
    SELECT FOUND_ROWS() INTO RecordCount;
END //

-- ---------------------------------------------------------------- legacy assessments (w_Assess)

-- One page of a user's assessments (isgood 1: only those marked good); orderby 1: oldest first,
-- else newest first. allcount: all the user's assessments; count: those marked good.
CREATE PROCEDURE `w_Assess_List_1.0`(IN IndexPage int, IN PageSize int, INOUT RecordCount int, IN UserID int,
    IN isgood int, IN orderby int, INOUT allcount int, INOUT `count` int)
BEGIN
    DECLARE skip int;
    CALL feedback_page(IndexPage, PageSize, skip);
    SELECT SQL_CALC_FOUND_ROWS a.*, p.ProductName
    FROM w_Assess a LEFT JOIN Product p ON p.ProductCode = a.ProductCode
    WHERE a.UserID = UserID AND (IFNULL(isgood, 0) <> 1 OR a.AIsGood = 1)
    ORDER BY CASE WHEN orderby = 1 THEN a.AssessID END, a.AssessID DESC
    LIMIT PageSize OFFSET skip;
    SELECT FOUND_ROWS() INTO RecordCount;
    SELECT COUNT(*), IFNULL(SUM(a.AIsGood = 1), 0) INTO allcount, `count` FROM w_Assess a WHERE a.UserID = UserID;
END //

-- One page of assessments for the back office, newest first. ProductName: words of the name;
-- IsDisplay, IsGood: -1 any, else the stored value; RootCateID: 0 any. The end time is the first
-- moment not listed.
CREATE PROCEDURE w_Assess_Search(IN IndexPage int, IN PageSize int, OUT RecordCount int,
    IN ProductCode varchar(20), IN ProductName varchar(20), IN BeginTime varchar(50), IN EndTime varchar(50),
    IN IsDisplay int, IN IsGood int, IN RootCateID int)
BEGIN
    DECLARE skip int;
    DECLARE b datetime DEFAULT feedback_time(BeginTime);
    DECLARE e datetime DEFAULT feedback_time(EndTime);
    CALL feedback_page(IndexPage, PageSize, skip);
    SELECT SQL_CALC_FOUND_ROWS a.*, p.ProductName
    FROM w_Assess a LEFT JOIN Product p ON p.ProductCode = a.ProductCode
    WHERE (IFNULL(ProductCode, '') = '' OR a.ProductCode = ProductCode)
      AND (IFNULL(ProductName, '') = '' OR p.ProductName LIKE CONCAT('%', ProductName, '%'))
      AND (b IS NULL OR a.APostTime >= b) AND (e IS NULL OR a.APostTime < e)
      AND (IFNULL(IsDisplay, -1) = -1 OR IFNULL(a.AIsDisplay, 0) = IsDisplay)
      AND (IFNULL(IsGood, -1) = -1 OR IFNULL(a.AIsGood, 0) = IsGood)
      AND (IFNULL(RootCateID, 0) = 0 OR feedback_in_category(a.ProductCode, RootCateID))
    ORDER BY a.AssessID DESC
    LIMIT PageSize OFFSET skip;
    SELECT FOUND_ROWS() INTO RecordCount;
END //

-- One moderation action on an assessment: OperName AIsDisplay or AIsGood sets that flag to
-- newValue, AIntegral sets the points it earns, Delete removes it. UserID: its writer;
-- giveIntegral: the points newly earned, which the caller credits to the writer (0 for the others).
CREATE PROCEDURE w_Assess_Admin(IN AssessID int, IN OperName varchar(50), IN newValue varchar(50),
                                OUT UserID int, OUT giveIntegral int)
BEGIN
    DECLARE points int;
    SET giveIntegral = 0;
    SELECT a.UserID, IFNULL(a.AIntegral, 0) INTO UserID, points FROM w_Assess a WHERE a.AssessID = AssessID;
    CASE OperName
        WHEN 'AIsDisplay' THEN UPDATE w_Assess a SET a.AIsDisplay = newValue WHERE a.AssessID = AssessID;
        WHEN 'AIsGood' THEN UPDATE w_Assess a SET a.AIsGood = newValue WHERE a.AssessID = AssessID;
        WHEN 'AIntegral' THEN
            UPDATE w_Assess a SET a.AIntegral = newValue WHERE a.AssessID = AssessID;
            SET giveIntegral = IF(ROW_COUNT() > 0, newValue - points, 0);
        WHEN 'Delete' THEN DELETE FROM w_Assess WHERE w_Assess.AssessID = AssessID;
        ELSE SET giveIntegral = 0;
    END CASE;
END //

-- ---------------------------------------------------------------- mailing

-- One page of the addresses subscribed to the newsletter in a time range, newest first, without
-- the addresses that have unsubscribed (w_UserMail_DisOrder).
CREATE PROCEDURE UserEmail_List(IN IndexPage int, IN PageSize int, INOUT RecordCount int,
                                IN BeginTime varchar(50), IN EndTime varchar(50))
BEGIN
    DECLARE skip int;
    DECLARE b datetime DEFAULT feedback_time(BeginTime);
    DECLARE e datetime DEFAULT feedback_time(EndTime);
    CALL feedback_page(IndexPage, PageSize, skip);
    SELECT SQL_CALC_FOUND_ROWS s.* FROM Email_Subscribe s
    WHERE (b IS NULL OR s.AddTime >= b) AND (e IS NULL OR s.AddTime < e)
      AND NOT EXISTS (SELECT 1 FROM w_UserMail_DisOrder d WHERE d.EMail = s.Email)
    ORDER BY s.AddTime DESC, s.ID DESC
    LIMIT PageSize OFFSET skip;
    SELECT FOUND_ROWS() INTO RecordCount;
END //

-- One page of the requests for the mail-order catalogue in a time range; UserName: words of the
-- name; isDesc 1: newest first.
CREATE PROCEDURE EmailOrdering_List(IN IndexPage int, IN PageSize int, INOUT RecordCount int,
    IN BeginTime varchar(50), IN EndTime varchar(50), IN UserName varchar(50), IN isDesc int)
BEGIN
    DECLARE skip int;
    DECLARE b datetime DEFAULT feedback_time(BeginTime);
    DECLARE e datetime DEFAULT feedback_time(EndTime);
    CALL feedback_page(IndexPage, PageSize, skip);
    SELECT SQL_CALC_FOUND_ROWS o.* FROM EmailOrdering o
    WHERE (b IS NULL OR o.AddTime >= b) AND (e IS NULL OR o.AddTime < e)
      AND (IFNULL(UserName, '') = '' OR o.UserName LIKE CONCAT('%', UserName, '%'))
    ORDER BY CASE WHEN isDesc = 1 THEN o.ID END DESC, o.ID
    LIMIT PageSize OFFSET skip;
    SELECT FOUND_ROWS() INTO RecordCount;
END //

-- One page of the requests to be told of a product (N_ProductSaleOut), newest first, with the
-- user's name and address and the product. copied: a day ('yyyy-mm-dd'), only the requests
-- pushed to N_ProductSaleOut_D that day; FPCID, SPCID: 0 any, else products under that category;
-- DisplayType: 0 any, else what the user asked to hear of (1 back in stock, 2 price cut, 3 on
-- sale); NoticeType: 1 told already, 2 not yet, else any; SearchWord: words of the product code
-- or name.
CREATE PROCEDURE feedback_saleout(IN copied varchar(10), IN FPCID int, IN SPCID int, IN PageIndex int,
    IN PageSize int, INOUT RecordCount int, IN DisplayType int, IN NoticeType int, IN SearchWord varchar(100))
BEGIN
    DECLARE skip int;
    CALL feedback_page(PageIndex, PageSize, skip);
    SELECT SQL_CALC_FOUND_ROWS s.*, u.UserName, u.Email, p.ProductName, p.Price, p.SPrice, p.ForOrder
    FROM N_ProductSaleOut s
    LEFT JOIN Users u ON u.UserID = s.UserID
    LEFT JOIN Product p ON p.ProductCode = s.ProductCode
    WHERE (IFNULL(copied, '') = ''
           OR EXISTS (SELECT 1 FROM N_ProductSaleOut_D d WHERE d.ID = s.ID AND d.CopyDate = feedback_time(copied)))
      AND (IFNULL(FPCID, 0) = 0 OR feedback_in_category(s.ProductCode, FPCID))
      AND (IFNULL(SPCID, 0) = 0 OR feedback_in_category(s.ProductCode, SPCID))
      AND (IFNULL(DisplayType, 0) = 0 OR s.DisplayType = DisplayType)
      AND (IFNULL(NoticeType, 0) NOT IN (1, 2) OR (s.IsNotice = 1) = (NoticeType = 1))
      AND (IFNULL(SearchWord, '') = '' OR s.ProductCode LIKE CONCAT('%', SearchWord, '%')
           OR p.ProductName LIKE CONCAT('%', SearchWord, '%'))
    ORDER BY s.AddTime DESC, s.ID DESC
    LIMIT PageSize OFFSET skip;
    SELECT FOUND_ROWS() INTO RecordCount;
END //

CREATE PROCEDURE N_GetProductSaleOutList(IN FPCID int, IN SPCID int, IN PageIndex int, IN PageSize int,
    INOUT RecordCount int, IN DisplayType int, IN NoticeType int, IN SearchWord varchar(100))
BEGIN
    CALL feedback_saleout('', FPCID, SPCID, PageIndex, PageSize, RecordCount, DisplayType, NoticeType, SearchWord);
END //

CREATE PROCEDURE N_GetProductSaleOutListByDate(IN `date` varchar(10), IN FPCID int, IN SPCID int, IN PageIndex int,
    IN PageSize int, INOUT RecordCount int, IN NoticeType int, IN SearchWord varchar(100))
BEGIN
    CALL feedback_saleout(IFNULL(`date`, ''), FPCID, SPCID, PageIndex, PageSize, RecordCount, 0, NoticeType, SearchWord);
END //

-- One page of the products on sale of the styles of a category, newest first, to choose from for
-- a product notice mail.
CREATE PROCEDURE N_GetStyleProductNotice(IN PCID int, IN PageIndex int, IN PageSize int, INOUT RecordCount int)
BEGIN
    DECLARE skip int;
    CALL feedback_page(PageIndex, PageSize, skip);
    SELECT SQL_CALC_FOUND_ROWS sp.StyleID, si.Name AS StyleName, p.ProductCode, p.ProductName, p.Price,
           p.SPrice, p.AddTime
    FROM N_Style_Product sp
    JOIN Product p ON p.ProductCode = sp.ProductCode
    LEFT JOIN N_Style_Infomation si ON si.StyleID = sp.StyleID
    WHERE sp.StyleID IN (SELECT sc.StyleID FROM N_Style_Category sc WHERE sc.PCID = PCID) AND p.IsOff = 0
    ORDER BY p.AddTime DESC, p.ProductCode
    LIMIT PageSize OFFSET skip;
    SELECT FOUND_ROWS() INTO RecordCount;
END //

DELIMITER ;
