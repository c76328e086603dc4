-- The tables of the shop's database, written for MariaDB (standing in for SQL Server) from the
-- columns the C# code binds and reads. Types: nvarchar -> varchar (utf8mb4), bit -> tinyint(1),
-- money/decimal -> decimal(18,2), uniqueidentifier -> char(36).

CREATE TABLE Addressee (
    AddresseeID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    UserID int NOT NULL,
    Addressee varchar(50) NOT NULL DEFAULT '',
    Province varchar(60) NULL,
    City varchar(60) NULL,
    Area varchar(60) NULL,
    Address varchar(200) NOT NULL DEFAULT '',
    Postalcode varchar(10) NOT NULL DEFAULT '',
    Phone varchar(50) NULL,
    MobilePhone varchar(20) NULL,
    Email varchar(100) NULL,
    IM varchar(100) NULL
);

CREATE TABLE Customer (
    CustomerID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Addressee varchar(50) NOT NULL DEFAULT '',
    Province varchar(60) NULL,
    City varchar(60) NULL,
    Area varchar(60) NULL,
    Address varchar(200) NOT NULL DEFAULT '',
    Postalcode varchar(10) NOT NULL DEFAULT '',
    Phone varchar(50) NULL,
    MobilePhone varchar(20) NULL
);

CREATE TABLE Country (
    CountryID char(3) NOT NULL PRIMARY KEY,
    Country varchar(50) NOT NULL DEFAULT '',
    Field char(10) NULL
);

CREATE TABLE Province (
    provinceID varchar(10) NOT NULL PRIMARY KEY,
    province varchar(60) NOT NULL DEFAULT ''
);

CREATE TABLE City (
    cityID int NOT NULL PRIMARY KEY,
    CityName varchar(60) NULL,
    father int NULL,
    IsShow tinyint(1) NULL
);

CREATE TABLE Area (
    areaID smallint NOT NULL PRIMARY KEY,
    area varchar(20) NULL,
    father int NULL,
    IsShow tinyint(1) NULL,
    Remark varchar(50) NULL
);

CREATE TABLE Transfer (
    TransferID char(2) NOT NULL PRIMARY KEY,
    TransferWay varchar(50) NOT NULL DEFAULT '',
    TransferPrice decimal(18,2) NOT NULL DEFAULT 0,
    IsEnable tinyint(1) NOT NULL DEFAULT 0,
    Intro text NULL,
    IsCOD tinyint(1) NULL,
    marketingComments varchar(500) NULL
);

CREATE TABLE AreaTransfer (
    AreaID smallint NOT NULL,
    TransferID char(2) NOT NULL,
    PRIMARY KEY (AreaID, TransferID)
);

CREATE TABLE AreaStorehouse (
    AreaID smallint NOT NULL PRIMARY KEY,
    HouseCode varchar(20) NOT NULL DEFAULT ''
);

-- Stock of each SKU (ProductCode holds the clothes code) in each warehouse.
CREATE TABLE Storage (
    ProductCode varchar(20) NOT NULL,
    HouseCode varchar(20) NOT NULL,
    ForOrder int NOT NULL DEFAULT 0,
    PRIMARY KEY (ProductCode, HouseCode)
);

-- Settings read by ProcConfigView (FreeTransfer: the order sum from which delivery is free).
CREATE TABLE Config (
    ConfigID varchar(20) NOT NULL PRIMARY KEY,
    ConfigValue varchar(200) NOT NULL DEFAULT ''
);

-- Express company and delivery time for an area served from a warehouse by a delivery method.
CREATE TABLE ExpressCompanyArea (
    AreaID smallint NOT NULL,
    HouseCode varchar(20) NOT NULL,
    TransferID char(2) NOT NULL,
    ExpressCompanyID int NOT NULL DEFAULT 0,
    LimitTime varchar(50) NOT NULL DEFAULT '',
    PRIMARY KEY (AreaID, HouseCode, TransferID)
);

CREATE TABLE Admin_Function_Collate (
    ID int NOT NULL AUTO_INCREMENT,
    AdminUserID int NULL,
    FunctionID int NULL,
    Popedom tinyint(1) NULL,
    AddDate datetime NULL,
    PRIMARY KEY (ID)
);

CREATE TABLE Admin_FunctionGroup (
    ID int NOT NULL AUTO_INCREMENT,
    Function_GroupName varchar(50) NULL,
    AddDate datetime NULL,
    PRIMARY KEY (ID)
);

-- column order matters: DBOper.Admin_FunctionList.Insert(FID,GID) uses a positional INSERT ... VALUES(@GID,@FNAME,getdate())
CREATE TABLE Admin_FunctionList (
    ID int NOT NULL AUTO_INCREMENT,
    GroupID int NULL,
    FunctionName varchar(70) NULL,
    AddDate datetime NULL,
    PRIMARY KEY (ID)
);

-- column order matters: Select_AllAdminUsers reads SELECT * by ordinal
CREATE TABLE Admin_Users (
    ID int NOT NULL AUTO_INCREMENT,
    AdminUserName varchar(50) NULL,
    AdminPassWord varchar(50) NULL,
    GroupID int NULL,
    TrueName varchar(50) NULL,
    Enabled tinyint(1) NULL,
    AddDate datetime NULL,
    PRIMARY KEY (ID)
);

CREATE TABLE Admin_Users_Log (
    ID int NOT NULL AUTO_INCREMENT,
    AdminUserID int NULL,
    Text varchar(500) NULL,
    IpAddress varchar(50) NULL,
    OperDate datetime NULL,
    PRIMARY KEY (ID)
);

CREATE TABLE Brand (
    BrandID int NOT NULL AUTO_INCREMENT,
    Brand varchar(50) NULL,
    InputTime datetime NULL,
    PRIMARY KEY (BrandID)
);

-- IsOff, OnlineTime, StatusID, redundancy1 are used only by hand-written SQL (types guessed)
CREATE TABLE Clothes (
    ClothesCode varchar(20) NOT NULL,
    ProductCode varchar(20) NULL,
    Materail varchar(50) NULL,
    Color varchar(50) NULL,
    Size varchar(20) NULL,
    Sex char(2) NULL,
    Tech varchar(100) NULL,
    Style varchar(50) NULL,
    Spec varchar(50) NULL,
    ForOrder int NOT NULL DEFAULT 0,
    Storage int NOT NULL DEFAULT 0,
    XPrice decimal(18,2) NOT NULL DEFAULT 0,
    BarCode char(20) NULL,
    IsOff tinyint(1) NULL DEFAULT 0,
    OnlineTime datetime NULL,
    StatusID int NULL DEFAULT 0,
    redundancy1 int NULL,
    PRIMARY KEY (ClothesCode)
);

-- read only (one join with Storehouse.ParentNo); key and types are guesses
CREATE TABLE Company (
    CompanyID int NOT NULL,
    CompanyName varchar(100) NULL,
    PRIMARY KEY (CompanyID)
);

CREATE TABLE Complaints (
    ID int NOT NULL AUTO_INCREMENT,
    Subject varchar(100) NULL,
    UserName varchar(50) NULL,
    Tel varchar(50) NULL,
    Email varchar(100) NULL,
    FormCode bigint NULL,
    Address varchar(200) NULL,
    messges text NULL,
    addtime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (ID)
);

CREATE TABLE Day_Payment_Statistics_Detail (
    Datatime_Day datetime NOT NULL,
    PaymentTypeID char(2) NOT NULL,
    Amt_Red decimal(18,2) NULL,
    Amt_Vch decimal(18,2) NULL,
    Amt_Txn decimal(18,2) NULL,
    Amt_Pot decimal(18,2) NULL,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (Datatime_Day, PaymentTypeID)
);

-- Snapshots of a delivery address (Addressee) before and after a change; ProcDeliverInfoLogInsert
-- writes them.
CREATE TABLE DeliverInfoLog (
    LogID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    InfoID int NOT NULL,
    InfoType varchar(3) NOT NULL,
    Addressee varchar(50),
    Province varchar(60),
    City varchar(60),
    Area varchar(60),
    Address varchar(200),
    Postalcode varchar(10),
    Phone varchar(50),
    MobilePhone varchar(20),
    Email varchar(100),
    LogTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE DictCategory (
    CategoryCode char(4) NOT NULL,
    RootCode char(2) NOT NULL,
    CategoryName varchar(50) NULL,
    IncNo int NOT NULL DEFAULT 0,
    PRIMARY KEY (CategoryCode, RootCode)
);

CREATE TABLE DictProduct (
    RootCode char(2) NOT NULL,
    RootName varchar(50) NULL,
    PRIMARY KEY (RootCode)
);

CREATE TABLE DictProp (
    RootCode char(2) NOT NULL,
    CategoryCode char(4) NOT NULL,
    ParaNo int NOT NULL,
    PropCode varchar(20) NOT NULL,
    PropName varchar(50) NULL,
    PRIMARY KEY (RootCode, CategoryCode, ParaNo, PropCode)
);

CREATE TABLE DictPropTitle (
    RootCode char(2) NOT NULL,
    CategoryCode char(4) NOT NULL,
    ParaNo int NOT NULL,
    PropName varchar(50) NULL,
    PRIMARY KEY (RootCode, CategoryCode, ParaNo)
);

-- no SQL in the code touches it (DataMap and DataClass only); key is a guess
CREATE TABLE EduLevel (
    EduLevelID int NOT NULL,
    EduLevelName varchar(50) NULL,
    PRIMARY KEY (EduLevelID)
);

CREATE TABLE Email_Subscribe (
    ID int NOT NULL AUTO_INCREMENT,
    Email varchar(100) NULL,
    AddTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (ID)
);

CREATE TABLE EmailOrdering (
    ID int NOT NULL AUTO_INCREMENT,
    UserID int NOT NULL DEFAULT 0,
    UserName varchar(50) NULL,
    Province varchar(60) NULL,
    City varchar(60) NULL,
    Area varchar(60) NULL,
    Address varchar(200) NULL,
    Postalcode varchar(10) NULL,
    Phone varchar(50) NULL,
    MobilePhone varchar(20) NULL,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (ID)
);

CREATE TABLE ForOrder_Log (
    ID int NOT NULL AUTO_INCREMENT,
    UserID int NOT NULL DEFAULT 0,
    ProductCode varchar(50) NULL,
    Price decimal(18,2) NOT NULL DEFAULT 0,
    AddTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    HouseCode varchar(25) NULL,
    Amount int NULL,
    PRIMARY KEY (ID)
);

CREATE TABLE LimitSales (
    LimitSalesID int NOT NULL AUTO_INCREMENT,
    Name varchar(50) NULL,
    BeginTime datetime NULL,
    EndTime datetime NULL,
    LimitNum int NULL,
    PRIMARY KEY (LimitSalesID)
);

CREATE TABLE LimitSalesDetail (
    AutoID int NOT NULL AUTO_INCREMENT,
    LimitSalesID int NULL,
    ProductCode varchar(20) NULL,
    pcid varchar(20) NULL,
    brandid varchar(20) NULL,
    PRIMARY KEY (AutoID)
);

CREATE TABLE LostPassWordCode (
    ID int NOT NULL AUTO_INCREMENT,
    UserID int NOT NULL DEFAULT 0,
    UserName varchar(50) NULL,
    AddTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    LoginCode varchar(64) NULL,
    IsLock int NOT NULL DEFAULT 0,
    LoginTime datetime NULL,
    PRIMARY KEY (ID)
);

-- A user's request to be told of a product (DisplayType 1 back in stock, 2 price cut, 3 on sale),
-- and whether the user has been told (IsNotice).
CREATE TABLE N_ProductSaleOut (
    ID int NOT NULL AUTO_INCREMENT,
    UserID int NOT NULL DEFAULT 0,
    ProductCode varchar(20) NULL,
    DisplayType int NOT NULL DEFAULT 0,
    IsNotice int NOT NULL DEFAULT 0,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    NoticeTime datetime NULL,
    PRIMARY KEY (ID)
);

-- The requests pushed to the mailing on a day.
CREATE TABLE N_ProductSaleOut_D (
    ID int NOT NULL,
    CopyDate date NOT NULL,
    PRIMARY KEY (ID, CopyDate)
);

CREATE TABLE N_Question (
    QID int NOT NULL AUTO_INCREMENT,
    UserID int NULL,
    UserName varchar(50) NULL,
    Title varchar(50) NULL,
    Content varchar(2000) NULL,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    IsShow int NULL,
    IsHot int NULL,
    Checkuser int NOT NULL DEFAULT 0,
    CheckTime datetime NULL,
    TreatStartTime datetime NULL,
    PRIMARY KEY (QID)
);

-- IsShow holds 0/1/2 (AuditReply writes 2), so tinyint despite SqlDbType.Bit
CREATE TABLE N_Question_Reply (
    SCRID int NOT NULL AUTO_INCREMENT,
    QID int NOT NULL DEFAULT 0,
    UserID int NOT NULL DEFAULT 0,
    ReType int NOT NULL DEFAULT 0,
    ReText varchar(3000) NULL,
    ReTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    IsShow tinyint NOT NULL DEFAULT 0,
    CheckUser int NOT NULL DEFAULT 0,
    CheckTime datetime NULL,
    TreatStartTime datetime NULL,
    PRIMARY KEY (SCRID)
);

CREATE TABLE N_SizeAndValueDefine (
    ID int NOT NULL AUTO_INCREMENT,
    SizeID int NULL,
    SDVFID int NULL,
    Sort int NULL,
    minValue decimal(18,2) NULL,
    `maxValue` decimal(18,2) NULL,
    backImage varchar(255) NULL,
    PRIMARY KEY (ID)
);

CREATE TABLE N_SizeDetail (
    SDID int NOT NULL AUTO_INCREMENT,
    SizeID int NOT NULL DEFAULT 0,
    Name varchar(100) NULL,
    SizeMark varchar(50) NULL,
    Description varchar(100) NULL,
    AddTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (SDID)
);

CREATE TABLE N_SizeDetail_Value (
    SDVID int NOT NULL AUTO_INCREMENT,
    SDID int NOT NULL DEFAULT 0,
    SDVFID int NOT NULL DEFAULT 0,
    Description varchar(100) NULL,
    AddTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    StandardValue decimal(18,2) NULL,
    UpValue decimal(18,2) NULL,
    LowValue decimal(18,2) NULL,
    PRIMARY KEY (SDVID)
);

CREATE TABLE N_SizeDetailValue_Define (
    SDVFID int NOT NULL AUTO_INCREMENT,
    Name varchar(50) NULL,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (SDVFID)
);

-- Thickness, Weight, Soft, Breathable appear only in PointByPercent (UNPIVOT); IsShow gets 2 via N_Style_Audit_2, so tinyint
CREATE TABLE N_Style_Assess (
    SAID int NOT NULL AUTO_INCREMENT,
    FormCode bigint NULL,
    ProductCode varchar(20) NULL,
    ClothesCode varchar(20) NULL,
    UserID int NULL,
    UserName varchar(50) NULL,
    Title varchar(100) NULL,
    Content text NULL,
    Colligation int NOT NULL DEFAULT 0,
    Appearance int NOT NULL DEFAULT 0,
    Comfort int NOT NULL DEFAULT 0,
    `Match` int NOT NULL DEFAULT 0,
    IsShow tinyint NOT NULL DEFAULT 0,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    IsHot tinyint(1) NOT NULL DEFAULT 0,
    UseLess int NULL,
    UseFull int NULL,
    Integral int NULL,
    Thickness int NULL,
    Weight int NULL,
    Soft int NULL,
    Breathable int NULL,
    PRIMARY KEY (SAID)
);

CREATE TABLE N_Style_Assess_Detail (
    SADID int NOT NULL AUTO_INCREMENT,
    StyleID int NULL,
    Stars int NULL,
    UserAmount int NULL,
    DetailType int NULL,
    PRIMARY KEY (SADID)
);

CREATE TABLE N_Style_Assess_SizeStatistics (
    SASSID int NOT NULL AUTO_INCREMENT,
    StyleID int NULL,
    SSValue int NULL,
    SSNum int NULL,
    PRIMARY KEY (SASSID)
);

CREATE TABLE N_Style_Assess_Statistics (
    StyleID int NOT NULL,
    Colligation decimal(18,2) NULL,
    Appearance decimal(18,2) NULL,
    Comfort decimal(18,2) NULL,
    PRIMARY KEY (StyleID)
);

CREATE TABLE N_Style_Attribute (
    SAAID int NOT NULL AUTO_INCREMENT,
    StyleID int NOT NULL DEFAULT 0,
    CPVID int NOT NULL DEFAULT 0,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (SAAID)
);

CREATE TABLE N_Style_Category (
    SACID int NOT NULL AUTO_INCREMENT,
    StyleID int NULL,
    PCID int NULL,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    SortVal int NULL DEFAULT 0,
    PRIMARY KEY (SACID)
);

-- StyleID comes from ProcGetIDFromSerial(1), so no AUTO_INCREMENT
CREATE TABLE N_Style_Infomation (
    StyleID int NOT NULL,
    Name varchar(50) NULL,
    Description text NULL,
    Commend text NULL,
    Recommended varchar(500) NULL,
    Related varchar(500) NULL,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    IsOff int NULL,
    IsShow int NULL,
    Thickness int NULL,
    Temperature int NULL,
    SizeID int NULL,
    PRIMARY KEY (StyleID)
);

-- exactly these 4 columns in this order: CancelBindProduct does INSERT INTO N_Style_Product SELECT @StyleID, productcode, addtime, rowIndex FROM #T
CREATE TABLE N_Style_Product (
    StyleID int NOT NULL,
    ProductCode varchar(20) NOT NULL,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    SortVal int NULL,
    PRIMARY KEY (StyleID, ProductCode)
);

-- rows SPID 1-4 must exist: N_Style_Infomation.Insert creates N_Style_PropertyConfig rows for SPID 1,2,3,4
CREATE TABLE N_Style_Property (
    SPID int NOT NULL AUTO_INCREMENT,
    Name varchar(50) NULL,
    Mark varchar(200) NULL,
    SelBakImg varchar(255) NULL,
    UnSelBakImg varchar(255) NULL,
    DataField varchar(50) NULL,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (SPID)
);

CREATE TABLE N_Style_PropertyConfig (
    SPCID int NOT NULL AUTO_INCREMENT,
    StyleID int NULL,
    SPID int NULL,
    Position int NULL,
    SortVal int NULL,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    UpdateTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (SPCID)
);

CREATE TABLE N_Style_Question (
    StyleID int NOT NULL,
    ProductCode varchar(20) NOT NULL,
    QID int NOT NULL,
    PRIMARY KEY (StyleID, ProductCode, QID)
);

-- SizeID comes from ProcGetIDFromSerial(3), so no AUTO_INCREMENT
CREATE TABLE N_Style_Size (
    SizeID int NOT NULL,
    Name varchar(50) NULL,
    Description varchar(200) NULL,
    Url varchar(120) NULL,
    `Div` varchar(150) NULL,
    PCID int NOT NULL DEFAULT 0,
    IsEnable tinyint(1) NULL,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (SizeID)
);

CREATE TABLE N_Style_Washing (
    SAWID int NOT NULL AUTO_INCREMENT,
    StyleID int NOT NULL DEFAULT 0,
    WID int NOT NULL DEFAULT 0,
    IsEnable tinyint(1) NOT NULL DEFAULT 0,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (SAWID)
);

-- read only via SELECT *; only CommendID/CommendTime are visible; may be a view in the original
CREATE TABLE new_Msn_sendEmail (
    CommendID int NULL,
    CommendTime datetime NULL
);

-- read only via SELECT *; only CommendUerID/CommendTime are visible; may be a view in the original
CREATE TABLE new_msnFriends (
    CommendUerID int NULL,
    CommendTime datetime NULL
);

-- Id is not named in the code; the INSERT ends with select @@IDENTITY, so an identity key is assumed.
CREATE TABLE OnlinePaymentLog (
    Id int NOT NULL AUTO_INCREMENT,
    PayLogId int,
    PostTime datetime DEFAULT CURRENT_TIMESTAMP,
    PaymentTypeId varchar(10),
    PaymentMoney decimal(18,2),
    PaymentStatus int,
    Url varchar(1000),
    Remark varchar(1000),
    PRIMARY KEY (Id)
);

CREATE TABLE OrderDetail (
    FormCode bigint NOT NULL,
    ProductCode varchar(25) NOT NULL,
    ProductName varchar(255),
    Unit varchar(255),
    OrderAmount int NOT NULL DEFAULT 0,
    SellPrice decimal(18,2) NOT NULL DEFAULT 0,
    PremiumID int,
    Size varchar(255),
    SuitCode varchar(25) NOT NULL DEFAULT '0',
    SuitRowNo int NOT NULL DEFAULT 0,
    AfterSales int NOT NULL DEFAULT 0,
    ReturnsNum int NOT NULL DEFAULT 0,
    DistributeAmount int,
    Discount decimal(9,2),
    Points int,
    PresentPoint int,
    IsLargess int,
    IsSpecial int,
    IsShortInSize int,
    PRIMARY KEY (FormCode, ProductCode, SuitCode, SuitRowNo)
);

-- Insert/Select only; the columns and key of OrderDetail.
CREATE TABLE OrderDetail1 LIKE OrderDetail;

CREATE TABLE OrderForm (
    FormCode bigint NOT NULL,
    UserID int NOT NULL DEFAULT 0,
    UserName varchar(50),
    UserTrueName varchar(50),
    UserType int,
    MoneyType varchar(10),
    Price decimal(18,2) NOT NULL DEFAULT 0,
    PaidPrice decimal(18,2) NOT NULL DEFAULT 0,
    Addressee varchar(50),
    CountryID char(3),
    Province varchar(60),
    City varchar(60),
    Area varchar(60),
    AreaID varchar(20),
    Address varchar(255),
    Postalcode varchar(10),
    Phone varchar(50),
    MobilePhone varchar(50),
    TransferID char(2),
    TransferWay varchar(50),
    TransferPrice decimal(18,2) NOT NULL DEFAULT 0,
    AdditionalPrice decimal(18,2) NOT NULL DEFAULT 0,
    CallBefore tinyint(1) NOT NULL DEFAULT 0,
    ReceiveTime varchar(50),
    PostTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    UpdateTime datetime DEFAULT CURRENT_TIMESTAMP,
    DeliverTime datetime,
    FinishTime datetime,
    Status int NOT NULL DEFAULT 0,
    NeedInvoice tinyint(1) NOT NULL DEFAULT 0,
    InvoiceTitle varchar(100),
    InvoiceType varchar(50),
    SysInvoiceNo varchar(50),
    TaxInvoiceNo varchar(50),
    Comment varchar(500),
    Email varchar(100),
    PaymentTypeID char(2),
    PaymentType varchar(50),
    IsCasing tinyint(1) NOT NULL DEFAULT 0,
    Words varchar(500),
    FormType tinyint unsigned NOT NULL DEFAULT 0,
    CSNo varchar(20),
    CSName varchar(50),
    HouseCode varchar(20),
    MediaCode varchar(50),
    WebSource int,
    IsModify tinyint(1) NOT NULL DEFAULT 0,
    GotoCancel tinyint(1) NOT NULL DEFAULT 0,
    IsUrgent tinyint(1) NOT NULL DEFAULT 0,
    AfterSales int NOT NULL DEFAULT 0,
    ExpressCompanyID int,
    IsDistribute int,
    WebSourceSon_UserName varchar(50),
    WebSourceUserName varchar(50),
    IsNew int,
    PremiumPartPrice decimal(18,2),
    UserLevel int,
    Points int,
    PaidPoint int,
    CashonDeliveryType int,
    FatherCode bigint,
    OrderType int,
    PRIMARY KEY (FormCode)
);

-- The columns and key of OrderForm (the code writes it from DataClasses.OrderForm).
CREATE TABLE OrderForm1 LIKE OrderForm;

-- Only read here (written by procedures w_OrderForm1_UserCancel / ProcOrderFormUserCancel2); AutoID identity assumed.
CREATE TABLE OrderFormCancel (
    AutoID bigint NOT NULL AUTO_INCREMENT,
    FormCode bigint,
    FatherCode bigint,
    CopyFlag int,
    CancelStatus int,
    PRIMARY KEY (AutoID)
);

-- The last order number given per source and day (ProcOrderFormGetNo_Web).
CREATE TABLE OrderFormNo (
    Source int NOT NULL,
    NoDate date NOT NULL,
    LatestNo int NOT NULL,
    PRIMARY KEY (Source, NoDate)
);

-- The last order glide number given (getOrderGlideID); one row, made by the first call.
CREATE TABLE OrderGlide (
    ID int NOT NULL PRIMARY KEY,
    LatestID int NOT NULL
);

CREATE TABLE OrderLog (
    LogID int NOT NULL AUTO_INCREMENT,
    FormCode bigint NOT NULL DEFAULT 0,
    Operater varchar(50),
    IP varchar(50),
    LogTxt varchar(1000),
    LogTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    StatusID int,
    PRIMARY KEY (LogID)
);

CREATE TABLE OrderPay_Log (
    ID int NOT NULL AUTO_INCREMENT,
    OrderCode bigint NOT NULL DEFAULT 0,
    PayMoney decimal(18,2) NOT NULL DEFAULT 0,
    IsPay tinyint(1) NOT NULL DEFAULT 0,
    PayDateTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (ID)
);

CREATE TABLE OrderPay_Log1 LIKE OrderPay_Log;

-- Key is Autoid (read, never inserted); the generated Update is keyed by PayLogID instead.
CREATE TABLE OrderPay_Log_Detail (
    Autoid int NOT NULL AUTO_INCREMENT,
    PayLogID int NOT NULL DEFAULT 0,
    PaymentTypeID char(2),
    Amt_Txn decimal(18,2) NOT NULL DEFAULT 0,
    Amt_Red decimal(18,2) NOT NULL DEFAULT 0,
    Amt_Vch decimal(18,2) NOT NULL DEFAULT 0,
    Amt_Pot decimal(18,2) NOT NULL DEFAULT 0,
    AddTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (Autoid)
);

CREATE TABLE OrderPayment (
    AutoID int NOT NULL AUTO_INCREMENT,
    FormCode bigint NOT NULL DEFAULT 0,
    PaymentTypeID char(2),
    PaymentBank varchar(255),
    PaymentComment text,
    PaymentSum decimal(18,2) NOT NULL DEFAULT 0,
    PaymentTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CardNum varchar(255),
    MoneyType varchar(50),
    InputMan varchar(50),
    ByPeople varchar(50),
    IsCancel tinyint(1) NOT NULL DEFAULT 0,
    PRIMARY KEY (AutoID)
);

-- Only read here (written by procedure w_OrderPayRequest_PayChinaBank); columns from the class and the read queries, AutoID identity assumed.
CREATE TABLE OrderPayRequest (
    AutoID int NOT NULL AUTO_INCREMENT,
    UserID int,
    FormCode bigint,
    FatherCode bigint,
    PaymentTypeID char(2),
    PaymentBank varchar(255),
    PaymentComment text,
    PayPoints int,
    PaymentSum decimal(18,2),
    PaymentTime datetime,
    CardNum varchar(50),
    CardPwd varchar(50),
    Status int DEFAULT 0,
    CopyFlag int,
    PayType int,
    PRIMARY KEY (AutoID)
);

-- Lookup table, only read (select statusname ... where statusid=n).
CREATE TABLE orderstatus (
    statusid int NOT NULL,
    statusname varchar(50),
    PRIMARY KEY (statusid)
);

CREATE TABLE OrderSuit (
    FormCode bigint NOT NULL,
    SuitRowNo int NOT NULL,
    SuitCode varchar(25) NOT NULL,
    SuitName varchar(100),
    VPrice decimal(18,2) NOT NULL DEFAULT 0,
    Price decimal(18,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (FormCode, SuitRowNo, SuitCode)
);

-- Insert/Select only; the columns and key of OrderSuit.
CREATE TABLE OrderSuit1 LIKE OrderSuit;

CREATE TABLE P_Exchange_Card (
    PECID bigint NOT NULL AUTO_INCREMENT,
    PEIID int,
    CardNO varchar(50),
    Password varchar(50),
    Block varchar(20),
    IsAvailable int,
    IsExchanged int,
    StartTime datetime,
    EndTime datetime,
    PRIMARY KEY (PECID)
);

CREATE TABLE P_Exchange_Detail (
    PEDID bigint NOT NULL AUTO_INCREMENT,
    PEIID int,
    PECID bigint,
    UserID bigint,
    Points int,
    Time datetime DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (PEDID)
);

CREATE TABLE P_Exchange_Infomation (
    PEIID int NOT NULL AUTO_INCREMENT,
    PEPID int,
    Name varchar(100),
    Title varchar(200),
    Description text,
    Img varchar(200),
    UseInfo text,
    Type int,
    Point int,
    Amount int,
    AvailableNum int,
    DayLimit int,
    IsEnable int,
    IsDel int,
    IsShow int DEFAULT 0,
    StartTime datetime,
    EndTime datetime,
    Time datetime DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (PEIID)
);

CREATE TABLE P_Exchange_Log (
    PELID bigint NOT NULL AUTO_INCREMENT,
    PEIID int,
    OperUser varchar(50),
    Approval varchar(50),
    Content text,
    Time datetime DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (PELID)
);

CREATE TABLE P_Exchange_Partner (
    PEPID int NOT NULL AUTO_INCREMENT,
    Name varchar(100),
    Description text,
    Url varchar(200),
    Connect varchar(200),
    Time datetime DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (PEPID)
);

CREATE TABLE Payments (
    PaymentTypeID char(2) NOT NULL,
    PaymentType varchar(50),
    Intro text,
    PRIMARY KEY (PaymentTypeID)
);

-- Products sold for points: PointPrice money plus Points points, or ChangePoint points alone
-- (0: not to be had for points alone).
CREATE TABLE PointProduct (
    ProductCode varchar(20) NOT NULL PRIMARY KEY,
    PointPrice decimal(18,2) NOT NULL DEFAULT 0,
    Points int NOT NULL DEFAULT 0,
    ChangePoint int NOT NULL DEFAULT 0
);

CREATE TABLE Premium (
    PremiumID int NOT NULL AUTO_INCREMENT,
    ProductCode varchar(20),
    PremiumStart datetime,
    PremiumEnd datetime,
    PremiumPrice decimal(18,2),
    IsVip tinyint(1),
    IsCancel tinyint(1) NOT NULL DEFAULT 0,
    PRIMARY KEY (PremiumID)
);

CREATE TABLE Product (
    ProductCode varchar(20) NOT NULL,
    DirCode varchar(20),
    RootCode char(2),
    ProductName varchar(100),
    Image varchar(200),
    Intro text,
    BrandID int,
    ForOrder int NOT NULL DEFAULT 0,
    Storage int NOT NULL DEFAULT 0,
    Unit char(10),
    MoneyType varchar(10),
    VPrice decimal(18,2) NOT NULL DEFAULT 0,
    Price decimal(18,2) NOT NULL DEFAULT 0,
    SPrice decimal(18,2),
    SalesFlag int DEFAULT 0,
    AddTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    IsSuit tinyint(1) NOT NULL DEFAULT 0,
    IsOff tinyint(1) NOT NULL DEFAULT 0,
    IsShow tinyint(1) NOT NULL DEFAULT 0,
    IsDuanMa tinyint(1) DEFAULT 0,
    AlarmNum int NOT NULL DEFAULT 0,
    LatestIsOnTime datetime,
    LatestIsOffTime datetime,
    redundancy1 int,
    PRIMARY KEY (ProductCode)
);

CREATE TABLE Product_Color_Photo (
    RootCode char(2) NOT NULL,
    CategoryCode char(4) NOT NULL,
    ParaNo int NOT NULL,
    Prodcutcode varchar(20) NOT NULL,
    PropCode varchar(20) NOT NULL,
    Url varchar(255),
    PRIMARY KEY (RootCode, CategoryCode, ParaNo, Prodcutcode, PropCode)
);

CREATE TABLE Product_Photo (
    ID int NOT NULL AUTO_INCREMENT,
    ProductCode varchar(20),
    Image varchar(200),
    ImageNote varchar(200),
    IsMain tinyint(1),
    UpLoadDate datetime,
    PRIMARY KEY (ID)
);

CREATE TABLE Product_Sales (
    ProductID varchar(20) NOT NULL,
    ProductName varchar(100),
    Amount int,
    LastTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    IsHot int,
    IsDefault int,
    PRIMARY KEY (ProductID)
);

CREATE TABLE Product_Video (
    ID int NOT NULL AUTO_INCREMENT,
    ProductCode varchar(20),
    VideoFileName varchar(200),
    FileExt varchar(10),
    VideoNote varchar(200),
    IsMain tinyint(1),
    UpLoadDate datetime,
    PRIMARY KEY (ID)
);

CREATE TABLE ProductComments (
    Id int NOT NULL AUTO_INCREMENT,
    ProductID varchar(20),
    UserID int,
    UserName varchar(50),
    Title varchar(200),
    AddTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    AddText text,
    ReText text,
    ReTime datetime,
    AdminID int,
    ISRe int,
    IsOff int,
    IsHot int,
    UpdateTime datetime,
    PRIMARY KEY (Id)
);

-- Only use: insert into PromotionOrders (FormCode); key is a guess.
CREATE TABLE PromotionOrders (
    FormCode bigint NOT NULL,
    PRIMARY KEY (FormCode)
);

-- Codes of the dated campaigns (GetCodes_0408, _0506, _0727, _TenPay, GetCodes{Slot}_0825,
-- IsOver_0825, ProcPromotion_0621): a code handed out while now is in its window; for 0825 one
-- code per slot; for 0621 the activity (SP_Card_Exp.ActivitiesID) of the coupons given to an
-- order of at least Price.
CREATE TABLE PromotionCodes (
    ID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Campaign varchar(20) NOT NULL,
    Slot int NOT NULL DEFAULT 0,
    Code varchar(50) NOT NULL,
    Price decimal(18,2) NOT NULL DEFAULT 0,
    BeginTime datetime NOT NULL,
    EndTime datetime NOT NULL
);

-- Presents (n_PresentByProductIDsAndCateIds): buying ProductCode, or a product of category PCID,
-- gets Amount of the product PresentCode while now is in the window.
CREATE TABLE Present (
    PresentID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ProductCode varchar(20) NULL,
    PCID int NULL,
    PresentCode varchar(20) NOT NULL,
    Amount int NOT NULL DEFAULT 1,
    BeginTime datetime NOT NULL,
    EndTime datetime NOT NULL
);

-- Only read (statistics connection TJConn); key is a guess.
CREATE TABLE rs_product_by_purchase (
    productCode varchar(20) NOT NULL,
    rsProductCode varchar(20) NOT NULL,
    rsOrder int,
    PRIMARY KEY (productCode, rsProductCode)
);

-- Only read (statistics connection TJConn); key is a guess.
CREATE TABLE rs_product_by_user_browse (
    productCode varchar(20) NOT NULL,
    rsProductCode varchar(20) NOT NULL,
    rsOrder int,
    PRIMARY KEY (productCode, rsProductCode)
);

-- The numbering series of ProcGetIDFromSerial: the last id handed out per SysFlag (1 StyleID,
-- 3 SizeID).
CREATE TABLE Serial (
    SysFlag int NOT NULL,
    SerialID int NOT NULL DEFAULT 0,
    PRIMARY KEY (SysFlag)
);

CREATE TABLE Source_Feedback (
    ID int NOT NULL AUTO_INCREMENT,
    AddTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Source varchar(50),
    Isoff tinyint(1) NOT NULL DEFAULT 0,
    Url varchar(255),
    PRIMARY KEY (ID)
);

-- Rows are created outside this code; it only assigns and reads cards (WHERE UserID=0 AND isUse=0).
CREATE TABLE SP_Card_Exp (
    ID int NOT NULL AUTO_INCREMENT,
    CardID varchar(50),
    CardPassword varchar(50),
    Note varchar(200),
    UserID int NOT NULL DEFAULT 0,
    isUse int NOT NULL DEFAULT 0,
    ActivitiesID int,
    SendTime datetime,
    PRIMARY KEY (ID)
);

-- The generated Update names a detail by SelfCode and ProductCode.
CREATE TABLE SP_SelfDetail (
    SelfCode varchar(20) NOT NULL,
    ProductCode varchar(20) NOT NULL,
    ProductName varchar(100),
    MustNum int NOT NULL DEFAULT 0,
    PRIMARY KEY (SelfCode, ProductCode)
);

-- The generated Update names a suit by SelfCode. Text and QuotaPrice are only read.
CREATE TABLE SP_SelfSuit (
    SelfCode varchar(20) NOT NULL,
    SelfName varchar(50),
    Amount int NOT NULL DEFAULT 0,
    Discount decimal(18,2) NOT NULL DEFAULT 0,
    Text text,
    BeginTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    EndTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    IsTrue tinyint(1) NOT NULL DEFAULT 0,
    CreateTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    QuotaPrice decimal(18,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (SelfCode)
);

-- Only read, in one join (Company.CompanyID = Storehouse.ParentNo); key is a guess.
CREATE TABLE Storehouse (
    HouseCode varchar(20) NOT NULL,
    ParentNo varchar(20),
    PRIMARY KEY (HouseCode)
);

CREATE TABLE Suit (
    SuitCode varchar(25) NOT NULL,
    SuitName varchar(100),
    MoneyType varchar(10),
    VPrice decimal(18,2) NOT NULL DEFAULT 0,
    Price decimal(18,2) NOT NULL DEFAULT 0,
    BrandID int,
    Image varchar(200),
    Intro text,
    AddTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    IsShow tinyint(1) NOT NULL DEFAULT 0,
    PRIMARY KEY (SuitCode)
);

CREATE TABLE SuitProduct (
    SuitCode varchar(25) NOT NULL,
    ProductCode varchar(20) NOT NULL,
    ProductName varchar(100),
    Unit char(10),
    Amount int NOT NULL DEFAULT 0,
    OrgPrice decimal(18,2) NOT NULL DEFAULT 0,
    NewPrice decimal(18,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (SuitCode, ProductCode)
);

-- Only read (select source from unionagent where userid=n); key is a guess.
CREATE TABLE unionagent (
    userid int NOT NULL,
    source varchar(50),
    PRIMARY KEY (userid)
);

CREATE TABLE UnionCardSource (
    CardID varchar(50) NOT NULL,
    Source varchar(50) NOT NULL,
    PRIMARY KEY (CardID, Source)
);

CREATE TABLE User_Product_Cart (
    UserID int NOT NULL,
    ProductCode varchar(20) NOT NULL,
    Amount int NOT NULL DEFAULT 0,
    ProductName varchar(100),
    AddTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    UpdateTime datetime DEFAULT CURRENT_TIMESTAMP,
    IsOff bigint NOT NULL DEFAULT 0,
    PRIMARY KEY (UserID, ProductCode)
);

CREATE TABLE User_Suit_Cart (
    ID int NOT NULL AUTO_INCREMENT,
    UserID int NOT NULL DEFAULT 0,
    SuitCode varchar(25),
    Amount int NOT NULL DEFAULT 0,
    AddTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    UpdateTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    IsOff tinyint(1) NOT NULL DEFAULT 0,
    PRIMARY KEY (ID)
);

CREATE TABLE User_Vote (
    ID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Count int NOT NULL DEFAULT 0,
    UserID int NULL
);

-- A user's account: money balance and points (ProcBankGetUserMoney, ProcBankSetUserMoneyEx*,
-- ProcBankSetPoints2), and the logs of their changes.
CREATE TABLE UserBank (
    UserID int NOT NULL PRIMARY KEY,
    UserMoney decimal(18,2) NOT NULL DEFAULT 0,
    Points int NOT NULL DEFAULT 0
);

CREATE TABLE UserMoneyLog (
    ID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    UserID int NOT NULL,
    Money decimal(18,2) NOT NULL,
    GiftSum decimal(18,2) NOT NULL DEFAULT 0,
    Balance decimal(18,2) NOT NULL,
    FormCode bigint,
    PaymentTypeID char(2),
    InputMan varchar(20),
    ByPeople varchar(20),
    Remark varchar(1000),
    IP varchar(20),
    AddTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE UserPointsLog (
    ID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    UserID int NOT NULL,
    Points int NOT NULL,
    Balance int NOT NULL,
    RelateCode varchar(50),
    InputMan varchar(20),
    ByPeople varchar(20),
    Remark varchar(1000),
    IP varchar(20),
    IOType int,
    Consume decimal(18,2),
    PointRate decimal(18,2),
    AddTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- The blacklist CheckUserInblacklist reads (by user name, or user id when one is given); no code
-- here writes it.
CREATE TABLE UserBlacklist (
    ID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    UserID int NULL,
    UserName varchar(100) NULL,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE UserDetail (
    UserID int NOT NULL PRIMARY KEY,
    Birthday datetime NULL,
    AddressType varchar(100) NULL,
    Height varchar(20) NULL,
    Weight varchar(20) NULL,
    MarriageStatus varchar(10) NULL,
    ChildBirthday datetime NULL,
    EducationLevel varchar(10) NULL,
    Vocation varchar(10) NULL,
    Industry varchar(10) NULL,
    MonthEarning varchar(20) NULL,
    ShoeSize varchar(20) NULL,
    FavorateColor varchar(4000) NULL,
    OftenClothesCategory varchar(4000) NULL,
    FavorClothesBrand varchar(4000) NULL,
    Interest text NULL,
    SelfIntro text NULL,
    UpdateTime datetime NULL
);

CREATE TABLE UserLevel (
    LevelID int NOT NULL PRIMARY KEY,
    LevelName varchar(50) NULL,
    Discount decimal(18,2) NOT NULL DEFAULT 0
);

-- A user's VIP level and its validity (ProcUserLevelInfo writes, ProcUserLevelInfoGet reads).
CREATE TABLE UserLevelInfo (
    UserID int NOT NULL PRIMARY KEY,
    LevelID int NULL,
    UsefulLife int NULL,
    BeginTime datetime NULL,
    EndTime datetime NULL,
    Remark varchar(200) NULL,
    SetTime datetime NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE UserLoginLog (
    ID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    UserID int NULL,
    LoginTime datetime NULL,
    LoginIP varchar(50) NULL,
    UserType int NULL
);

CREATE TABLE Users (
    UserID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    UserType int NULL,
    LevelID int NULL,
    UserName varchar(50) NULL,
    UserPwd varchar(64) NULL,
    TrueName varchar(50) NULL,
    Email varchar(100) NULL,
    Phone varchar(50) NULL,
    Mobile varchar(50) NULL,
    Address varchar(255) NULL,
    Postalcode char(10) NULL,
    Question varchar(100) NULL,
    Answer varchar(100) NULL,
    RegTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    LastLogin datetime NULL,
    LastIP varchar(50) NULL,
    Source tinyint unsigned NULL,
    EduLevel varchar(20) NULL,
    Vocation varchar(50) NULL,
    CountryID char(3) NULL,
    Province varchar(60) NULL,
    City varchar(60) NULL,
    Area varchar(60) NULL,
    SourceID varchar(50) NULL,
    NewID int NULL,
    NewUserName varchar(50) NULL,
    FirstShopping datetime NULL,
    IsOld tinyint(1) NULL,
    Sex int NOT NULL DEFAULT 0,
    WebSourceID int NULL,
    WebSourceUserName varchar(50) NULL,
    WebSourceSon_UserName varchar(50) NULL
);

CREATE TABLE UserType (
    UserType int NOT NULL PRIMARY KEY,
    UserTypeName varchar(50) NULL
);

CREATE TABLE Visi (
    ID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    AddTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Url varchar(500) NULL,
    WebSourceUserName varchar(50) NULL,
    IP varchar(50) NULL
);

-- Only read here (warehouse list in Proc/Select.cs); key assumed.
CREATE TABLE Warehouse (
    WareHouseID varchar(20) NOT NULL PRIMARY KEY,
    WareHouseName varchar(50) NULL
);

CREATE TABLE Web_Clinck (
    ID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    WebSourceUserName varchar(50) NULL,
    IP varchar(50) NULL,
    Url varchar(500) NULL,
    WebSourceSon_UserName varchar(50) NULL,
    VisiTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE WebSource (
    ID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    WebSourceName varchar(100) NULL,
    WebSourceText varchar(500) NULL,
    AddDate datetime NULL DEFAULT CURRENT_TIMESTAMP,
    Password varchar(50) NULL,
    WebSourceUserName varchar(50) NULL,
    CategoryID int NULL
);

CREATE TABLE WebSource_Category (
    CategoryID int NOT NULL PRIMARY KEY,
    CategoryName varchar(50) NULL,
    CategoryText varchar(500) NULL,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP
);

-- A member's activity codes and the source URL each came from (w_Insert_WebSource_MemberActivities).
CREATE TABLE WebSource_MemberActivities (
    ID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    UserID int NULL,
    UserName varchar(50) NULL,
    ActiveNumber varchar(70) NULL,
    SourceURL varchar(50) NULL,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE WebSource_RUrl (
    ID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    WebSourceID int NOT NULL DEFAULT 0,
    WebSource_URL varchar(500) NULL,
    IPAddress varchar(50) NULL,
    AddDate datetime NULL,
    WebSourceUserName varchar(50) NULL,
    WebSourceSon_UserName varchar(50) NULL
);

CREATE TABLE XMedia (
    AutoID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    MediaCode varchar(50) NULL,
    MediaName varchar(50) NULL,
    IsExpire tinyint(1) NOT NULL DEFAULT 0
);

-- Types follow the DataClass: DBOper binds ActCode as VarChar and ActName/ActDesc/ActProductCode as Int (shifted).
CREATE TABLE w_Activities (
    ActCode int NOT NULL PRIMARY KEY,
    ActName varchar(100) NULL,
    ActDesc text NULL,
    ActStartTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ActEndTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ActProductCode varchar(50) NULL,
    ActIsEnabled int NOT NULL DEFAULT 0
);

-- Key name not in the code (only read back through @@IDENTITY); ID assumed.
CREATE TABLE w_ActivitiesTable (
    ID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ActiveName varchar(200) NULL,
    ActiveNote varchar(200) NULL,
    IsCheck int NULL,
    SendMsg varchar(500) NULL
);

CREATE TABLE w_ActPass (
    PassID varchar(50) NOT NULL PRIMARY KEY,
    ActCode int NOT NULL DEFAULT 0,
    IsUsed int NOT NULL DEFAULT 0,
    UseTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE w_AdvertiseList (
    ID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    AdsID varchar(50) NULL,
    AdsPlace varchar(100) NULL,
    AdsContent text NULL,
    IsWork tinyint(1) NULL
);

CREATE TABLE w_Assess (
    AssessID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    FormCode bigint NOT NULL DEFAULT 0,
    ProductCode varchar(20) NULL,
    UserID int NOT NULL DEFAULT 0,
    ATitle varchar(100) NULL,
    AText text NULL,
    AOverall int NOT NULL DEFAULT 0,
    AAppearance int NOT NULL DEFAULT 0,
    ASnug int NOT NULL DEFAULT 0,
    ASize int NOT NULL DEFAULT 0,
    AIsDisplay tinyint(1) NULL,
    APostTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    AIsGood tinyint(1) NULL,
    AUseless int NULL,
    AUsefull int NULL,
    AIntegral int NULL
);

CREATE TABLE w_AssessSizeStatistics (
    ASSID int NOT NULL PRIMARY KEY,
    ProductCode varchar(20) NULL,
    ASSValue int NOT NULL DEFAULT 0,
    ASSNum int NOT NULL DEFAULT 0
);

CREATE TABLE w_AssessStatistics (
    ASID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ProductCode varchar(20) NULL,
    ASOverall decimal(18,2) NOT NULL DEFAULT 0,
    ASSnug decimal(18,2) NOT NULL DEFAULT 0,
    ASAppearance decimal(18,2) NOT NULL DEFAULT 0
);

-- No key in the code. AddTime and IsCanel are never inserted; queries order by AddTime and filter IsCanel=0.
CREATE TABLE w_CampaignAndOrderFormRelation (
    CampaignId int NULL,
    OperId int NULL,
    UserId int NULL,
    ClothesCode varchar(20) NULL,
    Amount int NULL,
    IsNormal tinyint(1) NULL,
    FormCode bigint NULL,
    PostTime datetime NULL,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    IsCanel int NULL DEFAULT 0
);

CREATE TABLE w_CategoryPhotos (
    PhotoID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    PCID int NOT NULL DEFAULT 0,
    PhotoName varchar(100) NULL,
    PhotoNote varchar(500) NULL,
    PhotoHtml varchar(2000) NULL,
    UploadDate datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE w_CategoryProperty (
    CPID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    PCID int NULL,
    CPNameCN varchar(50) NULL,
    CPNameEN varchar(50) NULL,
    CPDataType varchar(20) NULL,
    CPLength int NOT NULL DEFAULT 0,
    CPUnit varchar(20) NULL,
    CPShowWeight int NULL,
    CPShowHeight int NULL,
    CPShowType int NULL,
    CPDefaultValue varchar(100) NULL,
    CPIsValid int NULL,
    CPOrder int NULL,
    CPInfo varchar(200) NULL,
    CPIsQuery int NULL
);

-- Only read here (written by stored procedures); key assumed.
CREATE TABLE w_categorysort (
    pcid int NOT NULL PRIMARY KEY,
    sortvalue int NULL
);

-- CPSUrl_new is read unqualified in Proc/w_Product_Size.cs (old size chart -> new URL).
CREATE TABLE w_CateProSize (
    CPSID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    PCID int NOT NULL DEFAULT 0,
    CPSUrl varchar(255) NULL,
    CPSDiv varchar(2000) NULL,
    CPSUrl_new varchar(300) NULL
);

CREATE TABLE w_CateProValue (
    CPVID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CPID int NULL,
    CPVname varchar(50) NULL,
    CPVDate datetime NULL DEFAULT CURRENT_TIMESTAMP
);

-- Category closure (category, descendant-or-self); only read and deleted here, filled by stored procedures; key assumed.
CREATE TABLE w_CateSelect (
    PCID int NOT NULL,
    w_P_PCID int NOT NULL,
    PRIMARY KEY (PCID, w_P_PCID)
);

CREATE TABLE w_ClothesAndProduct (
    RID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CTLID int NOT NULL DEFAULT 0,
    ProductCode varchar(50) NULL
);

CREATE TABLE w_ClothesTopicList (
    CTLID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CID int NOT NULL DEFAULT 0,
    w_CTLNameEn varchar(200) NULL,
    CTLName varchar(200) NULL,
    CTLContent text NULL,
    CTLAddDate datetime NULL DEFAULT CURRENT_TIMESTAMP,
    CTLUpdateDate datetime NULL
);

CREATE TABLE w_ClothsCollege (
    CID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CName varchar(50) NULL,
    PCID int NOT NULL DEFAULT 0,
    CInfo varchar(500) NULL
);

CREATE TABLE w_ClothsCollegeCommend (
    ID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CTLID int NULL,
    LinkUrl varchar(255) NULL,
    Title varchar(200) NULL,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP
);

-- Insert-only log; no key in the code.
CREATE TABLE w_Cooperate_Log (
    Source varchar(50) NULL,
    UserID int NULL,
    Addtime datetime NULL,
    IsReg tinyint(1) NULL,
    HostAddress varchar(50) NULL
);

CREATE TABLE w_EmailOrderList (
    ID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Email varchar(128) NULL,
    OrderDateTime datetime NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE w_GetPwdByEmail (
    ID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    UserID int NOT NULL DEFAULT 0,
    CheckNum char(36) NULL,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    ExpireTime datetime NULL,
    IsUsed tinyint(1) NULL
);

CREATE TABLE w_GetPwdByPhone (
    ID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    UserID int NOT NULL DEFAULT 0,
    CheckNum varchar(50) NULL,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    ExpireTime datetime NULL,
    IsUsed tinyint(1) NULL
);

CREATE TABLE w_Images (
    IID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ImgName varchar(64) NULL,
    ImgInfo varchar(200) NULL,
    ImgUrl varchar(200) NULL,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    CID int NULL
);

CREATE TABLE w_ImagesCategory (
    CID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CName varchar(20) NULL,
    CDesc varchar(100) NULL
);

CREATE TABLE w_PartnershipWithGuohang (
    PID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    UserID int NULL,
    CardNum varchar(20) NULL,
    SetTime datetime NULL
);

-- Only read here (SELECT * joined with w_PointAuctionConfig); other columns and the key are unknown.
CREATE TABLE w_PointAuction (
    PAId int NULL,
    PACId int NULL,
    userid int NULL,
    ClothesCode varchar(20) NULL
);

-- Only read here (SELECT *); columns other than the join key are unknown.
CREATE TABLE w_PointAuctionConfig (
    PACId int NOT NULL PRIMARY KEY
);

CREATE TABLE w_ProCatePro (
    PCPID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ProductCode varchar(20) NULL,
    CPVID int NULL
);

CREATE TABLE w_ProControls (
    PConID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    PConName varchar(50) NULL,
    PConCode text NULL,
    PConNote varchar(200) NULL
);

CREATE TABLE w_ProDisplay (
    PDTID int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    PCID int NOT NULL DEFAULT 0,
    PConIDs varchar(128) NULL
);

-- ProductID/Url are the live columns (N_Style_Product, N_Product); the rest come from the generated DM/DC/DBOper, a copy of Product_Color_Photo,
-- whose rows have no ProductID (NULL, which the unique key lets stand more than once)
CREATE TABLE w_Product_Color_Photo (
    ProductID varchar(20) NULL,
    Url varchar(255) NULL,
    RootCode char(2) NULL,
    CategoryCode char(4) NULL,
    ParaNo int NOT NULL DEFAULT 0,
    Prodcutcode varchar(20) NULL,
    PropCode varchar(20) NULL,
    UNIQUE KEY (ProductID)
);

CREATE TABLE w_Product_RecentSale_Detil (
    ID int NOT NULL AUTO_INCREMENT,
    PCID int NULL,
    RSID int NULL,
    RSOrder int NULL,
    PRIMARY KEY (ID)
);

CREATE TABLE w_Product_RecentSales (
    RSID int NOT NULL AUTO_INCREMENT,
    PCID int NOT NULL DEFAULT 0,
    RSSubject varchar(200) NULL,
    RSContent text NULL,
    RSImg varchar(255) NULL,
    RSUrl varchar(255) NULL,
    RSValid int NULL,
    RSTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    RSOrder int NULL,
    PRIMARY KEY (RSID)
);

-- only read (DB/Product_Sales.cs GetProductSales7DayHot); key guessed
CREATE TABLE w_Product_Sales (
    ProductID varchar(20) NOT NULL,
    SumType int NOT NULL,
    SaleAmount int NULL,
    PRIMARY KEY (ProductID, SumType)
);

CREATE TABLE w_Product_Size (
    SID int NOT NULL AUTO_INCREMENT,
    Mark varchar(50) NULL,
    Description varchar(300) NULL,
    Url varchar(300) NULL,
    `Div` text NULL,
    PCID int NOT NULL DEFAULT 0,
    IsQuery int NULL,
    PRIMARY KEY (SID)
);

CREATE TABLE w_Product_Washing_Note (
    ID int NOT NULL AUTO_INCREMENT,
    ImgPath varchar(100) NULL,
    Note varchar(100) NULL,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    SelectValue int NULL,
    PRIMARY KEY (ID)
);

CREATE TABLE w_ProductAndWashing (
    ID int NOT NULL AUTO_INCREMENT,
    WID int NOT NULL DEFAULT 0,
    ProductCode varchar(20) NULL,
    IsCancel tinyint(1) NOT NULL DEFAULT 0,
    CreateTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (ID)
);

-- only read here (P/w_Category_Style_Rule.cs); Temp/Ply from the GetOrSetProductAttribute parameters
CREATE TABLE w_ProductAttribute (
    ProductCode varchar(20) NOT NULL,
    IsNew tinyint(1) NULL,
    IsNewTime datetime NULL,
    Temp int NULL,
    Ply int NULL,
    PRIMARY KEY (ProductCode)
);

CREATE TABLE w_ProductCategorys (
    PCID int NOT NULL AUTO_INCREMENT,
    CategoryName varchar(64) NULL,
    ParentID int NOT NULL DEFAULT 0,
    CategoryInfo varchar(128) NULL,
    CreateTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    ProductCount int NULL,
    PCLink varchar(356) NULL,
    IsShow int NOT NULL DEFAULT 1,
    PRIMARY KEY (PCID)
);

CREATE TABLE w_ProductCommend (
    PKID int NOT NULL AUTO_INCREMENT,
    ProductCode varchar(20) NULL,
    commendText text NULL,
    PRIMARY KEY (PKID)
);

CREATE TABLE w_ProductComment_Re (
    ReCommentID int NOT NULL AUTO_INCREMENT,
    ID int NOT NULL DEFAULT 0,
    UserID int NOT NULL DEFAULT 0,
    ReContent text NULL,
    ReTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    ReCheckTime datetime NULL,
    ReIsCheck tinyint(1) NOT NULL DEFAULT 0,
    ReCheckUser int NOT NULL DEFAULT 0,
    PRIMARY KEY (ReCommentID)
);

CREATE TABLE w_ProductPairUp (
    PPUID int NOT NULL AUTO_INCREMENT,
    ProductCode varchar(20) NULL,
    Pro_ProductCode varchar(20) NULL,
    PPUPhotoName varchar(200) NULL,
    PPUOrder int NULL,
    PPUTitle varchar(200) NULL,
    PPUContent text NULL,
    PRIMARY KEY (PPUID)
);

CREATE TABLE w_ProductPhotos (
    PhotoID int NOT NULL AUTO_INCREMENT,
    ProductCode varchar(20) NULL,
    PhotoPath varchar(256) NULL,
    PhotoNote varchar(200) NULL,
    PhotoType int NOT NULL DEFAULT 0,
    IsMain int NOT NULL DEFAULT 0,
    UpLoadDate datetime NULL DEFAULT CURRENT_TIMESTAMP,
    PhotoSort int NULL,
    PRIMARY KEY (PhotoID)
);

CREATE TABLE w_ProductsAndCategorys (
    PACID int NOT NULL AUTO_INCREMENT,
    PCID int NOT NULL DEFAULT 0,
    ProductCode varchar(20) NULL,
    IsNew int NOT NULL DEFAULT 0,
    PRIMARY KEY (PACID)
);

CREATE TABLE w_ProductsAndSizes (
    AID int NOT NULL AUTO_INCREMENT,
    ProductCode varchar(20) NULL,
    SID int NOT NULL DEFAULT 0,
    PRIMARY KEY (AID)
);

CREATE TABLE w_ProductsAndStyles (
    StyleID int NOT NULL,
    ProductCode varchar(20) NOT NULL,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (StyleID, ProductCode)
);

CREATE TABLE w_ProductStyles (
    StyleID int NOT NULL AUTO_INCREMENT,
    StyleName varchar(20) NULL,
    PCID int NOT NULL DEFAULT 0,
    SortVal int NULL,
    DefaultProduct varchar(20) NULL,
    IsShow int NULL,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    BakCol1 int NULL,
    BakCol2 varchar(100) NULL,
    PRIMARY KEY (StyleID)
);

CREATE TABLE w_PublishAreaPro (
    AreaProID int NOT NULL AUTO_INCREMENT,
    ChannelID int NULL,
    AreaID int NULL,
    AreaName varchar(64) NULL,
    AreaProCount int NULL,
    ProductCode varchar(20) NULL,
    ProductImgUrl varchar(200) NULL,
    ProductName varchar(50) NULL,
    Brand varchar(50) NULL,
    PRIMARY KEY (AreaProID)
);

CREATE TABLE w_PublishAreaStyle_V (
    WPASID int NOT NULL AUTO_INCREMENT,
    StyleID int NOT NULL DEFAULT 0,
    AreaID int NOT NULL DEFAULT 0,
    PRIMARY KEY (WPASID)
);

CREATE TABLE w_PublishChannel_V (
    WPVID bigint NOT NULL AUTO_INCREMENT,
    ChannelID int NOT NULL DEFAULT 0,
    PRIMARY KEY (WPVID)
);

CREATE TABLE w_PublishChannelArea (
    AreaID int NOT NULL AUTO_INCREMENT,
    ChannelID int NULL,
    AreaName varchar(64) NULL,
    NormalCode longtext NULL,
    EditingCode longtext NULL,
    EditTime datetime NULL,
    ReplaceContent varchar(128) NULL,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    LastUpTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (AreaID)
);

-- written by INSERT ... VALUES without a column list: exactly these 4 columns, in this order
CREATE TABLE w_PublishChannelAreaAdverPic (
    AreaID int NOT NULL,
    LabelDescription varchar(200) NULL,
    MultPicture int NULL,
    HtmlID varchar(50) NULL,
    PRIMARY KEY (AreaID)
);

CREATE TABLE w_PublishChannelAreaAdverPicDetail (
    PidID int NOT NULL AUTO_INCREMENT,
    AreaID int NULL,
    ImgURL varchar(255) NULL,
    ImgLink varchar(255) NULL,
    ImgScale int NULL,
    TraceMark varchar(200) NULL,
    PRIMARY KEY (PidID)
);

CREATE TABLE w_PublishChannelAreaPL (
    AreaID int NOT NULL,
    AreaPLContent text NULL,
    IsPCID tinyint(1) NULL,
    PRIMARY KEY (AreaID)
);

CREATE TABLE w_PublishChannelAreaSplitAdverDetail (
    PidID int NOT NULL AUTO_INCREMENT,
    AreaID int NULL,
    ImgURL varchar(255) NULL,
    ImgLink varchar(255) NULL,
    AdTitle varchar(100) NULL,
    sort int NULL,
    TraceMark varchar(200) NULL,
    PRIMARY KEY (PidID)
);

CREATE TABLE w_PublishChannels (
    ChannelID int NOT NULL AUTO_INCREMENT,
    PublID int NOT NULL DEFAULT 0,
    ChannelName varchar(100) NULL,
    ChannelPath varchar(255) NULL,
    ChannelTemplatePath varchar(255) NULL,
    IsUsing int NOT NULL DEFAULT 0,
    AddTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    LastUpdateTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (ChannelID)
);

CREATE TABLE w_PublishChannelXPLMark (
    MID int NOT NULL AUTO_INCREMENT,
    MarkTxt text NULL,
    ChannelID int NULL,
    ChannelName varchar(100) NULL,
    PRIMARY KEY (MID)
);

CREATE TABLE w_PublishType (
    PublID int NOT NULL AUTO_INCREMENT,
    PubName varchar(50) NULL,
    PubEnName varchar(50) NULL,
    PRIMARY KEY (PublID)
);

CREATE TABLE w_SelfSuitPhotos (
    SPID int NOT NULL AUTO_INCREMENT,
    SuitCode varchar(40) NULL,
    ImgPath varchar(500) NULL,
    ImgNote varchar(500) NULL,
    IsMain int NOT NULL DEFAULT 0,
    UpLoadDate datetime NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (SPID)
);

CREATE TABLE w_SelnotecTurnplate (
    ID int NOT NULL AUTO_INCREMENT,
    Name varchar(100) NULL,
    SuperpositionSpan int NULL,
    IsBegin tinyint(1) NULL,
    ConsumePoint int NULL,
    PRIMARY KEY (ID)
);

-- only updated (PrizeString appended per campaign id); rows are created elsewhere
CREATE TABLE w_SelnotecTurnPlateCandidatePrize (
    id int NOT NULL,
    PrizeString text NOT NULL DEFAULT '',
    PRIMARY KEY (id)
);

CREATE TABLE w_SelnotecTurnplateDetail (
    ID int NOT NULL AUTO_INCREMENT,
    TID int NULL,
    PrizeNum int NULL,
    PrizeName varchar(100) NULL,
    PrizeProbability int NULL,
    PrizeType int NULL,
    PrizeValue int NULL,
    ActionRelationID varchar(50) NULL,
    PRIMARY KEY (ID)
);

CREATE TABLE w_SelnotecTurnplateResult (
    ID int NOT NULL AUTO_INCREMENT,
    UserId int NULL,
    PrizeID int NOT NULL DEFAULT 0,
    PrizeTime datetime NULL,
    PlayTimes int NULL,
    PlayTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
    UserName varchar(50) NULL,
    PRIMARY KEY (ID)
);

-- single-row counter (no key); the code expects one seeded row, and nothing in the code creates it
CREATE TABLE w_SelnotecTurnPlateTotalRound (
    TotalRound int NOT NULL DEFAULT 0
);
INSERT INTO w_SelnotecTurnPlateTotalRound (TotalRound) VALUES (0);

CREATE TABLE w_SizeTrans (
    CPSID int NOT NULL,
    SID int NULL,
    HasCopyProduct int NULL,
    PRIMARY KEY (CPSID)
);

CREATE TABLE w_SpecialCategory_ForStyle (
    ID int NOT NULL AUTO_INCREMENT,
    PCID int NULL,
    CategoryName varchar(64) NULL,
    PRIMARY KEY (ID)
);

CREATE TABLE w_SuitPhotos (
    SPID int NOT NULL AUTO_INCREMENT,
    SuitCode varchar(40) NULL,
    ImgPath varchar(500) NULL,
    ImgNote varchar(500) NULL,
    IsMain int NULL,
    UpLoadDate datetime NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (SPID)
);

CREATE TABLE w_SurveyImages (
    SurveyID int NOT NULL,
    ImgFileName varchar(100) NOT NULL,
    LastUploadTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    PRIMARY KEY (SurveyID, ImgFileName)
);

CREATE TABLE w_TodaySales (
    TSID int NOT NULL AUTO_INCREMENT,
    PCID int NULL,
    SalesName varchar(100) NULL,
    SalesText text NULL,
    SalesImg varchar(255) NULL,
    StartDate datetime NULL,
    EndDate datetime NULL,
    SalesUrl varchar(255) NULL,
    PRIMARY KEY (TSID)
);

CREATE TABLE w_UserLogin (
    UserGUID char(36) NOT NULL,
    UserID int NULL,
    LoginTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    LastAccessTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    UserIP varchar(64) NULL,
    PRIMARY KEY (UserGUID)
);

CREATE TABLE w_UserMail_Cause (
    ID int NOT NULL AUTO_INCREMENT,
    IsShow int NULL,
    Sort int NULL,
    Cause varchar(100) NULL,
    PRIMARY KEY (ID)
);

CREATE TABLE w_UserMail_DisOrder (
    ID int NOT NULL AUTO_INCREMENT,
    EMail varchar(100) NULL,
    SelCause varchar(200) NULL,
    TxtCause text NULL,
    IsQuery int NULL,
    PRIMARY KEY (ID)
);

CREATE TABLE w_UserUpFile (
    ImgID bigint NOT NULL AUTO_INCREMENT,
    ProductCode varchar(100) NULL,
    Title varchar(100) NULL,
    PetName varchar(200) NULL,
    City varchar(20) NULL,
    ImgName varchar(200) NULL,
    UserIP varchar(50) NULL,
    SendTime datetime NULL DEFAULT CURRENT_TIMESTAMP,
    IsAudit smallint NULL,
    IsDel smallint NULL,
    PRIMARY KEY (ImgID)
);

-- only read (P/w_Vip_Order.cs)
CREATE TABLE w_Vip_Products (
    ProductCode varchar(20) NOT NULL,
    PRIMARY KEY (ProductCode)
);

-- Orders with VIP products (w_SetVipOrder).
CREATE TABLE w_Vip_Orders (
    OrderCode bigint NOT NULL PRIMARY KEY,
    UserId int NOT NULL,
    IsPoint int NOT NULL DEFAULT 0,
    AddTime datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- MSN referral detail (Proc/Admin_w_MSNRecommend.cs filters RecommendUserID and RegTime); definition inferred.
CREATE VIEW View_w_MsnFriends AS
SELECT f.CommendUerID AS RecommendUserID,
       f.CommendTime AS RegTime
FROM new_msnFriends f;
