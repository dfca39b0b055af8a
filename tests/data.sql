-- The tests' own data for the SQL Server stand-in: each test works on its own account.

INSERT INTO Accounts (AccountID, AccountNumber, CompanyName, Address1, City, State, Phone, CatalogIDs) VALUES
(10, 'T-10', 'Login Test', '', '', '', '', '1'),
(11, 'T-11', 'No Work Order', '', '', '', '', '1'),
(12, 'T-12', 'Zero Test', '', '', '', '', '1'),
(13, 'T-13', 'Two Work Orders', '', '', '', '', '1');

INSERT INTO Items (ItemID, DistributorSKU, UPC, Description, RetailPrice, QtyOnHand) VALUES
(1, 'A1', '036000291452', 'Item One', 2.5, 10),
(2, 'A2', '012345678905', 'Item Two', 4, 20),
(3, 'A3', '042100005264', 'Item Three', 1.25, 0);

INSERT INTO PricingScheme (ItemID, CatalogID, CPRICE0) VALUES (1, 1, 10), (2, 1, 20), (3, 1, 5);

INSERT INTO WorkOrder (AccountID, WorkOrderID, WOType) VALUES (10, 3, 1), (12, 3, 1), (13, 3, 1), (13, 4, 1);

INSERT INTO WorkOrderItems (AccountID, WorkOrderID, ItemID, CatalogID, CaseQty, SingleQty, CDistPrice, SDistPrice,
    LastQty, OrderCount, LineItemNumber, SpecialFlag, DiscountAmount, PriceOverride, par, inv, RetailPrice, Warehouse,
    LineComment, HTDItemCount) VALUES
(12, 3, 1, 1, 2, 0, 10, 10, 0, 0, 1, '', '0.00', '0.00', 6, 4, 0, 0, '', 0),
(12, 3, 2, 1, 0, 0, 20, 20, 0, 0, 2, '', '0.00', '0.00', 3, 7, 0, 0, '', 0);
