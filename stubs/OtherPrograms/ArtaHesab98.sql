-- Stand-in for the database of the Arta accounting program (ArtaHesab98 on its instance .\SERVER2008), which
-- HomePage's imports of Arta's parties and goods read (ArtaCustomerDA, ArtaProductDA). Only the tables and columns
-- their queries name; the SQL Server stand-in (stubs/SqlServer) makes it from this script when a connection first
-- asks for it. It starts empty: the rows are those a test or a try puts in.
CREATE TABLE dbo.dcol3 (cod1 nvarchar(50), disp1 nvarchar(250), Address nvarchar(250), Tel nvarchar(50), barcode nvarchar(50))
CREATE TABLE dbo.chand_barcode (cod1 nvarchar(50), barcode nvarchar(50))
CREATE TABLE dbo.buy_order (cod1 nvarchar(50), tedad decimal(18, 3), sh_sanad int)
CREATE TABLE dbo.mab_forosh (cod1 nvarchar(50), khordeh_f money)
