-- Sample data for the SQL Server stand-in: three accounts, twelve items (valid UPC-A codes) and
-- order history of the sample rep, rep1, dated in the current quarter and the four before it.
-- Hilltop Deli has no WorkOrder row yet, and Paper Towels (H5001) is in no order guide.

INSERT INTO Accounts (AccountID, AccountNumber, CompanyName, Address1, City, State, Phone, CatalogIDs) VALUES
(1, 'A-1001', 'Corner Market', '12 Elm St', 'Springfield', 'IL', '217-555-0101', '1'),
(2, 'A-1002', 'Main Street Grocery', '400 Main St', 'Springfield', 'IL', '217-555-0102', '2'),
(3, 'A-1003', 'Hilltop Deli', '9 Hill Rd', 'Riverton', 'IL', '217-555-0103', '1');

INSERT INTO Items (ItemID, DistributorSKU, UPC, Description, RetailPrice, QtyOnHand) VALUES
(1, 'C1001', '012345000072', 'Cola 12oz 12pk', 5.99, 40),
(2, 'C1002', '012345000140', 'Diet Cola 12oz 12pk', 5.99, 35),
(3, 'C1003', '012345000218', 'Lemon Lime Soda 2L', 2.49, 60),
(4, 'S2001', '012345000287', 'Potato Chips 10oz', 4.29, 25),
(5, 'S2002', '012345000355', 'Pretzels 16oz', 3.79, 18),
(6, 'S2003', '012345000423', 'Tortilla Chips 13oz', 4.49, 0),
(7, 'B3001', '012345000492', 'Spring Water 24pk', 4.99, 150),
(8, 'B3002', '012345000560', 'Orange Juice 52oz', 3.99, 12),
(9, 'K4001', '012345000638', 'Chocolate Bar 1.5oz', 1.29, 200),
(10, 'K4002', '012345000706', 'Gummy Bears 5oz', 1.99, 80),
(11, 'K4003', '012345000775', 'Peanut Butter Cups 2pk', 1.49, 90),
(12, 'H5001', '012345000843', 'Paper Towels 6 Roll', 7.99, 30);

INSERT INTO ItemAttributes (ItemID, AttributeName, AttributeValue) VALUES
(1, 'IMAGE', '../stubs/SqlServer/cola.png');

INSERT INTO PricingScheme (ItemID, CatalogID, CPRICE0) VALUES
(1, 1, 12.50), (1, 2, 13.12),
(2, 1, 12.50), (2, 2, 13.12),
(3, 1, 9.00), (3, 2, 9.45),
(4, 1, 18.75), (4, 2, 19.69),
(5, 1, 15.20), (5, 2, 15.96),
(6, 1, 17.40), (6, 2, 18.27),
(7, 1, 4.10), (7, 2, 4.30),
(8, 1, 21.00), (8, 2, 22.05),
(9, 1, 24.00), (9, 2, 25.20),
(10, 1, 15.60), (10, 2, 16.38),
(11, 1, 19.80), (11, 2, 20.79),
(12, 1, 22.25), (12, 2, 23.36);

INSERT INTO WorkOrder (AccountID, WorkOrderID, WOType) VALUES (1, 3, 1), (2, 3, 1);

INSERT INTO WorkOrderItems (AccountID, WorkOrderID, ItemID, CatalogID, CaseQty, SingleQty, CDistPrice, SDistPrice,
    LastQty, OrderCount, LineItemNumber, SpecialFlag, DiscountAmount, PriceOverride, par, inv, RetailPrice, Warehouse,
    LineComment, HTDItemCount) VALUES
(1, 3, 1, 1, 2, 0, 12.50, 12.50, 0, 0, 1, '', '0.00', '0.00', 10, 5, 0, 0, '', 0),
(1, 3, 2, 1, 0, 0, 12.50, 12.50, 0, 0, 2, '', '0.00', '0.00', 8, 3, 0, 0, '', 0),
(1, 3, 3, 1, 1, 0, 9.00, 9.00, 0, 0, 3, '', '0.00', '0.00', 6, 0, 0, 0, '', 0),
(1, 3, 4, 1, 0, 0, 18.75, 18.75, 0, 0, 4, '', '0.00', '0.00', 4, 4, 0, 0, '', 0),
(1, 3, 5, 1, 3, 0, 15.20, 15.20, 0, 0, 5, '', '0.00', '0.00', 6, 2, 0, 0, '', 0),
(1, 3, 6, 1, 0, 0, 17.40, 17.40, 0, 0, 6, '', '0.00', '0.00', 3, 0, 0, 0, '', 0),
(1, 3, 7, 1, 4, 0, 4.10, 4.10, 0, 0, 7, '', '0.00', '0.00', 120, 90, 0, 0, '', 0),
(1, 3, 8, 1, 0, 0, 21.00, 21.00, 0, 0, 8, '', '0.00', '0.00', 2, 1, 0, 0, '', 0),
(1, 3, 9, 1, 1, 0, 24.00, 24.00, 0, 0, 9, '', '0.00', '0.00', 24, 12, 0, 0, '', 0),
(1, 3, 10, 1, 0, 0, 15.60, 15.60, 0, 0, 10, '', '0.00', '0.00', 6, 6, 0, 0, '', 0),
(1, 3, 11, 1, 2, 0, 19.80, 19.80, 0, 0, 11, '', '0.00', '0.00', 8, 3, 0, 0, '', 0),
(2, 3, 1, 2, 5, 0, 13.12, 13.12, 0, 0, 1, '', '0.00', '0.00', 12, 2, 0, 0, '', 0),
(2, 3, 3, 2, 0, 0, 9.45, 9.45, 0, 0, 2, '', '0.00', '0.00', 10, 8, 0, 0, '', 0),
(2, 3, 4, 2, 2, 0, 19.69, 19.69, 0, 0, 3, '', '0.00', '0.00', 6, 1, 0, 0, '', 0),
(2, 3, 5, 2, 0, 0, 15.96, 15.96, 0, 0, 4, '', '0.00', '0.00', 4, 0, 0, 0, '', 0),
(2, 3, 9, 2, 3, 0, 25.20, 25.20, 0, 0, 5, '', '0.00', '0.00', 30, 20, 0, 0, '', 0),
(2, 3, 10, 2, 1, 0, 16.38, 16.38, 0, 0, 6, '', '0.00', '0.00', 4, 2, 0, 0, '', 0);

INSERT INTO OrderHistory (OrderNumber, AccountID, DSRAccount, ActivateDate) VALUES
(101, 1, 'rep1', DATEADD(dd, 5, DATEADD(q, DATEDIFF(q, 0, GETDATE()) - 0, 0))),
(102, 1, 'rep1', DATEADD(dd, 5, DATEADD(q, DATEDIFF(q, 0, GETDATE()) - 1, 0))),
(103, 1, 'rep1', DATEADD(dd, 5, DATEADD(q, DATEDIFF(q, 0, GETDATE()) - 2, 0))),
(104, 1, 'rep1', DATEADD(dd, 5, DATEADD(q, DATEDIFF(q, 0, GETDATE()) - 3, 0))),
(105, 1, 'rep1', DATEADD(dd, 5, DATEADD(q, DATEDIFF(q, 0, GETDATE()) - 4, 0))),
(106, 2, 'rep1', DATEADD(dd, 5, DATEADD(q, DATEDIFF(q, 0, GETDATE()) - 1, 0))),
(107, 1, 'rep2', DATEADD(dd, 5, DATEADD(q, DATEDIFF(q, 0, GETDATE()), 0)));

INSERT INTO OrderHistoryItems (OrderNumber, ItemID, CQty) VALUES
(101, 1, 2),
(101, 7, 3),
(102, 1, 4),
(102, 9, 1),
(103, 1, 3),
(103, 5, 2),
(104, 1, 1),
(104, 7, 5),
(105, 1, 6),
(105, 11, 2),
(106, 1, 5),
(106, 9, 2),
(107, 1, 9);
