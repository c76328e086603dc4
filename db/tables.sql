-- The tables of the shop's database, written for MariaDB (standing in for SQL Server) from the
-- columns the C# code binds and reads. Types: nvarchar -> varchar (utf8mb4), bit -> tinyint(1),
-- money/decimal -> decimal(18,2), uniqueidentifier -> char(36).

-- addresses ---------------------------------------------------------------------------------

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
