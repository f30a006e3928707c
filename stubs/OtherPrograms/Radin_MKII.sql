-- Stand-in for the database of the Radin MKII scales' link program (Radin_MKII on its instance .\KAHKESHANRADIN):
-- RadinScaleForm writes an MKII scale and its settings request there, ProductUpdateForRadinForm the goods it sends,
-- and InvoiceForm reads an MKII receipt from it (RadinScaleDA, ReceiptHeaderDA). Only the tables and columns their
-- queries name; the SQL Server stand-in (stubs/SqlServer) makes it from this script when a connection first asks for
-- it. It starts empty: the rows are those the program, a test or a try puts in.
CREATE SCHEMA mkii
GO
CREATE TABLE mkii.Scale (ScaleId int, IP nvarchar(50), Description nvarchar(50))
CREATE TABLE mkii.Request (Id int IDENTITY(1, 1) PRIMARY KEY, RequestTypeId int)
CREATE TABLE mkii.SystemSetting (RequestId int, MemoryMap bit, PackingTareActive bit, Beep bit, CurrencyType int, GorfehName nvarchar(50), WorkstationNo int)
CREATE TABLE mkii.RequestScale (RequestId int, ScaleId int, RequestStatusId int)
CREATE TABLE mkii.Plu (RequestId int, PluId int, Name nvarchar(100), Barcode nvarchar(50), DiscountType int, Unit int, Discount int, UnitPrice int, Memory int)
CREATE TABLE mkii.MemoryMap (RequestId int, Keyboard int, Memory int)
CREATE TABLE mkii.InvoiceHeader (Id int IDENTITY(1, 1) PRIMARY KEY, InvoiceNo int, InvoiceSerialNo int)
CREATE TABLE mkii.InvoiceDetail (InvoiceHeaderId int, DetailIndex int, PluId int, UnitPrice int, Amount int, Unit int)
