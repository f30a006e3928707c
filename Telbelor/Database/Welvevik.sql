-- The empty company database (Welvevik1, Welvevik2, ...): every table, view and stored procedure the
-- code reads, writes and calls, and the rows it needs to start. The build copies this file to
-- DataSql.NULL\Welvevik.MDF; SplashForm attaches it for a new company and the SQL Server stand-in
-- (stubs/SqlServer) runs it as a script. Columns and types follow the code's SQL and its Model/Data classes.

-- Tables ---------------------------------------------------------------------------------------
CREATE TABLE [dbo].[Adjustment] (
  [AdjustmentId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AdjustmentAliasName] nvarchar(250),
  [AdjustmentName] nvarchar(250),
  [AdjustmentTypeId] int,
  [BaseValue] decimal(18, 3),
  [IsPercent] bit DEFAULT 0,
  [myTimeStamp] timestamp,
  [SarfaslId] int
)
GO

CREATE TABLE [dbo].[AdvancedPrintSetup] (
  [Col] int,
  [ColName] nvarchar(250),
  [FieldName] nvarchar(250),
  [GhalamForeColorCode] int,
  [GhalamName] nvarchar(250),
  [GhalamSize] int,
  [GhalamStyle] nvarchar(250),
  [JahateNamayesh] int,
  [Namayesh] bit DEFAULT 0,
  [OnvaneTitr] nvarchar(250),
  [Pahna] int,
  [ReportKey] nvarchar(250),
  [ReportNameOfUser] nvarchar(250),
  [UserId] int
)
GO

CREATE TABLE [dbo].[AdvancedPrintSetupSaveDetail] (
  [Condition] nvarchar(250),
  [ConditionText] nvarchar(max),
  [ConditionValue] nvarchar(250),
  [FieldName] nvarchar(250),
  [IdValue] nvarchar(250),
  [ReportKey] nvarchar(250),
  [UserId] int
)
GO

CREATE TABLE [dbo].[Anbar] (
  [AnbarId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbarAddress] nvarchar(max),
  [AnbarName] nvarchar(250),
  [Description] nvarchar(max),
  [myTimeStamp] timestamp
)
GO

CREATE TABLE [dbo].[AnbarGardani] (
  [AnbarGardaniId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Description] nvarchar(max),
  [ExistDate] datetime,
  [ForoshInvoiceId] int,
  [HasExistDate] bit DEFAULT 0,
  [KharidInvoiceId] int,
  [myTimeStamp] timestamp,
  [SabtDate] datetime,
  [TaeedShodeh] bit DEFAULT 0,
  [UserId] int
)
GO

CREATE TABLE [dbo].[AnbargardaniFromAndroid] (
  [AnbargardaniFromAndroidId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbargadaniDate] datetime,
  [AnbargardaniNumber] int,
  [AnbargardaniTime] nvarchar(250),
  [FewRadif] int,
  [myTimeStamp] timestamp,
  [SabtDate] datetime,
  [SabtkonandehUserId] int,
  [SabtShodeh] bit DEFAULT 0,
  [SabtTime] nvarchar(250),
  [Shenaseh] int,
  [UserId] int
)
GO

CREATE TABLE [dbo].[AnbarGardaniItem] (
  [AnbarGardaniItemId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbarGardaniId] int,
  [AnbarId] int,
  [Exist] decimal(18, 3),
  [ProductCode] nvarchar(250),
  [ProductFanniCode] nvarchar(250),
  [ProductId] int,
  [Shomaresh] decimal(18, 3)
)
GO

CREATE TABLE [dbo].[AnbargardaniItemFromAndroid] (
  [AnbargardaniItemFromAndroidId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbargardaniFromAndroidId] int,
  [ProductCode] nvarchar(250),
  [ProductFanniCode] nvarchar(250),
  [ProductId] int,
  [ProductName] nvarchar(250),
  [Shomaresh] decimal(18, 3)
)
GO

CREATE TABLE [dbo].[AnbargardaniTajmiTemp] (
  [Exist] decimal(18, 3),
  [PcName] nvarchar(250),
  [ProductCode] nvarchar(250),
  [ProductFanniCode] nvarchar(250),
  [ProductId] int,
  [ProductMainGroupName] nvarchar(250),
  [ProductName] nvarchar(250),
  [ProductSubGroupName] nvarchar(250),
  [Shomaresh] decimal(18, 3)
)
GO

CREATE TABLE [dbo].[Android_VisitorMasir] (
  [MasirId] int,
  [VasetehId] int
)
GO

CREATE TABLE [dbo].[AndroidCustomerInWeek] (
  [AndroidCustomerInWeekId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [VisitorId] int,
  [DayIndex] int,
  [myTimeStamp] timestamp
)
GO

CREATE TABLE [dbo].[AndroidCustomerInWeekItems] (
  [AndroidCustomerInWeekItemsId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AndroidCustomerInWeekId] int,
  [CustomerId] int
)
GO

CREATE TABLE [dbo].[AndroidDevices] (
  [AndroidDeviceId] nvarchar(250) NOT NULL PRIMARY KEY,
  [Lastlatitude] decimal(18, 3),
  [Lastlongitude] decimal(18, 3),
  [myTimeStamp] timestamp,
  [ProduceTabadolDate] datetime,
  [ProduceTabadolTime] nvarchar(250),
  [TabadolKey] nvarchar(250),
  [VasetehId] int
)
GO

CREATE TABLE [dbo].[AndroidDevicesLocationInMoreTimes] (
  [AndroidDeviceId] nvarchar(250),
  [Latitude] decimal(18, 3),
  [LocDate] datetime,
  [LocTime] nvarchar(250),
  [Longitude] decimal(18, 3),
  [Provider] nvarchar(250)
)
GO

CREATE TABLE [dbo].[AndroidDevicesPermision] (
  [AndroidDevicesPermisionId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AndroidDeviceId] nvarchar(250),
  [ChangeSalePrice] bit DEFAULT 0,
  [DeleteGetFromCustomer] bit DEFAULT 0,
  [DeleteInvoice] bit DEFAULT 0,
  [DeleteInvoiceY] bit DEFAULT 0,
  [DeletePreInvoice] bit DEFAULT 0,
  [EditGetFromCustomer] bit DEFAULT 0,
  [EditInvoice] bit DEFAULT 0,
  [EditInvoiceY] bit DEFAULT 0,
  [EditPreInvoice] bit DEFAULT 0,
  [HavalehAnbar] bit DEFAULT 0,
  [ManualEshantion] bit DEFAULT 0,
  [MoavvaghCustomer] bit DEFAULT 0,
  [MojodiAnbar] bit DEFAULT 0,
  [myTimeStamp] timestamp,
  [NewGetFromCustomer] bit DEFAULT 0,
  [NewInvoice] bit DEFAULT 0,
  [NewInvoiceY] bit DEFAULT 0,
  [NewPreInvoice] bit DEFAULT 0,
  [PrintMandehOnPrint] bit DEFAULT 0,
  [TabadolKey] nvarchar(250),
  [VasetehId] int
)
GO

CREATE TABLE [dbo].[AndroidGetFromCustomer] (
  [AndroidGetFromCustomerId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [BankAccountIdForCart] int,
  [Comment] nvarchar(max),
  [CustomerId] int,
  [Discount] decimal(18, 3),
  [FCart] decimal(18, 3),
  [FCheck] decimal(18, 3),
  [FNaghd] money,
  [GetFromCustomerDate] datetime,
  [GetFromCustomerId] int,
  [GetFromCustomerTime] nvarchar(250),
  [myTimeStamp] timestamp,
  [StatusId] int,
  [TotalDaryafti] money,
  [VisitorId] int
)
GO

CREATE TABLE [dbo].[AndroidGetFromCustomerCheck] (
  [GetFromCustomerCheckId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AccountNumber] nvarchar(250),
  [BankId] int,
  [BranchName] nvarchar(250),
  [BranchNumber] nvarchar(250),
  [CheckNumber] nvarchar(250),
  [Comment] nvarchar(max),
  [GetFromCustomerId] int,
  [Price] money,
  [SarresidDate] nvarchar(250),
  [SodoorDate] nvarchar(250)
)
GO

CREATE TABLE [dbo].[AndroidGetFromCustomerMultiCart] (
  [GetFromCustomerMultiCartId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [BankAccountIdForCart] int,
  [GetFromCustomerId] int,
  [Price] money
)
GO

CREATE TABLE [dbo].[AndroidHavaleh] (
  [AndroidHavalehId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Description] nvarchar(max),
  [HavalehDate] datetime,
  [HavalehId] int,
  [HavalehTime] nvarchar(250),
  [InvoiceIdAfterTaeed] int,
  [StatusId] int,
  [TotalRow] int,
  [VisitorId] int
)
GO

CREATE TABLE [dbo].[AndroidHavalehItem] (
  [AnbarId] int,
  [BaseUOMId] int,
  [Few] decimal(18, 3),
  [FewInUOM] decimal(18, 3),
  [HavalehId] int,
  [HavalehItemId] int,
  [ProductCode] nvarchar(250),
  [ProductId] int,
  [UOMId] int
)
GO

CREATE TABLE [dbo].[AndroidInvoice] (
  [AndroidInvoiceId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [BankAccountIdForCart] int,
  [CaschId] int,
  [CustomerId] int,
  [Description] nvarchar(max),
  [EndComment] nvarchar(max),
  [FCart] decimal(18, 3),
  [FCheck] decimal(18, 3),
  [FNaghd] money,
  [FNesieh] decimal(18, 3),
  [HasTasviehDate] bit DEFAULT 0,
  [InvoiceDate] datetime,
  [InvoiceId] int,
  [InvoiceNumber] int,
  [InvoiceType] nchar(1),
  [myTimeStamp] timestamp,
  [NahveyehPardakht] nvarchar(250),
  [SanadId] int,
  [StatusId] int,
  [SubTotalPrice] money,
  [SumAvarez] decimal(18, 3),
  [SumMaliat] decimal(18, 3),
  [TasviehDate] datetime,
  [TimeUser] nvarchar(250),
  [TotalCharge] money,
  [TotalDiscount] money,
  [TotalPrice] money,
  [TotalProduct] money,
  [TotalRow] int,
  [UserId] int,
  [VisitorId] int
)
GO

CREATE TABLE [dbo].[AndroidInvoiceCheck] (
  [AccountNumber] nvarchar(250),
  [BackNumber] int,
  [BankId] int,
  [BranchName] nvarchar(250),
  [BranchNumber] nvarchar(250),
  [CheckId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CheckNumber] nvarchar(250),
  [Comment] nvarchar(max),
  [CustomerSourceId] int,
  [InvoiceId] int,
  [Price] decimal(18, 3),
  [SarresidDate] nvarchar(250),
  [SodoorDate] nvarchar(250)
)
GO

CREATE TABLE [dbo].[AndroidInvoiceItem] (
  [AnbarId] int,
  [Description] nvarchar(max),
  [Few] decimal(18, 3),
  [InvoiceId] int,
  [Price] money,
  [ProductCode] nvarchar(250),
  [ProductId] int,
  [TotalPrice] money,
  [UOMId] int,
  [VasetehId] int,
  [InvoiceItemId] int,
  [FewInUOM] decimal(18, 3),
  [DiscountPercent] decimal(18, 3),
  [DiscountValue] decimal(18, 3),
  [SubTotalPrice] money,
  [PurchasePrice] money,
  [AvePurchasePrice] money,
  [SahmVaseteh] decimal(18, 3),
  [Porsant] decimal(18, 3),
  [Maliat] decimal(18, 3),
  [Avarez] decimal(18, 3)
)
GO

CREATE TABLE [dbo].[AndroidMasir] (
  [Description] nvarchar(max),
  [IsActive] bit DEFAULT 0,
  [MasirAliasName] nvarchar(250),
  [MasirCode] nvarchar(250),
  [MasirId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [MasirName] nvarchar(250),
  [myTimeStamp] timestamp
)
GO

CREATE TABLE [dbo].[AndroidVasetehProductPermisions] (
  [PermisionId] int,
  [PermisionType] int,
  [VasetehId] int
)
GO

CREATE TABLE [dbo].[BankAccount_Pos] (
  [AcceptorId] nvarchar(250),
  [AccountId] int,
  [ComPort] nvarchar(250),
  [ConnectionType] int,
  [IsOnline] bit DEFAULT 0,
  [LanIP] nvarchar(250),
  [LanPort] int,
  [PcName] nvarchar(250),
  [PosName] nvarchar(250),
  [SerialNumber] nvarchar(250),
  [Shenaseh] nvarchar(250),
  [TerminalId] nvarchar(250)
)
GO

CREATE TABLE [dbo].[BankAccounts] (
  [AccountId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AccountNumber] nvarchar(250),
  [BankId] int,
  [BranchName] nvarchar(250),
  [BranchNumber] nvarchar(250),
  [CartNumber] nvarchar(250),
  [Col_Code] nvarchar(250),
  [Cost] decimal(18, 3),
  [CustomerId] int,
  [Description] nvarchar(max),
  [HasShaba] bit DEFAULT 0,
  [HazinehId] int,
  [IsActive] bit DEFAULT 0,
  [Jari_Hasaneh] bit DEFAULT 0,
  [MaxCost] decimal(18, 3),
  [Moien_Code] nvarchar(250),
  [myTimeStamp] timestamp,
  [Pos_Connected] bit DEFAULT 0,
  [PosSerial] nvarchar(250),
  [SahebHesab] nvarchar(250),
  [Shaba] nvarchar(250),
  [Tafzili_Code] nvarchar(250)
)
GO

CREATE TABLE [dbo].[Banks] (
  [BankId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [BankName] nvarchar(250),
  [myTimeStamp] timestamp
)
GO

CREATE TABLE [dbo].[BarcodeSetting] (
  [BarcodeSettingId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [BarcodeSize] int,
  [BarcodeType] int,
  [BottomMargin] int,
  [FewCol] int,
  [FewRow] int,
  [HorGap] int,
  [LableBorder] bit DEFAULT 0,
  [LableHeight] int,
  [LableWitdh] nvarchar(250),
  [LeftMargin] int,
  [PaperName] nvarchar(250),
  [PrinterName] nvarchar(250),
  [ReportName] nvarchar(250),
  [RightMargin] int,
  [TopLableText] nvarchar(max),
  [TopMargin] int,
  [UnitPrice] nvarchar(250),
  [VerGap] int
)
GO

CREATE TABLE [dbo].[BarcodeSettingItems] (
  [BarcodeSettingItemsId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [BarcodeSettingId] int,
  [FromLeft] int,
  [FromTop] int,
  [GhalamName] nvarchar(250),
  [GhalamSize] int,
  [GhalamStyle] nvarchar(250),
  [Height] int,
  [JahateNamayesh] int,
  [Namayesh] bit DEFAULT 0,
  [Radif] int,
  [Witdh] int
)
GO

CREATE TABLE [dbo].[BaskulInvoice] (
  [BaskulInvoiceId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [DriverMobile] nvarchar(250),
  [DriverName] nvarchar(250),
  [EmptyWeight] decimal(18, 3),
  [FullWeight] decimal(18, 3),
  [InvoiceId] int,
  [MachinId] int
)
GO

CREATE TABLE [dbo].[Bim_Spec] (
  [Per_ID] bigint IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CustomerId] int,
  [Job_Id] int,
  [myTimeStamp] timestamp,
  [Per_BDate] datetime,
  [Per_Bim] nvarchar(250),
  [Per_DName] nvarchar(250),
  [Per_IdNo] nvarchar(250),
  [Per_IdPl1] nvarchar(250),
  [Per_Nat] bit DEFAULT 0,
  [Per_Pers] nvarchar(250),
  [Per_Sex] bit DEFAULT 0
)
GO

CREATE TABLE [dbo].[Bim_Wage] (
  [myTimeStamp] timestamp,
  [Per_ID] bigint,
  [Per_MM] nvarchar(250),
  [Per_RMaz] decimal(18, 3),
  [Per_Wage] decimal(18, 3),
  [Per_YY] nvarchar(250)
)
GO

CREATE TABLE [dbo].[Branches] (
  [BranchAddress] nvarchar(max),
  [BranchFax] nvarchar(250),
  [BranchIp] nvarchar(250),
  [BranchName] nvarchar(250),
  [BranchPort] nvarchar(250),
  [BranchSerial] nvarchar(250),
  [BranchTel1] nvarchar(250),
  [BranchTel2] nvarchar(250),
  [CustomerId] int,
  [IsActive] bit DEFAULT 0,
  [myTimeStamp] timestamp,
  [SalePercent] decimal(18, 3)
)
GO

CREATE TABLE [dbo].[BranchInvoice] (
  [BranchSerial] nvarchar(250),
  [InvoiceId] int
)
GO

CREATE TABLE [dbo].[BranchProductExist] (
  [BranchSerialRequest] nvarchar(250),
  [ProductCode] nvarchar(250),
  [RequestDate] datetime,
  [RequestTime] nvarchar(250),
  [SelfExist] decimal(18, 3),
  [Sent] bit DEFAULT 0,
  [UserNameOfRequester] nvarchar(250)
)
GO

CREATE TABLE [dbo].[Brand] (
  [BrandId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [BrandCode] nvarchar(250),
  [BrandName] nvarchar(250),
  [myTimeStamp] timestamp
)
GO

CREATE TABLE [dbo].[Cake] (
  [CakeId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CakeCode] nvarchar(250),
  [CakeImage] varbinary(max),
  [CakeName] nvarchar(250),
  [IsActive] bit DEFAULT 0,
  [myTimeStamp] timestamp,
  [Price] money
)
GO

CREATE TABLE [dbo].[CakeKhamehType] (
  [CakeKhamehTypeId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CakeKhamehTypeName] nvarchar(250),
  [myTimeStamp] timestamp,
  [PriceAddedValue] money
)
GO

CREATE TABLE [dbo].[CakeMaghzType] (
  [CakeMaghzTypeId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CakeMaghzTypeName] nvarchar(250),
  [myTimeStamp] timestamp,
  [PriceAddedValue] money
)
GO

CREATE TABLE [dbo].[CakeSponchType] (
  [CakeSponchTypeId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CakeSponchTypeName] nvarchar(250),
  [myTimeStamp] timestamp,
  [PriceAddedValue] money
)
GO

CREATE TABLE [dbo].[CakeType] (
  [CakeTypeId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CakeTypeName] nvarchar(250),
  [myTimeStamp] timestamp,
  [PriceAddedValue] money
)
GO

CREATE TABLE [dbo].[CallerIdLog] (
  [CallerIdLogId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CallDate] datetime,
  [CallTime] nvarchar(250),
  [CustomerId] int,
  [LineNumber] int,
  [myTimeStamp] timestamp,
  [PazireshShod] bit DEFAULT 0,
  [PcName] nvarchar(250),
  [TelConnect] nvarchar(250),
  [UserId] int
)
GO

CREATE TABLE [dbo].[Check] (
  [CheckId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AccountIdDest] int,
  [AccountIdSource] int,
  [AccountNumber] nvarchar(250),
  [BackNumber] int,
  [BankId] int,
  [BargashtDate] datetime,
  [BargashtSanadId] int,
  [BranchName] nvarchar(250),
  [BranchNumber] nvarchar(250),
  [CheckNumber] nvarchar(250),
  [Comment] nvarchar(max),
  [CustomerDestId] int,
  [CustomerSourceId] int,
  [DarjaryanDate] datetime,
  [DaryaftSanadId] int,
  [GetFromCustomerId] int,
  [KharjSanadId] int,
  [KharjiDate] datetime,
  [PardakhtSanadId] int,
  [Price] money,
  [SarfaslDestId] int,
  [SarfaslSourceId] int,
  [SarresidDate] datetime,
  [SodoorDate] datetime,
  [VosoolDate] datetime,
  [VosoolSanadId] int,
  [myTimeStamp] timestamp,
  [BankToBank] bit DEFAULT 0,
  [SendSMSToModir] bit DEFAULT 0
)
GO

CREATE TABLE [dbo].[CheckDeleted] (
  [BackNumber] int,
  [SodoorDate] datetime,
  [SarresidDate] datetime,
  [BankId] int,
  [BranchName] nvarchar(250),
  [BranchNumber] nvarchar(250),
  [AccountNumber] nvarchar(250),
  [CheckNumber] nvarchar(250),
  [Price] money,
  [Comment] nvarchar(max),
  [AccountIdSource] int,
  [AccountIdDest] int,
  [CustomerSourceId] int,
  [CustomerDestId] int,
  [DaryaftSanadId] int,
  [PardakhtSanadId] int,
  [SarfaslDestId] int,
  [SarfaslSourceId] int,
  [BankToBank] bit DEFAULT 0
)
GO

CREATE TABLE [dbo].[CheckNumbers] (
  [AccountId] int,
  [BargashtSanadId] int,
  [CheckNumber] nvarchar(250),
  [Description] nvarchar(max),
  [myTimeStamp] timestamp,
  [SanadId] int,
  [UserId] int,
  [VosoolSanadId] int
)
GO

CREATE TABLE [dbo].[CheckPrintTarhSetting] (
  [CheckPrintTarhSettingId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [BottomMargin] int,
  [CheckHeight] int,
  [CheckImage] varbinary(max),
  [CheckWidth] int,
  [Comment1] nvarchar(max),
  [Comment2] nvarchar(max),
  [FewFilledChar] int,
  [FilledChar] nvarchar(250),
  [LeftMargin] int,
  [PrintMoadel] bit DEFAULT 0,
  [ReportName] nvarchar(250),
  [RightMargin] int,
  [SaderKonandeh] nvarchar(250),
  [TopMargin] int,
  [UseFilledChar] bit DEFAULT 0
)
GO

CREATE TABLE [dbo].[CheckPrintTarhSettingItems] (
  [CheckPrintTarhSettingId] int,
  [CheckPrintTarhSettingItemsId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [FromLeft] int,
  [FromTop] int,
  [GhalamName] nvarchar(250),
  [GhalamSize] int,
  [GhalamStyle] nvarchar(250),
  [Height] int,
  [JahateNamayesh] int,
  [Namayesh] bit DEFAULT 0,
  [Radif] int,
  [Witdh] int
)
GO

CREATE TABLE [dbo].[CheckTazmini] (
  [CheckTazminiId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AccountNumber] nvarchar(250),
  [Amani_Bargashti] bit DEFAULT 0,
  [BackNumber] int,
  [BankId] int,
  [CheckNumber] nvarchar(250),
  [CustomerId] int,
  [Description] nvarchar(max),
  [In_Out] bit DEFAULT 0,
  [myTimeStamp] timestamp,
  [Price] money,
  [ReturnDate] datetime,
  [SarresidDate] datetime,
  [SodoorDate] datetime
)
GO

CREATE TABLE [dbo].[City] (
  [CityCode] int,
  [CityName] nvarchar(250),
  [StateCode] int,
  [StateName] nvarchar(250)
)
GO

CREATE TABLE [dbo].[ClientCash] (
  [CashCode] nvarchar(250),
  [CashDbCompanyName] nvarchar(250),
  [CashDbPassword] nvarchar(250),
  [CashDbUserName] nvarchar(250),
  [CashId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CashName] nvarchar(250),
  [CashPCIp] nvarchar(250),
  [CashPcName] nvarchar(250),
  [IsActive] bit DEFAULT 0,
  [myTimeStamp] timestamp
)
GO

CREATE TABLE [dbo].[CommonStatus] (
  [CommonStatusId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CommonStatusName] nvarchar(250),
  [myTimeStamp] timestamp
)
GO

CREATE TABLE [dbo].[Country] (
  [CountryId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CountryCode] nvarchar(250),
  [CountryName] nvarchar(250),
  [myTimeStamp] timestamp
)
GO

CREATE TABLE [dbo].[Customer] (
  [CustomerId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [ActiveRamz] bit DEFAULT 0,
  [Address] nvarchar(max),
  [AliasName] nvarchar(250),
  [CityCode] int,
  [Code] int,
  [CodePosti] nvarchar(250),
  [Col_Code_Bed] nvarchar(250),
  [Col_Code_Bes] nvarchar(250),
  [Col_Code_BesInMarkaz] nvarchar(250),
  [Comment] nvarchar(max),
  [ConnectCustMobile] nvarchar(250),
  [ConnectCustName] nvarchar(250),
  [ConnectCustTel] nvarchar(250),
  [ContactDate] datetime,
  [CustomerCode] nvarchar(250),
  [CustomerGroupId] int,
  [CustomerName] nvarchar(250),
  [CustomerRamz] int,
  [CustomerWorkId] int,
  [CustomerWorkTypeId] int,
  [Description] nvarchar(max),
  [EconomicCode] nvarchar(250),
  [Email] nvarchar(250),
  [Etebar] money,
  [FactOutOfEtebar] bit DEFAULT 0,
  [FaxNo] nvarchar(250),
  [FirstBedBes] decimal(18, 3),
  [FirstName] nvarchar(250),
  [Foroosh] bit DEFAULT 0,
  [ForoshandehType] int,
  [FullName] nvarchar(250),
  [InBlackList] bit DEFAULT 0,
  [IsActive] bit DEFAULT 0,
  [IsMalek] bit DEFAULT 0,
  [IsSaken] bit DEFAULT 0,
  [Job] nvarchar(250),
  [Kharid] bit DEFAULT 0,
  [KharidarType] int,
  [LastName] nvarchar(250),
  [MalekId] int,
  [MasirId] int,
  [Melliyat] bit DEFAULT 0,
  [Mobile2] nvarchar(250),
  [Mobile3] nvarchar(250),
  [MohlatTasviyeh] int,
  [Moien_Code_Bed] nvarchar(250),
  [Moien_Code_Bes] nvarchar(250),
  [Moien_Code_BesInMarkaz] nvarchar(250),
  [myTimeStamp] timestamp,
  [Name] nvarchar(250),
  [NationCode] nvarchar(250),
  [NoNesieh] bit DEFAULT 0,
  [OfficeMobile] nvarchar(250),
  [OfficeTel] nvarchar(250),
  [PakhshCenterId] int,
  [PakhshZoneId] int,
  [Personel] bit DEFAULT 0,
  [Picture] varbinary(max),
  [Porsant] decimal(18, 3),
  [PriceByLastKharid] bit DEFAULT 0,
  [PrintAddress] bit DEFAULT 0,
  [PrintCode] bit DEFAULT 0,
  [RegionId] int,
  [RemoteOrderRamz] nvarchar(250),
  [Reserve1] nvarchar(250),
  [Reserve2] nvarchar(250),
  [Reserve3] nvarchar(250),
  [Reserve4] nvarchar(250),
  [SellTypeId] int,
  [SendSms] bit DEFAULT 0,
  [ShakhsType] int,
  [SmsToMobileJanebi] bit DEFAULT 0,
  [SumTakhfif] money,
  [Tafzili_Code_Bed] nvarchar(250),
  [Tafzili_Code_Bes] nvarchar(250),
  [Tafzili_Code_BesInMarkaz] nvarchar(250),
  [TakhfifPersent] money,
  [Telephone] nvarchar(250),
  [Telephone2] nvarchar(250),
  [UseSMSTankYou] bit DEFAULT 0,
  [Vaseteh] bit DEFAULT 0,
  [VasetehCode] int,
  [VasetehGroupId] int,
  [VasetehPorsant] decimal(18, 3),
  [WebSite] nvarchar(250)
)
GO

CREATE TABLE [dbo].[CustomerExcel] (
  [Address] nvarchar(max),
  [Address2] nvarchar(max),
  [CustomerCode] nvarchar(250),
  [FaxNo] nvarchar(250),
  [FirstName] nvarchar(250),
  [LastName] nvarchar(250),
  [OfficeMobile] nvarchar(250),
  [OfficeTel] nvarchar(250),
  [Row] int,
  [Selected] bit DEFAULT 0
)
GO

CREATE TABLE [dbo].[CustomerGroup] (
  [CustomerGroupId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CustomerGroupCode] nvarchar(250),
  [CustomerGroupName] nvarchar(250),
  [myTimeStamp] timestamp
)
GO

CREATE TABLE [dbo].[CustomerPakatItemsSetting] (
  [CustomerPakatItemsSettingId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CustomerPakatSettingId] int,
  [FromLeft] int,
  [FromTop] int,
  [GhalamName] nvarchar(250),
  [GhalamSize] int,
  [GhalamStyle] nvarchar(250),
  [Height] int,
  [JahateNamayesh] int,
  [Namayesh] bit DEFAULT 0,
  [Radif] int,
  [Witdh] int
)
GO

CREATE TABLE [dbo].[CustomerPakatSetting] (
  [CustomerPakatSettingId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [BackHeight] int,
  [BackImage] varbinary(max),
  [BackWidth] int,
  [BottomMargin] int,
  [Comment] nvarchar(max),
  [Ferestandeh] nvarchar(250),
  [LeftMargin] int,
  [ReportName] nvarchar(250),
  [RightMargin] int,
  [TopMargin] int
)
GO

CREATE TABLE [dbo].[CustomerRFID] (
  [CustomerId] int,
  [DefineDate] datetime,
  [DefineUserId] int,
  [InActiveReason] nvarchar(250),
  [IsActive] bit DEFAULT 0,
  [myTimeStamp] timestamp,
  [RFID] nvarchar(250),
  [TakhfifPersent] money
)
GO

CREATE TABLE [dbo].[CustomerWork] (
  [CustomerWorkId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CustomerWorkCode] nvarchar(250),
  [CustomerWorkName] nvarchar(250),
  [myTimeStamp] timestamp
)
GO

CREATE TABLE [dbo].[CustomerWorkType] (
  [CustomerWorkTypeId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CustomerWorkTypeCode] nvarchar(250),
  [CustomerWorkTypeName] nvarchar(250),
  [myTimeStamp] timestamp
)
GO

CREATE TABLE [dbo].[DashboardRemoteDevices] (
  [AndroidDeviceId] nvarchar(250),
  [IsActive] bit DEFAULT 0,
  [myTimeStamp] timestamp,
  [ProduceTabadolDate] datetime,
  [ProduceTabadolTime] nvarchar(250),
  [TabadolKey] nvarchar(250)
)
GO

CREATE TABLE [dbo].[DiscountInSeasons] (
  [DiscountBySalePrice] bit DEFAULT 0,
  [DiscountId] bigint,
  [DiscountPercent] decimal(18, 3),
  [DiscountType] int,
  [DiscountTypeText] nvarchar(max),
  [DiscountTypeValue] int,
  [DiscountTypeValueText] nvarchar(max),
  [FromDate] datetime,
  [isactive] bit DEFAULT 0,
  [myTimeStamp] timestamp,
  [SalePriceLowerChecker] money,
  [SalePriceUpperChecker] money,
  [ToDate] datetime
)
GO

CREATE TABLE [dbo].[DriverInvoice] (
  [DriverInvoiceId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Description] nvarchar(max),
  [DriverId] int,
  [MovazzeId] int,
  [myTimeStamp] timestamp,
  [Pelak] nvarchar(250),
  [SabtDate] datetime,
  [SabtTime] nvarchar(250),
  [UserId] int,
  [VasetehTypeSearch] int,
  [VisitorId] int
)
GO

CREATE TABLE [dbo].[DriverInvoiceItem] (
  [DriverInvoiceItemId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [DriverInvoiceId] int,
  [InvoiceId] int
)
GO

CREATE TABLE [dbo].[DriverInvoiceY] (
  [DriverInvoiceYId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Description] nvarchar(max),
  [DriverId] int,
  [myTimeStamp] timestamp,
  [Pelak] nvarchar(250),
  [SabtDate] datetime,
  [SabtTime] nvarchar(250),
  [UserId] int,
  [VasetehTypeSearch] int,
  [VisitorId] int
)
GO

CREATE TABLE [dbo].[DriverInvoiceYItem] (
  [DriverInvoiceYItemId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [DriverInvoiceYId] int,
  [InvoiceId] int
)
GO

CREATE TABLE [dbo].[DriverPreInvoice] (
  [DriverPreInvoiceId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Description] nvarchar(max),
  [DriverId] int,
  [myTimeStamp] timestamp,
  [Pelak] nvarchar(250),
  [SabtDate] datetime,
  [SabtTime] nvarchar(250),
  [UserId] int,
  [VasetehTypeSearch] int,
  [VisitorId] int
)
GO

CREATE TABLE [dbo].[DriverPreInvoiceItem] (
  [DriverPreInvoiceItemId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [DriverPreInvoiceId] int,
  [PreInvoiceId] int
)
GO

CREATE TABLE [dbo].[EdariReport] (
  [EdariReportId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CreateDate] datetime,
  [CreateDay] nvarchar(250),
  [CreateTime] nvarchar(250),
  [CreatorId] int,
  [DaftarNumber] int,
  [Description] nvarchar(max),
  [EdariReportBaseId] int,
  [EdariReportMozoName] nvarchar(250),
  [myTimeStamp] timestamp,
  [Number1] int,
  [Number2] int,
  [SabtDate] datetime,
  [SabtDay] nvarchar(250),
  [SabtTime] nvarchar(250),
  [UserId] int
)
GO

CREATE TABLE [dbo].[EdariReportAttachment] (
  [EdariReportAttachmentId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Attachment] varbinary(max),
  [AttachmentIndex] int,
  [EdariReportId] int
)
GO

CREATE TABLE [dbo].[EdariReportBase] (
  [EdariReportBaseId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [EdariReportBaseCreatorName] nvarchar(250),
  [EdariReportBaseMozoName] nvarchar(250),
  [EdariReportBaseName] nvarchar(250),
  [myTimeStamp] timestamp
)
GO

CREATE TABLE [dbo].[EdariReportErjaPasokh] (
  [EdariReportErjaPasokhId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Description] nvarchar(max),
  [EdariReportErjaToKarmandId] int,
  [Finished] bit DEFAULT 0,
  [myTimeStamp] timestamp,
  [Pasokh] nvarchar(max),
  [PasokhDate] datetime,
  [PasokhDay] nvarchar(max),
  [PasokhNumber] int,
  [PasokhTime] nvarchar(max),
  [SabtDate] datetime,
  [SabtDay] nvarchar(250),
  [SabtTime] nvarchar(250),
  [UserId] int
)
GO

CREATE TABLE [dbo].[EdariReportErjaPasokhAttachment] (
  [EdariReportErjaPasokhAttachmentId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Attachment] varbinary(max),
  [AttachmentIndex] int,
  [EdariReportErjaPasokhId] int
)
GO

CREATE TABLE [dbo].[EdariReportErjaToKarmand] (
  [EdariReportErjaToKarmandId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Description] nvarchar(max),
  [EdariReportId] int,
  [ErjaDate] datetime,
  [ErjaDay] nvarchar(250),
  [ErjaNumber] int,
  [ErjaTime] nvarchar(250),
  [KarmandId] int,
  [myTimeStamp] timestamp,
  [SabtDate] datetime,
  [SabtDay] nvarchar(250),
  [SabtTime] nvarchar(250),
  [UserDailyNoteId] int,
  [UserId] int
)
GO

CREATE TABLE [dbo].[EdariSection] (
  [EdariSectionId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Description] nvarchar(max),
  [EdariSectionName] nvarchar(250),
  [myTimeStamp] timestamp,
  [SabtDate] datetime,
  [SabtDay] nvarchar(250),
  [SabtTime] nvarchar(250),
  [UserId] int
)
GO

CREATE TABLE [dbo].[EdariSectionErjaaatOfSefareshChap] (
  [EdariSectionErjaaatOfSefareshChapId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [EdariSectionId] int,
  [EdariSubSectionId] int,
  [ErjaDate] datetime,
  [ErjaDay] nvarchar(250),
  [ErjaDescription] nvarchar(max),
  [ErjaTime] nvarchar(250),
  [myTimeStamp] timestamp,
  [PreviousEdariSectionErjaaatOfSefareshChapId] int,
  [SefareshChapFinished] bit,
  [SefareshChapFinishedDate] datetime,
  [SefareshChapId] int,
  [UserId] int
)
GO

CREATE TABLE [dbo].[EdariSectionErjaaatOfSefareshChapIndex] (
  [EdariSectionErjaaatOfSefareshChapId] int,
  [NextEdariSectionErjaaatOfSefareshChapId] int
)
GO

CREATE TABLE [dbo].[EdariSectionErjaaatOfSefareshChapResult] (
  [EdariSectionErjaaatOfSefareshChapId] int,
  [IsBargashti] bit DEFAULT 0,
  [MyDate] datetime,
  [MyDay] nvarchar(250),
  [MyTime] nvarchar(250),
  [ReasonOfBargashti] nvarchar(250),
  [UserId] int
)
GO

CREATE TABLE [dbo].[EdariSubSection] (
  [EdariSubSectionId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [EdariSectionId] int,
  [EdariSubSectionName] nvarchar(250),
  [myTimeStamp] timestamp,
  [SabtDate] datetime,
  [SabtDay] nvarchar(250),
  [SabtTime] nvarchar(250),
  [SubSectionDescription] nvarchar(max),
  [UserId] int
)
GO

CREATE TABLE [dbo].[Essence_Groups] (
  [Eccense_GroupId] int,
  [Eccense_GroupName] nvarchar(250)
)
GO

CREATE TABLE [dbo].[EventViewer] (
  [Comment] nvarchar(max),
  [EventDate] int,
  [EventId] int,
  [EventName] nvarchar(250),
  [EventPlace] nvarchar(250),
  [FromHour] nvarchar(250),
  [myTimeStamp] timestamp,
  [SabtDate] datetime,
  [SabtTime] nvarchar(250),
  [ToHour] nvarchar(250),
  [UserId] int
)
GO

CREATE TABLE [dbo].[ExpenseCenter] (
  [ExpenseCenterId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CustomerId] int,
  [ExpenseCenterName] nvarchar(250),
  [LastDate] datetime
)
GO

CREATE TABLE [dbo].[EzharNameh] (
  [EzharNamehId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Description] nvarchar(max),
  [EzharNamehDate] datetime,
  [myTimeStamp] timestamp,
  [TaslimDate] datetime,
  [TaslimNumber] decimal(18, 3),
  [TaxAdvantageId] bigint
)
GO

CREATE TABLE [dbo].[FirstDorehEditedArshive] (
  [AnbarId] int,
  [CustomerId] int,
  [EditedType] int,
  [InsertDate] datetime,
  [InsertTime] nvarchar(250),
  [NewFirstBedBes] decimal(18, 3),
  [NewFirstExist] decimal(18, 3),
  [NewFirstPurchasePrice] money,
  [OldFirstBedBes] decimal(18, 3),
  [OldFirstExist] decimal(18, 3),
  [OldFirstPurchasePrice] money,
  [ProductId] int,
  [UserId] int
)
GO

CREATE TABLE [dbo].[Ghabz] (
  [GhabzId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Description] nvarchar(max),
  [GhabzDate] datetime,
  [GhabzNumber] int,
  [GhabzTime] nvarchar(250),
  [myTimeStamp] timestamp,
  [TotalPrice] money,
  [TotalProduct] money,
  [UserId] int
)
GO

CREATE TABLE [dbo].[GhabzItem] (
  [GhabzItemId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbarId] int,
  [Description] nvarchar(max),
  [Few] decimal(18, 3),
  [GhabzId] bigint,
  [Price] money,
  [ProductCode] nvarchar(250),
  [ProductId] int,
  [TotalPrice] money,
  [UOMId] int,
  [BaseUOMId] int,
  [FewInUOM] decimal(18, 3)
)
GO

CREATE TABLE [dbo].[Ghest] (
  [GhestId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CustomerId] int,
  [Descriptoin] nvarchar(max),
  [GhestDate] datetime,
  [IsOut] bit DEFAULT 0,
  [Nerkh] decimal(18, 3),
  [Price] money,
  [SanadId] int,
  [UserId] int
)
GO

CREATE TABLE [dbo].[GhestItem] (
  [GhestItemId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [DaryaftSanadId] int,
  [GhestDate] datetime,
  [GhestId] int,
  [GhestNO] int,
  [myTimeStamp] timestamp,
  [Price] money,
  [PriceJarimeh] money,
  [TakhirSanadId] int,
  [Vosool] bit DEFAULT 0,
  [VosoolDate] datetime
)
GO

CREATE TABLE [dbo].[GhestZamen] (
  [GhestZamenId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [GhestId] int,
  [MoarefId] int,
  [ZamenId] int
)
GO

CREATE TABLE [dbo].[Groups] (
  [GroupsId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Eccense_GroupId] int,
  [GroupsName] nvarchar(250),
  [GroupUpsideId] int,
  [myTimeStamp] timestamp
)
GO

CREATE TABLE [dbo].[GroupType] (
  [GroupTypeId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE [dbo].[GroupUpside] (
  [GroupUpsideId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [GroupTypeId] int,
  [GroupUpsideName] nvarchar(250)
)
GO

CREATE TABLE [dbo].[HavalehComments] (
  [HavalehCommentId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [HavalehComment] nvarchar(max),
  [myTimeStamp] timestamp
)
GO

CREATE TABLE [dbo].[HoghoghColFormul] (
  [HoghoghColumnId] int,
  [Id] int,
  [IndexNumber] int,
  [Type] int,
  [Value] decimal(18, 3)
)
GO

CREATE TABLE [dbo].[HoghoghColFormulDefault] (
  [HoghoghColumnId] int,
  [Id] int,
  [IndexNumber] int,
  [Type] int,
  [Value] decimal(18, 3)
)
GO

CREATE TABLE [dbo].[HoghoghColumn] (
  [HoghoghColumnId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AliasName] nvarchar(250),
  [ColumnCode] int,
  [ColumnType] int,
  [IsActive] bit DEFAULT 0,
  [LatinTitleName] nvarchar(250),
  [MashmooleBimeh] bit DEFAULT 0,
  [MashmooleMaliat] bit DEFAULT 0,
  [Month] int,
  [myTimeStamp] timestamp,
  [ShowInHoghoghFish] bit DEFAULT 0,
  [TilteName] nvarchar(250),
  [TitleInHoghoghFish] nvarchar(250),
  [Year] int
)
GO

CREATE TABLE [dbo].[HoghoghColumnDefault] (
  [AliasName] nvarchar(250),
  [ColumnCode] int,
  [ColumnType] int,
  [HoghoghColumnId] int,
  [IsActive] bit DEFAULT 0,
  [LatinTitleName] nvarchar(250),
  [MashmooleBimeh] bit DEFAULT 0,
  [MashmooleMaliat] bit DEFAULT 0,
  [ShowInHoghoghFish] bit DEFAULT 0,
  [TilteName] nvarchar(250),
  [TitleInHoghoghFish] nvarchar(250)
)
GO

CREATE TABLE [dbo].[HoghoghDastmozd] (
  [HoghoghDastmozdId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Description] nvarchar(max),
  [MoafAzMaliatValue] decimal(18, 3),
  [Month] int,
  [myTimeStamp] timestamp,
  [SaghfeBimeh] decimal(18, 3),
  [TanzimDate] datetime,
  [UserId] int,
  [Year] int,
  [ZaribMaliat] decimal(18, 3)
)
GO

CREATE TABLE [dbo].[HoghoghDastmozdItem] (
  [HoghoghDastmozdItemId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CustomerId] int,
  [HoghoghDastmozdId] int,
  [HoghoghMahaneh] decimal(18, 3),
  [HoghoghRoozaneh] decimal(18, 3),
  [IsActive] bit DEFAULT 0,
  [Jazb] decimal(18, 3),
  [Kasr1] money,
  [Kasr10] money,
  [Kasr11] money,
  [Kasr12] money,
  [Kasr13] money,
  [Kasr14] money,
  [Kasr15] money,
  [Kasr16] money,
  [Kasr17] money,
  [Kasr18] money,
  [Kasr19] money,
  [Kasr2] money,
  [Kasr20] money,
  [Kasr3] money,
  [Kasr4] money,
  [Kasr5] money,
  [Kasr6] money,
  [Kasr7] money,
  [Kasr8] money,
  [Kasr9] money,
  [KhalesePardakhti] decimal(18, 3),
  [Maliat] decimal(18, 3),
  [Maskan] decimal(18, 3),
  [Maz1] decimal(18, 3),
  [Maz10] decimal(18, 3),
  [Maz11] decimal(18, 3),
  [Maz12] decimal(18, 3),
  [Maz13] decimal(18, 3),
  [Maz14] decimal(18, 3),
  [Maz15] decimal(18, 3),
  [Maz16] decimal(18, 3),
  [Maz17] decimal(18, 3),
  [Maz18] decimal(18, 3),
  [Maz19] decimal(18, 3),
  [Maz2] decimal(18, 3),
  [Maz20] decimal(18, 3),
  [Maz3] decimal(18, 3),
  [Maz4] decimal(18, 3),
  [Maz5] decimal(18, 3),
  [Maz6] decimal(18, 3),
  [Maz7] decimal(18, 3),
  [Maz8] decimal(18, 3),
  [Maz9] decimal(18, 3),
  [Mosaedeh] decimal(18, 3),
  [myTimeStamp] timestamp,
  [Olad] decimal(18, 3),
  [Personel] bit DEFAULT 0,
  [PriceEzafehKar] money,
  [RoozKar] decimal(18, 3),
  [SahmeBimeh] decimal(18, 3),
  [SumHoghoghMashmoolBimeh] decimal(18, 3),
  [SumHoghoghMashmoolMaliat] decimal(18, 3),
  [SumHoghoghMazaya] decimal(18, 3),
  [SumKasr] money,
  [SumMaz] decimal(18, 3),
  [TimeEzafehKar] money,
  [Vam] decimal(18, 3)
)
GO

CREATE TABLE [dbo].[Invoice] (
  [InvoiceId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [BankAccountIdForCart] int,
  [Bon] decimal(18, 3),
  [BonBes] decimal(18, 3),
  [BranchSerial] nvarchar(250),
  [CaschId] int,
  [CorrectTasviehDate] nvarchar(250),
  [CustomerId] int,
  [Description] nvarchar(max),
  [DeskNumber] decimal(18, 3),
  [EndComment] nvarchar(max),
  [ExpenseCenterId] int,
  [ExtraComment] nvarchar(max),
  [Fcart] decimal(18, 3),
  [FCheck] decimal(18, 3),
  [FewGuest] int,
  [FNaghd] money,
  [FNesieh] decimal(18, 3),
  [GerdShodeh] decimal(18, 3),
  [HasTasviehDate] bit DEFAULT 0,
  [InvoiceDate] datetime,
  [InvoiceNumber] int,
  [InvoiceType] nchar(1),
  [LocationId] int,
  [MohlatTasviyehRaas] int,
  [myTimeStamp] timestamp,
  [Outer_Order] bit DEFAULT 0,
  [Personeli] bit DEFAULT 0,
  [PreInvoiceId] int,
  [RestCustom] bit DEFAULT 0,
  [RFID] nvarchar(250),
  [SanadId] int,
  [SanadNumber] nvarchar(250),
  [SarfaslIdForBon] int,
  [SharjRFID] money,
  [ShiftId] int,
  [StatusId] int,
  [SubTotalPrice] money,
  [SumAvarez] decimal(18, 3),
  [SumMaliat] decimal(18, 3),
  [TakhfifPersent] money,
  [TasviehDate] datetime,
  [TasviehKonandehName] nvarchar(250),
  [TasviehShodeh] bit DEFAULT 0,
  [TimeUser] nvarchar(250),
  [TotalCharge] money,
  [TotalDiscount] money,
  [TotalPrice] money,
  [TotalProduct] money,
  [TotalVazn] money,
  [UserId] int
)
GO

CREATE TABLE [dbo].[Invoice_Tolid] (
  [Invoice_TolidId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbarId] int,
  [Comment] nvarchar(max),
  [Few] decimal(18, 3),
  [InvoiceDate] datetime,
  [InvoiceNumber] int,
  [InvoiceTime] nvarchar(250),
  [InvoiceType] nchar(1),
  [myTimeStamp] timestamp,
  [Price] money,
  [ProductCode] nvarchar(250),
  [ProductId] int,
  [SanadId] int,
  [TolidFormulaId] int,
  [UOMId] int,
  [UserId] int
)
GO

CREATE TABLE [dbo].[Invoice_TolidHazinehSarfasl] (
  [Invoice_TolidHazinehSarfaslId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [HazinehSarfaslId] int,
  [HazinehValue] money,
  [Invoice_TolidId] int
)
GO

CREATE TABLE [dbo].[Invoice_TolidInnerFormul] (
  [Invoice_TolidInnerFormulId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbarId] int,
  [FewMasrafi] decimal(18, 3),
  [Invoice_TolidId] int,
  [ProductId] int,
  [UOMId] int
)
GO

CREATE TABLE [dbo].[Invoice_TolidInnerFormulItem] (
  [AnbarId] int,
  [AvePurchasePrice] money,
  [BaseUOMId] int,
  [Description] nvarchar(max),
  [Few] decimal(18, 3),
  [FewInUOM] decimal(18, 3),
  [Invoice_TolidInnerFormulId] int,
  [ProductCode] nvarchar(250),
  [ProductId] int,
  [UOMId] int
)
GO

CREATE TABLE [dbo].[Invoice_TolidItem] (
  [Invoice_TolidItemId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbarId] int,
  [AvePurchasePrice] money,
  [BaseUOMId] int,
  [Description] nvarchar(max),
  [Few] decimal(18, 3),
  [FewInUOM] decimal(18, 3),
  [Invoice_TolidId] int,
  [ProductCode] nvarchar(250),
  [ProductId] int,
  [UOMId] int
)
GO

CREATE TABLE [dbo].[InvoiceAdjustment] (
  [InvoiceAdjustmentId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AdjustmentId] int,
  [Amount] decimal(18, 3),
  [BaseValue] decimal(18, 3),
  [CommentLine] nvarchar(max),
  [InvoiceId] int,
  [IsPercent] bit DEFAULT 0
)
GO

CREATE TABLE [dbo].[InvoiceArm] (
  [InvoiceArm] varbinary(max)
)
GO

CREATE TABLE [dbo].[InvoiceFromMarkaz] (
  [InvoiceFromMarkazId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [BranchSerial] nvarchar(250),
  [Description] nvarchar(max),
  [InvoiceDate] datetime,
  [InvoiceId] int,
  [InvoiceIdInserting] int,
  [InvoiceNumberFromMarkaz] int,
  [InvoiceTime] nvarchar(250),
  [InvoiceType] nchar(1),
  [LastLoadingDate] datetime,
  [LastLoadingTime] nvarchar(250),
  [LoadInvoice] bit DEFAULT 0,
  [UserNameOfMarkaz] nvarchar(250),
  [UserOfLoadingInvoice] nvarchar(250)
)
GO

CREATE TABLE [dbo].[InvoiceItem] (
  [InvoiceItemId] bigint IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbarId] int,
  [Arz] decimal(18, 3),
  [ArzBoresh] decimal(18, 3),
  [Avarez] decimal(18, 3),
  [AvePurchasePrice] money,
  [BaseUOMId] int,
  [Description] nvarchar(max),
  [DiscountPercent] decimal(18, 3),
  [DiscountValue] decimal(18, 3),
  [ExpenseCenterId] int,
  [Few] decimal(18, 3),
  [FewBox] int,
  [FewInUOM] decimal(18, 3),
  [InvoiceId] int,
  [Kasri] money,
  [Maliat] decimal(18, 3),
  [MasrafkonandehPrice] money,
  [Mazad] decimal(18, 3),
  [MohlatTasviyeh] int,
  [PExpireDate] datetime,
  [Porsant] decimal(18, 3),
  [Price] money,
  [ProductArea] decimal(18, 3),
  [ProductCode] nvarchar(250),
  [ProductId] int,
  [ProductOrderId] int,
  [ProductOrderItemId] int,
  [PurchasePrice] money,
  [SahmVaseteh] decimal(18, 3),
  [SarfaslIdForHazinehZayeat] int,
  [SarfaslIdForMasrafi] int,
  [SarfaslMHazinehId] int,
  [SeriSakht] nvarchar(250),
  [SubTotalPrice] money,
  [TimeWork] decimal(18, 3),
  [Tool] decimal(18, 3),
  [TotalPrice] money,
  [UOM2Value] decimal(18, 3),
  [UOMId] int,
  [UOMId2] int,
  [VasetehId] int,
  [Vazn] decimal(18, 3)
)
GO

CREATE TABLE [dbo].[InvoiceItemGroup] (
  [AnbarId] int,
  [Description] nvarchar(max),
  [DiscountPercent] decimal(18, 3),
  [Few] decimal(18, 3),
  [Price] money,
  [ProductId] int,
  [UOMId] int
)
GO

CREATE TABLE [dbo].[InvoiceItemsFromMarkaz] (
  [InvoiceItemsFromMarkazId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbarId] int,
  [Avarez] decimal(18, 3),
  [BaseUOMId] int,
  [Description] nvarchar(max),
  [DiscountPercent] decimal(18, 3),
  [DiscountValue] decimal(18, 3),
  [Few] real,
  [FewInUOM] decimal(18, 3),
  [InvoiceFromMarkazId] int,
  [Maliat] decimal(18, 3),
  [MohlatTasviyeh] int,
  [Price] float,
  [ProductCode] nvarchar(250),
  [ProductId] int,
  [SubTotalPrice] money,
  [TotalPrice] money,
  [UOMId] int
)
GO

CREATE TABLE [dbo].[InvoicePrintSetup] (
  [BooleanValue] bit DEFAULT 0,
  [DateValue] datetime,
  [DecimalValue] decimal(18, 3),
  [FloatValue] decimal(18, 3),
  [IntegerValue] int,
  [Name] nvarchar(250),
  [StringValueBig] nvarchar(max),
  [StringValueLow] nvarchar(250)
)
GO
-- The print fonts' sizes the previews build their titles from (InvoicePrintSettingForm keeps them): a row without a
-- value reads as 10 (InvoicePrintSettingDA.GetFloatByName), a missing one is added as 0, a size the fonts refuse.
INSERT INTO [dbo].[InvoicePrintSetup] ([Name]) VALUES (N'SarTitrOneFontSize'), (N'SarTitrTwoFontSize'), (N'InvoiceTextFontSize'),
  (N'InvoiceCommentOneFontSize'), (N'InvoiceCommentTwoFontSize')
GO

CREATE TABLE [dbo].[InvoiceTahvil] (
  [InvoiceTahvilId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Description] nvarchar(max),
  [InvoiceTahvilNumber] int,
  [MyTimeStamp] timestamp,
  [TahvilDate] datetime,
  [TahvilGirandeh] nvarchar(250),
  [TahvilTime] nvarchar(250),
  [TahvilType] nchar(1),
  [UserTahvilDahandeh] int
)
GO

CREATE TABLE [dbo].[InvoiceTahvilItem] (
  [InvoiceTahvilItemId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Description] nvarchar(max),
  [FewTahvil] decimal(18, 3),
  [InvoiceId] int,
  [InvoiceTahvilId] int,
  [ProductId] int
)
GO

CREATE TABLE [dbo].[InvoiceVaseteh] (
  [InvoiceVasetehId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CommentLinePlus] nvarchar(max),
  [Darsad_Porsant] decimal(18, 3),
  [HazinehSarfaslCode] nvarchar(250),
  [InvoiceId] int,
  [Price] money,
  [SanadId] int,
  [Value_Porsant] decimal(18, 3),
  [VasetehId] int
)
GO

CREATE TABLE [dbo].[JHMA_Logs] (
  [Amount] decimal(18, 3),
  [FID] int,
  [ID] int,
  [MAC] nvarchar(250),
  [PLU] int,
  [SID] int,
  [SubID] int,
  [UnitPrice] money
)
GO

CREATE TABLE [dbo].[Kalam] (
  [Kalam] nvarchar(max),
  [NUM] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [SahabKalam] nvarchar(250)
)
GO

CREATE TABLE [dbo].[Kar_Mon] (
  [ID] bigint IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Mon_BimB] decimal(18, 3),
  [Mon_Bimeh] bigint,
  [Mon_BimF] decimal(18, 3),
  [Mon_Bimh] decimal(18, 3),
  [Mon_BimK] decimal(18, 3),
  [Mon_Disk] bigint,
  [Mon_Kar_ID] bigint,
  [Mon_LType] bit DEFAULT 0,
  [Mon_MM] nvarchar(250),
  [Mon_Seq] nvarchar(250),
  [Mon_Tdd] bigint,
  [Mon_TMah] decimal(18, 3),
  [Mon_TMash] decimal(18, 3),
  [Mon_TMaz] decimal(18, 3),
  [Mon_TRooz] decimal(18, 3),
  [Mon_TTotl] decimal(18, 3),
  [Mon_YY] nvarchar(250),
  [MonPym] nvarchar(250),
  [myTimeStamp] timestamp
)
GO

CREATE TABLE [dbo].[Kar_Spec] (
  [Kar_ID] bigint IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Kar_Adrs] nvarchar(250),
  [Kar_Code] nvarchar(250),
  [Kar_Mang] nvarchar(250),
  [Kar_Name] nvarchar(250),
  [Kar_Rate] int,
  [myTimeStamp] timestamp
)
GO

CREATE TABLE [dbo].[Kar_Work] (
  [HasWor_EDate] bit DEFAULT 0,
  [HasWor_SDate] bit DEFAULT 0,
  [ID] bigint,
  [Job_Id] int,
  [myTimeStamp] timestamp,
  [Per_ID] bigint,
  [Wor_BimK] decimal(18, 3),
  [Wor_Days] int,
  [Wor_EDate] datetime,
  [Wor_Flag] bit DEFAULT 0,
  [Wor_Pym] nvarchar(250),
  [Wor_Radif] int,
  [Wor_RMaz] decimal(18, 3),
  [Wor_SDate] datetime,
  [Wor_TotE] decimal(18, 3),
  [Wor_TotH] decimal(18, 3),
  [Wor_TotM] decimal(18, 3),
  [Wor_TotW] decimal(18, 3),
  [Wor_Wage] decimal(18, 3)
)
GO

CREATE TABLE [dbo].[KartonParvandeh] (
  [KartonParvandehId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [KartonNumber1] int,
  [KartonNumber2] int,
  [MozoId] int,
  [myTimeStamp] timestamp,
  [PooshehItems] nvarchar(250),
  [PooshehNo] int,
  [Radif] int,
  [SabtDate] datetime,
  [SabtDay] nvarchar(250),
  [SabtTime] nvarchar(250),
  [Sharh] nvarchar(max),
  [UserId] int
)
GO

CREATE TABLE [dbo].[Kitchen] (
  [KitchenId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Description] nvarchar(max),
  [EndComment1] nvarchar(max),
  [EndComment1FontName] nvarchar(max),
  [EndComment1FontSize] int,
  [EndComment1FontStyle] nvarchar(max),
  [EndComment2] nvarchar(max),
  [EndComment2FontName] nvarchar(max),
  [EndComment2FontSize] int,
  [EndComment2FontStyle] nvarchar(max),
  [FewPrint] int,
  [JustPrintInvoiceNumber] bit DEFAULT 0,
  [KitchenName] nvarchar(250),
  [myTimeStamp] timestamp,
  [OrderPrint] int,
  [PaperName] nvarchar(250),
  [PrinterName] nvarchar(250),
  [PrintOtherOrder] bit DEFAULT 0
)
GO

CREATE TABLE [dbo].[Kitchen_Product] (
  [Description] nvarchar(max),
  [KitchenId] int,
  [ProductId] int
)
GO

CREATE TABLE [dbo].[LocationNumbers] (
  [LocationNumberId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [LocationId] int,
  [LocationNumber] int,
  [SpeedInvoiceId] int,
  [Status] int
)
GO

CREATE TABLE [dbo].[LotteryNumbers] (
  [IsActive] bit DEFAULT 0,
  [LotteryId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [myTimeStamp] timestamp,
  [SpeedInvoiceId] int,
  [StartDate] datetime,
  [StartTime] nvarchar(250)
)
GO

CREATE TABLE [dbo].[Machin] (
  [MachinId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Description] nvarchar(max),
  [MachinCode] nvarchar(250),
  [MachinDriver] int,
  [MachinEmptyWeight] decimal(18, 3),
  [MachinName] nvarchar(250),
  [MachinPelak] nvarchar(250),
  [myTimeStamp] timestamp
)
GO

CREATE TABLE [dbo].[MalekGroup] (
  [MalekGroupId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Description] nvarchar(max),
  [MalekGroupName] nvarchar(250),
  [myTimeStamp] timestamp
)
GO

CREATE TABLE [dbo].[MalekGroupItems] (
  [MalekGroupItemsId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [MalekGroupId] int,
  [MalekId] int
)
GO

CREATE TABLE [dbo].[Meeting] (
  [MeetingId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [DaftarNumber] int,
  [MeetingBossId] int,
  [MeetingComment] nvarchar(max),
  [MeetingDate] datetime,
  [MeetingDay] nvarchar(250),
  [MeetingEndTime] nvarchar(250),
  [MeetingMonshiId] int,
  [MeetingNumber1] int,
  [MeetingNumber2] int,
  [MeetingPlaceId] int,
  [MeetingReasonId] int,
  [MeetingStatTime] nvarchar(250),
  [MeetingSubjectId] int,
  [MeetingTime] int,
  [myTimeStamp] timestamp,
  [SabtDate] datetime,
  [SabtDay] nvarchar(250),
  [SabtTime] nvarchar(250),
  [UserId] int
)
GO

CREATE TABLE [dbo].[MeetingAaza] (
  [MeetingAazaId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [HazerGhayeb] bit DEFAULT 0,
  [KarmandId] int,
  [MeetingId] int,
  [ReasonOfGhayeb] nvarchar(250)
)
GO

CREATE TABLE [dbo].[MeetingAttachment] (
  [MeetingAttachmentId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Attachment] varbinary(max),
  [AttachmentIndex] int,
  [MeetingId] int
)
GO

CREATE TABLE [dbo].[MeetingMehman] (
  [MeetingMehmanId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [MeetingId] int,
  [MehmanId] int
)
GO

CREATE TABLE [dbo].[MeetingPlace] (
  [MeetingPlaceId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [myTimeStamp] timestamp,
  [Place] nvarchar(250)
)
GO

CREATE TABLE [dbo].[MeetingReason] (
  [MeetingReasonId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [myTimeStamp] timestamp,
  [Reason] nvarchar(250)
)
GO

CREATE TABLE [dbo].[MeetingSubject] (
  [MeetingSubjectId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [myTimeStamp] timestamp,
  [Subject] nvarchar(250)
)
GO

CREATE TABLE [dbo].[Messages] (
  [MessageId] int NOT NULL PRIMARY KEY,
  [MessageText] nvarchar(max)
)
GO

CREATE TABLE [dbo].[MizanNetCommand] (
  [ScaleID] int,
  [ShopnameCommand] nvarchar(250)
)
GO

CREATE TABLE [dbo].[MizanNetDetail] (
  [ActPrice] int,
  [ItemStatus] int,
  [PluNo] int,
  [QTY] int,
  [StPointDiscStat] int,
  [TaxRtNo] int,
  [TotalBarcode] nvarchar(250),
  [TotalID] int,
  [TransNo] int,
  [TTLPriceDiscAmt] int,
  [Uprice] int,
  [UpriceAfDisc] int,
  [Weight] int
)
GO

CREATE TABLE [dbo].[MizanNetItem] (
  [BarFlags] int,
  [BarFormat] int,
  [BarItemCode] nvarchar(250),
  [CommodityFSize] int,
  [CommodityName] nvarchar(max),
  [ItemClassCode] nvarchar(250),
  [PluNo] int,
  [UPrice] int,
  [UPriceOverride] int,
  [WeightUnit] int
)
GO

CREATE TABLE [dbo].[MizanNetKeyAssignment] (
  [KeyClassCode] int,
  [KeyNo] int,
  [KeySwitchNo] int,
  [PageNo] int
)
GO

CREATE TABLE [dbo].[MizanNetScale] (
  [ExecuteCommandFlag] nvarchar(250),
  [ModelID] int,
  [PluFlag] nvarchar(250),
  [ReadBufferFlag] nvarchar(250),
  [ScaleID] int,
  [ScaleIP] nvarchar(250),
  [ShopnameFlag] nvarchar(250),
  [Used] int
)
GO

CREATE TABLE [dbo].[MizanNetShopname] (
  [ShopnameFSize] int,
  [ShopnameText] nvarchar(max),
  [StoreCode] nvarchar(250)
)
GO

CREATE TABLE [dbo].[MizanNetTotal] (
  [TotalID] int,
  [ScaleID] int,
  [ReceiptNo] int,
  [SpeedInvoiceId] int,
  [TotalBarcode] nvarchar(250),
  [NTrans] int,
  [SubDiscAmt] int,
  [DiscAmt] int,
  [AmtOfATax] int,
  [PriceWTax] int,
  [AmtOfVTax] int,
  [SaleDateTime] datetime,
  [ClerkNo] int,
  [WelvevikAutoSabt] int
)
GO

CREATE TABLE [dbo].[MobileNumber] (
  [MobileNumberId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Description] nvarchar(max),
  [MobileNumber] nvarchar(250),
  [myTimeStamp] timestamp
)
GO

CREATE TABLE [dbo].[Mozo] (
  [MozoId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CreateDate] datetime,
  [CreateDay] nvarchar(250),
  [CreateTime] nvarchar(250),
  [CreatorId] int,
  [Description] nvarchar(max),
  [MozoCode] nvarchar(250),
  [MozoName] nvarchar(250),
  [myTimeStamp] timestamp,
  [SabtDate] datetime,
  [SabtDay] nvarchar(250),
  [SabtTime] nvarchar(250),
  [UserId] int
)
GO

CREATE TABLE [dbo].[MultiCardInSanad] (
  [MultiCardInSanadId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AccountId] int,
  [Price] money,
  [SanadId] int
)
GO

CREATE TABLE [dbo].[MyPcDefault] (
  [BooleanValue] bit DEFAULT 0,
  [IntegerValue] int,
  [Name] nvarchar(250),
  [PcName] nvarchar(250),
  [StringValue] nvarchar(250)
)
GO

CREATE TABLE [dbo].[Nesbat] (
  [NesbatId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [myTimeStamp] timestamp,
  [NesbatName] nvarchar(250)
)
GO

CREATE TABLE [dbo].[NoSefareshCustomerByVisitor] (
  [NoSefareshCustomerByVisitorId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CustomerId] int,
  [NoSefareshOfCustomerReasonId] int,
  [SabtDate] datetime,
  [SabtTime] nvarchar(250),
  [VisitorId] int
)
GO

CREATE TABLE [dbo].[NoSefareshOfCustomerReason] (
  [NoSefareshOfCustomerReasonId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [myTimeStamp] timestamp,
  [Reason] nvarchar(250)
)
GO

CREATE TABLE [dbo].[NoteMozo] (
  [NoteMozoId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [myTimeStamp] timestamp,
  [NoteMozoName] nvarchar(max),
  [SabtDate] datetime,
  [SabtDay] nvarchar(250),
  [SabtTime] nvarchar(250),
  [UserId] int
)
GO

CREATE TABLE [dbo].[NovisitCustomerByVisitor] (
  [NovisitCustomerByVisitorId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CustomerId] int,
  [NovisitOfCustomerReasonId] int,
  [SabtDate] datetime,
  [SabtTime] nvarchar(250),
  [VisitorId] int
)
GO

CREATE TABLE [dbo].[NovisitOfCustomerReason] (
  [NovisitOfCustomerReasonId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [myTimeStamp] timestamp,
  [Reason] nvarchar(250)
)
GO

CREATE TABLE [dbo].[OldSpeedInvoice] (
  [BankAccountIdForCart] int,
  [Bon] decimal(18, 3),
  [BonBes] decimal(18, 3),
  [CustomerId] int,
  [Description] nvarchar(max),
  [DeskNumber] decimal(18, 3),
  [Fcart] decimal(18, 3),
  [FewGuest] int,
  [FNaghd] money,
  [FNesieh] decimal(18, 3),
  [GerdShodeh] decimal(18, 3),
  [InvoiceType] nchar(1),
  [InvoiceVasetehId] int,
  [LocationId] int,
  [Outer_Order] bit DEFAULT 0,
  [SarfaslIdForBon] int,
  [SaveFlag] bit DEFAULT 0,
  [SharjRFID] money,
  [ShiftId] int,
  [SourceSpeedInvoiceDateForBonBes] datetime,
  [SourceSpeedInvoiceIdForBonBes] int,
  [SourceSpeedInvoiceTimeForBonBes] nvarchar(250),
  [SpeedInvoiceId] int,
  [SpeedInvoiceMobileId] int,
  [StartDate] datetime,
  [StartTime] nvarchar(250),
  [StatusId] int,
  [SubTotalPrice] money,
  [SumAvarez] decimal(18, 3),
  [SumMaliat] decimal(18, 3),
  [TotalCharge] money,
  [TotalDiscount] money,
  [TotalPrice] money,
  [TotalProduct] money,
  [UserId] int
)
GO

CREATE TABLE [dbo].[OldSpeedInvoiceAdjustment] (
  [AdjustmentId] int,
  [Amount] decimal(18, 3),
  [BaseValue] decimal(18, 3),
  [CommentLine] nvarchar(max),
  [IsPercent] bit DEFAULT 0,
  [SpeedInvoiceAdjustmentId] int,
  [SpeedInvoiceId] int,
  [StartDate] datetime,
  [StartTime] nvarchar(250)
)
GO

CREATE TABLE [dbo].[OldSpeedInvoiceItem] (
  [AnbarId] int,
  [Avarez] decimal(18, 3),
  [AvePurchasePrice] money,
  [BaseUOMId] int,
  [Description] nvarchar(max),
  [DiscountPercent] decimal(18, 3),
  [DiscountValue] decimal(18, 3),
  [EndTime] nvarchar(250),
  [Few] decimal(18, 3),
  [FewInUOM] decimal(18, 3),
  [FirstTime] nvarchar(250),
  [IsSaleWithDiscount] bit DEFAULT 0,
  [Maliat] decimal(18, 3),
  [Price] money,
  [ProductCode] nvarchar(250),
  [ProductId] int,
  [PurchasePrice] money,
  [SpeedInvoiceId] int,
  [SpeedInvoiceItemId] int,
  [StartDate] datetime,
  [StartTime] nvarchar(250),
  [SubTotalPrice] money,
  [TimeWork] decimal(18, 3),
  [TotalPrice] money,
  [UOMId] int
)
GO

CREATE TABLE [dbo].[OldSpeedInvoiceVaseteh] (
  [Darsad_Porsant] decimal(18, 3),
  [Price] money,
  [SanadId] int,
  [SpeedInvoiceId] int,
  [SpeedInvoiceVasetehId] int,
  [StartDate] datetime,
  [StartTime] nvarchar(250),
  [Value_Porsant] decimal(18, 3),
  [VasetehId] int
)
GO

CREATE TABLE [dbo].[PakhshCenter] (
  [PakhshCenterId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [myTimeStamp] timestamp,
  [PakhshCenterCode] nvarchar(250),
  [PakhshCenterName] nvarchar(250)
)
GO

CREATE TABLE [dbo].[PakhshZone] (
  [PakhshZoneId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [myTimeStamp] timestamp,
  [PakhshZoneCode] nvarchar(250),
  [PakhshZoneName] nvarchar(250)
)
GO

CREATE TABLE [dbo].[paliz1] (
  [bahaf] nvarchar(250),
  [barcode] nvarchar(250),
  [name] nvarchar(250),
  [plu] int
)
GO

CREATE TABLE [dbo].[paliz2] (
  [barcode] nvarchar(250),
  [phikharid] int
)
GO

CREATE TABLE [dbo].[PaperSize] (
  [PaperSizeId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Arz] decimal(18, 3),
  [myTimeStamp] timestamp,
  [PaperSizeName] nvarchar(250),
  [Tool] decimal(18, 3)
)
GO

CREATE TABLE [dbo].[PaziraeeUnit] (
  [PaziraeeUnitId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AbdarKhaneh] bit DEFAULT 0,
  [AberBank] bit DEFAULT 0,
  [Address] nvarchar(max),
  [AnbarMavadGhazaee] bit DEFAULT 0,
  [Ashpazkhaneh] bit DEFAULT 0,
  [BahrebardariDate] datetime,
  [CodePosti] nvarchar(250),
  [CofeeNet] bit DEFAULT 0,
  [DegreeGroup] nvarchar(250),
  [EducationPersonel] bit DEFAULT 0,
  [Email] nvarchar(250),
  [Fax] nvarchar(250),
  [FewBisavad] int,
  [FewCofeeShop] int,
  [FewDiplom] int,
  [FewDoctora] int,
  [FewFastFood] int,
  [FewKamSavad] int,
  [FewKardan] int,
  [FewKarshenas] int,
  [FewKarshenasArshad] int,
  [FewMizCofeeShop] int,
  [FewMizFastFood] int,
  [FewMizRest] int,
  [FewMizSalon] int,
  [FewRest] int,
  [FewSalon] int,
  [FewSandaliCofeeShop] int,
  [FewSandaliFastFood] int,
  [FewSandaliRest] int,
  [FewSandaliSalon] int,
  [HammamKarkonan] bit DEFAULT 0,
  [Internet] bit DEFAULT 0,
  [LebasShooee] bit DEFAULT 0,
  [MalekId] int,
  [ModirId] int,
  [myTimeStamp] timestamp,
  [NamazKhaneh] bit DEFAULT 0,
  [Parking] bit DEFAULT 0,
  [PaziraeeUnitCode] nvarchar(250),
  [Rayaneh] bit DEFAULT 0,
  [SafarCartSystem] bit DEFAULT 0,
  [SardKhaneh] bit DEFAULT 0,
  [ServiceBehdashtiOmomi] bit DEFAULT 0,
  [TajhizateImeni] bit DEFAULT 0,
  [TasisDate] datetime,
  [Tel] nvarchar(250),
  [UnitBanaArea] int,
  [UnitName] nvarchar(250),
  [UnitType] nvarchar(250),
  [UnitZaminArea] int,
  [WebSite] nvarchar(250)
)
GO

CREATE TABLE [dbo].[PaziraeeUnitNerkh] (
  [PaziraeeUnitNerkhId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [myTimeStamp] timestamp,
  [NerkhDate] datetime,
  [PaziraeeUnitId] int
)
GO

CREATE TABLE [dbo].[PaziraeeUnitNerkhItem] (
  [PaziraeeUnitNerkhItemId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [FoodName] nvarchar(250),
  [PaziraeeUnitNerkhId] int,
  [Price] money,
  [Sharh] nvarchar(max)
)
GO

CREATE TABLE [dbo].[PaziraeeUnitPerosnel] (
  [PaziraeeUnitPerosnelId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AshnaeeBeZabanType] nvarchar(250),
  [Bimeh] nvarchar(250),
  [BirthDay] datetime,
  [CodeMelli] nvarchar(250),
  [FatherName] nvarchar(250),
  [FewFarzand] int,
  [FirstName] nvarchar(250),
  [FullName] nvarchar(250),
  [LastName] nvarchar(250),
  [MizaneSabegheKar] int,
  [Mobile] nvarchar(250),
  [myTimeStamp] timestamp,
  [NoeMaharat] nvarchar(250),
  [NoeTakhassos] nvarchar(250),
  [OnvaneShoghli] nvarchar(250),
  [PaziraeeUnitId] int,
  [Reshteh] nvarchar(250),
  [SatheMaharat] nvarchar(250),
  [Sex] int,
  [ShenasnamehNo] nvarchar(250),
  [StartWorkingDate] datetime,
  [TaahholStatus] int,
  [Tahsilat] int
)
GO

CREATE TABLE [dbo].[PcCategory] (
  [PcName] nvarchar(250),
  [PPC_ProductMenuCategoryId] int
)
GO

CREATE TABLE [dbo].[PCShenaseh] (
  [PcName] nvarchar(250),
  [Shenaseh] int
)
GO

CREATE TABLE [dbo].[Personeli] (
  [PersoneliId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [BeginingWork] datetime,
  [BimehNo] nvarchar(250),
  [CustomerId] int,
  [FatherName] nvarchar(250),
  [FewChildBimehshodeh] int,
  [MozdRoozaneh] decimal(18, 3),
  [PersoneliCode] nvarchar(250),
  [Picture] varbinary(max),
  [ShenasnamehNo] nvarchar(250)
)
GO

CREATE TABLE [dbo].[PhoneBook] (
  [PhoneBookId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Address1] nvarchar(max),
  [Address2] nvarchar(max),
  [BirthDate] nvarchar(250),
  [CodePosti] nvarchar(250),
  [ContactDate] datetime,
  [CustomerId] int,
  [Description] nvarchar(max),
  [Email] nvarchar(250),
  [FatherName] nvarchar(250),
  [FaxNo] nvarchar(250),
  [FirstName] nvarchar(250),
  [FullName] nvarchar(250),
  [Instagram] nvarchar(250),
  [IsActive] bit DEFAULT 0,
  [Job] nvarchar(250),
  [LastName] nvarchar(250),
  [Mobile1] nvarchar(250),
  [Mobile2] nvarchar(250),
  [myTimeStamp] timestamp,
  [NationCode] nvarchar(250),
  [PhoneBookGroupId] int,
  [Picture] varbinary(max),
  [ShenasnamehNo] nvarchar(250),
  [Tel1] nvarchar(250),
  [Tel2] nvarchar(250),
  [WebSite] nvarchar(250)
)
GO

CREATE TABLE [dbo].[PhoneBookGroup] (
  [PhoneBookGroupId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [myTimeStamp] timestamp,
  [PhoneBookGroupName] nvarchar(250)
)
GO

CREATE TABLE [dbo].[PhoneBookGroupUser] (
  [PhoneBookGroupId] int,
  [UserId] int
)
GO

CREATE TABLE [dbo].[PPC_ProductMenu] (
  [PPC_ProductMenuId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [IsActive] bit DEFAULT 0,
  [myTimeStamp] timestamp,
  [PPC_ProductMenuCategoryId] int,
  [Shenaseh] int,
  [TabName] nvarchar(250),
  [TabOrder] int
)
GO

CREATE TABLE [dbo].[PPC_ProductMenuCategory] (
  [PPC_ProductMenuCategoryId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CategoryName] nvarchar(250),
  [CategoryOrder] int,
  [IsActive] bit DEFAULT 0,
  [myTimeStamp] timestamp
)
GO

CREATE TABLE [dbo].[PPC_ProductMenuItem] (
  [PPC_ProductMenuItemId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [ButtonNo] int,
  [HasOtherKitchen] bit DEFAULT 0,
  [IsActive] bit DEFAULT 0,
  [myTimeStamp] timestamp,
  [PPC_ProductMenuId] int,
  [Product_AnbarID] int,
  [ProductCode] nvarchar(250),
  [ProductId] int,
  [ProductMinName] nvarchar(250)
)
GO

CREATE TABLE [dbo].[PreInvoice] (
  [PreInvoiceId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CustomerDiscount] decimal(18, 3),
  [CustomerDiscountPercent] decimal(18, 3),
  [CustomerId] int,
  [Description] nvarchar(max),
  [DiscountHajmi] decimal(18, 3),
  [DiscountHajmiPercent] decimal(18, 3),
  [DiscountNaghdi] money,
  [myTimeStamp] timestamp,
  [PreInvoiceDate] datetime,
  [PreInvoiceNumber] int,
  [PreInvoiceType] nchar(1),
  [SanadId] int,
  [StatusId] int,
  [SubTotalPrice] money,
  [SumAvarez] decimal(18, 3),
  [SumMaliat] decimal(18, 3),
  [TimeUser] nvarchar(250),
  [TotalCharge] money,
  [TotalDiscount] money,
  [TotalPrice] money,
  [TotalProduct] money,
  [TotalVazn] money,
  [UserId] int,
  [VasetehId] int,
  [VasetehPorsant] decimal(18, 3)
)
GO

CREATE TABLE [dbo].[PreInvoiceItem] (
  [PreInvoiceItemId] bigint IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbarId] int,
  [Avarez] decimal(18, 3),
  [AvePurchasePrice] money,
  [BaseUOMId] int,
  [Description] nvarchar(max),
  [DiscountPercent] decimal(18, 3),
  [DiscountValue] decimal(18, 3),
  [Few] decimal(18, 3),
  [FewInUOM] decimal(18, 3),
  [FirstFew] decimal(18, 3),
  [Maliat] decimal(18, 3),
  [MaxReturnDate] datetime,
  [myTimeStamp] timestamp,
  [PreInvoiceId] int,
  [Price] money,
  [ProductCode] nvarchar(250),
  [ProductId] int,
  [SubTotalPrice] money,
  [TotalPrice] money,
  [UOMId] int,
  [Vazn] decimal(18, 3)
)
GO

CREATE TABLE [dbo].[PreInvoiceItemGroup] (
  [AnbarId] int,
  [Description] nvarchar(max),
  [DiscountPercent] decimal(18, 3),
  [DiscountValue] decimal(18, 3),
  [Few] decimal(18, 3),
  [Price] money,
  [ProductId] int,
  [SubTotalPrice] money,
  [TotalPrice] money,
  [UOMId] int
)
GO

CREATE TABLE [dbo].[PreInvoiceResid] (
  [PreInvoiceResidId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CustomerId] int,
  [Few] decimal(18, 3),
  [InvoiceId] int,
  [PreInvoiceItemId] bigint,
  [PreInvoiceResidDate] datetime,
  [PreInvoiceResidNumber] int,
  [PreInvoiceResidTime] nvarchar(250),
  [Price] money,
  [ResidType] nchar(1),
  [UserId] int
)
GO

CREATE TABLE [dbo].[Pro_SellType] (
  [Pro_SellTypeId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [myTimeStamp] timestamp,
  [price] money,
  [ProductId] int,
  [SellTypeId] int
)
GO

CREATE TABLE [dbo].[Pro_UOM] (
  [Pro_UOMId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [ConvertionFactor] decimal(18, 3),
  [MasrafkonandehPrice] money,
  [PercentDiscount] decimal(18, 3),
  [ProductCode] nvarchar(250),
  [ProductId] int,
  [SalePrice] money,
  [UOMId] int
)
GO

CREATE TABLE [dbo].[Product] (
  [ProductId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbarId] int,
  [Arz] decimal(18, 3),
  [Avarez] decimal(18, 3),
  [AvePurchasePrice] money,
  [BarcodeForScale] nvarchar(250),
  [BrandId] int,
  [CountryId] int,
  [Description] nvarchar(max),
  [DiscountValue] decimal(18, 3),
  [FirstPurchasePrice] money,
  [ForceDiscountByValue] bit DEFAULT 0,
  [ForFishPrinting] bit DEFAULT 0,
  [HasOtherKitchen] bit DEFAULT 0,
  [Include_MaliatAvarez] bit DEFAULT 0,
  [IsActive] bit DEFAULT 0,
  [IsCake] bit DEFAULT 0,
  [IsSaleWithDiscount] bit DEFAULT 0,
  [Jens] nvarchar(250),
  [KitchenId] int,
  [LastSalePrice] money,
  [Makan] nvarchar(250),
  [Maliat] decimal(18, 3),
  [MasrafkonandehPrice] money,
  [Model] nvarchar(250),
  [MohlatTasviyeh] int,
  [myTimeStamp] timestamp,
  [OtherKitchenId] int,
  [P_Country] nvarchar(250),
  [PagePLU] int,
  [PaperOfChap] bit DEFAULT 0,
  [PercentDiscount] decimal(18, 3),
  [Personeli] bit DEFAULT 0,
  [PhiTamamShodehAfterMaliatAvarez] decimal(18, 3),
  [Picture] varbinary(max),
  [placeId] int,
  [PLUKey] int,
  [PluNo] int,
  [PriceForNextYear] money,
  [ProductArea] decimal(18, 3),
  [ProductCode] nvarchar(250),
  [ProductColor] nvarchar(250),
  [ProductColorCode] nvarchar(250),
  [ProductFanniCode] nvarchar(250),
  [ProductName] nvarchar(250),
  [ProductSize] nvarchar(250),
  [ProductSizeCode] nvarchar(250),
  [ProductSubGroupId] int,
  [PurchasePrice] money,
  [SalePrice] money,
  [SalePriceWithDiscount] money,
  [SarfaslIdForBarForosh] int,
  [SarfaslIdForBarKharid] int,
  [SarfaslIdForForosh] int,
  [SarfaslIdForHazinehZayeat] int,
  [SarfaslIdForKhadamat] int,
  [SarfaslIdForKharid] int,
  [SarfaslIdForMasrafi] int,
  [SectionOfDibal] int,
  [SoodType] int,
  [SortCode] int,
  [TaminkonandehBarcode] nvarchar(250),
  [Taminkonandehcode] nvarchar(250),
  [Tarazoee] bit DEFAULT 0,
  [Tool] decimal(18, 3),
  [UOM2Value] decimal(18, 3),
  [UOMId] int,
  [UOMId2] int,
  [UserId] int,
  [VasetehPercent] decimal(18, 3),
  [Vazn] decimal(18, 3),
  [WeightUnit] int
)
GO

CREATE TABLE [dbo].[Product_Anbar] (
  [Product_AnbarID] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbarId] int,
  [CashId] int,
  [Exist] decimal(18, 3),
  [Exist2] decimal(18, 3),
  [FirstDate] datetime,
  [FirstExist] decimal(18, 3),
  [FirstExist2] decimal(18, 3),
  [MaxValue] decimal(18, 3),
  [MinValue] decimal(18, 3),
  [ProductId] int,
  [ReorderPoint] decimal(18, 3)
)
GO

CREATE TABLE [dbo].[Product_PaperSize] (
  [PaperSizeId] int
)
GO

CREATE TABLE [dbo].[Product_Serial] (
  [Product_SerialId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbarId] int,
  [Description] nvarchar(max),
  [IsActive] bit DEFAULT 0,
  [IsBlock] bit DEFAULT 0,
  [myTimeStamp] timestamp,
  [ProductId] int,
  [ProductSerial] nvarchar(250)
)
GO

CREATE TABLE [dbo].[Product_Serial_Invoice] (
  [CustomerId] int,
  [InvoiceId] int,
  [Product_SerialId] int
)
GO

CREATE TABLE [dbo].[ProductAutoCodeSetting] (
  [ProductAutoCodeSettingId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [IsSelect] bit DEFAULT 0,
  [Length] int,
  [Name] nvarchar(250),
  [Priority] int
)
GO

CREATE TABLE [dbo].[ProductCodeFromTXTFile] (
  [Few] decimal(18, 3),
  [ProductCode] nvarchar(250),
  [Shenaseh] int
)
GO

CREATE TABLE [dbo].[ProductCodes] (
  [ProductCodeId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbarId] int,
  [OriginalProductCode] nvarchar(250),
  [ProductCode] nvarchar(250),
  [ProductId] int
)
GO

CREATE TABLE [dbo].[ProductColor] (
  [myTimeStamp] timestamp,
  [ProductColorCode] nvarchar(250),
  [ProductColorName] nvarchar(250)
)
GO

CREATE TABLE [dbo].[ProductDiscountCartDesign] (
  [ProductDiscountCartDesignId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [BackHeight] int,
  [BackWidth] int,
  [BottomMargin] int,
  [Chideman] int,
  [FewCol] int,
  [FewRow] int,
  [HorizontalGap] int,
  [Landscape] bit DEFAULT 0,
  [LeftMargin] int,
  [ReportName] nvarchar(250),
  [RightMargin] int,
  [ShowBox] bit DEFAULT 0,
  [Text1] nvarchar(max),
  [Text2] nvarchar(max),
  [Text3] nvarchar(max),
  [Text4] nvarchar(max),
  [TopMargin] int,
  [VerticalGap] int
)
GO

CREATE TABLE [dbo].[ProductDiscountCartDesignItems] (
  [FromLeft] int,
  [FromTop] int,
  [GhalamName] nvarchar(250),
  [GhalamSize] int,
  [GhalamStyle] nvarchar(250),
  [Height] int,
  [JahateNamayesh] int,
  [Namayesh] bit DEFAULT 0,
  [ProductDiscountCartDesignId] int,
  [ProductDiscountCartDesignItemsId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Radif] int,
  [Witdh] int
)
GO

CREATE TABLE [dbo].[ProductEshantion] (
  [ProductEshantionId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbarId] int,
  [Few] int,
  [myTimeStamp] timestamp,
  [ProductId] int,
  [UserId] int
)
GO

CREATE TABLE [dbo].[ProductEshantionItems] (
  [ProductEshantionItemsId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbarId] int,
  [Few] int,
  [ProductEshantionId] int,
  [ProductId] int
)
GO

CREATE TABLE [dbo].[ProductExcel] (
  [ProductCode] nvarchar(250),
  [ProductName] nvarchar(250),
  [SalePrice] money
)
GO

CREATE TABLE [dbo].[ProductMainGroup] (
  [ProductMainGroupId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [myTimeStamp] timestamp,
  [ProductMainGroupCode] nvarchar(250),
  [ProductMainGroupName] nvarchar(250)
)
GO

CREATE TABLE [dbo].[ProductOrder] (
  [ProductOrderId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [ConvertToUserId] int,
  [CustomerId] int,
  [Description] nvarchar(max),
  [InvoiceId] int,
  [myTimeStamp] timestamp,
  [OrderDate] datetime,
  [OrderNumber] int,
  [OrderTime] nvarchar(250),
  [OrderType] nchar(1),
  [SumAvarez] decimal(18, 3),
  [SumMaliat] decimal(18, 3),
  [UserId] int
)
GO

CREATE TABLE [dbo].[ProductOrderItem] (
  [ProductOrderItemId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbarId] int,
  [Avarez] decimal(18, 3),
  [BaseUOMId] int,
  [Description] nvarchar(max),
  [DiscountPercent] decimal(18, 3),
  [DiscountValue] decimal(18, 3),
  [Few] decimal(18, 3),
  [FewInUOM] decimal(18, 3),
  [Maliat] decimal(18, 3),
  [Price] money,
  [ProductCode] nvarchar(250),
  [ProductId] int,
  [ProductOrderId] int,
  [SubTotalPrice] money,
  [TotalPrice] money,
  [UOMId] int,
  [FewBox] int
)
GO

CREATE TABLE [dbo].[ProductOredrItemInvoice] (
  [ConvertToInvoiceUserId] int,
  [InvoiceId] int,
  [ProductOrderItemId] int,
  [ConvertDate] datetime,
  [ConvertTime] nvarchar(250)
)
GO

CREATE TABLE [dbo].[ProductSize] (
  [myTimeStamp] timestamp,
  [ProductSizeCode] nvarchar(250),
  [ProductSizeName] nvarchar(250)
)
GO

CREATE TABLE [dbo].[ProductSubGroup] (
  [ProductSubGroupId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [myTimeStamp] timestamp,
  [ProductMainGroupId] int,
  [ProductSubGroupCode] nvarchar(250),
  [ProductSubGroupName] nvarchar(250)
)
GO

CREATE TABLE [dbo].[PublicRestPrinter] (
  [PublicRestPrinterId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [FewPrint] int,
  [myTimeStamp] timestamp,
  [PaperName] nvarchar(250),
  [PrinterName] nvarchar(250),
  [PrintTypeInPublicRestPrinter] int,
  [PublicRestPrinterName] nvarchar(250)
)
GO

CREATE TABLE [dbo].[PublicRestPrinterItem] (
  [PublicRestPrinterItemId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [KitchenId] int,
  [PublicRestPrinterId] int
)
GO

CREATE TABLE [dbo].[RadinScale] (
  [Model] int,
  [myTimeStamp] timestamp,
  [RadinId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [RadinMKII_Id] int,
  [RadinScalIp] nvarchar(250),
  [RdinScalePort] int,
  [Workstation_number] int
)
GO

CREATE TABLE [dbo].[ReceiptDetail] (
  [HeaderRowID] int,
  [Item_no] int,
  [Price] int,
  [Product_id] int,
  [Unit] nchar(1),
  [Weight_quantity] int
)
GO

CREATE TABLE [dbo].[ReceiptHeader] (
  [BeforeScaned] bit,
  [Gorfeh_name] int,
  [Receipt_no] int,
  [RowID] int,
  [Serial_no] int,
  [Workstation_number] int
)
GO

CREATE TABLE [dbo].[Region] (
  [RegionId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [HazinehPeik] money,
  [myTimeStamp] timestamp,
  [RegionCode] nvarchar(250),
  [RegionName] nvarchar(250)
)
GO

CREATE TABLE [dbo].[RemoteOrder] (
  [RemoteOrderId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CustomerId] int,
  [Description] nvarchar(max),
  [OrderDate] datetime,
  [OrderTime] nvarchar(250),
  [TotalPrice] money,
  [TotalProduct] money
)
GO

CREATE TABLE [dbo].[RemoteOrderItem] (
  [RemoteOrderItemId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbarId] int,
  [Few] decimal(18, 3),
  [Price] money,
  [ProductCode] nvarchar(250),
  [ProductId] int,
  [RemoteOrderId] int,
  [SubTotalPrice] money,
  [UOMId] int,
  [Description] nvarchar(max)
)
GO

CREATE TABLE [dbo].[RemotePrinter] (
  [RemotePrinterId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Description] nvarchar(max),
  [FewPrint] int,
  [myTimeStamp] timestamp,
  [PaperName] nvarchar(250),
  [PrinterName] nvarchar(250),
  [RemotePrinterName] nvarchar(250)
)
GO

CREATE TABLE [dbo].[Rest_ProductMenu] (
  [Rest_ProductMenuId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [BackColorB] int,
  [BackColorG] int,
  [BackColorR] int,
  [IsActive] bit DEFAULT 0,
  [myTimeStamp] timestamp,
  [Picture] varbinary(max),
  [PPC_ProductMenuCategoryId] int,
  [Shenaseh] int,
  [TabName] nvarchar(250),
  [TabOrder] int
)
GO

CREATE TABLE [dbo].[Rest_ProductMenuItem] (
  [Rest_ProductMenuItemId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [ButtonNo] int,
  [HasOtherKitchen] bit DEFAULT 0,
  [IsActive] bit DEFAULT 0,
  [myTimeStamp] timestamp,
  [Product_AnbarID] int,
  [ProductCode] nvarchar(250),
  [ProductId] int,
  [ProductImage] varbinary(max),
  [ProductMinName] nvarchar(250),
  [Rest_ProductMenuId] int
)
GO

CREATE TABLE [dbo].[RestInvoiceComment] (
  [RestInvoiceCommentId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [myTimeStamp] timestamp,
  [PriceAddedValue] money,
  [RestInvoiceComment] nvarchar(max)
)
GO

CREATE TABLE [dbo].[RestInvoiceCommentMenu] (
  [RestInvoiceCommentMenuId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [IsActive] bit DEFAULT 0,
  [myTimeStamp] timestamp,
  [Shenaseh] int,
  [TabName] nvarchar(250),
  [TabOrder] int
)
GO

CREATE TABLE [dbo].[RestInvoiceCommentMenuItem] (
  [RestInvoiceCommentMenuItemId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [ButtonNo] int,
  [CommentMinName] nvarchar(max),
  [IsActive] bit DEFAULT 0,
  [myTimeStamp] timestamp,
  [RestInvoiceCommentId] int,
  [RestInvoiceCommentMenuId] int
)
GO

CREATE TABLE [dbo].[RestInvoiceLocation] (
  [LocationId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [FewButton] int,
  [LocationName] nvarchar(250),
  [myTimeStamp] timestamp
)
GO

CREATE TABLE [dbo].[RestShift] (
  [ShiftId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [myTimeStamp] timestamp,
  [ShiftName] nvarchar(250)
)
GO

CREATE TABLE [dbo].[RFIDSharj] (
  [RFIDSharjId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Comment] nvarchar(max),
  [CustomerId] int,
  [Expired] bit DEFAULT 0,
  [ExpireDayAfterSharjDate] int,
  [ExpiredDate] datetime,
  [ExpiredTime] nvarchar(250),
  [RememberSharjRFIDInDay] int,
  [RFID] nvarchar(250),
  [SanadId] int,
  [SendSMS] bit DEFAULT 0,
  [SharjDate] datetime,
  [SharjTime] nvarchar(250),
  [SharjUsed] bit DEFAULT 0,
  [SharjUsedDate] datetime,
  [SharjUsedInvoiceId] int,
  [SharjUsedSpeedInvoiceId] int,
  [SharjUsedTime] nvarchar(250),
  [SharjUsedTotalKharid] money,
  [SharjUsedUserId] int,
  [SharjValue] money,
  [SpeedInvoiceId] int,
  [TotalKharid] money,
  [UserId] int,
  [WelvevikSerial] nvarchar(250)
)
GO

CREATE TABLE [dbo].[Room] (
  [Description] nvarchar(max),
  [FewTakht] int,
  [myTimeStamp] timestamp,
  [Room_CustomerId] int,
  [RoomNumber] nvarchar(250),
  [RoomPriceInOneDay] money,
  [RoomStatus] int,
  [SarfaslIdForRent] int
)
GO

CREATE TABLE [dbo].[Room_Customer] (
  [Room_CustomerId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AccountId] int,
  [BirthDay] datetime,
  [CarteMelli] bit DEFAULT 0,
  [CashId] int,
  [CheckInDate] datetime,
  [CheckOutDate] datetime,
  [CountryId] int,
  [CustomerId] int,
  [Description] nvarchar(max),
  [Discount] decimal(18, 3),
  [FatherName] nvarchar(250),
  [FCart] decimal(18, 3),
  [FewEghamat] int,
  [FewHamrah] int,
  [FNaghd] money,
  [FNesieh] decimal(18, 3),
  [Govahinameh] bit DEFAULT 0,
  [GozarNameh] bit DEFAULT 0,
  [GozarnamehExpireDate] datetime,
  [GozarnamehNumber] nvarchar(250),
  [GozarnamehType] nvarchar(250),
  [KhodroColor] nvarchar(250),
  [KhodroPelak] nvarchar(250),
  [KhodroType] nvarchar(250),
  [Mabda] nvarchar(250),
  [Maghsad] nvarchar(250),
  [MosaferType] int,
  [myTimeStamp] timestamp,
  [PazireshDate] datetime,
  [PazireshNumber] nvarchar(250),
  [PishPardakhtSanadId] int,
  [ReasonToTravel] nvarchar(250),
  [RoomCustomerId] int,
  [RoomNumber] nvarchar(250),
  [RoomPazireshTypeId] int,
  [RoomPriceInOneDay] money,
  [RowIndex] int,
  [Sayer] bit DEFAULT 0,
  [SayerText] nvarchar(max),
  [Sex] int,
  [Shenasnameh] bit DEFAULT 0,
  [SodoorLocation] nvarchar(250),
  [TasviyehDate] datetime,
  [TasviyehShodeh] bit DEFAULT 0,
  [UserId] int,
  [VisaExpireDate] datetime,
  [VisaNumber] nvarchar(250),
  [VisaType] nvarchar(250)
)
GO

CREATE TABLE [dbo].[Room_Customer_Hamrah] (
  [Room_Customer_HamrahId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [BirthDay] datetime,
  [CarteMelli] bit DEFAULT 0,
  [CountryId] int,
  [CustomerName] nvarchar(250),
  [Description] nvarchar(max),
  [FatherName] nvarchar(250),
  [Govahinameh] bit DEFAULT 0,
  [GozarNameh] bit DEFAULT 0,
  [GozarnamehExpireDate] datetime,
  [GozarnamehNumber] nvarchar(250),
  [GozarnamehType] nvarchar(250),
  [KhodroColor] nvarchar(250),
  [KhodroPelak] nvarchar(250),
  [KhodroType] nvarchar(250),
  [MelliCode] nvarchar(250),
  [Mobile] nvarchar(250),
  [MosaferType] int,
  [myTimeStamp] timestamp,
  [NesbatId] int,
  [Room_CustomerId] int,
  [RowIndex] int,
  [Sayer] bit DEFAULT 0,
  [SayerText] nvarchar(max),
  [Sex] int,
  [Shenasnameh] bit DEFAULT 0,
  [SodoorLocation] nvarchar(250),
  [Tel] nvarchar(250),
  [VisaExpireDate] datetime,
  [VisaNumber] nvarchar(250),
  [VisaType] nvarchar(250)
)
GO

CREATE TABLE [dbo].[Room_CustomerTemp] (
  [AccountId] int,
  [BirthDay] datetime,
  [CarteMelli] bit DEFAULT 0,
  [CashId] int,
  [CheckInDate] datetime,
  [CheckOutDate] datetime,
  [CountryId] int,
  [CustomerId] int,
  [Description] nvarchar(max),
  [Discount] decimal(18, 3),
  [FatherName] nvarchar(250),
  [FCart] decimal(18, 3),
  [FewEghamat] int,
  [FewHamrah] int,
  [FNaghd] money,
  [FNesieh] decimal(18, 3),
  [Govahinameh] bit DEFAULT 0,
  [GozarNameh] bit DEFAULT 0,
  [GozarnamehExpireDate] datetime,
  [GozarnamehNumber] nvarchar(250),
  [GozarnamehType] nvarchar(250),
  [KhodroColor] nvarchar(250),
  [KhodroPelak] nvarchar(250),
  [KhodroType] nvarchar(250),
  [Mabda] nvarchar(250),
  [Maghsad] nvarchar(250),
  [MosaferType] int,
  [PazireshDate] datetime,
  [PazireshNumber] nvarchar(250),
  [PishPardakhtSanadId] int,
  [ReasonToTravel] nvarchar(250),
  [Room_CustomerId] int,
  [RoomNumber] nvarchar(250),
  [RoomPazireshTypeId] int,
  [RoomPriceInOneDay] money,
  [RowIndex] int,
  [Sayer] bit DEFAULT 0,
  [SayerText] nvarchar(max),
  [Sex] int,
  [Shenasnameh] bit DEFAULT 0,
  [SodoorLocation] nvarchar(250),
  [UserId] int,
  [VisaExpireDate] datetime,
  [VisaNumber] nvarchar(250),
  [VisaType] nvarchar(250)
)
GO

CREATE TABLE [dbo].[RoomPazireshPricing] (
  [RoomPazireshPricingId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [myTimeStamp] timestamp,
  [Price] money,
  [RoomNumber] nvarchar(250),
  [RoomPazireshTypeId] int
)
GO

CREATE TABLE [dbo].[RoomPazireshType] (
  [RoomPazireshTypeId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [RoomPazireshTypeName] nvarchar(250)
)
GO

CREATE TABLE [dbo].[SabaScale] (
  [SabaScaleId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [IsActive] bit DEFAULT 0,
  [myTimeStamp] timestamp,
  [SabaScaleIp] nvarchar(250),
  [SabaScaleModelId] int,
  [SabaScaleName] nvarchar(250)
)
GO

CREATE TABLE [dbo].[SADR_Detail] (
  [DetailID] int,
  [PluNo] int,
  [QTY] decimal(18, 3),
  [TotalBarcode] nvarchar(250),
  [TotalID] int,
  [TransNo] int,
  [Uprice] money,
  [Weight] decimal(18, 3)
)
GO

CREATE TABLE [dbo].[SADR_Item] (
  [BarFlags] int,
  [BarFormat] int,
  [IndexBarcode] nvarchar(250),
  [ItemCode] nvarchar(250),
  [PluName] nvarchar(250),
  [PluNo] int,
  [PluUnit] int,
  [UnitPrice] int
)
GO

CREATE TABLE [dbo].[Sanad] (
  [SanadId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AtfNumber] int,
  [Comment] nvarchar(max),
  [End_Save] bit DEFAULT 0,
  [MergeSanad_Date] datetime,
  [MergeSanad_Number] int,
  [myTimeStamp] timestamp,
  [SanadDate] datetime,
  [SanadNumber] nvarchar(250),
  [sanadnumber1] int,
  [sanadnumber2] int,
  [SanadTime] nvarchar(250),
  [SanadType] int,
  [SaveFromAuto] bit DEFAULT 0,
  [SaveFromInvoice] bit DEFAULT 0,
  [StatusId] int,
  [UserId] int,
  [VasetehId] int
)
GO

CREATE TABLE [dbo].[SanadAttachment] (
  [SanadAttachmentId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Attachment] varbinary(max),
  [AttachmentIndex] int,
  [SanadId] int
)
GO

CREATE TABLE [dbo].[SanadComments] (
  [SanadCommentId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [myTimeStamp] timestamp,
  [SanadComment] nvarchar(max)
)
GO

CREATE TABLE [dbo].[SanadDeleted] (
  [SanadDeletedId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Comment] nvarchar(max),
  [DeletedDate] datetime,
  [DeletedTime] nvarchar(250),
  [DeletedUserName] nvarchar(250),
  [ReasonOfDelete] nvarchar(250),
  [SanadDate] datetime,
  [SanadId] int,
  [Statusid] int,
  [UserId] int,
  [SanadNumber1] int,
  [SanadNumber2] int,
  [End_Save] bit DEFAULT 0,
  [SaveFromInvoice] nvarchar(250),
  [SaveFromAuto] nvarchar(250),
  [SanadType] int,
  [SanadTime] nvarchar(250),
  [VasetehId] int
)
GO

CREATE TABLE [dbo].[SanadDetail] (
  [SanadDetailId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Bed] money,
  [Bes] money,
  [Col_Code] nvarchar(250),
  [CommentLine] nvarchar(max),
  [ExpenseCenterId] int,
  [Moien_Code] nvarchar(250),
  [SanadId] int,
  [Tafzili_Code] nvarchar(250),
  [TypeLine] nvarchar(250)
)
GO

CREATE TABLE [dbo].[SanadDetailComments] (
  [SanadDetailCommentId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [myTimeStamp] timestamp,
  [SanadDetailComment] nvarchar(max)
)
GO

CREATE TABLE [dbo].[SanadDetailDeleted] (
  [SanadDetailDeletedId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Bed] money,
  [Bes] money,
  [Col_Code] nvarchar(250),
  [CommentLine] nvarchar(max),
  [Moien_Code] nvarchar(250),
  [SanadDeletedId] int,
  [Tafzili_Code] nvarchar(250),
  [TypeLine] nvarchar(250),
  [ExpenseCenterId] int
)
GO

CREATE TABLE [dbo].[SanadDetailFromBanch] (
  [SanadFromBanchId] int,
  [Col_Code] nvarchar(250),
  [Moien_Code] nvarchar(250),
  [Tafzili_Code] nvarchar(250),
  [CommentLine] nvarchar(max),
  [Bed] money,
  [Bes] money,
  [TypeLine] nvarchar(250)
)
GO

CREATE TABLE [dbo].[SanadFromBanch] (
  [SanadFromBanchId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [BranchSerial] nvarchar(250),
  [Comment] nvarchar(max),
  [Flag] nvarchar(250),
  [InvoiceId] int,
  [IsSend] bit DEFAULT 0,
  [myTimeStamp] timestamp,
  [SanadDate] datetime,
  [SanadIdInMarkaz] int,
  [SanadTime] nvarchar(250)
)
GO

CREATE TABLE [dbo].[SanadIndex] (
  [SanadIndexId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CheckId] int,
  [InvoiceId] int,
  [SanadId] int
)
GO

CREATE TABLE [dbo].[SanadIndexDeleted] (
  [SanadDeletedId] int,
  [InvoiceDeletedId] int,
  [CheckDeletedId] int
)
GO

CREATE TABLE [dbo].[Sarfasl] (
  [SarfaslId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [CanDelete] bit DEFAULT 0,
  [Col_Code] nvarchar(250),
  [Description] nvarchar(max),
  [Eccense_GroupId] int DEFAULT 0,
  [ExpenseCenterId] int DEFAULT 0,
  [GroupsId] int DEFAULT 0,
  [Mandeh] money,
  [Moien_Code] nvarchar(250),
  [myTimeStamp] timestamp,
  [SarfaslCode] nvarchar(250),
  [SarfaslName] nvarchar(250),
  [sarfaslType] nchar(1),
  [Tafzili_Code] nvarchar(250)
)
GO

CREATE TABLE [dbo].[Sefaresh] (
  [SefareshId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Beyaneh] decimal(18, 3),
  [Comment] nvarchar(max),
  [CustomerId] int,
  [CustomerMobile] nvarchar(250),
  [CustomerName] nvarchar(250),
  [CustomerTel] nvarchar(250),
  [FirstName] nvarchar(250),
  [LastName] nvarchar(250),
  [myTimeStamp] timestamp,
  [SanadId] int,
  [SefareshBarcode] nvarchar(250),
  [SefareshDate] datetime,
  [SefareshNumber] int,
  [SefareshTime] nvarchar(250),
  [Status] int,
  [TahvilDate] datetime,
  [TahvilTime] nvarchar(250),
  [TahvilType] int,
  [UserId] int
)
GO

CREATE TABLE [dbo].[SefareshCake] (
  [SefareshCakeId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AmaniAnbarId] int,
  [AmaniCart] decimal(18, 3),
  [AmaniCartAccountId] int,
  [AmaniComment] nvarchar(max),
  [AmaniFew] decimal(18, 3),
  [AmaniGetPriceSanadId] int,
  [AmaniNaghd] money,
  [AmaniOdatSanadId] int,
  [AmaniPrice] money,
  [AmaniProductId] int,
  [AmaniTotalPrice] money,
  [BeyanehCart] decimal(18, 3),
  [BeyanehCartAccountId] int,
  [BeyanehNaghd] money,
  [CakeSanadId] int,
  [Comment] nvarchar(max),
  [CustomerId] int,
  [DriverId] int,
  [InvoiceId] int,
  [MasoolSefareshOfCake] nvarchar(250),
  [myTimeStamp] timestamp,
  [SefareshCakeBarcode] nvarchar(250),
  [SefareshCakeNumber] int,
  [SefareshDahandehName] nvarchar(250),
  [SefareshDahandehTel] nvarchar(250),
  [SefareshDate] datetime,
  [SefareshTime] nvarchar(250),
  [Status] int,
  [TahivilGirandehName] nvarchar(250),
  [TahivilGirandehTel] nvarchar(250),
  [TahvilAddress] nvarchar(max),
  [TahvilDate] datetime,
  [TahvilTime] nvarchar(250),
  [TahvilType] int,
  [UserId] int
)
GO

CREATE TABLE [dbo].[SefareshCakeItem] (
  [SefareshCakeItemId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AlbumCakeCode] nvarchar(250),
  [AnbarId] int,
  [CakeKhamehTypeId] int,
  [CakeMaghzTypeId] int,
  [CakePicturePath] nvarchar(250),
  [CakePictureTarhType] int,
  [CakeSponchTypeId] int,
  [CakeTypeId] int,
  [Description] nvarchar(max),
  [Few] decimal(18, 3),
  [HazinehChap] bit DEFAULT 0,
  [HazinehTazeenat] bit DEFAULT 0,
  [Price] money,
  [ProductCode] nvarchar(250),
  [ProductId] int,
  [SefareshCakeId] int,
  [TextOnCake] nvarchar(max),
  [TotalPrice] money
)
GO

CREATE TABLE [dbo].[SefareshCakeItems] (
  [CakeId] int
)
GO

CREATE TABLE [dbo].[SefareshChap] (
  [SefareshChapId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [BeyanehCart] decimal(18, 3),
  [BeyanehCartAccountId] int,
  [BeyanehNaghd] money,
  [BeyanehSanadId] int,
  [CaschId] int,
  [Comment] nvarchar(max),
  [CommonStatusId] int,
  [CustomerId] int,
  [DaftarRabetNumber] nvarchar(250),
  [Description] nvarchar(max),
  [EdariSectionId] int,
  [FinalPrice] money,
  [Invoice_TolidId] int,
  [InvoiceId] int,
  [myTimeStamp] timestamp,
  [ReferPrice] money,
  [SanadCommentLine] nvarchar(max),
  [SefareshDate] datetime,
  [SefareshNumber] int,
  [SefareshTime] nvarchar(250),
  [SefareshType] nchar(1),
  [ShomarehKol] int,
  [TahvilDate] datetime,
  [TahvilTime] nvarchar(250),
  [TolidHazinehaSanadId] int,
  [UserId] int
)
GO

CREATE TABLE [dbo].[SefareshItem] (
  [SefareshItemId] bigint IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbarId] int,
  [CakeKhamehTypeId] int,
  [CakeMaghzTypeId] int,
  [CakePicturePath] nvarchar(250),
  [CakeSponchTypeId] int,
  [CakeTypeId] int,
  [Description] nvarchar(max),
  [Few] decimal(18, 3),
  [MoshtariPicture] bit DEFAULT 0,
  [Price] money,
  [ProductId] int,
  [SefareshId] int,
  [TextOnCake] nvarchar(max)
)
GO

CREATE TABLE [dbo].[SellType] (
  [SellTypeId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [SellTypeName] nvarchar(250)
)
GO

CREATE TABLE [dbo].[Setup1] (
  [BooleanValue] bit DEFAULT 0,
  [DateValue] datetime,
  [DecimalValue] decimal(18, 3),
  [IntegerValue] int,
  [Name] nvarchar(250),
  [StringValue] nvarchar(max)
)
GO

CREATE TABLE [dbo].[SetupNet] (
  [BooleanValue] bit DEFAULT 0,
  [DateValue] datetime,
  [DecimalValue] decimal(18, 3),
  [IntegerValue] int,
  [Name] nvarchar(250),
  [StringValue] nvarchar(250),
  [UserId] int
)
GO

CREATE TABLE [dbo].[SilmilarSarfaslCode] (
  [SimilarSarfaslCodeId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [DestCol_Code] nvarchar(250),
  [DestMoein_Code] nvarchar(250),
  [DestTafzili_Code] nvarchar(250),
  [SourceCol_Code] nvarchar(250),
  [SourceMoien_Code] nvarchar(250),
  [SourceTafzili_Code] nvarchar(250)
)
GO

CREATE TABLE [dbo].[SMSCenter] (
  [CustomerId] int,
  [InsertDate] datetime,
  [InsertTime] nvarchar(250),
  [Message] nvarchar(max),
  [Number] nvarchar(250),
  [ReturnCode] int,
  [SendDate] datetime,
  [SendSMS] bit DEFAULT 0,
  [SendTime] nvarchar(250),
  [SMSID] bigint,
  [UserId] int
)
GO

CREATE TABLE [dbo].[SMSOfUsers] (
  [SMSOfUsersId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [UserId] int
)
GO

CREATE TABLE [dbo].[SolriVel] (
  [MahakId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [BaudRate] int,
  [ComPort] nvarchar(250),
  [ConnectionType] int,
  [MahakScalIp] nvarchar(250),
  [myTimeStamp] timestamp,
  [ScaleId] int,
  [ShopName] nvarchar(250),
  [SolriVelPort] int
)
GO

CREATE TABLE [dbo].[SpdItemGrouped] (
  [Few] decimal(18, 3),
  [Price] money,
  [ProductId] int,
  [UOMId] int
)
GO

CREATE TABLE [dbo].[SpeedInvoice] (
  [SpeedInvoiceId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [BankAccountIdForCart] int,
  [Bon] decimal(18, 3),
  [BonBes] decimal(18, 3),
  [CustomerId] int,
  [Description] nvarchar(max),
  [DeskNumber] decimal(18, 3),
  [Editting] nvarchar(250),
  [Fcart] decimal(18, 3),
  [FewGuest] int,
  [FNaghd] money,
  [FNesieh] decimal(18, 3),
  [GerdShodeh] decimal(18, 3),
  [InvoiceType] nchar(1),
  [InvoiceVasetehId] int,
  [LocationId] int,
  [myTimeStamp] timestamp,
  [Outer_Order] bit DEFAULT 0,
  [Personeli] bit DEFAULT 0,
  [RFID] nvarchar(250),
  [SarfaslIdForBon] int,
  [SaveFlag] bit DEFAULT 0,
  [SharjRFID] money,
  [ShiftId] int,
  [SourceSpeedInvoiceDateForBonBes] datetime,
  [SourceSpeedInvoiceIdForBonBes] int,
  [SourceSpeedInvoiceTimeForBonBes] nvarchar(250),
  [SpeedInvoiceMobileId] int,
  [StartDate] datetime,
  [StartTime] nvarchar(250),
  [StatusId] int,
  [SubTotalPrice] money,
  [SumAvarez] decimal(18, 3),
  [SumMaliat] decimal(18, 3),
  [TotalCharge] money,
  [TotalDiscount] money,
  [TotalPrice] money,
  [TotalProduct] money,
  [UserId] int
)
GO

CREATE TABLE [dbo].[SpeedInvoice_Ghabz] (
  [GhabzId] bigint,
  [SpeedInvoiceId] int,
  [StartDate] datetime,
  [TaeedShodeh] bit DEFAULT 0,
  [UserId] int
)
GO

CREATE TABLE [dbo].[SpeedInvoiceAdjustment] (
  [SpeedInvoiceAdjustmentId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AdjustmentId] int,
  [Amount] decimal(18, 3),
  [BaseValue] decimal(18, 3),
  [CommentLine] nvarchar(max),
  [IsPercent] bit DEFAULT 0,
  [SpeedInvoiceId] int
)
GO

CREATE TABLE [dbo].[SpeedInvoiceAdjustmentEditedDest] (
  [AdjustmentId] int,
  [Amount] decimal(18, 3),
  [BaseValue] decimal(18, 3),
  [CommentLine] nvarchar(max),
  [IsPercent] bit DEFAULT 0,
  [SpeedInvoiceEditedDestId] bigint
)
GO

CREATE TABLE [dbo].[SpeedInvoiceAdjustmentEditedSource] (
  [AdjustmentId] int,
  [Amount] decimal(18, 3),
  [BaseValue] decimal(18, 3),
  [CommentLine] nvarchar(max),
  [IsPercent] bit DEFAULT 0,
  [SpeedInvoiceEditedSourceId] bigint
)
GO

CREATE TABLE [dbo].[SpeedInvoiceDeleted] (
  [SpeedInvoiceDeletedId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [BankAccountIdForCart] int,
  [CustomerId] int,
  [DelByUser] int,
  [DeletedDate] datetime,
  [DeletedTime] nvarchar(250),
  [Description] nvarchar(max),
  [DeskNumber] decimal(18, 3),
  [Fcart] decimal(18, 3),
  [FNaghd] money,
  [FNesieh] decimal(18, 3),
  [InvoiceType] nchar(1),
  [InvoiceVasetehId] int,
  [LocationId] int,
  [Outer_Order] bit DEFAULT 0,
  [SaveFlag] bit DEFAULT 0,
  [ShiftId] int,
  [SpeedInvoiceId] int,
  [StartDate] datetime,
  [StartTime] nvarchar(250),
  [StatusId] int,
  [SubTotalPrice] money,
  [TotalCharge] money,
  [TotalDiscount] money,
  [TotalPrice] money,
  [TotalProduct] money,
  [UserId] int
)
GO

CREATE TABLE [dbo].[SpeedInvoiceDeletedAdjustment] (
  [AdjustmentId] int,
  [Amount] decimal(18, 3),
  [BaseValue] decimal(18, 3),
  [CommentLine] nvarchar(max),
  [IsPercent] bit DEFAULT 0,
  [SpeedInvoiceDeletedId] bigint
)
GO

CREATE TABLE [dbo].[SpeedInvoiceDeletedItem] (
  [SpeedInvoiceDeletedItemId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbarId] int,
  [AvePurchasePrice] money,
  [BaseUOMId] int,
  [Description] nvarchar(max),
  [DiscountPercent] decimal(18, 3),
  [DiscountValue] decimal(18, 3),
  [EndTime] nvarchar(250),
  [Few] decimal(18, 3),
  [FewInUOM] decimal(18, 3),
  [FirstTime] nvarchar(250),
  [IsSaleWithDiscount] bit DEFAULT 0,
  [Price] money,
  [ProductCode] nvarchar(250),
  [ProductId] int,
  [PurchasePrice] money,
  [SpeedInvoiceDeletedId] bigint,
  [SubTotalPrice] money,
  [TotalPrice] money,
  [UOMId] int
)
GO

CREATE TABLE [dbo].[SpeedInvoiceDeletedVaseteh] (
  [Darsad_Porsant] decimal(18, 3),
  [Price] money,
  [SpeedInvoiceDeletedId] bigint,
  [Value_Porsant] decimal(18, 3),
  [VasetehId] int
)
GO

CREATE TABLE [dbo].[SpeedInvoiceEditedDest] (
  [SpeedInvoiceEditedDestId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [BankAccountIdForCart] int,
  [Bon] decimal(18, 3),
  [CustomerId] int,
  [Description] nvarchar(max),
  [DeskNumber] decimal(18, 3),
  [Fcart] decimal(18, 3),
  [FNaghd] money,
  [FNesieh] decimal(18, 3),
  [InvoiceType] nchar(1),
  [InvoiceVasetehId] int,
  [LocationId] int,
  [Outer_Order] bit DEFAULT 0,
  [SarfaslIdForBon] int,
  [SaveFlag] bit DEFAULT 0,
  [ShiftId] int,
  [SpeedInvoiceEditedSourceId] bigint,
  [SpeedInvoiceId] int,
  [StartDate] datetime,
  [StartTime] nvarchar(250),
  [StatusId] int,
  [SubTotalPrice] money,
  [TotalCharge] money,
  [TotalDiscount] money,
  [TotalPrice] money,
  [TotalProduct] money,
  [UserId] int
)
GO

CREATE TABLE [dbo].[SpeedInvoiceEditedDestItem] (
  [SpeedInvoiceEditedDestItemId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbarId] int,
  [AvePurchasePrice] money,
  [BaseUOMId] int,
  [Description] nvarchar(max),
  [DiscountPercent] decimal(18, 3),
  [DiscountValue] decimal(18, 3),
  [EndTime] nvarchar(250),
  [Few] decimal(18, 3),
  [FewInUOM] decimal(18, 3),
  [FirstTime] nvarchar(250),
  [IsSaleWithDiscount] bit DEFAULT 0,
  [Price] money,
  [ProductCode] nvarchar(250),
  [ProductId] int,
  [PurchasePrice] money,
  [SpeedInvoiceEditedDestId] bigint,
  [SubTotalPrice] money,
  [TotalPrice] money,
  [UOMId] int
)
GO

CREATE TABLE [dbo].[SpeedInvoiceEditedSource] (
  [SpeedInvoiceEditedSourceId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [BankAccountIdForCart] int,
  [CustomerId] int,
  [Description] nvarchar(max),
  [DeskNumber] decimal(18, 3),
  [Fcart] decimal(18, 3),
  [FNaghd] money,
  [FNesieh] decimal(18, 3),
  [InvoiceType] nchar(1),
  [InvoiceVasetehId] int,
  [LocationId] int,
  [Outer_Order] bit DEFAULT 0,
  [SaveFlag] bit DEFAULT 0,
  [ShiftId] int,
  [SpeedInvoiceId] int,
  [StartDate] datetime,
  [StartTime] nvarchar(250),
  [StatusId] int,
  [SubTotalPrice] money,
  [TotalCharge] money,
  [TotalDiscount] money,
  [TotalPrice] money,
  [TotalProduct] money,
  [UserId] int
)
GO

CREATE TABLE [dbo].[SpeedInvoiceEditedSourceItem] (
  [SpeedInvoiceEditedSourceItemId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbarId] int,
  [AvePurchasePrice] money,
  [BaseUOMId] int,
  [Description] nvarchar(max),
  [DiscountPercent] decimal(18, 3),
  [DiscountValue] decimal(18, 3),
  [EndTime] nvarchar(250),
  [Few] decimal(18, 3),
  [FewInUOM] decimal(18, 3),
  [FirstTime] nvarchar(250),
  [IsSaleWithDiscount] bit DEFAULT 0,
  [Price] money,
  [ProductCode] nvarchar(250),
  [ProductId] int,
  [PurchasePrice] money,
  [SpeedInvoiceEditedSourceId] bigint,
  [SubTotalPrice] money,
  [TotalPrice] money,
  [UOMId] int
)
GO

CREATE TABLE [dbo].[SpeedInvoiceItem] (
  [SpeedInvoiceItemId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbarId] int,
  [Avarez] decimal(18, 3),
  [AvePurchasePrice] money,
  [BaseUOMId] int,
  [Description] nvarchar(max),
  [DiscountPercent] decimal(18, 3),
  [DiscountValue] decimal(18, 3),
  [EndTime] nvarchar(250),
  [Few] decimal(18, 3),
  [FewInUOM] decimal(18, 3),
  [FirstTime] nvarchar(250),
  [Maliat] decimal(18, 3),
  [Price] money,
  [ProductCode] nvarchar(250),
  [ProductId] int,
  [PurchasePrice] money,
  [SpeedInvoiceId] int,
  [SubTotalPrice] money,
  [TotalPrice] money,
  [UOMId] int,
  [IsSaleWithDiscount] bit DEFAULT 0,
  [KitchenId] int,
  [OtherKitchen] int
)
GO

CREATE TABLE [dbo].[SpeedInvoiceMobile] (
  [SpeedInvoiceMobileId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [FirstName] nvarchar(250),
  [InsertDate] datetime,
  [InsertTime] nvarchar(250),
  [LastName] nvarchar(250),
  [Mobile] nvarchar(250),
  [myTimeStamp] timestamp,
  [SpeedInvoiceId] int
)
GO

CREATE TABLE [dbo].[SpeedInvoiceVaseteh] (
  [SpeedInvoiceVasetehId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Darsad_Porsant] decimal(18, 3),
  [Price] money,
  [SanadId] int,
  [SpeedInvoiceId] int,
  [Value_Porsant] decimal(18, 3),
  [VasetehId] int
)
GO

CREATE TABLE [dbo].[SpeedInvoiceVasetehEditedDest] (
  [Darsad_Porsant] decimal(18, 3),
  [Price] money,
  [SpeedInvoiceEditedDestId] bigint,
  [Value_Porsant] decimal(18, 3),
  [VasetehId] int
)
GO

CREATE TABLE [dbo].[SpeedInvoiceVasetehEditedSource] (
  [Darsad_Porsant] decimal(18, 3),
  [Price] money,
  [SpeedInvoiceEditedSourceId] bigint,
  [Value_Porsant] decimal(18, 3),
  [VasetehId] int
)
GO

CREATE TABLE [dbo].[Status] (
  [StatusId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Description] nvarchar(max),
  [StatusName] nvarchar(250)
)
GO

CREATE TABLE [dbo].[Tab_Job] (
  [Job_Id] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Job_Code] nvarchar(250),
  [Job_Desc] nvarchar(max),
  [myTimeStamp] timestamp
)
GO

CREATE TABLE [dbo].[TableAction_SpeedInvoice] (
  [Comment] nvarchar(max),
  [CustomerName] nvarchar(250),
  [DateUser] datetime,
  [Description] nvarchar(max),
  [TableActionId] bigint,
  [TimeUser] nvarchar(250),
  [UserName] nvarchar(250),
  [ActionId] int,
  [TableNumber] int,
  [TableDate] datetime,
  [TableTime] nvarchar(250),
  [TotalPrice] money,
  [TotalProduct] money,
  [OldUserName] nvarchar(250),
  [OrdinalTableActionId] int
)
GO

CREATE TABLE [dbo].[TableActionItems_SpeedInvoice] (
  [AnbarName] nvarchar(250),
  [Description] nvarchar(max),
  [Few] decimal(18, 3),
  [Price] money,
  [ProductCode] nvarchar(250),
  [ProductName] nvarchar(250),
  [TableActionId] bigint,
  [TotalPrice] money,
  [UOMName] nvarchar(250)
)
GO

CREATE TABLE [dbo].[TaeedSandoghForEmail] (
  [Bargashti] decimal(18, 3),
  [Ezafat] decimal(18, 3),
  [FCart] decimal(18, 3),
  [FNaghd] money,
  [FNesieh] decimal(18, 3),
  [ForooshDate] datetime,
  [ForooshTime] nvarchar(250),
  [Kosoorat] decimal(18, 3),
  [LastError] nvarchar(250),
  [Sent] bit DEFAULT 0,
  [ShiftName] nvarchar(250),
  [SubTotalPrice] money,
  [TaeedId] int,
  [TotalPrice] money,
  [UserName] nvarchar(250)
)
GO

CREATE TABLE [dbo].[TaxAdvantage] (
  [TaxAdvantageId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [BarForooshAvarezSarfasl] nvarchar(250),
  [BarForooshMaliatSarfasl] nvarchar(250),
  [BarKharidAvarezSarfasl] nvarchar(250),
  [BarKharidMaliatSarfasl] nvarchar(250),
  [FaslNumber] int,
  [FinalSum] decimal(18, 3),
  [ForooshAvarezSarfasl] nvarchar(250),
  [ForooshMaliatSarfasl] nvarchar(250),
  [FromDate] datetime,
  [IsEzharNameh] bit DEFAULT 0,
  [IsTahator] bit DEFAULT 0,
  [IsTasviyeh] bit DEFAULT 0,
  [KharidAvarezSarfasl] nvarchar(250),
  [KharidMaliatSarfasl] nvarchar(250),
  [myTimeStamp] timestamp,
  [NumberDoreh] int,
  [SumAvarezDaryafti] decimal(18, 3),
  [SumAvarezPishPardakhti] decimal(18, 3),
  [SumMaliatDaryafti] decimal(18, 3),
  [SumMaliatPishPardakhti] decimal(18, 3),
  [TahatorSanadId] int,
  [TasviyehSanadId] int,
  [TaxDate] datetime,
  [ToDate] datetime,
  [TotalAvarezDaryafti] money,
  [TotalPishPardakhti] money,
  [YearAmalkard] int
)
GO

CREATE TABLE [dbo].[TolidFormula] (
  [TolidFormulaId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbarId] int,
  [Comment] nvarchar(max),
  [myTimeStamp] timestamp,
  [ProductCode] nvarchar(250),
  [ProductId] int,
  [TypeLine] nchar(1),
  [UOMId] int,
  [UserId] int
)
GO

CREATE TABLE [dbo].[TolidFormula_HazinehSarfasl] (
  [TolidFormula_HazinehSarfaslId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [HazinehSarfaslId] int,
  [HazinehValue] money,
  [TolidFormulaId] int
)
GO

CREATE TABLE [dbo].[TolidFormulaItem] (
  [TolidFormulaItemId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbarId] int,
  [BaseUOMId] int,
  [Description] nvarchar(max),
  [Few] decimal(18, 3),
  [FewInUOM] decimal(18, 3),
  [ProductCode] nvarchar(250),
  [ProductId] int,
  [TolidFormulaId] int,
  [UOMId] int
)
GO

CREATE TABLE [dbo].[TolidFormulInFormula] (
  [TolidFormulInFormulaId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [AnbarId] int,
  [FewMasrafi] decimal(18, 3),
  [ProductId] int,
  [TolidFormulaId] int,
  [UOMId] int
)
GO

CREATE TABLE [dbo].[TolidFormulInFormulaItem] (
  [AnbarId] int,
  [BaseUOMId] int,
  [Description] nvarchar(max),
  [Few] decimal(18, 3),
  [FewInUOM] decimal(18, 3),
  [ProductCode] nvarchar(250),
  [ProductId] int,
  [TolidFormulInFormulaId] int,
  [UOMId] int
)
GO

CREATE TABLE [dbo].[UnknownMobile] (
  [UnknownMobileId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [InsertDate] datetime,
  [InsertTime] nvarchar(250),
  [MobileNumber] nvarchar(250),
  [myTimeStamp] timestamp,
  [UserId] int
)
GO

CREATE TABLE [dbo].[UOM] (
  [UOMId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [UOMName] nvarchar(250)
)
GO

CREATE TABLE [dbo].[UserDailyNote] (
  [UserDailyNoteId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [DailyNoteNumber] int,
  [KarmandId] int,
  [myTimeStamp] timestamp,
  [NoteDate] datetime,
  [NoteDay] nvarchar(max),
  [NoteMozoId] int,
  [NoteNumberKol] int,
  [NoteTime] nvarchar(max),
  [PublicNote] bit DEFAULT 0,
  [SabtDate] datetime,
  [SabtDay] nvarchar(250),
  [SabtTime] nvarchar(250),
  [Sharh] nvarchar(max),
  [UserId] int
)
GO

CREATE TABLE [dbo].[UserDailyNoteAttachment] (
  [UserDailyNoteAttachmentId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [Attachment] varbinary(max),
  [AttachmentIndex] int,
  [UserDailyNoteId] int
)
GO

CREATE TABLE [dbo].[Users] (
  [UserId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [ABPInvoice] bit DEFAULT 0,
  [ABPSodoor] bit DEFAULT 0,
  [ABTasviyeh] bit DEFAULT 0,
  [ABUndoOdat] bit DEFAULT 0,
  [AddCheckIn] bit DEFAULT 0,
  [AddCheckOut] bit DEFAULT 0,
  [Adjustment] bit DEFAULT 0,
  [AdjustmentFirstDoreh] bit DEFAULT 0,
  [Aghsat] bit DEFAULT 0,
  [AInvoice] bit DEFAULT 0,
  [AllowToUserForm] bit DEFAULT 0,
  [AmaniCheck] bit DEFAULT 0,
  [AmaniCheckIn] bit DEFAULT 0,
  [AmaniCheckOut] bit DEFAULT 0,
  [AmaniInKardex] bit DEFAULT 0,
  [AmaniOutKardex] bit DEFAULT 0,
  [AmariReports] bit DEFAULT 0,
  [AnbarGardani] bit DEFAULT 0,
  [AshkhasInvoice] bit DEFAULT 0,
  [Asnad] bit DEFAULT 0,
  [ATasviyeh] bit DEFAULT 0,
  [AutoSanad] bit DEFAULT 0,
  [AzmayeshiTaraz] bit DEFAULT 0,
  [BankAccount] bit DEFAULT 0,
  [BankAccount1FirstDoreh] bit DEFAULT 0,
  [BankAccountFirstDoreh] bit DEFAULT 0,
  [BankAccountStatus] bit DEFAULT 0,
  [BankToBank] bit DEFAULT 0,
  [BankToSandogh] bit DEFAULT 0,
  [Bardasht] bit DEFAULT 0,
  [BInvoice] bit DEFAULT 0,
  [BTasviyeh] bit DEFAULT 0,
  [CanCharge] bit DEFAULT 0,
  [CanChargeFori] bit DEFAULT 0,
  [CanDiscount] bit DEFAULT 0,
  [CanDiscountFori] bit DEFAULT 0,
  [CanOldDate] bit DEFAULT 0,
  [ChangeMultiMainSubGroup] bit DEFAULT 0,
  [ChangeOneMainSubGroup] bit DEFAULT 0,
  [ChangeRoomPrice] bit DEFAULT 0,
  [ChangeRowDiscount] bit DEFAULT 0,
  [ChangeStatusRoom] bit DEFAULT 0,
  [ChartReports] bit DEFAULT 0,
  [Checkes] bit DEFAULT 0,
  [CheckInAndKharji] bit DEFAULT 0,
  [CheckNumbers] bit DEFAULT 0,
  [CheckOut] bit DEFAULT 0,
  [CheckReport] bit DEFAULT 0,
  [ColMoienTafzili] bit DEFAULT 0,
  [CommonReports] bit DEFAULT 0,
  [ConvertDaemBeMovaghat] bit DEFAULT 0,
  [ConvertMovaghatBeDaem] bit DEFAULT 0,
  [Customer] bit DEFAULT 0,
  [CustomerFirstDoreh] bit DEFAULT 0,
  [CustomerMandehInInvoice] bit DEFAULT 0,
  [CustomerPrintSettingForiInvoice] bit DEFAULT 0,
  [CustomerPrintSettingRasmiForiInvoice] bit DEFAULT 0,
  [CustomerPrintSettingRestForiInvoice] bit DEFAULT 0,
  [CustomerPrintSettingRestRasmiForiInvoice] bit DEFAULT 0,
  [CustomerProductOrder] bit DEFAULT 0,
  [CustomerRFID] bit DEFAULT 0,
  [CustomerRFIDDelete] bit DEFAULT 0,
  [CustomerRFIDEdit] bit DEFAULT 0,
  [CustomerRFIDNew] bit DEFAULT 0,
  [CustomerStatus] bit DEFAULT 0,
  [DailyChartReport] bit DEFAULT 0,
  [DayForEdittingSanad] int,
  [DeleteAdjustment] bit DEFAULT 0,
  [DeleteAdjustmentFirstDoreh] bit DEFAULT 0,
  [DeleteAghsat] bit DEFAULT 0,
  [DeleteAmaniCheck] bit DEFAULT 0,
  [DeleteAnbarGardani] bit DEFAULT 0,
  [DeleteAsnad] bit DEFAULT 0,
  [DeleteBankAccount] bit DEFAULT 0,
  [DeleteBankAccountFirstDoreh] bit DEFAULT 0,
  [DeleteCheckNumbers] bit DEFAULT 0,
  [DeleteCustomer] bit DEFAULT 0,
  [DeleteCustomerFirstDoreh] bit DEFAULT 0,
  [DeleteDriverInvoice] bit DEFAULT 0,
  [DeleteForiInvoice] bit DEFAULT 0,
  [DeleteGhest] bit DEFAULT 0,
  [DeleteHavaleh] bit DEFAULT 0,
  [DeleteInvoice] bit DEFAULT 0,
  [DeleteKitchen] bit DEFAULT 0,
  [DeleteKitchenFirstDoreh] bit DEFAULT 0,
  [DeleteLocation] bit DEFAULT 0,
  [DeleteMessages] bit DEFAULT 0,
  [DeleteMHazineh] bit DEFAULT 0,
  [DeleteMHazinehHavaleh] bit DEFAULT 0,
  [DeleteOldYearCheckInFirstDoreh] bit DEFAULT 0,
  [DeleteOldYearCheckOutFirstDoreh] bit DEFAULT 0,
  [DeletePazireshHotel] bit DEFAULT 0,
  [DeleteProduct] bit DEFAULT 0,
  [DeleteProductFirstDoreh] bit DEFAULT 0,
  [DeleteProductOrder] bit DEFAULT 0,
  [DeleteRestForiInvoice] bit DEFAULT 0,
  [DeleteRoom] bit DEFAULT 0,
  [DeleteSarfaslHesabdari] bit DEFAULT 0,
  [DeleteSarfaslHesabDariFirstDoreh] bit DEFAULT 0,
  [DeleteTolid] bit DEFAULT 0,
  [DeleteTolidFormula] bit DEFAULT 0,
  [DelFori] bit DEFAULT 0,
  [DelMovaghatForiInvoice] bit DEFAULT 0,
  [DelMovaghatRestForiInvoice] bit DEFAULT 0,
  [DontDeleteOtherAsnad] bit DEFAULT 0,
  [DontEditOtherAsnad] bit DEFAULT 0,
  [DontShowPriceInForoshInvoice] bit DEFAULT 0,
  [DontShowPriceInKharidInvoice] bit DEFAULT 0,
  [DontShowPriceInOwnSefaresh] bit DEFAULT 0,
  [DriverInvoice] bit DEFAULT 0,
  [EditAdjustment] bit DEFAULT 0,
  [EditAdjustmentFirstDoreh] bit DEFAULT 0,
  [EditAmaniCheck] bit DEFAULT 0,
  [EditAnbarGardani] bit DEFAULT 0,
  [EditAsnad] bit DEFAULT 0,
  [EditBankAccount] bit DEFAULT 0,
  [EditBankAccountFirstDoreh] bit DEFAULT 0,
  [EditCheckNumbers] bit DEFAULT 0,
  [EditCustomer] bit DEFAULT 0,
  [EditCustomerFirstDoreh] bit DEFAULT 0,
  [EditDateFirstSanad] bit DEFAULT 0,
  [EditDriverInvoice] bit DEFAULT 0,
  [EditFirstDoreh] bit DEFAULT 0,
  [EditFirstDorehCustomer] bit DEFAULT 0,
  [EditFirstDorehProduct] bit DEFAULT 0,
  [EditForiInvoice] bit DEFAULT 0,
  [EditHavaleh] bit DEFAULT 0,
  [EditInvoice] bit DEFAULT 0,
  [EditKitchen] bit DEFAULT 0,
  [EditKitchenFirstDoreh] bit DEFAULT 0,
  [EditKolliInvoice] bit DEFAULT 0,
  [EditLocation] bit DEFAULT 0,
  [EditMessages] bit DEFAULT 0,
  [EditMHazineh] bit DEFAULT 0,
  [EditMHazinehHavaleh] bit DEFAULT 0,
  [EditNameInvoice] bit DEFAULT 0,
  [EditOldYearCheckInFirstDoreh] bit DEFAULT 0,
  [EditOldYearCheckOutFirstDoreh] bit DEFAULT 0,
  [EditPazireshHotel] bit DEFAULT 0,
  [EditPriceInFK] bit DEFAULT 0,
  [EditPriceInFori] bit DEFAULT 0,
  [EditProduct] bit DEFAULT 0,
  [EditProductFirstDoreh] bit DEFAULT 0,
  [EditProductOrder] bit DEFAULT 0,
  [EditRestForiInvoice] bit DEFAULT 0,
  [EditRoom] bit DEFAULT 0,
  [EditSahmeVasetehInForm] bit DEFAULT 0,
  [EditSahmeVasetehInInvoice] bit DEFAULT 0,
  [EditSandoghAndBank] bit DEFAULT 0,
  [EditSarfaslHesabdari] bit DEFAULT 0,
  [EditSarfaslHesabDariFirstDoreh] bit DEFAULT 0,
  [EditTolid] bit DEFAULT 0,
  [EditTolidFormula] bit DEFAULT 0,
  [EndDorehFirstDoreh] bit DEFAULT 0,
  [ErsalHavaleh] bit DEFAULT 0,
  [EstelamPriceF] bit DEFAULT 0,
  [EstelamPriceFCustomer] bit DEFAULT 0,
  [EstelamPriceK] bit DEFAULT 0,
  [EstelamPriceKCustomer] bit DEFAULT 0,
  [ExitSoftware] bit DEFAULT 0,
  [ExitSoftwareFirstDoreh] bit DEFAULT 0,
  [FewGuest] bit DEFAULT 0,
  [FirstDoreh] bit DEFAULT 0,
  [FishPrinterSetting] bit DEFAULT 0,
  [FKXYZInvoice] bit DEFAULT 0,
  [ForiArshiveS] bit DEFAULT 0,
  [ForiDefaultAnbarId] int,
  [ForiInvoice] bit DEFAULT 0,
  [ForiKamelToNaghes] bit DEFAULT 0,
  [ForoshJustNesieh] bit DEFAULT 0,
  [GetBackup] bit DEFAULT 0,
  [GetFrom] bit DEFAULT 0,
  [GetFromCustomer] bit DEFAULT 0,
  [HavaleCustomer] bit DEFAULT 0,
  [Havaleh] bit DEFAULT 0,
  [HelpUseOfSoftware] bit DEFAULT 0,
  [Hesabdari] bit DEFAULT 0,
  [Hidden] bit DEFAULT 0,
  [HourlyChartReport] bit DEFAULT 0,
  [ImportPakhshCustomerFromExcel] bit DEFAULT 0,
  [ImportPakhshCustomerFromExcelFirstDoreh] bit DEFAULT 0,
  [InvisiblePricesInTaeedSandogh] bit DEFAULT 0,
  [Invoice] bit DEFAULT 0,
  [InvoicePrintSetting] bit DEFAULT 0,
  [IsActive] bit DEFAULT 0,
  [KarmozdBank] bit DEFAULT 0,
  [KharidJustNesieh] bit DEFAULT 0,
  [KholaseFY] bit DEFAULT 0,
  [KholaseVazeiyat] bit DEFAULT 0,
  [Kitchen] bit DEFAULT 0,
  [KitchenFirstDoreh] bit DEFAULT 0,
  [KitchenPrintSettingRestForiInvoice] bit DEFAULT 0,
  [KolliReportMHazineh] bit DEFAULT 0,
  [LimitPercentTakhfifKolli] bit DEFAULT 0,
  [LimitPercentTakhfifKolliValue] money,
  [ListeAmaken] bit DEFAULT 0,
  [Location] bit DEFAULT 0,
  [Lottery] bit DEFAULT 0,
  [MahanehChartReport] bit DEFAULT 0,
  [Mali] bit DEFAULT 0,
  [MandehAmaniIn] bit DEFAULT 0,
  [MandehAmaniOut] bit DEFAULT 0,
  [MandehRialiAnbarByAve] bit DEFAULT 0,
  [ManualSanad] bit DEFAULT 0,
  [MavadReportMHazineh] bit DEFAULT 0,
  [Messages] bit DEFAULT 0,
  [MHazineh] bit DEFAULT 0,
  [MHazinehHavaleh] bit DEFAULT 0,
  [MivitraInvoice] bit DEFAULT 0,
  [MizaneKoleSood] bit DEFAULT 0,
  [MizaneKoleSoodProductGroup] bit DEFAULT 0,
  [ModirSetting] bit DEFAULT 0,
  [MoienCustomer] bit DEFAULT 0,
  [MoienCustomerFirstDoreh] bit DEFAULT 0,
  [MoienProducts] bit DEFAULT 0,
  [MoienSandogh] bit DEFAULT 0,
  [MojodiBankSandoghFirstDoreh] bit DEFAULT 0,
  [MororeHesabha] bit DEFAULT 0,
  [MovaghatSpeedInvoice] bit DEFAULT 0,
  [myHelp] bit DEFAULT 0,
  [NewAdjustment] bit DEFAULT 0,
  [NewAdjustmentFirstDoreh] bit DEFAULT 0,
  [NewAghsat] bit DEFAULT 0,
  [NewAmaniCheck] bit DEFAULT 0,
  [NewAnbarGardani] bit DEFAULT 0,
  [NewAsnad] bit DEFAULT 0,
  [NewBankAccount] bit DEFAULT 0,
  [NewBankAccountFirstDoreh] bit DEFAULT 0,
  [NewCheckNumbers] bit DEFAULT 0,
  [NewColSarfaslHesabdari] bit DEFAULT 0,
  [NewColSarfaslHesabDariFirstDoreh] bit DEFAULT 0,
  [NewCustomer] bit DEFAULT 0,
  [NewCustomerFirstDoreh] bit DEFAULT 0,
  [NewDriverInvoice] bit DEFAULT 0,
  [NewFInvoice] bit DEFAULT 0,
  [NewForiInvoice] bit DEFAULT 0,
  [NewHavaleh] bit DEFAULT 0,
  [NewInMHazinehHavaleh] bit DEFAULT 0,
  [NewInvoice] bit DEFAULT 0,
  [NewKInvoice] bit DEFAULT 0,
  [NewKitchen] bit DEFAULT 0,
  [NewKitchenFirstDoreh] bit DEFAULT 0,
  [NewLocation] bit DEFAULT 0,
  [NewMessages] bit DEFAULT 0,
  [NewMHazineh] bit DEFAULT 0,
  [NewMHazinehHavaleh] bit DEFAULT 0,
  [NewMoienSarfaslHesabdari] bit DEFAULT 0,
  [NewMoienSarfaslHesabDariFirstDoreh] bit DEFAULT 0,
  [NewOldYearCheckInFirstDoreh] bit DEFAULT 0,
  [NewOldYearCheckOutFirstDoreh] bit DEFAULT 0,
  [NewOutMHazinehHavaleh] bit DEFAULT 0,
  [NewPazireshHotel] bit DEFAULT 0,
  [NewProduct] bit DEFAULT 0,
  [NewProduct1] bit DEFAULT 0,
  [NewProduct1FirstDoreh] bit DEFAULT 0,
  [NewProduct2] bit DEFAULT 0,
  [NewProduct2FirstDoreh] bit DEFAULT 0,
  [NewProductFirstDoreh] bit DEFAULT 0,
  [NewProductOrder] bit DEFAULT 0,
  [NewRestForiInvoice] bit DEFAULT 0,
  [NewRInvoice] bit DEFAULT 0,
  [NewRoom] bit DEFAULT 0,
  [NewSarfaslHesabdari] bit DEFAULT 0,
  [NewSarfaslHesabDariFirstDoreh] bit DEFAULT 0,
  [NewTafziliSarfaslHesabdari] bit DEFAULT 0,
  [NewTafziliSarfaslHesabDariFirstDoreh] bit DEFAULT 0,
  [NewTolid] bit DEFAULT 0,
  [NewTolid1] bit DEFAULT 0,
  [NewTolidFormula] bit DEFAULT 0,
  [NewTolidFromFormula] bit DEFAULT 0,
  [NewXInvoice] bit DEFAULT 0,
  [NewYInvoice] bit DEFAULT 0,
  [NewZInvoice] bit DEFAULT 0,
  [NoDelInEdit] bit DEFAULT 0,
  [NoLessInEdit] bit DEFAULT 0,
  [NotAveKharid] bit DEFAULT 0,
  [NotSaleChangeInProductForm] bit DEFAULT 0,
  [OldYearCheckInFirstDoreh] bit DEFAULT 0,
  [OldYearCheckOutFirstDoreh] bit DEFAULT 0,
  [OmorMali] bit DEFAULT 0,
  [OtherAnbar] bit DEFAULT 0,
  [OtherAnbarProductFirstDoreh] bit DEFAULT 0,
  [OwnProductOrder] bit DEFAULT 0,
  [Parvandeh] bit DEFAULT 0,
  [PayTo] bit DEFAULT 0,
  [PayToCustomer] bit DEFAULT 0,
  [PazireshHotel] bit DEFAULT 0,
  [PInvoice] bit DEFAULT 0,
  [PrintAghsat] bit DEFAULT 0,
  [PrintAghsatJozee] bit DEFAULT 0,
  [PrintAghsatKolli] bit DEFAULT 0,
  [PrintAghsatNoteBook] bit DEFAULT 0,
  [PrintAmaniCheck] bit DEFAULT 0,
  [PrintAsnad] bit DEFAULT 0,
  [PrintBarcode] bit DEFAULT 0,
  [PrintBarcodeProductFirstDoreh] bit DEFAULT 0,
  [PrintCustomer] bit DEFAULT 0,
  [PrintCustomerFirstDoreh] bit DEFAULT 0,
  [PrintDriverInvoice] bit DEFAULT 0,
  [PrintHavaleh] bit DEFAULT 0,
  [PrintInvoice] bit DEFAULT 0,
  [PrintMHazineh] bit DEFAULT 0,
  [PrintMHazinehHavaleh] bit DEFAULT 0,
  [PrintOldYearCheckInFirstDoreh] bit DEFAULT 0,
  [PrintOldYearCheckOutFirstDoreh] bit DEFAULT 0,
  [PrintOneInvoice] bit DEFAULT 0,
  [PrintProduct] bit DEFAULT 0,
  [PrintProductFirstDoreh] bit DEFAULT 0,
  [PrintProductOrder] bit DEFAULT 0,
  [PrintResidInvoice] bit DEFAULT 0,
  [PrintSanadInvoice] bit DEFAULT 0,
  [PrintSarfaslHesabdari] bit DEFAULT 0,
  [PrintSarfaslHesabDariFirstDoreh] bit DEFAULT 0,
  [PrintSettingForiInvoice] bit DEFAULT 0,
  [PrintSettingRestForiInvoice] bit DEFAULT 0,
  [PrintTolid] bit DEFAULT 0,
  [PrintTolidFormula] bit DEFAULT 0,
  [Product] bit DEFAULT 0,
  [Product1] bit DEFAULT 0,
  [ProductEditListMenu] bit DEFAULT 0,
  [ProductFirstDoreh] bit DEFAULT 0,
  [ProductOrder] bit DEFAULT 0,
  [ProductReport] bit DEFAULT 0,
  [ProductSerial] bit DEFAULT 0,
  [ProductSerialDelete] bit DEFAULT 0,
  [ProductSerialEdit] bit DEFAULT 0,
  [ProductSerialKardex] bit DEFAULT 0,
  [ProductSerialNew] bit DEFAULT 0,
  [ProductStatus] bit DEFAULT 0,
  [RaasCheck] bit DEFAULT 0,
  [Reports] bit DEFAULT 0,
  [RePrintInFori] bit DEFAULT 0,
  [RestForiInvoice] bit DEFAULT 0,
  [RestInvoiceComment] bit DEFAULT 0,
  [Restoran] bit DEFAULT 0,
  [RestoranInvoice] bit DEFAULT 0,
  [RestoranPrintSetting] bit DEFAULT 0,
  [RestoranSefareshi] bit DEFAULT 0,
  [RizAmalkardeBank] bit DEFAULT 0,
  [RoomHotel] bit DEFAULT 0,
  [Rooznameh] bit DEFAULT 0,
  [Sabtevaghaye] bit DEFAULT 0,
  [SandoghSarfaslCode] nvarchar(250),
  [SandoghToBank] bit DEFAULT 0,
  [SarfaslHesabdari] bit DEFAULT 0,
  [SarfaslHesabDariFirstDoreh] bit DEFAULT 0,
  [Sarmayehgozari] bit DEFAULT 0,
  [SaveForiInvoiceFromUser] bit DEFAULT 0,
  [SaveRestForiInvoiceFromUser] bit DEFAULT 0,
  [Sayer1DriverInvoice] bit DEFAULT 0,
  [SayerAghsat] bit DEFAULT 0,
  [SayerAsnad] bit DEFAULT 0,
  [SayerBankAccount] bit DEFAULT 0,
  [SayerCustomer] bit DEFAULT 0,
  [SayerCustomerFirstDoreh] bit DEFAULT 0,
  [SayerDriverInvoice] bit DEFAULT 0,
  [SayerForiInvoice] bit DEFAULT 0,
  [SayerInvoice] bit DEFAULT 0,
  [SayerMHazineh] bit DEFAULT 0,
  [SayerPazireshHotel] bit DEFAULT 0,
  [SayerProduct] bit DEFAULT 0,
  [SayerProductFirstDoreh] bit DEFAULT 0,
  [SayerRestForiInvoice] bit DEFAULT 0,
  [SayerRoom] bit DEFAULT 0,
  [SelectSandogh] bit DEFAULT 0,
  [ShenasnamehSoftware] bit DEFAULT 0,
  [ShowProductKardex] bit DEFAULT 0,
  [SMSSetting] bit DEFAULT 0,
  [SodorSanad] bit DEFAULT 0,
  [SoftwareSetting] bit DEFAULT 0,
  [SoftwareSettingFirstDoreh] bit DEFAULT 0,
  [SuperVisor] bit DEFAULT 0,
  [TaeedAnbarGardani] bit DEFAULT 0,
  [TaeedForiInvoiceFromModir] bit DEFAULT 0,
  [TaeedRestForiInvoiceFromModir] bit DEFAULT 0,
  [TakhfifKolli] bit DEFAULT 0,
  [TarazNameh] bit DEFAULT 0,
  [TasviehPeik] bit DEFAULT 0,
  [TasviyehInvoices] bit DEFAULT 0,
  [TasviyehOneInvoice] bit DEFAULT 0,
  [TasviyehRoom] bit DEFAULT 0,
  [Tolid] bit DEFAULT 0,
  [Tolid1] bit DEFAULT 0,
  [TolidFormula] bit DEFAULT 0,
  [UndoOdat] bit DEFAULT 0,
  [UndoTasviyehOneInvoice] bit DEFAULT 0,
  [UndoVosoolGhest] bit DEFAULT 0,
  [UpdateDibal] bit DEFAULT 0,
  [UserForoshGroupBySubGroupId] bit DEFAULT 0,
  [UserMiani] bit DEFAULT 0,
  [UserName] nvarchar(250),
  [UserPassword] nvarchar(250),
  [UsersForosh] bit DEFAULT 0,
  [UsersKharid] bit DEFAULT 0,
  [UserStatus] bit DEFAULT 0,
  [VasetehBedehkaran] bit DEFAULT 0,
  [VasetehGroupForosh] bit DEFAULT 0,
  [ViewExist] bit DEFAULT 0,
  [ViewPhiKharid] bit DEFAULT 0,
  [VosoolCheckes] bit DEFAULT 0,
  [VosoolGhestNoSabt] bit DEFAULT 0,
  [VosoolGhestWithSabt] bit DEFAULT 0,
  [myTimeStamp] timestamp
)
GO

CREATE TABLE [dbo].[UsersActions] (
  [Description] nvarchar(max),
  [ProcDate] datetime,
  [ProcTime] nvarchar(250),
  [UserActionId] bigint IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [UserId] int
)
GO

CREATE TABLE [dbo].[UserSaveTaeed] (
  [UserSaveTaeedId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [EndPos] int,
  [Few1000] int,
  [Few10000] int,
  [Few100000] int,
  [Few1000000] int,
  [Few2000] int,
  [Few20000] int,
  [Few500] int,
  [Few5000] int,
  [Few50000] int,
  [Few500000] int,
  [FirstPos] int,
  [ModirId] int,
  [myTimeStamp] timestamp,
  [SaveDate] datetime,
  [SaveTime] nvarchar(250),
  [Taraz] int,
  [TotalBargashti] int,
  [TotalDaryafti] int,
  [TotalForoosh] int,
  [TotalNaghdi] int,
  [TotalPos] int,
  [TotalSandogh] int,
  [UserId] int
)
GO

CREATE TABLE [dbo].[VasetehGroup] (
  [VasetehGroupId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [myTimeStamp] timestamp,
  [VasetehGroupCode] nvarchar(250),
  [VasetehGroupName] nvarchar(250)
)
GO

CREATE TABLE [dbo].[VasetehLevel] (
  [VasetehLevelId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [LevelCode] nvarchar(250),
  [LevelName] nvarchar(250),
  [myTimeStamp] timestamp,
  [ParentVasetehLevelId] int,
  [VasetehId] int
)
GO

CREATE TABLE [dbo].[VasetehLevelProduct] (
  [VasetehLevelProductId] int IDENTITY(1, 1) NOT NULL PRIMARY KEY,
  [myTimeStamp] timestamp,
  [ProductId] int,
  [SahmVaseteh] decimal(18, 3),
  [VasetehId] int
)
GO

CREATE TABLE [dbo].[VisitorsLocations] (
  [Latitude] decimal(18, 3),
  [Longitude] decimal(18, 3),
  [SabtDate] datetime,
  [SabtTime] nvarchar(250)
)
GO

CREATE TABLE [dbo].[VisitorsOfTablet] (
  [Albaghi] bit DEFAULT 0,
  [AnbarIdForSard] int,
  [CanDeleteInvoice] bit DEFAULT 0,
  [CanEditInvoice] bit DEFAULT 0,
  [EtebarOfVisitor] money,
  [IsActive] bit DEFAULT 0,
  [myTimeStamp] timestamp,
  [OutOfEtebar] bit DEFAULT 0,
  [PrimaryUpdateProduct] bit DEFAULT 0,
  [Sahmiyeh] decimal(18, 3),
  [ShowMandehOfCustomerInPrint] bit DEFAULT 0,
  [VisitorAndroidPassword] nvarchar(250),
  [VisitorId] int
)
GO

CREATE TABLE [dbo].[YektaNumberInAutoBarcode] (
  [UserIdRequest] int
)
GO

-- Stored procedures: InsertToX adds a row and gives back its id; usp_Inv_*_GetBy* read a document's items;
-- RETURN_MAX_* give the next number or code --------------------------------------------------
CREATE PROCEDURE [dbo].[InsertToAdjustment]
  @AdjustmentTypeId int,
  @SarfaslId int,
  @AdjustmentName nvarchar(max),
  @AdjustmentAliasName nvarchar(max),
  @IsPercent bit,
  @BaseValue decimal(18, 3)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[Adjustment] ([AdjustmentTypeId], [SarfaslId], [AdjustmentName], [AdjustmentAliasName], [IsPercent], [BaseValue])
VALUES (@AdjustmentTypeId, @SarfaslId, @AdjustmentName, @AdjustmentAliasName, @IsPercent, @BaseValue)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToAdvancedPrintSetup]
  @FieldName nvarchar(max),
  @ColName nvarchar(max),
  @OnvaneTitr nvarchar(max),
  @Namayesh bit,
  @Col int,
  @GhalamName nvarchar(max),
  @GhalamSize int,
  @GhalamForeColorCode int,
  @GhalamStyle nvarchar(max),
  @JahateNamayesh int,
  @Pahna int,
  @UserId int,
  @ReportKey nvarchar(max),
  @ReportNameOfUser nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[AdvancedPrintSetup] ([FieldName], [ColName], [OnvaneTitr], [Namayesh], [Col], [GhalamName], [GhalamSize], [GhalamForeColorCode], [GhalamStyle], [JahateNamayesh], [Pahna], [UserId], [ReportKey], [ReportNameOfUser])
VALUES (@FieldName, @ColName, @OnvaneTitr, @Namayesh, @Col, @GhalamName, @GhalamSize, @GhalamForeColorCode, @GhalamStyle, @JahateNamayesh, @Pahna, @UserId, @ReportKey, @ReportNameOfUser)
GO

CREATE PROCEDURE [dbo].[InsertToAnbar]
  @AnbarName nvarchar(max),
  @AnbarAddress nvarchar(max),
  @Description nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[Anbar] ([AnbarName], [AnbarAddress], [Description])
VALUES (@AnbarName, @AnbarAddress, @Description)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToAndroidMasir]
  @MasirCode nvarchar(max),
  @MasirName nvarchar(max),
  @MasirAliasName nvarchar(max),
  @Description nvarchar(max),
  @IsActive bit
AS
SET NOCOUNT ON
INSERT INTO [dbo].[AndroidMasir] ([MasirCode], [MasirName], [MasirAliasName], [Description], [IsActive])
VALUES (@MasirCode, @MasirName, @MasirAliasName, @Description, @IsActive)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToBankAccounts]
  @BankId int,
  @CustomerId int,
  @AccountNumber nvarchar(max),
  @BranchName nvarchar(max),
  @BranchNumber nvarchar(max),
  @Col_Code nvarchar(max),
  @Moien_Code nvarchar(max),
  @Tafzili_Code nvarchar(max),
  @Jari_Hasaneh bit,
  @Description nvarchar(max),
  @Pos_Connected bit,
  @PosSerial nvarchar(max),
  @HazinehId int,
  @Cost decimal(18, 3),
  @MaxCost decimal(18, 3),
  @IsActive bit,
  @CartNumber nvarchar(max),
  @SahebHesab nvarchar(max),
  @Shaba nvarchar(max),
  @HasShaba bit
AS
SET NOCOUNT ON
INSERT INTO [dbo].[BankAccounts] ([BankId], [CustomerId], [AccountNumber], [BranchName], [BranchNumber], [Col_Code], [Moien_Code], [Tafzili_Code], [Jari_Hasaneh], [Description], [Pos_Connected], [PosSerial], [HazinehId], [Cost], [MaxCost], [IsActive], [CartNumber], [SahebHesab], [Shaba], [HasShaba])
VALUES (@BankId, @CustomerId, @AccountNumber, @BranchName, @BranchNumber, @Col_Code, @Moien_Code, @Tafzili_Code, @Jari_Hasaneh, @Description, @Pos_Connected, @PosSerial, @HazinehId, @Cost, @MaxCost, @IsActive, @CartNumber, @SahebHesab, @Shaba, @HasShaba)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToBanks]
  @BankName nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[Banks] ([BankName])
VALUES (@BankName)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToBarcodeSetting]
  @ReportName nvarchar(max),
  @BarcodeType int,
  @BarcodeSize int,
  @FewCol int,
  @FewRow int,
  @TopMargin int,
  @RightMargin int,
  @BottomMargin int,
  @LeftMargin int,
  @LableWitdh nvarchar(max),
  @LableHeight int,
  @HorGap int,
  @VerGap int,
  @TopLableText nvarchar(max),
  @UnitPrice nvarchar(max),
  @LableBorder bit,
  @PrinterName nvarchar(max),
  @PaperName nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[BarcodeSetting] ([ReportName], [BarcodeType], [BarcodeSize], [FewCol], [FewRow], [TopMargin], [RightMargin], [BottomMargin], [LeftMargin], [LableWitdh], [LableHeight], [HorGap], [VerGap], [TopLableText], [UnitPrice], [LableBorder], [PrinterName], [PaperName])
VALUES (@ReportName, @BarcodeType, @BarcodeSize, @FewCol, @FewRow, @TopMargin, @RightMargin, @BottomMargin, @LeftMargin, @LableWitdh, @LableHeight, @HorGap, @VerGap, @TopLableText, @UnitPrice, @LableBorder, @PrinterName, @PaperName)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToCake]
  @CakeCode nvarchar(max),
  @CakeName nvarchar(max),
  @IsActive bit,
  @Price money
AS
SET NOCOUNT ON
INSERT INTO [dbo].[Cake] ([CakeCode], [CakeName], [IsActive], [Price])
VALUES (@CakeCode, @CakeName, @IsActive, @Price)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToCake2]
  @CakeCode nvarchar(max),
  @CakeName nvarchar(max),
  @IsActive bit,
  @CakeImage varbinary(max),
  @Price money
AS
SET NOCOUNT ON
INSERT INTO [dbo].[Cake] ([CakeCode], [CakeName], [IsActive], [CakeImage], [Price])
VALUES (@CakeCode, @CakeName, @IsActive, @CakeImage, @Price)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToCakeKhamehType]
  @CakeKhamehTypeName nvarchar(max),
  @PriceAddedValue money
AS
SET NOCOUNT ON
INSERT INTO [dbo].[CakeKhamehType] ([CakeKhamehTypeName], [PriceAddedValue])
VALUES (@CakeKhamehTypeName, @PriceAddedValue)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToCakeMaghzType]
  @CakeMaghzTypeName nvarchar(max),
  @PriceAddedValue money
AS
SET NOCOUNT ON
INSERT INTO [dbo].[CakeMaghzType] ([CakeMaghzTypeName], [PriceAddedValue])
VALUES (@CakeMaghzTypeName, @PriceAddedValue)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToCakeSponchType]
  @CakeSponchTypeName nvarchar(max),
  @PriceAddedValue money
AS
SET NOCOUNT ON
INSERT INTO [dbo].[CakeSponchType] ([CakeSponchTypeName], [PriceAddedValue])
VALUES (@CakeSponchTypeName, @PriceAddedValue)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToCakeType]
  @CakeTypeName nvarchar(max),
  @PriceAddedValue money
AS
SET NOCOUNT ON
INSERT INTO [dbo].[CakeType] ([CakeTypeName], [PriceAddedValue])
VALUES (@CakeTypeName, @PriceAddedValue)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToCallerIdLog]
  @LineNumber int,
  @CustomerId int,
  @TelConnect nvarchar(max),
  @CallDate datetime,
  @CallTime nvarchar(max),
  @UserId int,
  @PazireshShod bit,
  @PcName nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[CallerIdLog] ([LineNumber], [CustomerId], [TelConnect], [CallDate], [CallTime], [UserId], [PazireshShod], [PcName])
VALUES (@LineNumber, @CustomerId, @TelConnect, @CallDate, @CallTime, @UserId, @PazireshShod, @PcName)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToCheck]
  @BackNumber int,
  @SodoorDate datetime,
  @SarresidDate datetime,
  @BankId int,
  @BranchName nvarchar(max),
  @BranchNumber nvarchar(max),
  @AccountNumber nvarchar(max),
  @CheckNumber nvarchar(max),
  @Price money,
  @Comment nvarchar(max),
  @AccountIdSource int,
  @AccountIdDest int,
  @CustomerSourceId int,
  @CustomerDestId int,
  @DaryaftSanadId int,
  @PardakhtSanadId int,
  @VosoolSanadId int,
  @KharjSanadId int,
  @BargashtSanadId int,
  @SarfaslDestId int,
  @SarfaslSourceId int,
  @BankToBank bit
AS
SET NOCOUNT ON
INSERT INTO [dbo].[Check] ([BackNumber], [SodoorDate], [SarresidDate], [BankId], [BranchName], [BranchNumber], [AccountNumber], [CheckNumber], [Price], [Comment], [AccountIdSource], [AccountIdDest], [CustomerSourceId], [CustomerDestId], [DaryaftSanadId], [PardakhtSanadId], [VosoolSanadId], [KharjSanadId], [BargashtSanadId], [SarfaslDestId], [SarfaslSourceId], [BankToBank])
VALUES (@BackNumber, @SodoorDate, @SarresidDate, @BankId, @BranchName, @BranchNumber, @AccountNumber, @CheckNumber, @Price, @Comment, @AccountIdSource, @AccountIdDest, @CustomerSourceId, @CustomerDestId, @DaryaftSanadId, @PardakhtSanadId, @VosoolSanadId, @KharjSanadId, @BargashtSanadId, @SarfaslDestId, @SarfaslSourceId, @BankToBank)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToCheckDeleted]
  @BackNumber int,
  @SodoorDate datetime,
  @SarresidDate datetime,
  @BankId int,
  @BranchName nvarchar(max),
  @BranchNumber nvarchar(max),
  @AccountNumber nvarchar(max),
  @CheckNumber nvarchar(max),
  @Price money,
  @Comment nvarchar(max),
  @AccountIdSource int,
  @AccountIdDest int,
  @CustomerSourceId int,
  @CustomerDestId int,
  @DaryaftSanadId int,
  @PardakhtSanadId int,
  @SarfaslDestId int,
  @SarfaslSourceId int,
  @BankToBank bit
AS
SET NOCOUNT ON
INSERT INTO [dbo].[CheckDeleted] ([BackNumber], [SodoorDate], [SarresidDate], [BankId], [BranchName], [BranchNumber], [AccountNumber], [CheckNumber], [Price], [Comment], [AccountIdSource], [AccountIdDest], [CustomerSourceId], [CustomerDestId], [DaryaftSanadId], [PardakhtSanadId], [SarfaslDestId], [SarfaslSourceId], [BankToBank])
VALUES (@BackNumber, @SodoorDate, @SarresidDate, @BankId, @BranchName, @BranchNumber, @AccountNumber, @CheckNumber, @Price, @Comment, @AccountIdSource, @AccountIdDest, @CustomerSourceId, @CustomerDestId, @DaryaftSanadId, @PardakhtSanadId, @SarfaslDestId, @SarfaslSourceId, @BankToBank)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToCheckPrintTarhSetting]
  @ReportName nvarchar(max),
  @UseFilledChar bit,
  @FilledChar nvarchar(max),
  @FewFilledChar int,
  @TopMargin int,
  @RightMargin int,
  @BottomMargin int,
  @LeftMargin int,
  @PrintMoadel bit,
  @Comment1 nvarchar(max),
  @Comment2 nvarchar(max),
  @SaderKonandeh nvarchar(max),
  @CheckImage varbinary(max),
  @CheckWidth int,
  @CheckHeight int
AS
SET NOCOUNT ON
INSERT INTO [dbo].[CheckPrintTarhSetting] ([ReportName], [UseFilledChar], [FilledChar], [FewFilledChar], [TopMargin], [RightMargin], [BottomMargin], [LeftMargin], [PrintMoadel], [Comment1], [Comment2], [SaderKonandeh], [CheckImage], [CheckWidth], [CheckHeight])
VALUES (@ReportName, @UseFilledChar, @FilledChar, @FewFilledChar, @TopMargin, @RightMargin, @BottomMargin, @LeftMargin, @PrintMoadel, @Comment1, @Comment2, @SaderKonandeh, @CheckImage, @CheckWidth, @CheckHeight)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToClientCash]
  @CashCode nvarchar(max),
  @CashName nvarchar(max),
  @CashPCIp nvarchar(max),
  @CashPcName nvarchar(max),
  @CashDbUserName nvarchar(max),
  @CashDbPassword nvarchar(max),
  @CashDbCompanyName nvarchar(max),
  @IsActive bit
AS
SET NOCOUNT ON
INSERT INTO [dbo].[ClientCash] ([CashCode], [CashName], [CashPCIp], [CashPcName], [CashDbUserName], [CashDbPassword], [CashDbCompanyName], [IsActive])
VALUES (@CashCode, @CashName, @CashPCIp, @CashPcName, @CashDbUserName, @CashDbPassword, @CashDbCompanyName, @IsActive)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToCustomer]
  @CustomerCode nvarchar(max),
  @FirstName nvarchar(max),
  @LastName nvarchar(max),
  @FullName nvarchar(max),
  @Col_Code_Bed nvarchar(max),
  @Moien_Code_Bed nvarchar(max),
  @Tafzili_Code_Bed nvarchar(max),
  @Col_Code_Bes nvarchar(max),
  @Moien_Code_Bes nvarchar(max),
  @Tafzili_Code_Bes nvarchar(max),
  @Address nvarchar(max),
  @OfficeTel nvarchar(max),
  @OfficeMobile nvarchar(max),
  @Description nvarchar(max),
  @AliasName nvarchar(max),
  @EconomoicCode nvarchar(max),
  @ContactDate datetime,
  @NationCode nvarchar(max),
  @FaxNo nvarchar(max),
  @Email nvarchar(max),
  @WebSite nvarchar(max),
  @ConnectCustName nvarchar(max),
  @ConnectCustTel nvarchar(max),
  @ConnectCustMobile nvarchar(max),
  @TakhfifPersent money,
  @MohlatTasviyeh int,
  @Etebar money,
  @FactOutOfEtebar bit,
  @SumTakhfif money,
  @FirstBedBes decimal(18, 3),
  @IsActive bit,
  @Kharid bit,
  @Foroosh bit,
  @Personel bit,
  @Vaseteh bit,
  @Porsant decimal(18, 3),
  @VasetehCode int,
  @VasetehPorsant decimal(18, 3),
  @InBlackList bit,
  @SellTypeId int,
  @NoNesieh bit,
  @SendSms bit,
  @ActiveRamz bit,
  @CustomerRamz int,
  @UseSMSTankYou bit,
  @PrintCode bit,
  @PrintAddress bit,
  @SmsToMobileJanebi bit,
  @RemoteOrderRamz nvarchar(max),
  @IsMalek bit,
  @IsSaken bit,
  @MalekId int,
  @CodePosti nvarchar(max),
  @PriceByLastKharid bit,
  @Job nvarchar(max),
  @MasirId int,
  @RegionId int,
  @Reserve1 nvarchar(max),
  @Reserve2 nvarchar(max),
  @Reserve3 nvarchar(max),
  @Reserve4 nvarchar(max),
  @Melliyat bit,
  @CityCode int,
  @ShakhsType int,
  @KharidarType int,
  @ForoshandehType int,
  @Col_Code_BesInMarkaz nvarchar(max),
  @Moien_Code_BesInMarkaz nvarchar(max),
  @Tafzili_Code_BesInMarkaz nvarchar(max),
  @CustomerGroupId int,
  @CustomerWorkTypeId int,
  @CustomerWorkId int,
  @PakhshCenterId int,
  @PakhshZoneId int,
  @Mobile2 nvarchar(max),
  @Mobile3 nvarchar(max),
  @VasetehGroupId int,
  @Picture varbinary(max) = NULL
AS
SET NOCOUNT ON
INSERT INTO [dbo].[Customer] ([Picture], [CustomerCode], [FirstName], [LastName], [FullName], [Col_Code_Bed], [Moien_Code_Bed], [Tafzili_Code_Bed], [Col_Code_Bes], [Moien_Code_Bes], [Tafzili_Code_Bes], [Address], [OfficeTel], [OfficeMobile], [Description], [AliasName], [EconomicCode], [ContactDate], [NationCode], [FaxNo], [Email], [WebSite], [ConnectCustName], [ConnectCustTel], [ConnectCustMobile], [TakhfifPersent], [MohlatTasviyeh], [Etebar], [FactOutOfEtebar], [SumTakhfif], [FirstBedBes], [IsActive], [Kharid], [Foroosh], [Personel], [Vaseteh], [Porsant], [VasetehCode], [VasetehPorsant], [InBlackList], [SellTypeId], [NoNesieh], [SendSms], [ActiveRamz], [CustomerRamz], [UseSMSTankYou], [PrintCode], [PrintAddress], [SmsToMobileJanebi], [RemoteOrderRamz], [IsMalek], [IsSaken], [MalekId], [CodePosti], [PriceByLastKharid], [Job], [MasirId], [RegionId], [Reserve1], [Reserve2], [Reserve3], [Reserve4], [Melliyat], [CityCode], [ShakhsType], [KharidarType], [ForoshandehType], [Col_Code_BesInMarkaz], [Moien_Code_BesInMarkaz], [Tafzili_Code_BesInMarkaz], [CustomerGroupId], [CustomerWorkTypeId], [CustomerWorkId], [PakhshCenterId], [PakhshZoneId], [Mobile2], [Mobile3], [VasetehGroupId])
VALUES (@Picture, @CustomerCode, @FirstName, @LastName, @FullName, @Col_Code_Bed, @Moien_Code_Bed, @Tafzili_Code_Bed, @Col_Code_Bes, @Moien_Code_Bes, @Tafzili_Code_Bes, @Address, @OfficeTel, @OfficeMobile, @Description, @AliasName, @EconomoicCode, @ContactDate, @NationCode, @FaxNo, @Email, @WebSite, @ConnectCustName, @ConnectCustTel, @ConnectCustMobile, @TakhfifPersent, @MohlatTasviyeh, @Etebar, @FactOutOfEtebar, @SumTakhfif, @FirstBedBes, @IsActive, @Kharid, @Foroosh, @Personel, @Vaseteh, @Porsant, @VasetehCode, @VasetehPorsant, @InBlackList, @SellTypeId, @NoNesieh, @SendSms, @ActiveRamz, @CustomerRamz, @UseSMSTankYou, @PrintCode, @PrintAddress, @SmsToMobileJanebi, @RemoteOrderRamz, @IsMalek, @IsSaken, @MalekId, @CodePosti, @PriceByLastKharid, @Job, @MasirId, @RegionId, @Reserve1, @Reserve2, @Reserve3, @Reserve4, @Melliyat, @CityCode, @ShakhsType, @KharidarType, @ForoshandehType, @Col_Code_BesInMarkaz, @Moien_Code_BesInMarkaz, @Tafzili_Code_BesInMarkaz, @CustomerGroupId, @CustomerWorkTypeId, @CustomerWorkId, @PakhshCenterId, @PakhshZoneId, @Mobile2, @Mobile3, @VasetehGroupId)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToCustomerGroup]
  @CustomerGroupName nvarchar(max),
  @CustomerGroupCode nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[CustomerGroup] ([CustomerGroupName], [CustomerGroupCode])
VALUES (@CustomerGroupName, @CustomerGroupCode)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToCustomerPakatSetting]
  @ReportName nvarchar(max),
  @TopMargin int,
  @RightMargin int,
  @BottomMargin int,
  @LeftMargin int,
  @Ferestandeh nvarchar(max),
  @Comment nvarchar(max),
  @BackImage varbinary(max),
  @BackWidth int,
  @BackHeight int
AS
SET NOCOUNT ON
INSERT INTO [dbo].[CustomerPakatSetting] ([ReportName], [TopMargin], [RightMargin], [BottomMargin], [LeftMargin], [Ferestandeh], [Comment], [BackImage], [BackWidth], [BackHeight])
VALUES (@ReportName, @TopMargin, @RightMargin, @BottomMargin, @LeftMargin, @Ferestandeh, @Comment, @BackImage, @BackWidth, @BackHeight)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToCustomerWork]
  @CustomerWorkName nvarchar(max),
  @CustomerWorkCode nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[CustomerWork] ([CustomerWorkName], [CustomerWorkCode])
VALUES (@CustomerWorkName, @CustomerWorkCode)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToCustomerWorkType]
  @CustomerWorkTypeName nvarchar(max),
  @CustomerWorkTypeCode nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[CustomerWorkType] ([CustomerWorkTypeName], [CustomerWorkTypeCode])
VALUES (@CustomerWorkTypeName, @CustomerWorkTypeCode)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToDiscountInSeasons]
  @DiscountType int,
  @FromDate datetime,
  @ToDate datetime,
  @DiscountPercent decimal(18, 3),
  @DiscountTypeValue int,
  @DiscountTypeValueText nvarchar(max),
  @DiscountTypeText nvarchar(max),
  @IsActive bit,
  @DiscountBySalePrice bit,
  @SalePriceLowerChecker money,
  @SalePriceUpperChecker money
AS
SET NOCOUNT ON
INSERT INTO [dbo].[DiscountInSeasons] ([DiscountType], [FromDate], [ToDate], [DiscountPercent], [DiscountTypeValue], [DiscountTypeValueText], [DiscountTypeText], [IsActive], [DiscountBySalePrice], [SalePriceLowerChecker], [SalePriceUpperChecker])
VALUES (@DiscountType, @FromDate, @ToDate, @DiscountPercent, @DiscountTypeValue, @DiscountTypeValueText, @DiscountTypeText, @IsActive, @DiscountBySalePrice, @SalePriceLowerChecker, @SalePriceUpperChecker)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToExpenseCenter]
  @ExpenseCenterName nvarchar(max),
  @LastDate datetime,
  @CustomerId int
AS
SET NOCOUNT ON
INSERT INTO [dbo].[ExpenseCenter] ([ExpenseCenterName], [LastDate], [CustomerId])
VALUES (@ExpenseCenterName, @LastDate, @CustomerId)
GO

CREATE PROCEDURE [dbo].[InsertToGhabz]
  @UserId int,
  @GhabzNumber int,
  @GhabzDate datetime,
  @GhabzTime nvarchar(max),
  @TotalProduct money,
  @TotalPrice money,
  @Description nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[Ghabz] ([UserId], [GhabzNumber], [GhabzDate], [GhabzTime], [TotalProduct], [TotalPrice], [Description])
VALUES (@UserId, @GhabzNumber, @GhabzDate, @GhabzTime, @TotalProduct, @TotalPrice, @Description)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToGhabzItem]
  @GhabzId bigint,
  @AnbarId int,
  @ProductId int,
  @ProductCode nvarchar(max),
  @UOMId int,
  @BaseUOMId int,
  @FewInUOM decimal(18, 3),
  @Few decimal(18, 3),
  @Price money,
  @TotalPrice money,
  @Description nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[GhabzItem] ([GhabzId], [AnbarId], [ProductId], [ProductCode], [UOMId], [BaseUOMId], [FewInUOM], [Few], [Price], [TotalPrice], [Description])
VALUES (@GhabzId, @AnbarId, @ProductId, @ProductCode, @UOMId, @BaseUOMId, @FewInUOM, @Few, @Price, @TotalPrice, @Description)
GO

CREATE PROCEDURE [dbo].[InsertToGhestItem]
  @GhestId int,
  @GhestNO int,
  @GhestDate datetime,
  @Price money,
  @Vosool bit,
  @DaryaftSanadId int,
  @TakhirSanadId int,
  @PriceJarimeh money
AS
SET NOCOUNT ON
INSERT INTO [dbo].[GhestItem] ([GhestId], [GhestNO], [GhestDate], [Price], [Vosool], [DaryaftSanadId], [TakhirSanadId], [PriceJarimeh])
VALUES (@GhestId, @GhestNO, @GhestDate, @Price, @Vosool, @DaryaftSanadId, @TakhirSanadId, @PriceJarimeh)
GO

CREATE PROCEDURE [dbo].[InsertToGhestZamen]
  @GhestId int,
  @ZamenId int,
  @MoarefId int
AS
SET NOCOUNT ON
INSERT INTO [dbo].[GhestZamen] ([GhestId], [ZamenId], [MoarefId])
VALUES (@GhestId, @ZamenId, @MoarefId)
GO

CREATE PROCEDURE [dbo].[InsertToGroups]
  @GroupsName nvarchar(max),
  @GroupupsideId int,
  @Eccense_GroupId int
AS
SET NOCOUNT ON
INSERT INTO [dbo].[Groups] ([GroupsName], [GroupupsideId], [Eccense_GroupId])
VALUES (@GroupsName, @GroupupsideId, @Eccense_GroupId)
GO

CREATE PROCEDURE [dbo].[InsertToInvoice]
  @CustomerId int,
  @SanadId int,
  @StatusId int,
  @UserId int,
  @InvoiceType nchar(1),
  @InvoiceNumber int,
  @InvoiceDate datetime,
  @FNaghd money,
  @FCart decimal(18, 3),
  @FCheck decimal(18, 3),
  @FNesieh decimal(18, 3),
  @SubTotalPrice money,
  @TotalDiscount money,
  @TotalCharge money,
  @TotalPrice money,
  @TotalProduct money,
  @Description nvarchar(max),
  @TasviehDate datetime,
  @EndComment nvarchar(max),
  @TimeUser nvarchar(max),
  @HasTasviehDate bit,
  @CaschId int,
  @BankAccountIdForCart int,
  @DeskNumber decimal(18, 3),
  @Outer_Order bit,
  @ShiftId int,
  @RestCustom bit,
  @LocationId int,
  @Bon decimal(18, 3),
  @BonBes decimal(18, 3),
  @SarfaslIdForBon int,
  @FewGuest int,
  @Personeli bit,
  @ExpenseCenterId int,
  @SumMaliat decimal(18, 3),
  @SumAvarez decimal(18, 3),
  @GerdShodeh decimal(18, 3),
  @MohlatTasviyehRaas int,
  @BranchSerial nvarchar(max),
  @RFID nvarchar(max),
  @TakhfifPersent money,
  @TotalVazn money,
  @PreInvoiceId int,
  @SharjRFID money
AS
SET NOCOUNT ON
INSERT INTO [dbo].[Invoice] ([CustomerId], [SanadId], [StatusId], [UserId], [InvoiceType], [InvoiceNumber], [InvoiceDate], [FNaghd], [FCart], [FCheck], [FNesieh], [SubTotalPrice], [TotalDiscount], [TotalCharge], [TotalPrice], [TotalProduct], [Description], [TasviehDate], [EndComment], [TimeUser], [HasTasviehDate], [CaschId], [BankAccountIdForCart], [DeskNumber], [Outer_Order], [ShiftId], [RestCustom], [LocationId], [Bon], [BonBes], [SarfaslIdForBon], [FewGuest], [Personeli], [ExpenseCenterId], [SumMaliat], [SumAvarez], [GerdShodeh], [MohlatTasviyehRaas], [BranchSerial], [RFID], [TakhfifPersent], [TotalVazn], [PreInvoiceId], [SharjRFID])
VALUES (@CustomerId, @SanadId, @StatusId, @UserId, @InvoiceType, @InvoiceNumber, @InvoiceDate, @FNaghd, @FCart, @FCheck, @FNesieh, @SubTotalPrice, @TotalDiscount, @TotalCharge, @TotalPrice, @TotalProduct, @Description, @TasviehDate, @EndComment, @TimeUser, @HasTasviehDate, @CaschId, @BankAccountIdForCart, @DeskNumber, @Outer_Order, @ShiftId, @RestCustom, @LocationId, @Bon, @BonBes, @SarfaslIdForBon, @FewGuest, @Personeli, @ExpenseCenterId, @SumMaliat, @SumAvarez, @GerdShodeh, @MohlatTasviyehRaas, @BranchSerial, @RFID, @TakhfifPersent, @TotalVazn, @PreInvoiceId, @SharjRFID)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToInvoiceAdjustment]
  @InvoiceId int,
  @AdjustmentId int,
  @Ispercent bit,
  @BaseValue decimal(18, 3),
  @Amount decimal(18, 3),
  @CommentLine nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[InvoiceAdjustment] ([InvoiceId], [AdjustmentId], [Ispercent], [BaseValue], [Amount], [CommentLine])
VALUES (@InvoiceId, @AdjustmentId, @Ispercent, @BaseValue, @Amount, @CommentLine)
GO

CREATE PROCEDURE [dbo].[InsertToInvoiceItem]
  @InvoiceId int,
  @AnbarId int,
  @ProductId int,
  @ProductCode nvarchar(max),
  @UOMId int,
  @BaseUOMId int,
  @FewInUOM decimal(18, 3),
  @Few decimal(18, 3),
  @Mazad decimal(18, 3),
  @Kasri money,
  @ProductOrderId int,
  @ProductOrderItemId int,
  @UOM2Value decimal(18, 3),
  @Price money,
  @DiscountPercent decimal(18, 3),
  @DiscountValue decimal(18, 3),
  @SubTotalPrice money,
  @TotalPrice money,
  @Description nvarchar(max),
  @PurchasePrice money,
  @AvePurchasePrice money,
  @VasetehId int,
  @SahmVaseteh decimal(18, 3),
  @Porsant decimal(18, 3),
  @ExpenseCenterId int,
  @SarfaslMHazinehId int,
  @UOMId2 int,
  @Maliat decimal(18, 3),
  @Avarez decimal(18, 3),
  @SarfaslIdForHazinehZayeat int,
  @SeriSakht nvarchar(max),
  @PExpireDate datetime,
  @SarfaslIdForMasrafi int,
  @TimeWork decimal(18, 3),
  @MohlatTasviyeh int,
  @Vazn decimal(18, 3),
  @FewBox int,
  @ProductArea decimal(18, 3),
  @ArzBoresh decimal(18, 3),
  @Arz decimal(18, 3),
  @Tool decimal(18, 3),
  @MasrafkonandehPrice money
AS
SET NOCOUNT ON
INSERT INTO [dbo].[InvoiceItem] ([InvoiceId], [AnbarId], [ProductId], [ProductCode], [UOMId], [BaseUOMId], [FewInUOM], [Few], [Mazad], [Kasri], [ProductOrderId], [ProductOrderItemId], [UOM2Value], [Price], [DiscountPercent], [DiscountValue], [SubTotalPrice], [TotalPrice], [Description], [PurchasePrice], [AvePurchasePrice], [VasetehId], [SahmVaseteh], [Porsant], [ExpenseCenterId], [SarfaslMHazinehId], [UOMId2], [Maliat], [Avarez], [SarfaslIdForHazinehZayeat], [SeriSakht], [PExpireDate], [SarfaslIdForMasrafi], [TimeWork], [MohlatTasviyeh], [Vazn], [FewBox], [ProductArea], [ArzBoresh], [Arz], [Tool], [MasrafkonandehPrice])
VALUES (@InvoiceId, @AnbarId, @ProductId, @ProductCode, @UOMId, @BaseUOMId, @FewInUOM, @Few, @Mazad, @Kasri, @ProductOrderId, @ProductOrderItemId, @UOM2Value, @Price, @DiscountPercent, @DiscountValue, @SubTotalPrice, @TotalPrice, @Description, @PurchasePrice, @AvePurchasePrice, @VasetehId, @SahmVaseteh, @Porsant, @ExpenseCenterId, @SarfaslMHazinehId, @UOMId2, @Maliat, @Avarez, @SarfaslIdForHazinehZayeat, @SeriSakht, @PExpireDate, @SarfaslIdForMasrafi, @TimeWork, @MohlatTasviyeh, @Vazn, @FewBox, @ProductArea, @ArzBoresh, @Arz, @Tool, @MasrafkonandehPrice)
GO

CREATE PROCEDURE [dbo].[InsertToInvoiceTahvil]
  @TahvilType nchar(1),
  @InvoiceTahvilNumber int,
  @TahvilDate datetime,
  @TahvilTime nvarchar(max),
  @UserTahvilDahandeh int,
  @TahvilGirandeh nvarchar(max),
  @Description nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[InvoiceTahvil] ([TahvilType], [InvoiceTahvilNumber], [TahvilDate], [TahvilTime], [UserTahvilDahandeh], [TahvilGirandeh], [Description])
VALUES (@TahvilType, @InvoiceTahvilNumber, @TahvilDate, @TahvilTime, @UserTahvilDahandeh, @TahvilGirandeh, @Description)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToInvoiceVaseteh]
  @InvoiceId int,
  @SanadId int,
  @VasetehId int,
  @Darsad_Porsant decimal(18, 3),
  @Price money,
  @Value_Porsant decimal(18, 3),
  @CommentLinePlus nvarchar(max),
  @HazinehSarfaslCode nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[InvoiceVaseteh] ([InvoiceId], [SanadId], [VasetehId], [Darsad_Porsant], [Price], [Value_Porsant], [CommentLinePlus], [HazinehSarfaslCode])
VALUES (@InvoiceId, @SanadId, @VasetehId, @Darsad_Porsant, @Price, @Value_Porsant, @CommentLinePlus, @HazinehSarfaslCode)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToInvoice_Tolid]
  @AnbarId int,
  @ProductId int,
  @ProductCode nvarchar(max),
  @UOMId int,
  @InvoiceType nchar(1),
  @InvoiceNumber int,
  @InvoiceDate datetime,
  @InvoiceTime nvarchar(max),
  @Few decimal(18, 3),
  @Price money,
  @Comment nvarchar(max),
  @UserId int,
  @TolidFormulaId int
AS
SET NOCOUNT ON
INSERT INTO [dbo].[Invoice_Tolid] ([AnbarId], [ProductId], [ProductCode], [UOMId], [InvoiceType], [InvoiceNumber], [InvoiceDate], [InvoiceTime], [Few], [Price], [Comment], [UserId], [TolidFormulaId])
VALUES (@AnbarId, @ProductId, @ProductCode, @UOMId, @InvoiceType, @InvoiceNumber, @InvoiceDate, @InvoiceTime, @Few, @Price, @Comment, @UserId, @TolidFormulaId)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToInvoice_TolidItem]
  @Invoice_TolidId int,
  @AnbarId int,
  @ProductId int,
  @ProductCode nvarchar(max),
  @UOMId int,
  @BaseUOMId int,
  @FewInUOM decimal(18, 3),
  @Few decimal(18, 3),
  @AvePurchasePrice money,
  @Description nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[Invoice_TolidItem] ([Invoice_TolidId], [AnbarId], [ProductId], [ProductCode], [UOMId], [BaseUOMId], [FewInUOM], [Few], [AvePurchasePrice], [Description])
VALUES (@Invoice_TolidId, @AnbarId, @ProductId, @ProductCode, @UOMId, @BaseUOMId, @FewInUOM, @Few, @AvePurchasePrice, @Description)
GO

CREATE PROCEDURE [dbo].[InsertToKar_Spec]
  @Kar_Code nvarchar(max),
  @Kar_Name nvarchar(max),
  @Kar_Mang nvarchar(max),
  @Kar_Adrs nvarchar(max),
  @Kar_Rate int
AS
SET NOCOUNT ON
INSERT INTO [dbo].[Kar_Spec] ([Kar_Code], [Kar_Name], [Kar_Mang], [Kar_Adrs], [Kar_Rate])
VALUES (@Kar_Code, @Kar_Name, @Kar_Mang, @Kar_Adrs, @Kar_Rate)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToKitchen]
  @KitchenName nvarchar(max),
  @Description nvarchar(max),
  @PrinterName nvarchar(max),
  @PaperName nvarchar(max),
  @FewPrint int,
  @PrintOtherOrder bit,
  @OrderPrint int,
  @JustPrintInvoiceNumber bit,
  @EndComment1 nvarchar(max),
  @EndComment1FontName nvarchar(max),
  @EndComment1FontStyle nvarchar(max),
  @EndComment1FontSize int,
  @EndComment2 nvarchar(max),
  @EndComment2FontName nvarchar(max),
  @EndComment2FontStyle nvarchar(max),
  @EndComment2FontSize int
AS
SET NOCOUNT ON
INSERT INTO [dbo].[Kitchen] ([KitchenName], [Description], [PrinterName], [PaperName], [FewPrint], [PrintOtherOrder], [OrderPrint], [JustPrintInvoiceNumber], [EndComment1], [EndComment1FontName], [EndComment1FontStyle], [EndComment1FontSize], [EndComment2], [EndComment2FontName], [EndComment2FontStyle], [EndComment2FontSize])
VALUES (@KitchenName, @Description, @PrinterName, @PaperName, @FewPrint, @PrintOtherOrder, @OrderPrint, @JustPrintInvoiceNumber, @EndComment1, @EndComment1FontName, @EndComment1FontStyle, @EndComment1FontSize, @EndComment2, @EndComment2FontName, @EndComment2FontStyle, @EndComment2FontSize)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToLotteryNumbers]
  @SpeedInvoiceId int,
  @IsActive bit,
  @StartDate datetime,
  @StartTime nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[LotteryNumbers] ([SpeedInvoiceId], [IsActive], [StartDate], [StartTime])
VALUES (@SpeedInvoiceId, @IsActive, @StartDate, @StartTime)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToMobileNumber]
  @MobileNumber nvarchar(max),
  @Description nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[MobileNumber] ([MobileNumber], [Description])
VALUES (@MobileNumber, @Description)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToPPC_ProductMenu]
  @PPC_ProductMenuCategoryId int,
  @TabName nvarchar(max),
  @TabOrder int,
  @IsActive bit,
  @Shenaseh int
AS
SET NOCOUNT ON
INSERT INTO [dbo].[PPC_ProductMenu] ([PPC_ProductMenuCategoryId], [TabName], [TabOrder], [IsActive], [Shenaseh])
VALUES (@PPC_ProductMenuCategoryId, @TabName, @TabOrder, @IsActive, @Shenaseh)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToPakhshCenter]
  @PakhshCenterName nvarchar(max),
  @PakhshCenterCode nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[PakhshCenter] ([PakhshCenterName], [PakhshCenterCode])
VALUES (@PakhshCenterName, @PakhshCenterCode)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToPakhshZone]
  @PakhshZoneName nvarchar(max),
  @PakhshZoneCode nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[PakhshZone] ([PakhshZoneName], [PakhshZoneCode])
VALUES (@PakhshZoneName, @PakhshZoneCode)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToPaziraeeUnit]
  @PaziraeeUnitCode nvarchar(max),
  @UnitType nvarchar(max),
  @UnitName nvarchar(max),
  @DegreeGroup nvarchar(max),
  @TasisDate datetime,
  @BahrebardariDate datetime,
  @MalekId int,
  @ModirId int,
  @EducationPersonel bit,
  @FewBisavad int,
  @FewKamSavad int,
  @FewDiplom int,
  @FewKardan int,
  @FewKarshenas int,
  @FewKarshenasArshad int,
  @FewDoctora int,
  @UnitZaminArea int,
  @UnitBanaArea int,
  @FewSalon int,
  @FewMizSalon int,
  @FewSandaliSalon int,
  @FewRest int,
  @FewMizRest int,
  @FewSandaliRest int,
  @FewFastFood int,
  @FewMizFastFood int,
  @FewSandaliFastFood int,
  @FewCofeeShop int,
  @FewMizCofeeShop int,
  @FewSandaliCofeeShop int,
  @HammamKarkonan bit,
  @ServiceBehdashtiOmomi bit,
  @NamazKhaneh bit,
  @Ashpazkhaneh bit,
  @AbdarKhaneh bit,
  @SardKhaneh bit,
  @AnbarMavadGhazaee bit,
  @LebasShooee bit,
  @TajhizateImeni bit,
  @SafarCartSystem bit,
  @Rayaneh bit,
  @Parking bit,
  @WebSite nvarchar(max),
  @Email nvarchar(max),
  @Internet bit,
  @CofeeNet bit,
  @AberBank bit,
  @Address nvarchar(max),
  @CodePosti nvarchar(max),
  @Tel nvarchar(max),
  @Fax nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[PaziraeeUnit] ([PaziraeeUnitCode], [UnitType], [UnitName], [DegreeGroup], [TasisDate], [BahrebardariDate], [MalekId], [ModirId], [EducationPersonel], [FewBisavad], [FewKamSavad], [FewDiplom], [FewKardan], [FewKarshenas], [FewKarshenasArshad], [FewDoctora], [UnitZaminArea], [UnitBanaArea], [FewSalon], [FewMizSalon], [FewSandaliSalon], [FewRest], [FewMizRest], [FewSandaliRest], [FewFastFood], [FewMizFastFood], [FewSandaliFastFood], [FewCofeeShop], [FewMizCofeeShop], [FewSandaliCofeeShop], [HammamKarkonan], [ServiceBehdashtiOmomi], [NamazKhaneh], [Ashpazkhaneh], [AbdarKhaneh], [SardKhaneh], [AnbarMavadGhazaee], [LebasShooee], [TajhizateImeni], [SafarCartSystem], [Rayaneh], [Parking], [WebSite], [Email], [Internet], [CofeeNet], [AberBank], [Address], [CodePosti], [Tel], [Fax])
VALUES (@PaziraeeUnitCode, @UnitType, @UnitName, @DegreeGroup, @TasisDate, @BahrebardariDate, @MalekId, @ModirId, @EducationPersonel, @FewBisavad, @FewKamSavad, @FewDiplom, @FewKardan, @FewKarshenas, @FewKarshenasArshad, @FewDoctora, @UnitZaminArea, @UnitBanaArea, @FewSalon, @FewMizSalon, @FewSandaliSalon, @FewRest, @FewMizRest, @FewSandaliRest, @FewFastFood, @FewMizFastFood, @FewSandaliFastFood, @FewCofeeShop, @FewMizCofeeShop, @FewSandaliCofeeShop, @HammamKarkonan, @ServiceBehdashtiOmomi, @NamazKhaneh, @Ashpazkhaneh, @AbdarKhaneh, @SardKhaneh, @AnbarMavadGhazaee, @LebasShooee, @TajhizateImeni, @SafarCartSystem, @Rayaneh, @Parking, @WebSite, @Email, @Internet, @CofeeNet, @AberBank, @Address, @CodePosti, @Tel, @Fax)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToPaziraeeUnitNerkh]
  @NerkhDate datetime,
  @PaziraeeUnitId int
AS
SET NOCOUNT ON
INSERT INTO [dbo].[PaziraeeUnitNerkh] ([NerkhDate], [PaziraeeUnitId])
VALUES (@NerkhDate, @PaziraeeUnitId)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToPaziraeeUnitNerkhItem]
  @PaziraeeUnitNerkhId int,
  @FoodName nvarchar(max),
  @Sharh nvarchar(max),
  @Price money
AS
SET NOCOUNT ON
INSERT INTO [dbo].[PaziraeeUnitNerkhItem] ([PaziraeeUnitNerkhId], [FoodName], [Sharh], [Price])
VALUES (@PaziraeeUnitNerkhId, @FoodName, @Sharh, @Price)
GO

CREATE PROCEDURE [dbo].[InsertToPaziraeeUnitPerosnel]
  @PaziraeeUnitId int,
  @FirstName nvarchar(max),
  @LastName nvarchar(max),
  @FullName nvarchar(max),
  @FatherName nvarchar(max),
  @ShenasnamehNo nvarchar(max),
  @CodeMelli nvarchar(max),
  @Sex int,
  @BirthDay datetime,
  @Tahsilat int,
  @Reshteh nvarchar(max),
  @NoeTakhassos nvarchar(max),
  @OnvaneShoghli nvarchar(max),
  @StartWorkingDate datetime,
  @MizaneSabegheKar int,
  @NoeMaharat nvarchar(max),
  @SatheMaharat nvarchar(max),
  @AshnaeeBeZabanType nvarchar(max),
  @Bimeh nvarchar(max),
  @TaahholStatus int,
  @FewFarzand int,
  @Mobile nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[PaziraeeUnitPerosnel] ([PaziraeeUnitId], [FirstName], [LastName], [FullName], [FatherName], [ShenasnamehNo], [CodeMelli], [Sex], [BirthDay], [Tahsilat], [Reshteh], [NoeTakhassos], [OnvaneShoghli], [StartWorkingDate], [MizaneSabegheKar], [NoeMaharat], [SatheMaharat], [AshnaeeBeZabanType], [Bimeh], [TaahholStatus], [FewFarzand], [Mobile])
VALUES (@PaziraeeUnitId, @FirstName, @LastName, @FullName, @FatherName, @ShenasnamehNo, @CodeMelli, @Sex, @BirthDay, @Tahsilat, @Reshteh, @NoeTakhassos, @OnvaneShoghli, @StartWorkingDate, @MizaneSabegheKar, @NoeMaharat, @SatheMaharat, @AshnaeeBeZabanType, @Bimeh, @TaahholStatus, @FewFarzand, @Mobile)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToPreInvoice]
  @CustomerId int,
  @SanadId int,
  @StatusId int,
  @UserId int,
  @PreInvoiceType nchar(1),
  @PreInvoiceNumber int,
  @PreInvoiceDate datetime,
  @SubTotalPrice money,
  @TotalDiscount money,
  @TotalCharge money,
  @TotalPrice money,
  @TotalProduct money,
  @Description nvarchar(max),
  @TimeUser nvarchar(max),
  @VasetehId int,
  @VasetehPorsant decimal(18, 3),
  @TotalVazn money,
  @SumMaliat decimal(18, 3),
  @SumAvarez decimal(18, 3),
  @CustomerDiscount decimal(18, 3),
  @DiscountHajmi decimal(18, 3),
  @DiscountNaghdi money,
  @DiscountHajmiPercent decimal(18, 3),
  @CustomerDiscountPercent decimal(18, 3)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[PreInvoice] ([CustomerId], [SanadId], [StatusId], [UserId], [PreInvoiceType], [PreInvoiceNumber], [PreInvoiceDate], [SubTotalPrice], [TotalDiscount], [TotalCharge], [TotalPrice], [TotalProduct], [Description], [TimeUser], [VasetehId], [VasetehPorsant], [TotalVazn], [SumMaliat], [SumAvarez], [CustomerDiscount], [DiscountHajmi], [DiscountNaghdi], [DiscountHajmiPercent], [CustomerDiscountPercent])
VALUES (@CustomerId, @SanadId, @StatusId, @UserId, @PreInvoiceType, @PreInvoiceNumber, @PreInvoiceDate, @SubTotalPrice, @TotalDiscount, @TotalCharge, @TotalPrice, @TotalProduct, @Description, @TimeUser, @VasetehId, @VasetehPorsant, @TotalVazn, @SumMaliat, @SumAvarez, @CustomerDiscount, @DiscountHajmi, @DiscountNaghdi, @DiscountHajmiPercent, @CustomerDiscountPercent)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToPreInvoiceResid]
  @CustomerId int,
  @Few decimal(18, 3),
  @InvoiceId int,
  @PreInvoiceItemId bigint,
  @PreInvoiceResidDate datetime,
  @PreInvoiceResidNumber int,
  @PreInvoiceResidTime nvarchar(max),
  @Price money,
  @ResidType nchar(1),
  @UserId int
AS
SET NOCOUNT ON
INSERT INTO [dbo].[PreInvoiceResid] ([CustomerId], [Few], [InvoiceId], [PreInvoiceItemId], [PreInvoiceResidDate], [PreInvoiceResidNumber], [PreInvoiceResidTime], [Price], [ResidType], [UserId])
VALUES (@CustomerId, @Few, @InvoiceId, @PreInvoiceItemId, @PreInvoiceResidDate, @PreInvoiceResidNumber, @PreInvoiceResidTime, @Price, @ResidType, @UserId)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToPro_SellType]
  @ProductId int,
  @SellTypeId int,
  @Price money
AS
SET NOCOUNT ON
INSERT INTO [dbo].[Pro_SellType] ([ProductId], [SellTypeId], [Price])
VALUES (@ProductId, @SellTypeId, @Price)
GO

CREATE PROCEDURE [dbo].[InsertToPro_UOM]
  @ProductId int,
  @UOMId int,
  @ConvertionFactor decimal(18, 3),
  @SalePrice money,
  @ProductCode nvarchar(max),
  @PercentDiscount decimal(18, 3),
  @MasrafkonandehPrice money
AS
SET NOCOUNT ON
INSERT INTO [dbo].[Pro_UOM] ([ProductId], [UOMId], [ConvertionFactor], [SalePrice], [ProductCode], [PercentDiscount], [MasrafkonandehPrice])
VALUES (@ProductId, @UOMId, @ConvertionFactor, @SalePrice, @ProductCode, @PercentDiscount, @MasrafkonandehPrice)
GO

CREATE PROCEDURE [dbo].[InsertToProduct]
  @AnbarId int,
  @ProductSubGroupId int,
  @UOMId int,
  @ProductCode nvarchar(max),
  @ProductName nvarchar(max),
  @SalePrice money,
  @LastSalePrice money,
  @FirstPurchasePrice money,
  @PurchasePrice money,
  @AvePurchasePrice money,
  @IsActive bit,
  @Model nvarchar(max),
  @P_Country nvarchar(max),
  @Description nvarchar(max),
  @KitchenId int,
  @PlaceId int,
  @UserId int,
  @VasetehPercent decimal(18, 3),
  @IsSaleWithDiscount bit,
  @SalePriceWithDiscount money,
  @SoodType int,
  @Personeli bit,
  @PluNo int,
  @WeightUnit int,
  @Tarazoee bit,
  @UOMId2 int,
  @UOM2Value decimal(18, 3),
  @Include_MaliatAvarez bit,
  @Maliat decimal(18, 3),
  @Avarez decimal(18, 3),
  @SarfaslIdForHazinehZayeat int,
  @ProductFanniCode nvarchar(max),
  @BarcodeForScale nvarchar(max),
  @Makan nvarchar(max),
  @PercentDiscount decimal(18, 3),
  @PhiTamamShodehAfterMaliatAvarez decimal(18, 3),
  @ProductSize nvarchar(max),
  @ProductColor nvarchar(max),
  @SortCode int,
  @SarfaslIdForForosh int,
  @SarfaslIdForKharid int,
  @SarfaslIdForBarForosh int,
  @SarfaslIdForBarKharid int,
  @MohlatTasviyeh int,
  @HasOtherKitchen bit,
  @OtherKitchenId int,
  @Vazn decimal(18, 3),
  @CountryId int,
  @BrandId int,
  @TaminkonandehBarcode nvarchar(max),
  @Taminkonandehcode nvarchar(max),
  @PagePLU int,
  @PLUKey int,
  @ForFishPrinting bit,
  @ProductArea decimal(18, 3),
  @MasrafkonandehPrice money,
  @SarfaslIdForKhadamat int,
  @SarfaslIdForMasrafi int,
  @Tool decimal(18, 3),
  @Arz decimal(18, 3),
  @Jens nvarchar(max),
  @PaperOfChap bit,
  @IsCake bit,
  @DiscountValue decimal(18, 3),
  @ForceDiscountByValue bit,
  @ProductSizeCode nvarchar(max),
  @ProductColorCode nvarchar(max),
  @SectionOfDibal int,
  @Picture varbinary(max) = NULL
AS
SET NOCOUNT ON
INSERT INTO [dbo].[Product] ([Picture], [AnbarId], [ProductSubGroupId], [UOMId], [ProductCode], [ProductName], [SalePrice], [LastSalePrice], [FirstPurchasePrice], [PurchasePrice], [AvePurchasePrice], [IsActive], [Model], [P_Country], [Description], [KitchenId], [PlaceId], [UserId], [VasetehPercent], [IsSaleWithDiscount], [SalePriceWithDiscount], [SoodType], [Personeli], [PluNo], [WeightUnit], [Tarazoee], [UOMId2], [UOM2Value], [Include_MaliatAvarez], [Maliat], [Avarez], [SarfaslIdForHazinehZayeat], [ProductFanniCode], [BarcodeForScale], [Makan], [PercentDiscount], [PhiTamamShodehAfterMaliatAvarez], [ProductSize], [ProductColor], [SortCode], [SarfaslIdForForosh], [SarfaslIdForKharid], [SarfaslIdForBarForosh], [SarfaslIdForBarKharid], [MohlatTasviyeh], [HasOtherKitchen], [OtherKitchenId], [Vazn], [CountryId], [BrandId], [TaminkonandehBarcode], [Taminkonandehcode], [PagePLU], [PLUKey], [ForFishPrinting], [ProductArea], [MasrafkonandehPrice], [SarfaslIdForKhadamat], [SarfaslIdForMasrafi], [Tool], [Arz], [Jens], [PaperOfChap], [IsCake], [DiscountValue], [ForceDiscountByValue], [ProductSizeCode], [ProductColorCode], [SectionOfDibal])
VALUES (@Picture, @AnbarId, @ProductSubGroupId, @UOMId, @ProductCode, @ProductName, @SalePrice, @LastSalePrice, @FirstPurchasePrice, @PurchasePrice, @AvePurchasePrice, @IsActive, @Model, @P_Country, @Description, @KitchenId, @PlaceId, @UserId, @VasetehPercent, @IsSaleWithDiscount, @SalePriceWithDiscount, @SoodType, @Personeli, @PluNo, @WeightUnit, @Tarazoee, @UOMId2, @UOM2Value, @Include_MaliatAvarez, @Maliat, @Avarez, @SarfaslIdForHazinehZayeat, @ProductFanniCode, @BarcodeForScale, @Makan, @PercentDiscount, @PhiTamamShodehAfterMaliatAvarez, @ProductSize, @ProductColor, @SortCode, @SarfaslIdForForosh, @SarfaslIdForKharid, @SarfaslIdForBarForosh, @SarfaslIdForBarKharid, @MohlatTasviyeh, @HasOtherKitchen, @OtherKitchenId, @Vazn, @CountryId, @BrandId, @TaminkonandehBarcode, @Taminkonandehcode, @PagePLU, @PLUKey, @ForFishPrinting, @ProductArea, @MasrafkonandehPrice, @SarfaslIdForKhadamat, @SarfaslIdForMasrafi, @Tool, @Arz, @Jens, @PaperOfChap, @IsCake, @DiscountValue, @ForceDiscountByValue, @ProductSizeCode, @ProductColorCode, @SectionOfDibal)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToProductCode]
  @ProductCode nvarchar(max),
  @AnbarId int,
  @ProductId int,
  @OriginalProductCode nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[ProductCodes] ([ProductCode], [AnbarId], [ProductId], [OriginalProductCode])
VALUES (@ProductCode, @AnbarId, @ProductId, @OriginalProductCode)
GO

CREATE PROCEDURE [dbo].[InsertToProductDiscountCartDesign]
  @ReportName nvarchar(max),
  @TopMargin int,
  @RightMargin int,
  @BottomMargin int,
  @LeftMargin int,
  @Text1 nvarchar(max),
  @Text2 nvarchar(max),
  @Text3 nvarchar(max),
  @Text4 nvarchar(max),
  @BackWidth int,
  @BackHeight int,
  @Landscape bit,
  @FewRow int,
  @FewCol int,
  @HorizontalGap int,
  @VerticalGap int,
  @Chideman int,
  @ShowBox bit
AS
SET NOCOUNT ON
INSERT INTO [dbo].[ProductDiscountCartDesign] ([ReportName], [TopMargin], [RightMargin], [BottomMargin], [LeftMargin], [Text1], [Text2], [Text3], [Text4], [BackWidth], [BackHeight], [Landscape], [FewRow], [FewCol], [HorizontalGap], [VerticalGap], [Chideman], [ShowBox])
VALUES (@ReportName, @TopMargin, @RightMargin, @BottomMargin, @LeftMargin, @Text1, @Text2, @Text3, @Text4, @BackWidth, @BackHeight, @Landscape, @FewRow, @FewCol, @HorizontalGap, @VerticalGap, @Chideman, @ShowBox)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToProductMainGroup]
  @ProductMainGroupName nvarchar(max),
  @ProductMainGroupCode nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[ProductMainGroup] ([ProductMainGroupName], [ProductMainGroupCode])
VALUES (@ProductMainGroupName, @ProductMainGroupCode)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToProductOrder]
  @OrderNumber int,
  @CustomerId int,
  @UserId int,
  @OrderDate datetime,
  @OrderTime nvarchar(max),
  @OrderType nchar(1),
  @Description nvarchar(max),
  @SumMaliat decimal(18, 3),
  @SumAvarez decimal(18, 3)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[ProductOrder] ([OrderNumber], [CustomerId], [UserId], [OrderDate], [OrderTime], [OrderType], [Description], [SumMaliat], [SumAvarez])
VALUES (@OrderNumber, @CustomerId, @UserId, @OrderDate, @OrderTime, @OrderType, @Description, @SumMaliat, @SumAvarez)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToProductOrderItem]
  @ProductOrderId int,
  @AnbarId int,
  @ProductId int,
  @ProductCode nvarchar(max),
  @Few decimal(18, 3),
  @BaseUOMId int,
  @UOMId int,
  @FewInUOM decimal(18, 3),
  @Price money,
  @SubTotalPrice money,
  @DiscountPercent decimal(18, 3),
  @DiscountValue decimal(18, 3),
  @Maliat decimal(18, 3),
  @Avarez decimal(18, 3),
  @TotalPrice money,
  @Description nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[ProductOrderItem] ([ProductOrderId], [AnbarId], [ProductId], [ProductCode], [Few], [BaseUOMId], [UOMId], [FewInUOM], [Price], [SubTotalPrice], [DiscountPercent], [DiscountValue], [Maliat], [Avarez], [TotalPrice], [Description])
VALUES (@ProductOrderId, @AnbarId, @ProductId, @ProductCode, @Few, @BaseUOMId, @UOMId, @FewInUOM, @Price, @SubTotalPrice, @DiscountPercent, @DiscountValue, @Maliat, @Avarez, @TotalPrice, @Description)
GO

CREATE PROCEDURE [dbo].[InsertToProductOredrItemInvoice]
  @ProductOrderItemId int,
  @InvoiceId int,
  @ConvertToInvoiceUserId int,
  @ConvertDate datetime,
  @ConvertTime nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[ProductOredrItemInvoice] ([ProductOrderItemId], [InvoiceId], [ConvertToInvoiceUserId], [ConvertDate], [ConvertTime])
VALUES (@ProductOrderItemId, @InvoiceId, @ConvertToInvoiceUserId, @ConvertDate, @ConvertTime)
GO

CREATE PROCEDURE [dbo].[InsertToProductSubGroup]
  @ProductMainGroupId int,
  @ProductSubGroupName nvarchar(max),
  @ProductSubGroupCode nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[ProductSubGroup] ([ProductMainGroupId], [ProductSubGroupName], [ProductSubGroupCode])
VALUES (@ProductMainGroupId, @ProductSubGroupName, @ProductSubGroupCode)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToProduct_Anbar]
  @ProductId int,
  @AnbarId int,
  @FirstExist decimal(18, 3),
  @Exist decimal(18, 3),
  @ReorderPoint decimal(18, 3),
  @MinValue decimal(18, 3),
  @MaxValue decimal(18, 3),
  @FirstDate datetime,
  @FirstExist2 decimal(18, 3),
  @Exist2 decimal(18, 3)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[Product_Anbar] ([ProductId], [AnbarId], [FirstExist], [Exist], [ReorderPoint], [MinValue], [MaxValue], [FirstDate], [FirstExist2], [Exist2])
VALUES (@ProductId, @AnbarId, @FirstExist, @Exist, @ReorderPoint, @MinValue, @MaxValue, @FirstDate, @FirstExist2, @Exist2)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToRegion]
  @RegionCode nvarchar(max),
  @RegionName nvarchar(max),
  @HazinehPeik money
AS
SET NOCOUNT ON
INSERT INTO [dbo].[Region] ([RegionCode], [RegionName], [HazinehPeik])
VALUES (@RegionCode, @RegionName, @HazinehPeik)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToRemotePrinter]
  @RemotePrinterName nvarchar(max),
  @Description nvarchar(max),
  @PrinterName nvarchar(max),
  @PaperName nvarchar(max),
  @FewPrint int
AS
SET NOCOUNT ON
INSERT INTO [dbo].[RemotePrinter] ([RemotePrinterName], [Description], [PrinterName], [PaperName], [FewPrint])
VALUES (@RemotePrinterName, @Description, @PrinterName, @PaperName, @FewPrint)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToRestInvoiceComment]
  @RestInvoiceComment nvarchar(max),
  @PriceAddedValue money
AS
SET NOCOUNT ON
INSERT INTO [dbo].[RestInvoiceComment] ([RestInvoiceComment], [PriceAddedValue])
VALUES (@RestInvoiceComment, @PriceAddedValue)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToRestInvoiceCommentMenu]
  @TabName nvarchar(max),
  @TabOrder int,
  @IsActive bit,
  @Shenaseh int
AS
SET NOCOUNT ON
INSERT INTO [dbo].[RestInvoiceCommentMenu] ([TabName], [TabOrder], [IsActive], [Shenaseh])
VALUES (@TabName, @TabOrder, @IsActive, @Shenaseh)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToRestInvoiceLocation]
  @LocationName nvarchar(max),
  @FewButton int
AS
SET NOCOUNT ON
INSERT INTO [dbo].[RestInvoiceLocation] ([LocationName], [FewButton])
VALUES (@LocationName, @FewButton)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToRestShift]
  @ShiftName nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[RestShift] ([ShiftName])
VALUES (@ShiftName)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToRest_ProductMenu]
  @TabName nvarchar(max),
  @TabOrder int,
  @IsActive bit,
  @Shenaseh int,
  @BackColorR int,
  @BackColorG int,
  @BackColorB int,
  @PPC_ProductMenuCategoryId int,
  @Picture varbinary(max) = NULL
AS
SET NOCOUNT ON
INSERT INTO [dbo].[Rest_ProductMenu] ([TabName], [TabOrder], [IsActive], [Shenaseh], [BackColorR], [BackColorG], [BackColorB], [PPC_ProductMenuCategoryId], [Picture])
VALUES (@TabName, @TabOrder, @IsActive, @Shenaseh, @BackColorR, @BackColorG, @BackColorB, @PPC_ProductMenuCategoryId, @Picture)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToSanad]
  @SanadNumber1 int,
  @SanadNumber2 int,
  @SanadDate datetime,
  @Comment nvarchar(max),
  @End_Save bit,
  @SaveFromInvoice bit,
  @SaveFromAuto bit,
  @UserId int,
  @StatusId int,
  @SanadType int,
  @SanadTime nvarchar(max),
  @VasetehId int,
  @AtfNumber int
AS
SET NOCOUNT ON
INSERT INTO [dbo].[Sanad] ([SanadNumber1], [SanadNumber2], [SanadDate], [Comment], [End_Save], [SaveFromInvoice], [SaveFromAuto], [UserId], [StatusId], [SanadType], [SanadTime], [VasetehId], [AtfNumber])
VALUES (@SanadNumber1, @SanadNumber2, @SanadDate, @Comment, @End_Save, @SaveFromInvoice, @SaveFromAuto, @UserId, @StatusId, @SanadType, @SanadTime, @VasetehId, @AtfNumber)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToSanadComments]
  @SanadComment nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[SanadComments] ([SanadComment])
VALUES (@SanadComment)
GO

CREATE PROCEDURE [dbo].[InsertToSanadDeleted]
  @SanadId int,
  @SanadNumber1 int,
  @SanadNumber2 int,
  @SanadDate datetime,
  @Comment nvarchar(max),
  @End_Save bit,
  @SaveFromInvoice nvarchar(max),
  @SaveFromAuto nvarchar(max),
  @UserId int,
  @StatusId int,
  @SanadType int,
  @SanadTime nvarchar(max),
  @VasetehId int,
  @DeletedUserName nvarchar(max),
  @DeletedDate datetime,
  @DeletedTime nvarchar(max),
  @ReasonOfDelete nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[SanadDeleted] ([SanadId], [SanadNumber1], [SanadNumber2], [SanadDate], [Comment], [End_Save], [SaveFromInvoice], [SaveFromAuto], [UserId], [StatusId], [SanadType], [SanadTime], [VasetehId], [DeletedUserName], [DeletedDate], [DeletedTime], [ReasonOfDelete])
VALUES (@SanadId, @SanadNumber1, @SanadNumber2, @SanadDate, @Comment, @End_Save, @SaveFromInvoice, @SaveFromAuto, @UserId, @StatusId, @SanadType, @SanadTime, @VasetehId, @DeletedUserName, @DeletedDate, @DeletedTime, @ReasonOfDelete)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToSanadDetail]
  @SanadId int,
  @Col_Code nvarchar(max),
  @Moien_Code nvarchar(max),
  @Tafzili_Code nvarchar(max),
  @CommentLine nvarchar(max),
  @Bed money,
  @Bes money,
  @TypeLine nvarchar(max),
  @ExpenseCenterId int
AS
SET NOCOUNT ON
INSERT INTO [dbo].[SanadDetail] ([SanadId], [Col_Code], [Moien_Code], [Tafzili_Code], [CommentLine], [Bed], [Bes], [TypeLine], [ExpenseCenterId])
VALUES (@SanadId, @Col_Code, @Moien_Code, @Tafzili_Code, @CommentLine, @Bed, @Bes, @TypeLine, @ExpenseCenterId)
GO

CREATE PROCEDURE [dbo].[InsertToSanadDetailComments]
  @SanadDetailComment nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[SanadDetailComments] ([SanadDetailComment])
VALUES (@SanadDetailComment)
GO

CREATE PROCEDURE [dbo].[InsertToSanadDetailDeleted]
  @SanadDeletedId int,
  @Col_Code nvarchar(max),
  @Moien_Code nvarchar(max),
  @Tafzili_Code nvarchar(max),
  @CommentLine nvarchar(max),
  @Bed money,
  @Bes money,
  @TypeLine nvarchar(max),
  @ExpenseCenterId int
AS
SET NOCOUNT ON
INSERT INTO [dbo].[SanadDetailDeleted] ([SanadDeletedId], [Col_Code], [Moien_Code], [Tafzili_Code], [CommentLine], [Bed], [Bes], [TypeLine], [ExpenseCenterId])
VALUES (@SanadDeletedId, @Col_Code, @Moien_Code, @Tafzili_Code, @CommentLine, @Bed, @Bes, @TypeLine, @ExpenseCenterId)
GO

CREATE PROCEDURE [dbo].[InsertToSanadDetailFromBanch]
  @SanadFromBanchId int,
  @Col_Code nvarchar(max),
  @Moien_Code nvarchar(max),
  @Tafzili_Code nvarchar(max),
  @CommentLine nvarchar(max),
  @Bed money,
  @Bes money,
  @TypeLine nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[SanadDetailFromBanch] ([SanadFromBanchId], [Col_Code], [Moien_Code], [Tafzili_Code], [CommentLine], [Bed], [Bes], [TypeLine])
VALUES (@SanadFromBanchId, @Col_Code, @Moien_Code, @Tafzili_Code, @CommentLine, @Bed, @Bes, @TypeLine)
GO

CREATE PROCEDURE [dbo].[InsertToSanadFromBanch]
  @BranchSerial nvarchar(max),
  @InvoiceId int,
  @Comment nvarchar(max),
  @SanadDate datetime,
  @SanadTime nvarchar(max),
  @IsSend bit,
  @Flag nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[SanadFromBanch] ([BranchSerial], [InvoiceId], [Comment], [SanadDate], [SanadTime], [IsSend], [Flag])
VALUES (@BranchSerial, @InvoiceId, @Comment, @SanadDate, @SanadTime, @IsSend, @Flag)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToSanadIndex]
  @SanadId int,
  @InvoiceId int,
  @CheckId int
AS
SET NOCOUNT ON
INSERT INTO [dbo].[SanadIndex] ([SanadId], [InvoiceId], [CheckId])
VALUES (@SanadId, @InvoiceId, @CheckId)
GO

CREATE PROCEDURE [dbo].[InsertToSanadIndexDeleted]
  @SanadDeletedId int,
  @InvoiceDeletedId int,
  @CheckDeletedId int
AS
SET NOCOUNT ON
INSERT INTO [dbo].[SanadIndexDeleted] ([SanadDeletedId], [InvoiceDeletedId], [CheckDeletedId])
VALUES (@SanadDeletedId, @InvoiceDeletedId, @CheckDeletedId)
GO

CREATE PROCEDURE [dbo].[InsertToSarfasl]
  @SarfaslName nvarchar(max),
  @SarfaslCode nvarchar(max),
  @Eccense_GroupId int,
  @GroupsId int,
  @Col_Code nvarchar(max),
  @Moien_Code nvarchar(max),
  @Tafzili_Code nvarchar(max),
  @CanDelete bit,
  @Mandeh money,
  @ExpenseCenterId int,
  @Description nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Eccense_GroupId], [GroupsId], [Col_Code], [Moien_Code], [Tafzili_Code], [CanDelete], [Mandeh], [ExpenseCenterId], [Description])
VALUES (@SarfaslName, @SarfaslCode, @Eccense_GroupId, @GroupsId, @Col_Code, @Moien_Code, @Tafzili_Code, @CanDelete, @Mandeh, @ExpenseCenterId, @Description)
GO

CREATE PROCEDURE [dbo].[InsertToSellType]
  @SellTypeName nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[SellType] ([SellTypeName])
VALUES (@SellTypeName)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToSpeedInvoice]
  @CustomerId int,
  @InvoiceVasetehId int,
  @UserId int,
  @StatusId int,
  @StartDate datetime,
  @StartTime nvarchar(max),
  @DeskNumber decimal(18, 3),
  @Outer_Order bit,
  @FNaghd money,
  @FNesieh decimal(18, 3),
  @Bon decimal(18, 3),
  @BonBes decimal(18, 3),
  @SarfaslIdForBon int,
  @SubTotalPrice money,
  @TotalDiscount money,
  @TotalCharge money,
  @TotalPrice money,
  @Description nvarchar(max),
  @TotalProduct money,
  @SaveFlag bit,
  @InvoiceType nchar(1),
  @ShiftId int,
  @LocationId int,
  @Fcart decimal(18, 3),
  @BankAccountIdForCart int,
  @FewGuest int,
  @Personeli bit,
  @GerdShodeh decimal(18, 3),
  @RFID nvarchar(max),
  @SumMaliat decimal(18, 3),
  @SumAvarez decimal(18, 3),
  @SharjRFID money
AS
SET NOCOUNT ON
INSERT INTO [dbo].[SpeedInvoice] ([CustomerId], [InvoiceVasetehId], [UserId], [StatusId], [StartDate], [StartTime], [DeskNumber], [Outer_Order], [FNaghd], [FNesieh], [Bon], [BonBes], [SarfaslIdForBon], [SubTotalPrice], [TotalDiscount], [TotalCharge], [TotalPrice], [Description], [TotalProduct], [SaveFlag], [InvoiceType], [ShiftId], [LocationId], [Fcart], [BankAccountIdForCart], [FewGuest], [Personeli], [GerdShodeh], [RFID], [SumMaliat], [SumAvarez], [SharjRFID])
VALUES (@CustomerId, @InvoiceVasetehId, @UserId, @StatusId, @StartDate, @StartTime, @DeskNumber, @Outer_Order, @FNaghd, @FNesieh, @Bon, @BonBes, @SarfaslIdForBon, @SubTotalPrice, @TotalDiscount, @TotalCharge, @TotalPrice, @Description, @TotalProduct, @SaveFlag, @InvoiceType, @ShiftId, @LocationId, @Fcart, @BankAccountIdForCart, @FewGuest, @Personeli, @GerdShodeh, @RFID, @SumMaliat, @SumAvarez, @SharjRFID)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToSpeedInvoiceAdjustment]
  @SpeedInvoiceId int,
  @AdjustmentId int,
  @Ispercent bit,
  @BaseValue decimal(18, 3),
  @Amount decimal(18, 3),
  @CommentLine nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[SpeedInvoiceAdjustment] ([SpeedInvoiceId], [AdjustmentId], [Ispercent], [BaseValue], [Amount], [CommentLine])
VALUES (@SpeedInvoiceId, @AdjustmentId, @Ispercent, @BaseValue, @Amount, @CommentLine)
GO

CREATE PROCEDURE [dbo].[InsertToSpeedInvoiceItem]
  @SpeedInvoiceId int,
  @AnbarId int,
  @ProductId int,
  @ProductCode nvarchar(max),
  @BaseUOMId int,
  @UOMId int,
  @Few decimal(18, 3),
  @FewInUOM decimal(18, 3),
  @Price money,
  @TotalPrice money,
  @Description nvarchar(max),
  @PurchasePrice money,
  @AvePurchasePrice money,
  @IsSaleWithDiscount bit,
  @SubTotalPrice money,
  @DiscountPercent decimal(18, 3),
  @DiscountValue decimal(18, 3),
  @FirstTime nvarchar(max),
  @EndTime nvarchar(max),
  @KitchenId int = NULL,
  @OtherKitchen int = NULL,
  @Maliat decimal(18, 3) = NULL,
  @Avarez decimal(18, 3) = NULL
AS
SET NOCOUNT ON
INSERT INTO [dbo].[SpeedInvoiceItem] ([SpeedInvoiceId], [AnbarId], [ProductId], [ProductCode], [BaseUOMId], [UOMId], [Few], [FewInUOM], [Price], [TotalPrice], [Description], [PurchasePrice], [AvePurchasePrice], [IsSaleWithDiscount], [SubTotalPrice], [DiscountPercent], [DiscountValue], [FirstTime], [EndTime], [KitchenId], [OtherKitchen], [Maliat], [Avarez])
VALUES (@SpeedInvoiceId, @AnbarId, @ProductId, @ProductCode, @BaseUOMId, @UOMId, @Few, @FewInUOM, @Price, @TotalPrice, @Description, @PurchasePrice, @AvePurchasePrice, @IsSaleWithDiscount, @SubTotalPrice, @DiscountPercent, @DiscountValue, @FirstTime, @EndTime, @KitchenId, @OtherKitchen, @Maliat, @Avarez)
GO

CREATE PROCEDURE [dbo].[InsertToSpeedInvoiceVaseteh]
  @SpeedInvoiceId int,
  @SanadId int,
  @VasetehId int,
  @Darsad_Porsant decimal(18, 3),
  @Price money,
  @Value_Porsant decimal(18, 3)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[SpeedInvoiceVaseteh] ([SpeedInvoiceId], [SanadId], [VasetehId], [Darsad_Porsant], [Price], [Value_Porsant])
VALUES (@SpeedInvoiceId, @SanadId, @VasetehId, @Darsad_Porsant, @Price, @Value_Porsant)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToStatus]
  @StatusName nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[Status] ([StatusName])
VALUES (@StatusName)
GO

CREATE PROCEDURE [dbo].[InsertToTableAction_SpeedInvoice]
  @DateUser datetime,
  @TimeUser nvarchar(max),
  @ActionId int,
  @UserName nvarchar(max),
  @CustomerName nvarchar(max),
  @Description nvarchar(max),
  @TableNumber int,
  @TableDate datetime,
  @TableTime nvarchar(max),
  @Comment nvarchar(max),
  @TotalPrice money,
  @TotalProduct money,
  @OldUserName nvarchar(max),
  @OrdinalTableActionId int
AS
SET NOCOUNT ON
INSERT INTO [dbo].[TableAction_SpeedInvoice] ([DateUser], [TimeUser], [ActionId], [UserName], [CustomerName], [Description], [TableNumber], [TableDate], [TableTime], [Comment], [TotalPrice], [TotalProduct], [OldUserName], [OrdinalTableActionId])
VALUES (@DateUser, @TimeUser, @ActionId, @UserName, @CustomerName, @Description, @TableNumber, @TableDate, @TableTime, @Comment, @TotalPrice, @TotalProduct, @OldUserName, @OrdinalTableActionId)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToTolidFormula]
  @AnbarId int,
  @ProductId int,
  @ProductCode nvarchar(max),
  @UOMId int,
  @Comment nvarchar(max),
  @UserId int,
  @TypeLine nchar(1)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[TolidFormula] ([AnbarId], [ProductId], [ProductCode], [UOMId], [Comment], [UserId], [TypeLine])
VALUES (@AnbarId, @ProductId, @ProductCode, @UOMId, @Comment, @UserId, @TypeLine)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToTolidFormulaItem]
  @TolidFormulaId int,
  @AnbarId int,
  @ProductId int,
  @ProductCode nvarchar(max),
  @UOMId int,
  @BaseUOMId int,
  @FewInUOM decimal(18, 3),
  @Few decimal(18, 3),
  @Description nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[TolidFormulaItem] ([TolidFormulaId], [AnbarId], [ProductId], [ProductCode], [UOMId], [BaseUOMId], [FewInUOM], [Few], [Description])
VALUES (@TolidFormulaId, @AnbarId, @ProductId, @ProductCode, @UOMId, @BaseUOMId, @FewInUOM, @Few, @Description)
GO

CREATE PROCEDURE [dbo].[InsertToVasetehGroup]
  @VasetehGroupName nvarchar(max),
  @VasetehGroupCode nvarchar(max)
AS
SET NOCOUNT ON
INSERT INTO [dbo].[VasetehGroup] ([VasetehGroupName], [VasetehGroupCode])
VALUES (@VasetehGroupName, @VasetehGroupCode)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO

CREATE PROCEDURE [dbo].[InsertToYektaNumberInAutoBarcode]
  @UserIdRequest int
AS
SET NOCOUNT ON
INSERT INTO [dbo].[YektaNumberInAutoBarcode] ([UserIdRequest])
VALUES (@UserIdRequest)
SELECT CAST(SCOPE_IDENTITY() AS int)
GO
CREATE PROCEDURE [dbo].[sp_Inv_Invoice_TolidInnerFormulItemList_GetByInvoice_TolidInnerFormulId]
  @Invoice_TolidInnerFormulId int
AS
SET NOCOUNT ON
SELECT i.[AnbarId], i.[ProductId], i.[ProductCode], i.[BaseUOMId], i.[UOMId], i.[FewInUOM], i.[Few], i.[AvePurchasePrice], i.[Description]
FROM [dbo].[Invoice_TolidInnerFormulItem] i LEFT JOIN [dbo].[Product] p ON p.[ProductId] = i.[ProductId]
WHERE i.[Invoice_TolidInnerFormulId] = @Invoice_TolidInnerFormulId
GO

CREATE PROCEDURE [dbo].[usp_Inv_AndroidInvoiceItem_GetByInvoiceId]
  @InvoiceID int
AS
SET NOCOUNT ON
SELECT i.[InvoiceItemId], i.[InvoiceId], i.[AnbarId], i.[ProductId], i.[ProductCode], p.[UOMId] AS [BaseUOMId], i.[UOMId], i.[FewInUOM], i.[Few], i.[Price], i.[DiscountPercent], i.[DiscountValue], i.[SubTotalPrice], i.[TotalPrice], i.[Description], i.[PurchasePrice], i.[AvePurchasePrice], i.[VasetehId], i.[SahmVaseteh], i.[Porsant], i.[Maliat], i.[Avarez]
FROM [dbo].[AndroidInvoiceItem] i LEFT JOIN [dbo].[Product] p ON p.[ProductId] = i.[ProductId]
WHERE i.[InvoiceId] = @InvoiceID
GO

CREATE PROCEDURE [dbo].[usp_Inv_GhabzItem_GetByGhabzId]
  @GhabzId int
AS
SET NOCOUNT ON
SELECT i.[GhabzItemId], i.[GhabzId], i.[AnbarId], i.[ProductId], i.[ProductCode], p.[UOMId] AS [BaseUOMId], i.[UOMId], i.[FewInUOM], i.[Few], i.[Price], i.[TotalPrice], i.[Description]
FROM [dbo].[GhabzItem] i LEFT JOIN [dbo].[Product] p ON p.[ProductId] = i.[ProductId]
WHERE i.[GhabzId] = @GhabzId
GO

CREATE PROCEDURE [dbo].[usp_Inv_GhestItem_GetByGhestId]
  @GhestID int
AS
SET NOCOUNT ON
SELECT i.[GhestItemId], i.[GhestId], i.[GhestNO], i.[GhestDate], i.[Price], i.[Vosool], i.[VosoolDate], i.[DaryaftSanadId], i.[TakhirSanadId], i.[PriceJarimeh]
FROM [dbo].[GhestItem] i
WHERE i.[GhestId] = @GhestID
GO

CREATE PROCEDURE [dbo].[usp_Inv_InvoiceItem_GetByInvoiceId]
  @InvoiceID int
AS
SET NOCOUNT ON
SELECT i.[InvoiceItemId], i.[InvoiceId], i.[AnbarId], i.[ProductId], i.[ProductCode], i.[BaseUOMId], i.[UOMId], i.[FewInUOM], i.[Few], i.[Mazad], i.[Kasri], i.[ProductOrderId], i.[ProductOrderItemId], i.[Price], i.[DiscountPercent], i.[DiscountValue], i.[SubTotalPrice], i.[TotalPrice], i.[Description], i.[PurchasePrice], i.[AvePurchasePrice], i.[VasetehId], i.[SahmVaseteh], i.[Porsant], i.[ExpenseCenterId], i.[SarfaslMHazinehId], i.[UOM2Value], i.[Maliat], i.[Avarez], i.[SarfaslIdForHazinehZayeat], i.[SeriSakht], i.[PExpireDate], i.[SarfaslIdForMasrafi], i.[TimeWork], i.[MohlatTasviyeh], i.[Vazn], i.[FewBox], i.[ProductArea], i.[ArzBoresh], i.[Arz], i.[Tool], i.[MasrafkonandehPrice]
FROM [dbo].[InvoiceItem] i LEFT JOIN [dbo].[Product] p ON p.[ProductId] = i.[ProductId]
WHERE i.[InvoiceId] = @InvoiceID
GO

CREATE PROCEDURE [dbo].[usp_Inv_InvoiceTahvilItem_GetByInvoiceTahvilId]
  @InvoiceTahvilId int
AS
SET NOCOUNT ON
SELECT i.[InvoiceTahvilItemId], i.[InvoiceTahvilId], i.[InvoiceId], i.[ProductId], i.[FewTahvil], i.[Description]
FROM [dbo].[InvoiceTahvilItem] i LEFT JOIN [dbo].[Product] p ON p.[ProductId] = i.[ProductId]
WHERE i.[InvoiceTahvilId] = @InvoiceTahvilId
GO

CREATE PROCEDURE [dbo].[usp_Inv_InvoiceTolidItem_GetByInvoiceTolidId]
  @Invoice_TolidID int
AS
SET NOCOUNT ON
SELECT i.[Invoice_TolidItemId], i.[Invoice_TolidId], i.[AnbarId], i.[ProductId], i.[ProductCode], i.[BaseUOMId], i.[UOMId], i.[FewInUOM], i.[Few], i.[AvePurchasePrice], i.[Description]
FROM [dbo].[Invoice_TolidItem] i LEFT JOIN [dbo].[Product] p ON p.[ProductId] = i.[ProductId]
WHERE i.[Invoice_TolidId] = @Invoice_TolidID
GO

CREATE PROCEDURE [dbo].[usp_Inv_Invoice_TolidHazinehSarfasl_GetByInvoice_TolidId]
  @Invoice_TolidId int
AS
SET NOCOUNT ON
SELECT i.[Invoice_TolidHazinehSarfaslId], i.[Invoice_TolidId], i.[HazinehSarfaslId], i.[HazinehValue]
FROM [dbo].[Invoice_TolidHazinehSarfasl] i
WHERE i.[Invoice_TolidId] = @Invoice_TolidId
GO

CREATE PROCEDURE [dbo].[usp_Inv_OldSpeedInvoiceItem_GetBySpeedInvoiceIdStartDate]
  @SpeedInvoiceId int,
  @StartDate nvarchar(50),
  @StartTime nvarchar(50)
AS
SET NOCOUNT ON
SELECT i.[SpeedInvoiceItemId], i.[AnbarId], i.[ProductId], i.[ProductCode], i.[BaseUOMId], i.[UOMId], i.[FewInUOM], i.[Few], i.[Price], i.[TotalPrice], i.[Description], i.[PurchasePrice], i.[AvePurchasePrice], i.[SubTotalPrice], i.[DiscountPercent], i.[DiscountValue], i.[FirstTime], i.[EndTime], i.[Maliat], i.[Avarez]
FROM [dbo].[OldSpeedInvoiceItem] i LEFT JOIN [dbo].[Product] p ON p.[ProductId] = i.[ProductId]
WHERE i.[SpeedInvoiceId] = @SpeedInvoiceId AND i.[StartDate] = @StartDate AND i.[StartTime] = @StartTime
GO

CREATE PROCEDURE [dbo].[usp_Inv_PPC_ProductMenuItem_GetByPPC_ProductMenuId]
  @PPC_ProductMenuId int
AS
SET NOCOUNT ON
SELECT i.[PPC_ProductMenuItemId], i.[ButtonNo], i.[Product_AnbarID], i.[ProductMinName], i.[ProductCode], i.[IsActive], i.[HasOtherKitchen]
FROM [dbo].[PPC_ProductMenuItem] i LEFT JOIN [dbo].[Product] p ON p.[ProductId] = i.[ProductId]
WHERE i.[PPC_ProductMenuId] = @PPC_ProductMenuId
GO

CREATE PROCEDURE [dbo].[usp_Inv_PaziraeeUnitNerkhItem_GetByPaziraeeUnitNerkhId]
  @PaziraeeUnitNerkhId int
AS
SET NOCOUNT ON
SELECT i.[PaziraeeUnitNerkhItemId], i.[PaziraeeUnitNerkhId], i.[FoodName], i.[Sharh], i.[Price]
FROM [dbo].[PaziraeeUnitNerkhItem] i
WHERE i.[PaziraeeUnitNerkhId] = @PaziraeeUnitNerkhId
GO

CREATE PROCEDURE [dbo].[usp_Inv_PreInvoiceItem_GetByPreInvoiceId]
  @PreInvoiceID int
AS
SET NOCOUNT ON
SELECT i.[PreInvoiceItemId], i.[PreInvoiceId], i.[AnbarId], i.[ProductId], i.[ProductCode], i.[BaseUOMId], i.[UOMId], i.[FewInUOM], i.[FirstFew], i.[Few], i.[Price], i.[DiscountPercent], i.[DiscountValue], i.[SubTotalPrice], i.[TotalPrice], i.[Description], i.[AvePurchasePrice], i.[MaxReturnDate], i.[Vazn], i.[Maliat], i.[Avarez]
FROM [dbo].[PreInvoiceItem] i LEFT JOIN [dbo].[Product] p ON p.[ProductId] = i.[ProductId]
WHERE i.[PreInvoiceId] = @PreInvoiceID
GO

CREATE PROCEDURE [dbo].[usp_Inv_ProductOrderItem_GetByProductOrderId]
  @ProductOrderId int
AS
SET NOCOUNT ON
SELECT i.[ProductOrderItemId], i.[ProductOrderId], i.[AnbarId], i.[ProductId], i.[ProductCode], i.[Few], i.[BaseUOMId], i.[UOMId], i.[FewInUOM], i.[Price], i.[SubTotalPrice], i.[DiscountPercent], i.[DiscountValue], i.[Maliat], i.[Avarez], i.[TotalPrice], i.[Description], i.[FewBox]
FROM [dbo].[ProductOrderItem] i LEFT JOIN [dbo].[Product] p ON p.[ProductId] = i.[ProductId]
WHERE i.[ProductOrderId] = @ProductOrderId
GO

CREATE PROCEDURE [dbo].[usp_Inv_RemotOrderItem_GetByRemoteOrderId]
  @RemoteOrderId int
AS
SET NOCOUNT ON
SELECT i.[RemoteOrderItemId], i.[RemoteOrderId], i.[AnbarId], i.[ProductId], i.[ProductCode], i.[UOMId], i.[Few], i.[Price], i.[SubTotalPrice], i.[Description]
FROM [dbo].[RemoteOrderItem] i LEFT JOIN [dbo].[Product] p ON p.[ProductId] = i.[ProductId]
WHERE i.[RemoteOrderId] = @RemoteOrderId
GO

CREATE PROCEDURE [dbo].[usp_Inv_RestInvoiceCommentMenuItem_GetByRestInvoiceCommentMenuId]
  @RestInvoiceCommentMenuId int
AS
SET NOCOUNT ON
SELECT i.[RestInvoiceCommentMenuItemId], i.[ButtonNo], i.[RestInvoiceCommentId], i.[CommentMinName], i.[IsActive]
FROM [dbo].[RestInvoiceCommentMenuItem] i
WHERE i.[RestInvoiceCommentMenuId] = @RestInvoiceCommentMenuId
GO

CREATE PROCEDURE [dbo].[usp_Inv_Rest_ProductMenuItem_GetByRest_ProductMenuId]
  @Rest_ProductMenuId int
AS
SET NOCOUNT ON
SELECT i.[Rest_ProductMenuItemId], i.[ButtonNo], i.[Product_AnbarID], i.[ProductMinName], i.[ProductCode], i.[IsActive], i.[HasOtherKitchen]
FROM [dbo].[Rest_ProductMenuItem] i LEFT JOIN [dbo].[Product] p ON p.[ProductId] = i.[ProductId]
WHERE i.[Rest_ProductMenuId] = @Rest_ProductMenuId
GO

CREATE PROCEDURE [dbo].[usp_Inv_Room_Customer_Hamrah_GetByRoom_CustomerId]
  @Room_CustomerId int
AS
SET NOCOUNT ON
SELECT i.[Room_Customer_HamrahId], i.[Room_CustomerId], i.[NesbatId], i.[CustomerName], i.[MelliCode], i.[Tel], i.[Mobile], i.[FatherName], i.[Sex], i.[SodoorLocation], i.[MosaferType], i.[BirthDay], i.[CountryId], i.[GozarNameh], i.[Shenasnameh], i.[Govahinameh], i.[CarteMelli], i.[Sayer], i.[SayerText], i.[KhodroType], i.[KhodroColor], i.[KhodroPelak], i.[GozarnamehNumber], i.[GozarnamehType], i.[GozarnamehExpireDate], i.[VisaNumber], i.[VisaType], i.[VisaExpireDate], i.[Description]
FROM [dbo].[Room_Customer_Hamrah] i
WHERE i.[Room_CustomerId] = @Room_CustomerId
GO

CREATE PROCEDURE [dbo].[usp_Inv_SefareshCakeItem_GetBySefareshCakeId]
  @SefareshCakeId int
AS
SET NOCOUNT ON
SELECT i.[SefareshCakeItemId], i.[SefareshCakeId], i.[AnbarId], i.[ProductId], i.[ProductCode], i.[Few], i.[Price], i.[TotalPrice], i.[TextOnCake], i.[Description], i.[CakeTypeId], i.[CakeKhamehTypeId], i.[CakeMaghzTypeId], i.[CakeSponchTypeId], i.[CakePictureTarhType], i.[CakePicturePath], i.[AlbumCakeCode], i.[HazinehChap], i.[HazinehTazeenat]
FROM [dbo].[SefareshCakeItem] i LEFT JOIN [dbo].[Product] p ON p.[ProductId] = i.[ProductId]
WHERE i.[SefareshCakeId] = @SefareshCakeId
GO

CREATE PROCEDURE [dbo].[usp_Inv_SpeedInvoiceDeletedItem_GetBySpeedInvoiceDeletedId]
  @SpeedInvoiceDeletedId int
AS
SET NOCOUNT ON
SELECT i.[SpeedInvoiceDeletedItemId], i.[AnbarId], i.[ProductId], i.[ProductCode], i.[BaseUOMId], i.[UOMId], i.[FewInUOM], i.[Few], i.[Price], i.[TotalPrice], i.[Description], i.[PurchasePrice], i.[AvePurchasePrice], i.[SubTotalPrice], i.[DiscountPercent], i.[DiscountValue], i.[FirstTime], i.[EndTime]
FROM [dbo].[SpeedInvoiceDeletedItem] i LEFT JOIN [dbo].[Product] p ON p.[ProductId] = i.[ProductId]
WHERE i.[SpeedInvoiceDeletedId] = @SpeedInvoiceDeletedId
GO

CREATE PROCEDURE [dbo].[usp_Inv_SpeedInvoiceEditedDestItem_GetBySpeedInvoiceEditedDestId]
  @SpeedInvoiceEditedDestId int
AS
SET NOCOUNT ON
SELECT i.[SpeedInvoiceEditedDestItemId], i.[AnbarId], i.[ProductId], i.[ProductCode], i.[BaseUOMId], i.[UOMId], i.[FewInUOM], i.[Few], i.[Price], i.[TotalPrice], i.[Description], i.[PurchasePrice], i.[AvePurchasePrice], i.[SubTotalPrice], i.[DiscountPercent], i.[DiscountValue], i.[FirstTime], i.[EndTime]
FROM [dbo].[SpeedInvoiceEditedDestItem] i LEFT JOIN [dbo].[Product] p ON p.[ProductId] = i.[ProductId]
WHERE i.[SpeedInvoiceEditedDestId] = @SpeedInvoiceEditedDestId
GO

CREATE PROCEDURE [dbo].[usp_Inv_SpeedInvoiceEditedSourceItem_GetBySpeedInvoiceEditedSourceId]
  @SpeedInvoiceEditedSourceId int
AS
SET NOCOUNT ON
SELECT i.[SpeedInvoiceEditedSourceItemId], i.[AnbarId], i.[ProductId], i.[ProductCode], i.[BaseUOMId], i.[UOMId], i.[FewInUOM], i.[Few], i.[Price], i.[TotalPrice], i.[Description], i.[PurchasePrice], i.[AvePurchasePrice], i.[SubTotalPrice], i.[DiscountPercent], i.[DiscountValue], i.[FirstTime], i.[EndTime]
FROM [dbo].[SpeedInvoiceEditedSourceItem] i LEFT JOIN [dbo].[Product] p ON p.[ProductId] = i.[ProductId]
WHERE i.[SpeedInvoiceEditedSourceId] = @SpeedInvoiceEditedSourceId
GO

CREATE PROCEDURE [dbo].[usp_Inv_SpeedInvoiceItem_GetBySpeedInvoiceId]
  @SpeedInvoiceID int
AS
SET NOCOUNT ON
SELECT i.[SpeedInvoiceItemId], i.[SpeedInvoiceId], i.[AnbarId], i.[ProductId], i.[ProductCode], i.[BaseUOMId], i.[UOMId], i.[FewInUOM], i.[Few], i.[Price], i.[TotalPrice], i.[Description], i.[PurchasePrice], i.[AvePurchasePrice], i.[SubTotalPrice], i.[DiscountPercent], i.[DiscountValue], i.[FirstTime], i.[EndTime], i.[KitchenId], i.[OtherKitchen], i.[Maliat], i.[Avarez]
FROM [dbo].[SpeedInvoiceItem] i LEFT JOIN [dbo].[Product] p ON p.[ProductId] = i.[ProductId]
WHERE i.[SpeedInvoiceId] = @SpeedInvoiceID
GO

CREATE PROCEDURE [dbo].[usp_Inv_TolidFormulInFormulaList_GetByTolidFormulaId]
  @TolidFormulaId int
AS
SET NOCOUNT ON
SELECT i.[TolidFormulInFormulaId], i.[AnbarId], i.[ProductId], i.[UOMId], i.[FewMasrafi]
FROM [dbo].[TolidFormulInFormula] i LEFT JOIN [dbo].[Product] p ON p.[ProductId] = i.[ProductId]
WHERE i.[TolidFormulaId] = @TolidFormulaId
GO

CREATE PROCEDURE [dbo].[usp_Inv_TolidFormulItemInFormulaList_GetByTolidFormulInFormulaId]
  @TolidFormulInFormulaId int
AS
SET NOCOUNT ON
SELECT i.[AnbarId], i.[ProductId], i.[ProductCode], i.[BaseUOMId], i.[UOMId], i.[FewInUOM], i.[Few], i.[Description]
FROM [dbo].[TolidFormulInFormulaItem] i LEFT JOIN [dbo].[Product] p ON p.[ProductId] = i.[ProductId]
WHERE i.[TolidFormulInFormulaId] = @TolidFormulInFormulaId
GO

CREATE PROCEDURE [dbo].[usp_Inv_TolidFormulaItem_GetByTolidFormulaId]
  @TolidFormulaId int
AS
SET NOCOUNT ON
SELECT i.[TolidFormulaItemId], i.[TolidFormulaId], i.[AnbarId], i.[ProductId], i.[ProductCode], i.[BaseUOMId], i.[UOMId], i.[FewInUOM], i.[Few], i.[Description]
FROM [dbo].[TolidFormulaItem] i LEFT JOIN [dbo].[Product] p ON p.[ProductId] = i.[ProductId]
WHERE i.[TolidFormulaId] = @TolidFormulaId
GO

CREATE PROCEDURE [dbo].[usp_Inv_TolidFormula_HazinehSarfasl_GetByTolidFormulaId]
  @TolidFormulaId int
AS
SET NOCOUNT ON
SELECT i.[TolidFormula_HazinehSarfaslId], i.[TolidFormulaId], i.[HazinehSarfaslId], i.[HazinehValue]
FROM [dbo].[TolidFormula_HazinehSarfasl] i
WHERE i.[TolidFormulaId] = @TolidFormulaId
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_BrandCode]
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([BrandCode] AS int)), 0) + 1 FROM [dbo].[Brand]
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_CountryCode]
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([CountryCode] AS int)), 0) + 1 FROM [dbo].[Country]
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_CustomerGroupCode]
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([CustomerGroupCode] AS int)), 0) + 1 FROM [dbo].[CustomerGroup]
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_CustomerWorkCode]
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([CustomerWorkCode] AS int)), 0) + 1 FROM [dbo].[CustomerWork]
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_CustomerWorkTypeCode]
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([CustomerWorkTypeCode] AS int)), 0) + 1 FROM [dbo].[CustomerWorkType]
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_InvoiceNumber]
  @InvoiceType nvarchar(50)
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([InvoiceNumber] AS int)), 0) + 1 FROM [dbo].[Invoice] WHERE [InvoiceType] = @InvoiceType
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_InvoiceTahvilNumber]
  @TahvilType nvarchar(50)
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([InvoiceTahvilNumber] AS int)), 0) + 1 FROM [dbo].[InvoiceTahvil] WHERE [TahvilType] = @TahvilType
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_InvoiceTolidNumber]
  @InvoiceType nvarchar(50)
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([InvoiceNumber] AS int)), 0) + 1 FROM [dbo].[Invoice_Tolid] WHERE [InvoiceType] = @InvoiceType
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_KartonParvandehRadif]
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([Radif] AS int)), 0) + 1 FROM [dbo].[KartonParvandeh]
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_MessageId]
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([MessageId] AS int)), 0) + 1 FROM [dbo].[Messages]
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_MozoCode]
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([MozoCode] AS int)), 0) + 1 FROM [dbo].[Mozo]
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_OrderNumber]
  @OrderType nvarchar(50)
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([OrderNumber] AS int)), 0) + 1 FROM [dbo].[ProductOrder] WHERE [OrderType] = @OrderType
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_PakhshCenterCode]
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([PakhshCenterCode] AS int)), 0) + 1 FROM [dbo].[PakhshCenter]
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_PakhshZoneCode]
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([PakhshZoneCode] AS int)), 0) + 1 FROM [dbo].[PakhshZone]
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_PreInvoiceNumber]
  @PreInvoiceType nvarchar(50)
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([PreInvoiceNumber] AS int)), 0) + 1 FROM [dbo].[PreInvoice] WHERE [PreInvoiceType] = @PreInvoiceType
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_ProductColorCode]
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([ProductColorCode] AS int)), 0) + 1 FROM [dbo].[ProductColor]
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_ProductMainGroupCode]
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([ProductMainGroupCode] AS int)), 0) + 1 FROM [dbo].[ProductMainGroup]
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_ProductSizeCode]
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([ProductSizeCode] AS int)), 0) + 1 FROM [dbo].[ProductSize]
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_ProductSubGroupCode]
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([ProductSubGroupCode] AS int)), 0) + 1 FROM [dbo].[ProductSubGroup]
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_RegionCode]
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([RegionCode] AS int)), 0) + 1 FROM [dbo].[Region]
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_RestInvoiceNumber]
  @InvoiceDate datetime
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([DeskNumber] AS int)), 0) + 1 FROM [dbo].[Invoice] WHERE [InvoiceDate] = @InvoiceDate
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_SANADNUMBER]
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([sanadnumber1] AS int)), 0) + 1 FROM [dbo].[Sanad]
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_SefareshCakeNumber]
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([SefareshCakeNumber] AS int)), 0) + 1 FROM [dbo].[SefareshCake]
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_SefareshNumber]
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([SefareshNumber] AS int)), 0) + 1 FROM [dbo].[Sefaresh]
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_SpeedInvoiceNumber]
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([SpeedInvoiceId] AS int)), 0) + 1 FROM [dbo].[SpeedInvoice]
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_VasetehGroupCode]
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([VasetehGroupCode] AS int)), 0) + 1 FROM [dbo].[VasetehGroup]
GO

CREATE PROCEDURE [dbo].[RETURN_MAX_VasetehLevelCode]
AS
SET NOCOUNT ON
SELECT ISNULL(MAX(CAST([LevelCode] AS int)), 0) + 1 FROM [dbo].[VasetehLevel]
GO

-- The callers pick the second name by whether a picture goes with the row (@Picture is optional above).
CREATE SYNONYM [dbo].[InsertToCustomer2] FOR [dbo].[InsertToCustomer]
GO
CREATE SYNONYM [dbo].[InsertToProduct2] FOR [dbo].[InsertToProduct]
GO
CREATE SYNONYM [dbo].[InsertToRest_ProductMenu2] FOR [dbo].[InsertToRest_ProductMenu]
GO

-- Functions: a code padded to a fixed width, so codes sort by number (CustomersList orders by it) --------
CREATE FUNCTION [dbo].[TransformCode] (@Code nvarchar(250)) RETURNS nvarchar(250) AS
BEGIN
  RETURN RIGHT(REPLICATE('0', 20) + ISNULL(@Code, ''), 20)
END
GO

-- Views ----------------------------------------------------------------------------------------
-- Customer's ledger codes (its debtor account).
CREATE VIEW [dbo].[ViewCustomer] AS
SELECT CustomerId, Col_Code_Bed AS Col_Code, Moien_Code_Bed AS Moien_Code, Tafzili_Code_Bed AS Tafzili_Code FROM dbo.Customer
GO
-- Balance (debit - credit) of each customer's account.
CREATE VIEW [dbo].[CustomerMandeh] AS
SELECT c.CustomerId, ISNULL(SUM(d.Bed - d.Bes), 0) AS Mandeh
FROM dbo.Customer c LEFT JOIN dbo.SanadDetail d ON d.Col_Code = c.Col_Code_Bed AND d.Moien_Code = c.Moien_Code_Bed AND d.Tafzili_Code = c.Tafzili_Code_Bed
GROUP BY c.CustomerId
GO
CREATE VIEW [dbo].[CustomerMandehAll] AS
SELECT c.CustomerId, c.FullName AS CustomerName, m.Mandeh FROM dbo.Customer c INNER JOIN dbo.CustomerMandeh m ON m.CustomerId = c.CustomerId
GO
-- Bedehkaran: each voucher line of a party's accounts (its debtor code, and its creditor code where it has one), with the
-- voucher's date and the party's fields (BedehkaranAdvancedPrintForm sums it per party under the user's conditions).
CREATE VIEW [dbo].[Bedehkaran] AS
SELECT c.CustomerId, c.CustomerCode, d.Col_Code + d.Moien_Code + d.Tafzili_Code AS SarfaslCode, c.FullName, c.RegionId, r.RegionName, c.Job,
  c.Reserve1, c.Reserve2, c.Reserve3, c.Reserve4, n.SanadDate, d.Bed AS SumBed, d.Bes AS SumBes, d.Bed - d.Bes AS SumMandeh
FROM dbo.Customer c INNER JOIN dbo.SanadDetail d
    ON (c.Col_Code_Bed <> '' AND d.Col_Code = c.Col_Code_Bed AND d.Moien_Code = c.Moien_Code_Bed AND d.Tafzili_Code = c.Tafzili_Code_Bed)
    OR (c.Col_Code_Bes <> '' AND d.Col_Code = c.Col_Code_Bes AND d.Moien_Code = c.Moien_Code_Bes AND d.Tafzili_Code = c.Tafzili_Code_Bes)
  INNER JOIN dbo.Sanad n ON n.SanadId = d.SanadId LEFT JOIN dbo.Region r ON r.RegionId = c.RegionId
GO
-- Sums of each account of the chart (a Col or Moien row takes the lines of the accounts under it); its level
-- (sarfaslType 1 Col, 2 Moien, 3 Tafzili) read from its codes, as InsertToSarfasl stores none.
CREATE VIEW [dbo].[SarfaslMandeh] AS
SELECT s.SarfaslCode, s.Col_Code, s.Moien_Code, s.Tafzili_Code, CASE WHEN s.Moien_Code = '' THEN N'1' WHEN s.Tafzili_Code = '' THEN N'2' ELSE N'3' END AS sarfaslType,
  ISNULL(SUM(d.Bed), 0) AS sumBed, ISNULL(SUM(d.Bes), 0) AS sumBes, ISNULL(SUM(d.Bed - d.Bes), 0) AS sum_mandeh
FROM dbo.Sarfasl s LEFT JOIN dbo.SanadDetail d ON d.Col_Code = s.Col_Code AND (s.Moien_Code = '' OR d.Moien_Code = s.Moien_Code) AND (s.Tafzili_Code = '' OR d.Tafzili_Code = s.Tafzili_Code)
GROUP BY s.SarfaslCode, s.Col_Code, s.Moien_Code, s.Tafzili_Code
GO
-- One row per account and voucher line, with the voucher's date.
CREATE VIEW [dbo].[SarfaslMandehWithDate] AS
SELECT s.SarfaslCode, s.SarfaslName, s.Col_Code, s.Moien_Code, s.Tafzili_Code, CASE WHEN s.Moien_Code = '' THEN N'1' WHEN s.Tafzili_Code = '' THEN N'2' ELSE N'3' END AS sarfaslType, n.SanadDate, n.StatusId,
  d.Bed AS sumBed, d.Bes AS sumBes, d.Bed - d.Bes AS sum_mandeh
FROM dbo.Sarfasl s INNER JOIN dbo.SanadDetail d ON d.Col_Code = s.Col_Code AND (s.Moien_Code = '' OR d.Moien_Code = s.Moien_Code) AND (s.Tafzili_Code = '' OR d.Tafzili_Code = s.Tafzili_Code)
  INNER JOIN dbo.Sanad n ON n.SanadId = d.SanadId
GO

-- Stock card (Product_AnbarDA, kardex and profit reports): one row per invoice line that moves stock,
-- in: K purchase, Y sale return, G transfer in; out: F sale, R restaurant sale, X purchase return, Z waste, Q use, H transfer out.
CREATE VIEW [dbo].[KardexWithoutAmani] AS
SELECT i.InvoiceId, i.SanadId, ii.AnbarId, ii.ProductId, i.InvoiceDate, i.TimeUser, ISNULL(i.ExpenseCenterId, 0) AS ExpenseCenterId, i.CustomerId,
  CASE WHEN i.InvoiceType IN ('K', 'Y', 'G') THEN ii.Few ELSE 0 END AS Varedeh, CASE WHEN i.InvoiceType IN ('K', 'Y', 'G') THEN 0 ELSE ii.Few END AS Sadereh,
  CASE WHEN i.InvoiceType IN ('K', 'Y', 'G') THEN ii.Price ELSE 0 END AS PhiVaredeh, CASE WHEN i.InvoiceType IN ('K', 'Y', 'G') THEN ii.Few * ii.Price ELSE 0 END AS PhiKolVaredeh,
  CASE WHEN i.InvoiceType IN ('K', 'Y', 'G') THEN 0 ELSE ii.Price END AS PhiSadereh, CASE WHEN i.InvoiceType IN ('K', 'Y', 'G') THEN 0 ELSE ii.Few * ii.Price END AS PhiKolSadereh,
  p.ProductName, p.ProductCode, g.ProductMainGroupId, p.ProductSubGroupId, ii.Description, i.Description AS InvoiceDescription, c.FullName AS CustomerName, u.UserName, a.AnbarName,
  CASE i.InvoiceType WHEN 'K' THEN N'خريد' WHEN 'Y' THEN N'برگشت از فروش' WHEN 'G' THEN N'حواله ورود' WHEN 'F' THEN N'فروش' WHEN 'R' THEN N'فروش' WHEN 'X' THEN N'برگشت از خريد'
    WHEN 'Z' THEN N'ضايعات' WHEN 'Q' THEN N'مصرفي' ELSE N'حواله خروج' END AS NoeSanad, ISNULL(ii.ProductArea, 0) AS Area
FROM dbo.Invoice i INNER JOIN dbo.InvoiceItem ii ON ii.InvoiceId = i.InvoiceId INNER JOIN dbo.Product p ON p.ProductId = ii.ProductId
  LEFT JOIN dbo.ProductSubGroup g ON g.ProductSubGroupId = p.ProductSubGroupId LEFT JOIN dbo.Customer c ON c.CustomerId = i.CustomerId
  LEFT JOIN dbo.Users u ON u.UserId = i.UserId LEFT JOIN dbo.Anbar a ON a.AnbarId = ii.AnbarId
WHERE i.InvoiceType IN ('K', 'Y', 'G', 'F', 'R', 'X', 'Z', 'Q', 'H')
GO
-- The same where stock is kept by area (the kit's ProductArea): the line's area is the quantity.
CREATE VIEW [dbo].[KardexWithoutAmaniArea] AS
SELECT InvoiceId, SanadId, AnbarId, ProductId, InvoiceDate, TimeUser, ExpenseCenterId, CustomerId,
  CASE WHEN Varedeh <> 0 THEN Area ELSE 0 END AS Varedeh, CASE WHEN Varedeh <> 0 THEN 0 ELSE Area END AS Sadereh,
  PhiVaredeh, CASE WHEN Varedeh <> 0 THEN Area * PhiVaredeh ELSE 0 END AS PhiKolVaredeh, PhiSadereh, CASE WHEN Varedeh <> 0 THEN 0 ELSE Area * PhiSadereh END AS PhiKolSadereh,
  ProductName, ProductCode, ProductMainGroupId, ProductSubGroupId, Description, InvoiceDescription, CustomerName, UserName, AnbarName, NoeSanad, Area
FROM dbo.KardexWithoutAmani
GO
-- Goods on consignment (PreInvoice): A given out, B taken in.
CREATE VIEW [dbo].[KardexOnlyAmani] AS
SELECT i.PreInvoiceId AS InvoiceId, i.SanadId, ii.AnbarId, ii.ProductId, i.PreInvoiceDate AS InvoiceDate, i.TimeUser, 0 AS ExpenseCenterId, i.CustomerId,
  CASE WHEN i.PreInvoiceType = 'B' THEN ii.Few ELSE 0 END AS Varedeh, CASE WHEN i.PreInvoiceType = 'B' THEN 0 ELSE ii.Few END AS Sadereh,
  CASE WHEN i.PreInvoiceType = 'B' THEN ii.Price ELSE 0 END AS PhiVaredeh, CASE WHEN i.PreInvoiceType = 'B' THEN ii.Few * ii.Price ELSE 0 END AS PhiKolVaredeh,
  CASE WHEN i.PreInvoiceType = 'B' THEN 0 ELSE ii.Price END AS PhiSadereh, CASE WHEN i.PreInvoiceType = 'B' THEN 0 ELSE ii.Few * ii.Price END AS PhiKolSadereh,
  p.ProductName, p.ProductCode, g.ProductMainGroupId, p.ProductSubGroupId, ii.Description, i.Description AS InvoiceDescription, c.FullName AS CustomerName, u.UserName, a.AnbarName,
  CASE WHEN i.PreInvoiceType = 'B' THEN N'اماني دريافتي' ELSE N'اماني پرداختي' END AS NoeSanad, 0 AS Area
FROM dbo.PreInvoice i INNER JOIN dbo.PreInvoiceItem ii ON ii.PreInvoiceId = i.PreInvoiceId INNER JOIN dbo.Product p ON p.ProductId = ii.ProductId
  LEFT JOIN dbo.ProductSubGroup g ON g.ProductSubGroupId = p.ProductSubGroupId LEFT JOIN dbo.Customer c ON c.CustomerId = i.CustomerId
  LEFT JOIN dbo.Users u ON u.UserId = i.UserId LEFT JOIN dbo.Anbar a ON a.AnbarId = ii.AnbarId
WHERE i.PreInvoiceType IN ('A', 'B')
GO
CREATE VIEW [dbo].[ProductKardexAll] AS
SELECT * FROM dbo.KardexWithoutAmani UNION ALL SELECT * FROM dbo.KardexOnlyAmani
GO
CREATE VIEW [dbo].[ProductKardexAllArea] AS
SELECT * FROM dbo.KardexWithoutAmaniArea UNION ALL SELECT * FROM dbo.KardexOnlyAmani
GO
-- Scale sales totals as the scale program writes them.
CREATE VIEW [dbo].[MizanNetViewTotal] AS
SELECT * FROM dbo.MizanNetTotal
GO
-- ForooshFasli: the season's sales per invoice and party (FasliReportAdvancedPrintForm); returns in TotalBarPrice.
CREATE VIEW [dbo].[ForooshFasli] AS
SELECT i.InvoiceDate, c.FullName AS CustomerName, c.Address, c.NationCode, c.EconomicCode,
  CASE WHEN i.InvoiceType = 'Y' THEN 0 ELSE i.TotalPrice END AS TotalPrice,
  CASE WHEN i.InvoiceType = 'Y' THEN 0 ELSE ISNULL(i.SumAvarez, 0) END AS Avarez,
  CASE WHEN i.InvoiceType = 'Y' THEN 0 ELSE ISNULL(i.SumMaliat, 0) END AS Maliat,
  CASE WHEN i.InvoiceType = 'Y' THEN i.TotalPrice ELSE 0 END AS TotalBarPrice
FROM dbo.Invoice i INNER JOIN dbo.Customer c ON c.CustomerId = i.CustomerId
WHERE i.InvoiceType IN ('F', 'R', 'Y')
GO
-- KharidFasli: the season's purchases per invoice and party (FasliReportAdvancedPrintForm); returns in TotalBarPrice.
CREATE VIEW [dbo].[KharidFasli] AS
SELECT i.InvoiceDate, c.FullName AS CustomerName, c.Address, c.NationCode, c.EconomicCode,
  CASE WHEN i.InvoiceType = 'X' THEN 0 ELSE i.TotalPrice END AS TotalPrice,
  CASE WHEN i.InvoiceType = 'X' THEN 0 ELSE ISNULL(i.SumAvarez, 0) END AS Avarez,
  CASE WHEN i.InvoiceType = 'X' THEN 0 ELSE ISNULL(i.SumMaliat, 0) END AS Maliat,
  CASE WHEN i.InvoiceType = 'X' THEN i.TotalPrice ELSE 0 END AS TotalBarPrice
FROM dbo.Invoice i INNER JOIN dbo.Customer c ON c.CustomerId = i.CustomerId
WHERE i.InvoiceType IN ('K', 'X')
GO
-- ProductGardesh: the goods' movement per invoice line (GardeshKoliKala_AdvancedPrintForm sums it per product between two dates):
-- the line's quantity and amount under its kind, 0 under the others: K purchase, F and R sale, X purchase return, Y sale return,
-- Z waste, Q use; with the product's names, groups, unit and prices.
CREATE VIEW [dbo].[ProductGardesh] AS
SELECT ii.ProductId, p.ProductCode, p.ProductName, mg.ProductMainGroupName, g.ProductSubGroupName, u.UOMName,
  ISNULL(p.AvePurchasePrice, 0) AS AvePurchasePrice, ISNULL(p.PurchasePrice, 0) AS PurchasePrice, p.SalePrice, i.InvoiceDate,
  CASE WHEN i.InvoiceType = 'K' THEN ii.Few ELSE 0 END AS SumFewKharid, CASE WHEN i.InvoiceType = 'K' THEN ii.TotalPrice ELSE 0 END AS SumPriceKharid,
  CASE WHEN i.InvoiceType IN ('F', 'R') THEN ii.Few ELSE 0 END AS SumFewForoosh, CASE WHEN i.InvoiceType IN ('F', 'R') THEN ii.TotalPrice ELSE 0 END AS SumPriceForoosh,
  CASE WHEN i.InvoiceType = 'X' THEN ii.Few ELSE 0 END AS SumFewBarKharid, CASE WHEN i.InvoiceType = 'X' THEN ii.TotalPrice ELSE 0 END AS SumPriceBarKharid,
  CASE WHEN i.InvoiceType = 'Y' THEN ii.Few ELSE 0 END AS SumFewBarForoosh, CASE WHEN i.InvoiceType = 'Y' THEN ii.TotalPrice ELSE 0 END AS SumPriceBarForoosh,
  CASE WHEN i.InvoiceType = 'Z' THEN ii.Few ELSE 0 END AS SumFewZayeat, CASE WHEN i.InvoiceType = 'Z' THEN ii.TotalPrice ELSE 0 END AS SumPriceZayeat,
  CASE WHEN i.InvoiceType = 'Q' THEN ii.Few ELSE 0 END AS SumFewMasrafi, CASE WHEN i.InvoiceType = 'Q' THEN ii.TotalPrice ELSE 0 END AS SumPriceMasrafi
FROM dbo.Invoice i INNER JOIN dbo.InvoiceItem ii ON ii.InvoiceId = i.InvoiceId INNER JOIN dbo.Product p ON p.ProductId = ii.ProductId
  LEFT JOIN dbo.ProductSubGroup g ON g.ProductSubGroupId = p.ProductSubGroupId LEFT JOIN dbo.ProductMainGroup mg ON mg.ProductMainGroupId = g.ProductMainGroupId
  LEFT JOIN dbo.UOM u ON u.UOMId = p.UOMId
WHERE i.InvoiceType IN ('K', 'F', 'R', 'X', 'Y', 'Z', 'Q')
GO
-- The advanced invoice lists (InvoiceMivitraAdvancedPrintForm, AvvaleDorehCustomerAdvancedPrintForm): a party with its balance,
-- an invoice with its voucher number, status and user, an invoice line with its goods, and an invoice header with all of them.
CREATE VIEW [dbo].[CustomerDT] AS
SELECT c.CustomerId, c.FirstName + ' ' + c.LastName AS CustomerName, c.CustomerCode, c.AliasName, c.Address, c.OfficeTel, c.OfficeMobile, c.FaxNo,
  c.FaxNo AS OfficeFaxNo, c.Email, c.Email AS [OfficeٍEmail], c.EconomicCode, c.NationCode, c.WebSite, c.ConnectCustName, c.VasetehGroupId, ISNULL(m.Mandeh, 0) AS sum_mandeh
FROM dbo.Customer c LEFT JOIN dbo.CustomerMandeh m ON m.CustomerId = c.CustomerId
GO
CREATE VIEW [dbo].[InvoiceDT] AS
SELECT i.InvoiceId, i.CustomerId, i.SanadId, CAST(CASE WHEN s.SanadNumber2 = 0 THEN CAST(s.SanadNumber1 AS varchar(10))
    ELSE CAST(s.SanadNumber1 AS varchar(10)) + '/' + CAST(s.SanadNumber2 AS varchar(5)) END AS varchar(15)) AS SanadNumber, st.StatusName, i.UserId, us.UserName,
  i.InvoiceNumber, i.InvoiceDate, i.InvoiceType, i.TimeUser, i.FNaghd, i.Fcart, i.FCheck, i.FNesieh, i.SubTotalPrice, i.TotalDiscount, i.TotalCharge, i.TotalPrice,
  i.TotalProduct, i.Description, i.TasviehDate, i.EndComment, i.ExpenseCenterId, ISNULL(i.SumAvarez, 0) AS TotalAvarez, ISNULL(i.SumMaliat, 0) AS TotalTax
FROM dbo.Invoice i LEFT JOIN dbo.Sanad s ON s.SanadId = i.SanadId LEFT JOIN dbo.Status st ON st.StatusId = i.StatusId LEFT JOIN dbo.Users us ON us.UserId = i.UserId
GO
CREATE VIEW [dbo].[InvoiceItemDT] AS
SELECT ii.InvoiceItemId, ii.InvoiceId, ii.AnbarId, a.AnbarName, ii.ProductId, ii.ProductCode, p.ProductName, p.Model, p.Description AS ProductDescription, p.ProductFanniCode,
  g.ProductMainGroupId, mg.ProductMainGroupName, p.ProductSubGroupId, g.ProductSubGroupName, ii.BaseUOMId, bu.UOMName AS BaseUOMName, ii.UOMId, u.UOMName, ii.FewInUOM, ii.Few AS Few,
  ii.Price, ii.DiscountPercent, ii.DiscountValue, ii.SubTotalPrice, ii.TotalPrice, ii.Description AS InvoiceItemDescription, ii.PurchasePrice, ii.AvePurchasePrice,
  ii.Few * ii.PurchasePrice AS PhiKoleKharid, ii.Few * ii.AvePurchasePrice AS PhiKoleAveKharid, ii.TotalPrice - ii.Few * ii.PurchasePrice AS SoodFIFO,
  ii.TotalPrice - ii.Few * ii.AvePurchasePrice AS SoodLIFO, ii.VasetehId, ii.SahmVaseteh, ii.Porsant, ii.Maliat, ii.Avarez, ii.Vazn, ii.ProductArea, ii.Arz, ii.Tool
FROM dbo.InvoiceItem ii INNER JOIN dbo.Product p ON p.ProductId = ii.ProductId LEFT JOIN dbo.ProductSubGroup g ON g.ProductSubGroupId = p.ProductSubGroupId
  LEFT JOIN dbo.ProductMainGroup mg ON mg.ProductMainGroupId = g.ProductMainGroupId LEFT JOIN dbo.Anbar a ON a.AnbarId = ii.AnbarId
  LEFT JOIN dbo.UOM u ON u.UOMId = ii.UOMId LEFT JOIN dbo.UOM bu ON bu.UOMId = ii.BaseUOMId
GO
-- The same where stock is kept by area (the kit's ProductArea): the line's area is the quantity.
CREATE VIEW [dbo].[InvoiceItemDTArea] AS
SELECT InvoiceItemId, InvoiceId, AnbarId, AnbarName, ProductId, ProductCode, ProductName, Model, ProductDescription, ProductFanniCode,
  ProductMainGroupId, ProductMainGroupName, ProductSubGroupId, ProductSubGroupName, BaseUOMId, BaseUOMName, UOMId, UOMName, FewInUOM, ISNULL(ProductArea, 0) AS Few,
  Price, DiscountPercent, DiscountValue, SubTotalPrice, TotalPrice, InvoiceItemDescription, PurchasePrice, AvePurchasePrice,
  ISNULL(ProductArea, 0) * PurchasePrice AS PhiKoleKharid, ISNULL(ProductArea, 0) * AvePurchasePrice AS PhiKoleAveKharid, TotalPrice - ISNULL(ProductArea, 0) * PurchasePrice AS SoodFIFO,
  TotalPrice - ISNULL(ProductArea, 0) * AvePurchasePrice AS SoodLIFO, VasetehId, SahmVaseteh, Porsant, Maliat, Avarez, Vazn, ProductArea, Arz, Tool
FROM dbo.InvoiceItemDT
GO
CREATE VIEW [dbo].[InvoiceMivitraTitr] AS
SELECT d.*, i.Bon, i.GerdShodeh, i.SumAvarez, i.SumMaliat, i.TotalVazn, it.AnbarId, it.ProductId, it.ProductCode, it.BaseUOMId, it.UOMId, it.Few, it.Price,
  it.InvoiceItemDescription, it.Model, it.ProductDescription, it.ProductMainGroupId, it.ProductSubGroupId, c.CustomerCode, c.CustomerName, c.AliasName, c.Address,
  c.OfficeTel, c.OfficeMobile, c.FaxNo, c.OfficeFaxNo, c.Email, c.[OfficeٍEmail], c.EconomicCode, c.NationCode, c.WebSite, c.ConnectCustName, c.sum_mandeh,
  v.VasetehId, v.Value_Porsant, v.Darsad_Porsant, vc.CustomerName AS VasetehName, vc.sum_mandeh AS VasetehMandeh, vg.VasetehGroupName, cg.CustomerGroupName,
  cwt.CustomerWorkTypeName, cw.CustomerWorkName, pc.PakhshCenterName, r.RegionName, pz.PakhshZoneName, am.MasirName
FROM dbo.InvoiceDT d INNER JOIN dbo.Invoice i ON i.InvoiceId = d.InvoiceId LEFT JOIN dbo.InvoiceItemDT it ON it.InvoiceId = d.InvoiceId
  LEFT JOIN dbo.CustomerDT c ON c.CustomerId = d.CustomerId LEFT JOIN dbo.InvoiceVaseteh v ON v.InvoiceId = d.InvoiceId
  LEFT JOIN dbo.CustomerDT vc ON vc.CustomerId = v.VasetehId LEFT JOIN dbo.VasetehGroup vg ON vg.VasetehGroupId = vc.VasetehGroupId
  LEFT JOIN dbo.Customer cu ON cu.CustomerId = d.CustomerId LEFT JOIN dbo.CustomerGroup cg ON cg.CustomerGroupId = cu.CustomerGroupId
  LEFT JOIN dbo.CustomerWorkType cwt ON cwt.CustomerWorkTypeId = cu.CustomerWorkTypeId LEFT JOIN dbo.CustomerWork cw ON cw.CustomerWorkId = cu.CustomerWorkId
  LEFT JOIN dbo.PakhshCenter pc ON pc.PakhshCenterId = cu.PakhshCenterId LEFT JOIN dbo.Region r ON r.RegionId = cu.RegionId
  LEFT JOIN dbo.PakhshZone pz ON pz.PakhshZoneId = cu.PakhshZoneId LEFT JOIN dbo.AndroidMasir am ON am.MasirId = cu.MasirId
GO

-- view_1: each product's stock in this company (all its stores), which JalvirioEkhtelafAnbargardaniForm reads in the old and
-- the new company at once: 'New' for a company still in its opening period (no voucher 1, as SanadDA.IsFirstDoreh tells it),
-- where the next year's counted stock is entered as its opening stock; 'Old' for a company past it.
CREATE VIEW [dbo].[view_1] AS
SELECT mg.ProductMainGroupName, g.ProductSubGroupName, p.ProductCode, p.ProductName, ISNULL(p.AvePurchasePrice, 0) AS AvePurchasePrice,
  ISNULL(p.PurchasePrice, 0) AS PurchasePrice, CASE WHEN EXISTS (SELECT * FROM dbo.Sanad WHERE SanadId = 1) THEN 'Old' ELSE 'New' END AS sherkat,
  ISNULL(SUM(pa.Exist), 0) AS SumExist
FROM dbo.Product p LEFT JOIN dbo.Product_Anbar pa ON pa.ProductId = p.ProductId LEFT JOIN dbo.ProductSubGroup g ON g.ProductSubGroupId = p.ProductSubGroupId
  LEFT JOIN dbo.ProductMainGroup mg ON mg.ProductMainGroupId = g.ProductMainGroupId
GROUP BY mg.ProductMainGroupName, g.ProductSubGroupName, p.ProductCode, p.ProductName, p.AvePurchasePrice, p.PurchasePrice
GO

-- Next codes of the chart of accounts (Moien and Tafzili codes are 4 digits) -------------------
CREATE PROCEDURE [dbo].[RETURN_MAX_MOIENCODE]
  @ColCode nvarchar(3)
AS
SET NOCOUNT ON
SELECT RIGHT('0000' + CAST(ISNULL(MAX(CAST(Moien_Code AS int)), 0) + 1 AS nvarchar(10)), 4) FROM dbo.Sarfasl WHERE Col_Code = @ColCode AND Moien_Code <> ''
GO
CREATE PROCEDURE [dbo].[RETURN_MAX_TAFZILICODE]
  @ColCode nvarchar(3),
  @MoienCode nvarchar(4)
AS
SET NOCOUNT ON
SELECT RIGHT('0000' + CAST(ISNULL(MAX(CAST(Tafzili_Code AS int)), 0) + 1 AS nvarchar(10)), 4) FROM dbo.Sarfasl WHERE Col_Code = @ColCode AND Moien_Code = @MoienCode AND Tafzili_Code <> ''
GO

-- Rows the program needs to start --------------------------------------------------------------
-- The first user (UserDA.GetById(1)): supervisor, with the empty password as UserDA stores it (EncryptionDA.Encrypt).
INSERT INTO dbo.Users (UserName, UserPassword, SuperVisor, IsActive) VALUES (N'مدير', N'cOu4dyYw1TRMereTPditEQ==', 1, 1)
GO
INSERT INTO dbo.Status (StatusName) VALUES (N'عادي')
-- Status 2: a held (temporary) quick sale, which the lists and SpeedInvoiceMovaghatForm join to its status.
INSERT INTO dbo.Status (StatusName) VALUES (N'موقت')
GO
-- Settings read at start (SoftwareSettingDA); a missing name is added by the program with its default.
INSERT INTO dbo.Setup1 (Name, BooleanValue) VALUES (N'UseUser', 0)
INSERT INTO dbo.Setup1 (Name, StringValue) VALUES (N'MyName', N'شركت 1')
-- The scale settings' defaults (ScaleUSercontrolFormDATA): the Dibal link's SQL Server instance (DibalScaleSalesDA), the
-- count and weight flags that begin a scale's barcode, and where a Dibal barcode holds its receipt and scale numbers.
INSERT INTO dbo.Setup1 (Name, StringValue) VALUES (N'DIBALSQLinstance', N'SERVER2008')
INSERT INTO dbo.Setup1 (Name, StringValue) VALUES (N'FewFlagCode', N'98')
INSERT INTO dbo.Setup1 (Name, StringValue) VALUES (N'VaznFlagCode', N'99')
INSERT INTO dbo.Setup1 (Name, IntegerValue) VALUES (N'DIBALRecieptNOStartIndex', 11)
INSERT INTO dbo.Setup1 (Name, IntegerValue) VALUES (N'DIBALRecieptNOLength', 4)
INSERT INTO dbo.Setup1 (Name, IntegerValue) VALUES (N'DIBALScaleNOStartIndex', 15)
INSERT INTO dbo.Setup1 (Name, IntegerValue) VALUES (N'DIBALScaleNOLength', 3)
GO
INSERT INTO dbo.Anbar (AnbarName) VALUES (N'انبار 1')
INSERT INTO dbo.UOM (UOMName) VALUES (N'عدد')
INSERT INTO dbo.ProductMainGroup (ProductMainGroupCode, ProductMainGroupName) VALUES (N'1', N'گروه 1')
INSERT INTO dbo.ProductSubGroup (ProductSubGroupCode, ProductSubGroupName, ProductMainGroupId) VALUES (N'1', N'گروه 1', 1)
GO
-- Chart of accounts: the Col accounts the code looks up by code (sarfaslType 1 Col, 2 Moien, 3 Tafzili).
INSERT INTO dbo.Sarfasl (SarfaslCode, SarfaslName, Col_Code, Moien_Code, Tafzili_Code, sarfaslType, Eccense_GroupId, GroupsId, ExpenseCenterId, Mandeh, Description)
SELECT c, N'حساب ' + c, c, '', '', 1, 0, 0, 0, 0, '' FROM (SELECT '101' AS c UNION ALL SELECT '102' UNION ALL SELECT '103' UNION ALL SELECT '104' UNION ALL SELECT '106'
  UNION ALL SELECT '107' UNION ALL SELECT '401' UNION ALL SELECT '402' UNION ALL SELECT '404' UNION ALL SELECT '503' UNION ALL SELECT '506'
  UNION ALL SELECT '601' UNION ALL SELECT '701' UNION ALL SELECT '801' UNION ALL SELECT '802' UNION ALL SELECT '803' UNION ALL SELECT '901'
  UNION ALL SELECT '902' UNION ALL SELECT '903') AS x
INSERT INTO dbo.Sarfasl (SarfaslCode, SarfaslName, Col_Code, Moien_Code, Tafzili_Code, sarfaslType, Eccense_GroupId, GroupsId, ExpenseCenterId, Mandeh, Description) VALUES ('1030001', N'حساب 1030001', '103', '0001', '', 2, 0, 0, 0, 0, '')
-- The Moien accounts a product falls back on when it names none (ProductDA.GetById: sale, purchase, their returns, waste),
-- the cash account 1010001 (InvoiceForm, AutoMaliForm) and 9030001 (AmaliateKhasSandoghOfPakhshForm).
INSERT INTO dbo.Sarfasl (SarfaslCode, SarfaslName, Col_Code, Moien_Code, Tafzili_Code, sarfaslType, Eccense_GroupId, GroupsId, ExpenseCenterId, Mandeh, Description)
SELECT c, N'حساب ' + c, LEFT(c, 3), RIGHT(c, 4), '', 2, 0, 0, 0, 0, '' FROM (SELECT '9010001' AS c UNION ALL SELECT '8010001' UNION ALL SELECT '9020001'
  UNION ALL SELECT '8020001' UNION ALL SELECT '6010006' UNION ALL SELECT '1010001' UNION ALL SELECT '9030001') AS x
-- The instalments' income and expense accounts, kept by id in Setup1: the interest of a contract (GhestDA) and the fine of
-- a late instalment (GhestItemDA) earned on a customer's instalments, or paid on the company's own.
INSERT INTO dbo.Sarfasl (SarfaslCode, SarfaslName, Col_Code, Moien_Code, Tafzili_Code, sarfaslType, Eccense_GroupId, GroupsId, ExpenseCenterId, Mandeh, Description)
VALUES ('7010001', N'درآمد اقساط', '701', '0001', '', 2, 0, 0, 0, 0, ''), ('6010001', N'هزینه اقساط', '601', '0001', '', 2, 0, 0, 0, 0, '')
INSERT INTO dbo.Setup1 (Name, IntegerValue) SELECT N'Sarfasl_DaramadSoodGhest', SarfaslId FROM dbo.Sarfasl WHERE SarfaslCode = '7010001'
INSERT INTO dbo.Setup1 (Name, IntegerValue) SELECT N'Sarfasl_JarimehDaramad', SarfaslId FROM dbo.Sarfasl WHERE SarfaslCode = '7010001'
INSERT INTO dbo.Setup1 (Name, IntegerValue) SELECT N'Sarfasl_HazinehSoodGhest', SarfaslId FROM dbo.Sarfasl WHERE SarfaslCode = '6010001'
INSERT INTO dbo.Setup1 (Name, IntegerValue) SELECT N'Sarfasl_MyHazinehJarimeh', SarfaslId FROM dbo.Sarfasl WHERE SarfaslCode = '6010001'
-- The account groups 1-11 that the code finds accounts by (FindSarfasl joins Groups: AutoMaliForm's cash accounts,
-- group 6 expenses and 9 in AmaliateKhasSandoghOfPakhshForm, 4, 7, 8, 10, 11 elsewhere); an account's group is its code's first digit.
INSERT INTO dbo.Groups (GroupsName) VALUES (N'گروه حساب 1')
INSERT INTO dbo.Groups (GroupsName) VALUES (N'گروه حساب 2')
INSERT INTO dbo.Groups (GroupsName) VALUES (N'گروه حساب 3')
INSERT INTO dbo.Groups (GroupsName) VALUES (N'گروه حساب 4')
INSERT INTO dbo.Groups (GroupsName) VALUES (N'گروه حساب 5')
INSERT INTO dbo.Groups (GroupsName) VALUES (N'گروه حساب 6')
INSERT INTO dbo.Groups (GroupsName) VALUES (N'گروه حساب 7')
INSERT INTO dbo.Groups (GroupsName) VALUES (N'گروه حساب 8')
INSERT INTO dbo.Groups (GroupsName) VALUES (N'گروه حساب 9')
INSERT INTO dbo.Groups (GroupsName) VALUES (N'گروه حساب 10')
INSERT INTO dbo.Groups (GroupsName) VALUES (N'گروه حساب 11')
UPDATE dbo.Sarfasl SET GroupsId = CAST(LEFT(Col_Code, 1) AS int)
-- The natures a group of accounts is given (GroupForm), as the chart's print names them by id.
INSERT INTO dbo.Essence_Groups (Eccense_GroupId, Eccense_GroupName) VALUES (1, N'بدهکار'), (2, N'بستانکار'), (3, N'بد / بس'), (4, N'بدون ماهیت')
GO
-- The default salary columns that a new payroll month copies (HoghoghDastmozdDA.Insert), one for each field of a person's
-- pay (HoghoghDastmozdItem) in the order the payroll list, its print and HoghoghDastmozdForm read them (ColumnCode 1-58:
-- the pay slip's codes); the extra benefits and deductions (Maz1-20, Kasr1-20) inactive and off the pay slip.
-- ColumnType 1 an amount entered, 2 one computed by its formula.
INSERT INTO dbo.HoghoghColumnDefault (HoghoghColumnId, ColumnCode, LatinTitleName, TilteName, AliasName, TitleInHoghoghFish, ColumnType, MashmooleBimeh, MashmooleMaliat, ShowInHoghoghFish, IsActive)
SELECT id, id, n, t, t, t, ty, b, m, s, a FROM (VALUES
  (1, 'HoghoghRoozaneh', N'حقوق روزانه', 1, 0, 0, 1, 1), (2, 'RoozKar', N'روز کارکرد', 1, 0, 0, 1, 1),
  (3, 'HoghoghMahaneh', N'حقوق ماهانه', 2, 1, 1, 1, 1), (4, 'TimeEzafehKar', N'ساعت اضافه کار', 1, 0, 0, 1, 1),
  (5, 'PriceEzafehKar', N'مبلغ اضافه کار', 1, 1, 1, 1, 1), (6, 'Maskan', N'حق مسکن', 1, 1, 1, 1, 1),
  (7, 'Jazb', N'حق جذب', 1, 1, 1, 1, 1), (8, 'Olad', N'حق اولاد', 1, 0, 1, 1, 1),
  (9, 'Maz1', N'مزایای 1', 1, 1, 1, 0, 0), (10, 'Maz2', N'مزایای 2', 1, 1, 1, 0, 0), (11, 'Maz3', N'مزایای 3', 1, 1, 1, 0, 0),
  (12, 'Maz4', N'مزایای 4', 1, 1, 1, 0, 0), (13, 'Maz5', N'مزایای 5', 1, 1, 1, 0, 0), (14, 'Maz6', N'مزایای 6', 1, 1, 1, 0, 0),
  (15, 'Maz7', N'مزایای 7', 1, 1, 1, 0, 0), (16, 'Maz8', N'مزایای 8', 1, 1, 1, 0, 0), (17, 'Maz9', N'مزایای 9', 1, 1, 1, 0, 0),
  (18, 'Maz10', N'مزایای 10', 1, 1, 1, 0, 0), (19, 'Maz11', N'مزایای 11', 1, 1, 1, 0, 0), (20, 'Maz12', N'مزایای 12', 1, 1, 1, 0, 0),
  (21, 'Maz13', N'مزایای 13', 1, 1, 1, 0, 0), (22, 'Maz14', N'مزایای 14', 1, 1, 1, 0, 0), (23, 'Maz15', N'مزایای 15', 1, 1, 1, 0, 0),
  (24, 'Maz16', N'مزایای 16', 1, 1, 1, 0, 0), (25, 'Maz17', N'مزایای 17', 1, 1, 1, 0, 0), (26, 'Maz18', N'مزایای 18', 1, 1, 1, 0, 0),
  (27, 'Maz19', N'مزایای 19', 1, 1, 1, 0, 0), (28, 'Maz20', N'مزایای 20', 1, 1, 1, 0, 0),
  (29, 'SumHoghoghMazaya', N'جمع حقوق و مزایا', 2, 0, 0, 0, 1), (30, 'SumHoghoghMashmoolMaliat', N'جمع مشمول مالیات', 2, 0, 0, 0, 1),
  (31, 'SumHoghoghMashmoolBimeh', N'جمع مشمول بیمه', 2, 0, 0, 0, 1), (32, 'SahmeBimeh', N'حق بیمه سهم کارگر', 1, 0, 0, 1, 1),
  (33, 'Maliat', N'مالیات', 1, 0, 0, 1, 1), (34, 'Mosaedeh', N'مساعده', 1, 0, 0, 1, 1), (35, 'Vam', N'قسط وام', 1, 0, 0, 1, 1),
  (36, 'Kasr1', N'کسور 1', 1, 0, 0, 0, 0), (37, 'Kasr2', N'کسور 2', 1, 0, 0, 0, 0), (38, 'Kasr3', N'کسور 3', 1, 0, 0, 0, 0),
  (39, 'Kasr4', N'کسور 4', 1, 0, 0, 0, 0), (40, 'Kasr5', N'کسور 5', 1, 0, 0, 0, 0), (41, 'Kasr6', N'کسور 6', 1, 0, 0, 0, 0),
  (42, 'Kasr7', N'کسور 7', 1, 0, 0, 0, 0), (43, 'Kasr8', N'کسور 8', 1, 0, 0, 0, 0), (44, 'Kasr9', N'کسور 9', 1, 0, 0, 0, 0),
  (45, 'Kasr10', N'کسور 10', 1, 0, 0, 0, 0), (46, 'Kasr11', N'کسور 11', 1, 0, 0, 0, 0), (47, 'Kasr12', N'کسور 12', 1, 0, 0, 0, 0),
  (48, 'Kasr13', N'کسور 13', 1, 0, 0, 0, 0), (49, 'Kasr14', N'کسور 14', 1, 0, 0, 0, 0), (50, 'Kasr15', N'کسور 15', 1, 0, 0, 0, 0),
  (51, 'Kasr16', N'کسور 16', 1, 0, 0, 0, 0), (52, 'Kasr17', N'کسور 17', 1, 0, 0, 0, 0), (53, 'Kasr18', N'کسور 18', 1, 0, 0, 0, 0),
  (54, 'Kasr19', N'کسور 19', 1, 0, 0, 0, 0), (55, 'Kasr20', N'کسور 20', 1, 0, 0, 0, 0),
  (56, 'SumMaz', N'جمع مزایا', 2, 0, 0, 0, 1), (57, 'SumKasr', N'جمع کسور', 2, 0, 0, 0, 1), (58, 'KhalesePardakhti', N'خالص پرداختی', 2, 0, 0, 0, 1)
) AS x (id, n, t, ty, b, m, s, a)
-- Their formulas, in turn (IndexNumber): Type 1 an operator (Id 0-5: + - * / ( )), 2 a column (Id: its HoghoghColumnId).
-- HoghoghMahaneh = HoghoghRoozaneh * RoozKar; SumMaz = Maskan + Jazb + Olad; SumHoghoghMazaya = HoghoghMahaneh +
-- PriceEzafehKar + SumMaz, all of it taxed; insured: HoghoghMahaneh + PriceEzafehKar + Maskan + Jazb;
-- SumKasr = SahmeBimeh + Maliat + Mosaedeh + Vam; KhalesePardakhti = SumHoghoghMazaya - SumKasr.
INSERT INTO dbo.HoghoghColFormulDefault (HoghoghColumnId, IndexNumber, Id, Type, Value) VALUES
  (3, 0, 1, 2, 0), (3, 1, 2, 1, 0), (3, 2, 2, 2, 0),
  (56, 0, 6, 2, 0), (56, 1, 0, 1, 0), (56, 2, 7, 2, 0), (56, 3, 0, 1, 0), (56, 4, 8, 2, 0),
  (29, 0, 3, 2, 0), (29, 1, 0, 1, 0), (29, 2, 5, 2, 0), (29, 3, 0, 1, 0), (29, 4, 56, 2, 0),
  (30, 0, 29, 2, 0),
  (31, 0, 3, 2, 0), (31, 1, 0, 1, 0), (31, 2, 5, 2, 0), (31, 3, 0, 1, 0), (31, 4, 6, 2, 0), (31, 5, 0, 1, 0), (31, 6, 7, 2, 0),
  (57, 0, 32, 2, 0), (57, 1, 0, 1, 0), (57, 2, 33, 2, 0), (57, 3, 0, 1, 0), (57, 4, 34, 2, 0), (57, 5, 0, 1, 0), (57, 6, 35, 2, 0),
  (58, 0, 29, 2, 0), (58, 1, 1, 1, 0), (58, 2, 57, 2, 0)
-- The job titles an insured person is given (Bim_SpecForm picks one from Tab_JobList; the insurance list writes its code and title).
INSERT INTO dbo.Tab_Job (Job_Code, Job_Desc) VALUES (N'1', N'کارگر ساده'), (N'2', N'کارمند اداری'), (N'3', N'حسابدار'),
  (N'4', N'فروشنده'), (N'5', N'انباردار'), (N'6', N'راننده'), (N'7', N'نگهبان')
GO
-- The adjustments the code names by id (the prints' captions are their aliases), on the accounts the code reads for their lines:
-- 1 sales discount on 9030001 and 2 purchase discount on 8030001 (InvoiceDA swaps 903/0001 and 803/0001 on returns), 3 duty and
-- 4 VAT on the purchase accounts the settings name by default (AvarezKharidSarfaslCode, MaliatKharidSarfaslCode), 5 charge
-- (CustomRestInvoiceForm) and 6 service on the sale account 9010001, 8 VAT on the sale's 4030002 (MaliatForoshSarfaslCode).
-- AdjustmentTypeId 1 increases an invoice, 2 decreases it.
INSERT INTO dbo.Sarfasl (SarfaslCode, SarfaslName, Col_Code, Moien_Code, Tafzili_Code, sarfaslType, Eccense_GroupId, GroupsId, ExpenseCenterId, Mandeh, Description) VALUES ('403', N'حساب 403', '403', '', '', 1, 0, 4, 0, 0, '')
INSERT INTO dbo.Sarfasl (SarfaslCode, SarfaslName, Col_Code, Moien_Code, Tafzili_Code, sarfaslType, Eccense_GroupId, GroupsId, ExpenseCenterId, Mandeh, Description)
SELECT c, N'حساب ' + c, LEFT(c, 3), RIGHT(c, 4), '', 2, 0, CAST(LEFT(c, 1) AS int), 0, 0, '' FROM (SELECT '8030001' AS c UNION ALL SELECT '1070001' UNION ALL SELECT '1070002' UNION ALL SELECT '4030002') AS x
SET IDENTITY_INSERT dbo.Adjustment ON
INSERT INTO dbo.Adjustment (AdjustmentId, AdjustmentName, AdjustmentAliasName, AdjustmentTypeId, SarfaslId, IsPercent, BaseValue)
SELECT a.Id, a.Name, a.Alias, a.TypeId, s.SarfaslId, 0, 0 FROM (SELECT 1 AS Id, N'تخفیف فروش' AS Name, N'تخفیف' AS Alias, 2 AS TypeId, '9030001' AS Code
  UNION ALL SELECT 2, N'تخفیف خرید', N'تخفیف', 2, '8030001' UNION ALL SELECT 3, N'عوارض خرید', N'عوارض', 1, '1070001'
  UNION ALL SELECT 4, N'ارزش افزوده خرید', N'ارزش افزوده', 1, '1070002' UNION ALL SELECT 5, N'کرایه', N'کرایه', 1, '9010001'
  UNION ALL SELECT 6, N'حق سرویس', N'حق سرویس', 1, '9010001' UNION ALL SELECT 8, N'ارزش افزوده فروش', N'ارزش افزوده', 1, '4030002') AS a
  INNER JOIN dbo.Sarfasl s ON s.SarfaslCode = a.Code
SET IDENTITY_INSERT dbo.Adjustment OFF
GO
