-- Stand-in for the database of the Birilian shop program (named in InsertFromBiriliaFROM, "Birilian" by default, on
-- the program's own instance), whose goods the Birilian import reads (BirilianDA). Only the table and columns its
-- query names; the SQL Server stand-in (stubs/SqlServer) makes it from this script when a connection first asks for
-- it. It starts empty: the rows are those a test or a try puts in.
CREATE TABLE dbo.kala (Name nvarchar(250), Ucode nvarchar(50), Mojodi decimal(18, 3), Rozkhar money, Rozphor money)
