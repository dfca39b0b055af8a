-- BriefScan's tables, as the queries in src/zaldeLio/Queries.cs name them (SQL Server).
-- CatalogIDs holds one catalogue id, which the queries put into their SQL unquoted.

CREATE TABLE Accounts (
    AccountID int NOT NULL PRIMARY KEY,
    AccountNumber varchar(20) NOT NULL,
    CompanyName varchar(100) NOT NULL,
    Address1 varchar(100),
    City varchar(50),
    State varchar(2),
    Phone varchar(20),
    CatalogIDs varchar(50) NOT NULL
);

CREATE TABLE Items (
    ItemID int NOT NULL PRIMARY KEY,
    DistributorSKU varchar(20) NOT NULL,
    UPC varchar(12) NOT NULL,
    Description varchar(100) NOT NULL,
    RetailPrice float,
    QtyOnHand int
);

CREATE TABLE ItemAttributes (
    ItemID int NOT NULL,
    AttributeName varchar(50) NOT NULL,
    AttributeValue varchar(255),
    PRIMARY KEY (ItemID, AttributeName)
);

CREATE TABLE PricingScheme (
    ItemID int NOT NULL,
    CatalogID int NOT NULL,
    CPRICE0 float NOT NULL,
    PRIMARY KEY (ItemID, CatalogID)
);

CREATE TABLE WorkOrder (
    AccountID int NOT NULL,
    WorkOrderID int NOT NULL,
    WOType int NOT NULL,
    PRIMARY KEY (AccountID, WorkOrderID)
);

CREATE TABLE WorkOrderItems (
    AccountID int NOT NULL,
    WorkOrderID int NOT NULL,
    ItemID int NOT NULL,
    CatalogID int NOT NULL,
    CaseQty int NOT NULL,
    SingleQty int NOT NULL,
    CDistPrice float NOT NULL,
    SDistPrice float NOT NULL,
    LastQty int NOT NULL,
    OrderCount int NOT NULL,
    LineItemNumber int NOT NULL,
    SpecialFlag varchar(10),
    DiscountAmount varchar(20),
    PriceOverride varchar(20),
    par int NOT NULL,
    inv int NOT NULL,
    RetailPrice float,
    Warehouse int,
    LineComment varchar(255),
    HTDItemCount int,
    PRIMARY KEY (AccountID, WorkOrderID, ItemID)
);

CREATE TABLE OrderHistory (
    OrderNumber int NOT NULL PRIMARY KEY,
    AccountID int NOT NULL,
    DSRAccount varchar(20) NOT NULL,
    ActivateDate datetime NOT NULL
);

CREATE TABLE OrderHistoryItems (
    OrderNumber int NOT NULL,
    ItemID int NOT NULL,
    CQty int NOT NULL,
    PRIMARY KEY (OrderNumber, ItemID)
);
