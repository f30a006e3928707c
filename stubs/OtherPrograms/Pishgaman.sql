-- Stand-in for the database of the Pishgaman shop program (named in ConvertFromPishgamanForm, "Pishgaman" by
-- default, on the program's own instance), whose goods the Pishgaman import reads (PishgamanDA). Only the table and
-- columns its query names; the SQL Server stand-in (stubs/SqlServer) makes it from this script when a connection
-- first asks for it. It starts empty: the rows are those a test or a try puts in.
CREATE TABLE dbo.goods (Name nvarchar(250), Barcode nvarchar(50), Nerkh_foroosh money, Main_price money, day_kharid_price money)
