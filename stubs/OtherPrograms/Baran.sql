-- Stand-in for the database of the Baran shop program (named in InsertFromBaranForm, "Baran" by default, on its
-- instance .\SERVER2008), whose goods the Baran import reads (BaranDA). Only the table and columns its query names
-- (ItemView, a view there, is a table here); the SQL Server stand-in (stubs/SqlServer) makes it from this script
-- when a connection first asks for it. It starts empty: the rows are those a test or a try puts in.
CREATE TABLE dbo.ItemView (Name nvarchar(250), Barcode nvarchar(50), CurrentPrice money, CurrentUnitCount decimal(18, 3))
