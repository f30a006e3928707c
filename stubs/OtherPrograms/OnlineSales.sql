-- Stand-in for the database of the Dibal scales' link program (OnlineSales, on the instance the setting
-- DIBALSQLinstance names): ProductUpdateForDibalForm writes the scale's items there, and the quick sale and the
-- invoice read a scale's receipt from its sales (DibalScaleItemesDA, DibalScaleSalesDA). Only the tables and
-- columns their queries name; the SQL Server stand-in (stubs/SqlServer) makes it from this script when a connection
-- first asks for it. It starts empty: the rows are those the program, a test or a try puts in.
CREATE TABLE dbo.DibalScaleItems (ID int IDENTITY(1, 1) PRIMARY KEY, Code int, Name1 nvarchar(50), Name2 nvarchar(50), Barcode nvarchar(50), IranCode nvarchar(50),
  Type int, Price int, ItemCode int, AlterPrice int, Sect int, Grp int, Vat int, Logo int)
CREATE TABLE dbo.Sales (ScaleNo int, Receipt int, Date nvarchar(10), ReceiptLine int, ItemCode int, ItemType nchar(1), UnitPrice int, Type nchar(1), Amount nvarchar(20), Vat int)
