-- Sample company file for the VALNEVIK ODBC stand-in (SQLite): the tables and views that the
-- dashboard's queries name. Dates are relative to the day the file is built; the views that
-- age invoices count from the day they are read.
CREATE TABLE DataFileInformation (CompanyName TEXT, CurrentFinancialYear INTEGER, LastMonthInFinancialYear INTEGER,
    FirstAgeingPeriod INTEGER, SecondAgeingPeriod INTEGER, ThirdAgeingPeriod INTEGER);
-- The financial year ends in June and is named after the year it ends in.
INSERT INTO DataFileInformation VALUES ('Clearwater Plumbing Pty Ltd',
    CAST(strftime('%Y', 'now', 'localtime') AS INTEGER) + (CAST(strftime('%m', 'now', 'localtime') AS INTEGER) > 6),
    6, 30, 60, 90);

CREATE TABLE Currency (CurrencyID INTEGER PRIMARY KEY, CurrencySymbol TEXT);
INSERT INTO Currency VALUES (1, '$'), (2, 'US$');

CREATE TABLE MyCashPosition (AccountName TEXT, Type TEXT, CurrentAccountBalance DOUBLE, ExchangeAccountValue DOUBLE, CurrencySymbol TEXT);
INSERT INTO MyCashPosition VALUES
    ('Cheque Account', 'Bank', 18500.00, 0, '$'),
    ('Savings Account', 'Bank', 6200.00, 0, '$'),
    ('US Dollar Account', 'Bank', 1000.00, 500.00, 'US$'),
    ('Business Visa', 'Credit Card', 2300.00, 0, '$');

-- Open invoices and bills; the ages below are days before the day the file is built. The
-- invoice and the bill not yet due fall due next month.
CREATE TABLE OpenSales (CardID INTEGER, Name TEXT, InvoiceNumber TEXT, InvoiceDate DATE, DueDate DATE,
    BalanceDue DOUBLE, CurrencySymbol TEXT, ExchangeRate DOUBLE);
INSERT INTO OpenSales VALUES
    (1, 'Harbour Cafe', '00001021', date('now', 'localtime', '-20 days'), date('now', 'localtime', 'start of month', '+1 month', '+4 days'), 1200.00, '$', 1),
    (1, 'Harbour Cafe', '00001008', date('now', 'localtime', '-45 days'), date('now', 'localtime', '-15 days'), 800.00, '$', 1),
    (2, 'Kingston Motors', '00000990', date('now', 'localtime', '-75 days'), date('now', 'localtime', '-45 days'), 1500.00, '$', 1),
    (3, 'Pacific Imports Inc', '00000975', date('now', 'localtime', '-100 days'), date('now', 'localtime', '-70 days'), 1000.00, 'US$', 1.5),
    (4, 'Riverside Dental', '00000950', date('now', 'localtime', '-150 days'), date('now', 'localtime', '-120 days'), 450.00, '$', 1);

CREATE TABLE OpenPurchases (CardID INTEGER, Name TEXT, InvoiceNumber TEXT, InvoiceDate DATE, DueDate DATE,
    BalanceDue DOUBLE, CurrencySymbol TEXT, ExchangeRate DOUBLE);
INSERT INTO OpenPurchases VALUES
    (11, 'Acme Pipe Supplies', 'P-3310', date('now', 'localtime', '-10 days'), date('now', 'localtime', 'start of month', '+1 month', '+14 days'), 2100.00, '$', 1),
    (11, 'Acme Pipe Supplies', 'P-3290', date('now', 'localtime', '-40 days'), date('now', 'localtime', '-10 days'), 600.00, '$', 1),
    (12, 'City Hardware', 'CH-880', date('now', 'localtime', '-65 days'), date('now', 'localtime', '-35 days'), 900.00, '$', 1),
    (13, 'Northern Fuels', 'NF-122', date('now', 'localtime', '-130 days'), date('now', 'localtime', '-100 days'), 300.00, '$', 1);

CREATE VIEW CustomersOweMeMoney AS
    SELECT Name, InvoiceNumber, DueDate, BalanceDue,
           CAST(julianday(date('now', 'localtime')) - julianday(DueDate) AS INTEGER) AS OverDueDays,
           CurrencySymbol, ExchangeRate, CardID, InvoiceDate
    FROM OpenSales WHERE BalanceDue <> 0;

CREATE VIEW SuppliersIOweMoney AS
    SELECT Name, InvoiceNumber, DueDate, BalanceDue,
           CAST(julianday(date('now', 'localtime')) - julianday(DueDate) AS INTEGER) AS OverDueDays,
           CurrencySymbol, ExchangeRate, CardID, InvoiceDate
    FROM OpenPurchases WHERE BalanceDue <> 0;

-- Profit and loss: one income, one cost of sales and one expense account, twelve periods of
-- the current financial year (period n: income 10000 + 500 n, cost of sales 4000 + 100 n,
-- expenses 3000).
CREATE TABLE Accounts (AccountID INTEGER PRIMARY KEY, AccountName TEXT, AccountClassificationID TEXT, AccountTypeID TEXT);
INSERT INTO Accounts VALUES (1, 'Sales', 'I', 'D'), (2, 'Purchases', 'COS', 'D'), (3, 'Rent', 'EXP', 'D'), (4, 'Income Header', 'I', 'H');

CREATE TABLE AccountActivities (AccountID INTEGER, FinancialYear INTEGER, Period INTEGER, Amount DOUBLE);
WITH RECURSIVE p(n) AS (SELECT 1 UNION ALL SELECT n + 1 FROM p WHERE n < 12)
INSERT INTO AccountActivities
    SELECT 1, CurrentFinancialYear, n, 10000 + 500 * n FROM p, DataFileInformation
    UNION ALL SELECT 2, CurrentFinancialYear, n, 4000 + 100 * n FROM p, DataFileInformation
    UNION ALL SELECT 3, CurrentFinancialYear, n, 3000 FROM p, DataFileInformation
    UNION ALL SELECT 1, CurrentFinancialYear - 1, n, 9000 FROM p, DataFileInformation;

-- Sales lines behind the top tens and the customers' sales history.
CREATE TABLE SaleLines (CardName TEXT, ItemNumber TEXT, FinancialYear INTEGER, Amount DOUBLE);
INSERT INTO SaleLines SELECT c, i, CurrentFinancialYear, a FROM DataFileInformation, (
          SELECT 'Harbour Cafe' AS c, 'TAP-100' AS i, 5400.00 AS a
    UNION ALL SELECT 'Harbour Cafe', 'PIPE-20', 1250.00
    UNION ALL SELECT 'Kingston Motors', 'HWS-300', 8800.00
    UNION ALL SELECT 'Kingston Motors', 'TAP-100', 900.00
    UNION ALL SELECT 'Pacific Imports Inc', 'VALVE-7', 3100.00
    UNION ALL SELECT 'Riverside Dental', 'PIPE-20', 700.00
    UNION ALL SELECT 'Riverside Dental', 'LABOUR', 0);
INSERT INTO SaleLines SELECT 'Harbour Cafe', 'TAP-100', CurrentFinancialYear - 1, 2000.00 FROM DataFileInformation;

CREATE VIEW TopTenItems AS
    SELECT ItemNumber, SUM(Amount) AS Amount FROM SaleLines
    WHERE FinancialYear = (SELECT CurrentFinancialYear FROM DataFileInformation) GROUP BY ItemNumber;
CREATE VIEW TopTenCustomers AS
    SELECT CardName, SUM(Amount) AS Amount FROM SaleLines
    WHERE FinancialYear = (SELECT CurrentFinancialYear FROM DataFileInformation) GROUP BY CardName;
CREATE VIEW CustomerSalesHistory AS
    SELECT CardName AS Name, FinancialYear, SUM(Amount) AS TotalSales FROM SaleLines GROUP BY CardName, FinancialYear;

CREATE TABLE SupplierPurchasesHistory (Name TEXT, FinancialYear INTEGER, TotalPurchases DOUBLE);
INSERT INTO SupplierPurchasesHistory SELECT n, CurrentFinancialYear + d, a FROM DataFileInformation, (
          SELECT 'Acme Pipe Supplies' AS n, 0 AS d, 7400.00 AS a
    UNION ALL SELECT 'City Hardware', 0, 2900.00
    UNION ALL SELECT 'Northern Fuels', 0, 1300.00
    UNION ALL SELECT 'Acme Pipe Supplies', -1, 5100.00);

-- Payroll: one hourly employee (38 hours a week at 30) without super, one salaried employee
-- (78000 a year) with super; this month's pay run so far paid 2000 with 100 payroll tax.
CREATE TABLE Employees (CardRecordID INTEGER, Name TEXT, BasePay DOUBLE, PayBasisID TEXT, PayFrequencyID TEXT,
    HoursInPayPeriod DOUBLE, TerminationDate DATE, IsInactive TEXT);
INSERT INTO Employees VALUES (21, 'Sam Porter', 30, 'H', 'W', 38, NULL, 'N'), (22, 'Alex Moreau', 78000, 'S', 'M', 0, NULL, 'N');
CREATE TABLE PayrollCategories (CategoryID INTEGER, Name TEXT, CategoryTypeID TEXT);
INSERT INTO PayrollCategories VALUES (1, 'Base Wage', 'W'), (2, 'Superannuation', 'S');
CREATE TABLE LinkedEmployees (CardRecordID INTEGER, CategoryID INTEGER, CategoryTypeID TEXT);
INSERT INTO LinkedEmployees VALUES (21, 1, 'W'), (22, 1, 'W'), (22, 2, 'S');
CREATE TABLE CashAnalysisPayroll (CategoryID INTEGER, TransactionDate DATE, WageExpSuper DOUBLE, PayrollTax DOUBLE);
INSERT INTO CashAnalysisPayroll VALUES (1, date('now', 'localtime', 'start of month'), 2000.00, 100.00),
    (1, date('now', 'localtime', 'start of month', '-1 month'), 9000.00, 400.00);

-- Recurring transactions: the amounts due in this month and the next two.
CREATE TABLE RecurringCashTransactions (Name TEXT, TotalDeposits_1 DOUBLE, TotalDeposits_2 DOUBLE, TotalDeposits_3 DOUBLE,
    TotalExpenses_1 DOUBLE, TotalExpenses_2 DOUBLE, TotalExpenses_3 DOUBLE);
INSERT INTO RecurringCashTransactions VALUES ('Office rent', 0, 0, 0, 2500, 2500, 2500), ('Sublease income', 800, 800, 800, 0, 0, 0);
CREATE TABLE RecurringInvTransactions (Name TEXT, TotalDeposits_1 DOUBLE, TotalDeposits_2 DOUBLE, TotalDeposits_3 DOUBLE,
    TotalExpenses_1 DOUBLE, TotalExpenses_2 DOUBLE, TotalExpenses_3 DOUBLE);
INSERT INTO RecurringInvTransactions VALUES ('Maintenance contract', 1500, 1500, 1500, 0, 0, 0), ('Equipment lease', 0, 0, 0, 700, 700, 700);
