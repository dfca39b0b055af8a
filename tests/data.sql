-- The tests' own data for the SQL Server stand-in: each test works on its own account.

INSERT INTO Accounts (AccountID, AccountNumber, CompanyName, Address1, City, State, Phone, CatalogIDs) VALUES
(10, 'T-10', 'Login Test', '', '', '', '', '1'),
(11, 'T-11', 'No Work Order', '', '', '', '', '1'),
(12, 'T-12', 'Zero Test', '', '', '', '', '1'),
(13, 'T-13', 'Two Work Orders', '', '', '', '', '1'),
(20, 'T-20', 'Scan Test', '', '', '', '', '1'),
(21, 'T-21', 'Scan Words', '', '', '', '', '1'),
(22, 'T-22', 'Scan Reset', '', '', '', '', '1'),
(23, 'T-23', 'Add By UPC', '', '', '', '', '1'),
(24, 'T-24', 'Add By SKU', '', '', '', '', '1'),
(25, 'T-25', 'Manual Test', '', '', '', '', '1'),
(26, 'T-26', 'Showcase Test', '', '', '', '', '1'),
(27, 'T-27', 'Showcase Search', '', '', '', '', '1'),
(28, 'T-28', 'Quarters', '', '', '', '', '1'),
(30, 'T-30', 'Proposal', '', '', '', '', '1'),
(31, 'T-31', 'In Stock', '', '', '', '', '1');

INSERT INTO Items (ItemID, DistributorSKU, UPC, Description, RetailPrice, QtyOnHand) VALUES
(1, 'A1', '036000291452', 'Item One', 2.5, 10),
(2, 'A2', '012345678905', 'Item Two', 4, 20),
(3, 'A3', '042100005264', 'Item Three', 1.25, 0);

INSERT INTO ItemAttributes (ItemID, AttributeName, AttributeValue) VALUES
(2, 'IMAGE', '../../../../../stubs/SqlServer/cola.png');

INSERT INTO PricingScheme (ItemID, CatalogID, CPRICE0) VALUES (1, 1, 10), (2, 1, 20), (3, 1, 5);

INSERT INTO WorkOrder (AccountID, WorkOrderID, WOType) VALUES (10, 3, 1), (12, 3, 1), (13, 3, 1), (13, 4, 1),
(20, 3, 1), (21, 3, 1), (22, 3, 1), (24, 3, 1), (25, 3, 1), (26, 3, 1), (27, 3, 1), (28, 3, 1), (30, 3, 1), (31, 3, 1);

INSERT INTO WorkOrderItems (AccountID, WorkOrderID, ItemID, CatalogID, CaseQty, SingleQty, CDistPrice, SDistPrice,
    LastQty, OrderCount, LineItemNumber, SpecialFlag, DiscountAmount, PriceOverride, par, inv, RetailPrice, Warehouse,
    LineComment, HTDItemCount) VALUES
(12, 3, 1, 1, 2, 0, 10, 10, 0, 0, 1, '', '0.00', '0.00', 6, 4, 0, 0, '', 0),
(12, 3, 2, 1, 0, 0, 20, 20, 0, 0, 2, '', '0.00', '0.00', 3, 7, 0, 0, '', 0),
(20, 3, 1, 1, 2, 0, 10, 10, 0, 0, 1, '', '0.00', '0.00', 6, 4, 0, 0, '', 0),
(20, 3, 2, 1, 0, 0, 20, 20, 0, 0, 2, '', '0.00', '0.00', 0, 0, 0, 0, '', 0),
(21, 3, 1, 1, 2, 0, 10, 10, 0, 0, 1, '', '0.00', '0.00', 6, 4, 0, 0, '', 0),
(21, 3, 2, 1, 0, 0, 20, 20, 0, 0, 2, '', '0.00', '0.00', 0, 0, 0, 0, '', 0),
(22, 3, 1, 1, 2, 0, 10, 10, 0, 0, 1, '', '0.00', '0.00', 6, 4, 0, 0, '', 0),
(22, 3, 2, 1, 0, 0, 20, 20, 0, 0, 2, '', '0.00', '0.00', 0, 0, 0, 0, '', 0),
(26, 3, 1, 1, 2, 0, 10, 10, 0, 0, 1, '', '0.00', '0.00', 6, 4, 0, 0, '', 0),
(26, 3, 2, 1, 0, 0, 20, 20, 0, 0, 2, '', '0.00', '0.00', 0, 0, 0, 0, '', 0),
(27, 3, 1, 1, 2, 0, 10, 10, 0, 0, 1, '', '0.00', '0.00', 6, 4, 0, 0, '', 0),
(27, 3, 2, 1, 0, 0, 20, 20, 0, 0, 2, '', '0.00', '0.00', 0, 0, 0, 0, '', 0),
(24, 3, 1, 1, 0, 0, 10, 10, 0, 0, 4, '', '0.00', '0.00', 0, 0, 0, 0, '', 0),
(24, 3, 2, 1, 0, 0, 20, 20, 0, 0, 5, '', '0.00', '0.00', 0, 0, 0, 0, '', 0),
(25, 3, 1, 1, 1, 0, 10, 10, 0, 0, 1, '', '0.00', '0.00', 1, 1, 0, 0, '', 0),
(25, 3, 2, 1, 1, 0, 20, 20, 0, 0, 2, '', '0.00', '0.00', 1, 1, 0, 0, '', 0),
(28, 3, 1, 1, 0, 0, 10, 10, 0, 0, 1, '', '0.00', '0.00', 0, 0, 0, 0, '', 0),
(30, 3, 1, 1, 2, 0, 10, 10, 0, 0, 1, '', '0.00', '0.00', 6, 3, 0, 0, '', 0),
(30, 3, 2, 1, 0, 0, 20, 20, 0, 0, 2, '', '0.00', '0.00', 4, 0, 0, 0, '', 0),
(30, 3, 3, 1, 3, 0, 4.5, 4.5, 0, 0, 3, '', '0.00', '0.00', 0, 0, 0, 0, '', 0),
(31, 3, 1, 1, 2, 0, 10, 10, 0, 0, 1, '', '0.00', '0.00', 6, 3, 0, 0, '', 0),
(31, 3, 2, 1, 0, 0, 20, 20, 0, 0, 2, '', '0.00', '0.00', 4, 0, 0, 0, '', 0),
(31, 3, 3, 1, 3, 0, 4.5, 4.5, 0, 0, 3, '', '0.00', '0.00', 0, 0, 0, 0, '', 0);

-- Account 28's history: k + 1 cases of item 1 in the quarter k back, 5 quarters back none counted,
-- and another rep's order.
INSERT INTO OrderHistory (OrderNumber, AccountID, DSRAccount, ActivateDate) VALUES
(1, 28, 'rep28', DATEADD(dd, 5, DATEADD(q, DATEDIFF(q, 0, GETDATE()) - 0, 0))),
(2, 28, 'rep28', DATEADD(dd, 5, DATEADD(q, DATEDIFF(q, 0, GETDATE()) - 1, 0))),
(3, 28, 'rep28', DATEADD(dd, 5, DATEADD(q, DATEDIFF(q, 0, GETDATE()) - 2, 0))),
(4, 28, 'rep28', DATEADD(dd, 5, DATEADD(q, DATEDIFF(q, 0, GETDATE()) - 3, 0))),
(5, 28, 'rep28', DATEADD(dd, 5, DATEADD(q, DATEDIFF(q, 0, GETDATE()) - 4, 0))),
(6, 28, 'rep28', DATEADD(dd, 5, DATEADD(q, DATEDIFF(q, 0, GETDATE()) - 5, 0))),
(7, 28, 'rep2', DATEADD(dd, 5, DATEADD(q, DATEDIFF(q, 0, GETDATE()) - 0, 0)));

INSERT INTO OrderHistoryItems (OrderNumber, ItemID, CQty) VALUES
(1, 1, 1), (2, 1, 2), (3, 1, 3), (4, 1, 4), (5, 1, 5), (6, 1, 50), (7, 1, 50);
