-- Schema of the MelvinixDataContext tables (SQL Server). A fresh database is made from this script.
CREATE TABLE [dbo].[InventoryBackOrder] (
    [IdKey] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [BONumber] NVARCHAR(250) NULL,
    [OrderNumber] NVARCHAR(250) NULL,
    [BODate] DATETIME NULL,
    [CustomerNumber] NVARCHAR(250) NULL,
    [CustomerName] NVARCHAR(250) NULL,
    [Address1] NVARCHAR(250) NULL,
    [Address2] NVARCHAR(250) NULL,
    [Address3] NVARCHAR(250) NULL,
    [Address4] NVARCHAR(250) NULL,
    [AddressCode] NVARCHAR(250) NULL,
    [Notes] NVARCHAR(250) NULL,
    [OrderUser] NVARCHAR(250) NULL,
    [Completed] BIT NULL,
    [Closed] BIT NOT NULL DEFAULT 0,
    [ClosedDate] DATETIME NULL,
    [Cancelled] BIT NOT NULL DEFAULT 0,
    [CancelledBy] NVARCHAR(250) NULL,
    [SubTotal] FLOAT NULL,
    [Discount] FLOAT NULL,
    [Exclusive] FLOAT NULL,
    [VAT] FLOAT NULL,
    [Inclusive] FLOAT NULL,
    [IsWholesale] BIT NOT NULL DEFAULT 0,
    [ChargeVAT] BIT NULL,
    [RequiredDate] DATETIME NULL,
    [BranchCode] NVARCHAR(250) NULL,
    [Saved] BIT NULL
);
CREATE TABLE [dbo].[InventoryBackOrderLine] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [BONumber] NVARCHAR(250) NULL,
    [PartNumber] NVARCHAR(250) NULL,
    [Description] NVARCHAR(250) NULL,
    [RequiredQty] FLOAT NULL,
    [UnitPrice] FLOAT NULL,
    [Total] FLOAT NULL,
    [Discount] FLOAT NULL,
    [DiscountedTotal] FLOAT NULL,
    [PONumber] NVARCHAR(250) NULL,
    [ReceivedQty] FLOAT NULL,
    [GRVNumber] NVARCHAR(250) NULL,
    [Invoiced] BIT NOT NULL DEFAULT 0,
    [InvoiceNumber] NVARCHAR(250) NULL,
    [CustDelivered] BIT NOT NULL DEFAULT 0,
    [Ordered] BIT NOT NULL DEFAULT 0,
    [SupplierID] NVARCHAR(250) NULL,
    [OrderPlaced] BIT NOT NULL DEFAULT 0,
    [OrderPlacedDate] DATETIME NULL,
    [NotAvailable] BIT NOT NULL DEFAULT 0,
    [GRVed] BIT NOT NULL DEFAULT 0,
    [ExpectedDate] DATETIME NULL,
    [GRVDate] DATETIME NULL,
    [DeliverDate] DATETIME NULL,
    [OutstandingQty] INT NULL,
    [InvoiceQty] INT NULL,
    [IsAlias] BIT NOT NULL DEFAULT 0,
    [Colour] NVARCHAR(250) NULL,
    [Size] NVARCHAR(250) NULL,
    [AliasItemcode] NVARCHAR(250) NULL
);
CREATE TABLE [dbo].[OrderLineBO] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [OrderNumber] NVARCHAR(250) NULL,
    [PartNumber] NVARCHAR(250) NULL,
    [BONumber] NVARCHAR(250) NULL,
    [BOQty] FLOAT NOT NULL DEFAULT 0,
    [PONotified] BIT NOT NULL DEFAULT 0,
    [GRVNotified] BIT NOT NULL DEFAULT 0
);
CREATE TABLE [dbo].[OrderHeader] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [OrderNumber] NVARCHAR(250) NULL,
    [SupplierNumber] NVARCHAR(250) NULL,
    [SupplierName] NVARCHAR(250) NULL,
    [Contact] NVARCHAR(250) NULL,
    [Address1] NVARCHAR(250) NULL,
    [Address2] NVARCHAR(250) NULL,
    [Address3] NVARCHAR(250) NULL,
    [Address4] NVARCHAR(250) NULL,
    [AddressCode] NVARCHAR(250) NULL,
    [OrderUser] NVARCHAR(250) NULL,
    [OrderType] NVARCHAR(250) NULL,
    [OrderDate] DATETIME NULL,
    [SubTotal] FLOAT NULL,
    [Discount] FLOAT NULL,
    [Exclusive] FLOAT NULL,
    [VAT] FLOAT NULL,
    [Inclusive] FLOAT NULL,
    [Warehouse] NVARCHAR(250) NULL,
    [Vatable] BIT NOT NULL DEFAULT 0,
    [Closed] BIT NOT NULL DEFAULT 0,
    [DueDate] DATETIME NULL,
    [IsInternational] BIT NOT NULL DEFAULT 0,
    [ForeignTotal] FLOAT NULL,
    [Currency] NVARCHAR(250) NULL,
    [ExchangeRate] FLOAT NULL,
    [Received] BIT NOT NULL DEFAULT 0,
    [Cancelled] BIT NOT NULL DEFAULT 0,
    [Printed] BIT NOT NULL DEFAULT 0
);
CREATE TABLE [dbo].[OrderLine] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [OrderNumber] NVARCHAR(250) NULL,
    [PartNumber] NVARCHAR(250) NULL,
    [Description] NVARCHAR(250) NULL,
    [Quantity] FLOAT NULL,
    [ReceivedQty] FLOAT NULL,
    [BOQty] FLOAT NULL,
    [UnitPrice] FLOAT NULL,
    [Total] FLOAT NULL,
    [Discount] FLOAT NULL,
    [Warehouse] NVARCHAR(250) NULL,
    [InventoryType] NVARCHAR(250) NULL,
    [OutstandingQty] FLOAT NULL,
    [Reference] NVARCHAR(250) NULL,
    [TaxPercentage] FLOAT NULL,
    [IsAlias] BIT NOT NULL DEFAULT 0,
    [Colour] NVARCHAR(250) NULL,
    [Size] NVARCHAR(250) NULL,
    [AliasItemcode] NVARCHAR(250) NULL
);
CREATE TABLE [dbo].[GRVHeader] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [GRVNumber] NVARCHAR(250) NULL,
    [OrderNumber] NVARCHAR(250) NULL,
    [SupplierNumber] NVARCHAR(250) NULL,
    [SupplierName] NVARCHAR(250) NULL,
    [DeliveryDate] DATETIME NULL,
    [GRVType] NVARCHAR(250) NULL,
    [Total] FLOAT NULL
);
CREATE TABLE [dbo].[GRVLine] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [GRVNumber] NVARCHAR(250) NULL,
    [PartNumber] NVARCHAR(250) NULL,
    [Description] NVARCHAR(250) NULL,
    [Qty] FLOAT NULL,
    [UnitPrice] FLOAT NULL,
    [Total] FLOAT NULL,
    [AliasItemcode] NVARCHAR(250) NULL
);
CREATE TABLE [dbo].[InvoiceHeader] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [InvoiceNumber] NVARCHAR(250) NULL,
    [InvoiceDate] DATETIME NULL,
    [CustomerNumber] NVARCHAR(250) NULL,
    [CustomerName] NVARCHAR(250) NULL,
    [QuoteNumber] NVARCHAR(250) NULL,
    [InvoiceType] NVARCHAR(250) NULL,
    [Notes] NVARCHAR(250) NULL,
    [InvoiceUser] NVARCHAR(250) NULL,
    [SubTotal] FLOAT NULL,
    [VAT] FLOAT NULL,
    [Inclusive] FLOAT NULL,
    [TransactionClosed] BIT NOT NULL DEFAULT 0,
    [ClosedDate] DATETIME NULL
);
CREATE TABLE [dbo].[InvoiceLine] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [InvoiceNumber] NVARCHAR(250) NULL,
    [PartNumber] NVARCHAR(250) NULL,
    [Description] NVARCHAR(250) NULL,
    [Quantity] FLOAT NULL,
    [UnitPrice] FLOAT NULL,
    [Total] FLOAT NULL,
    [IsAlias] BIT NOT NULL DEFAULT 0,
    [AliasItemcode] NVARCHAR(250) NULL
);
CREATE TABLE [dbo].[Customer] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CustomerNumber] NVARCHAR(250) NULL,
    [Title] NVARCHAR(250) NULL,
    [Initial] NVARCHAR(250) NULL,
    [CustomerName] NVARCHAR(250) NULL,
    [Address1] NVARCHAR(250) NULL,
    [Address2] NVARCHAR(250) NULL,
    [Address3] NVARCHAR(250) NULL,
    [Address4] NVARCHAR(250) NULL,
    [AddressCode] NVARCHAR(250) NULL,
    [Cell] NVARCHAR(250) NULL,
    [Email] NVARCHAR(250) NULL,
    [IsWholesale] BIT NULL,
    [Vatable] BIT NULL
);
CREATE TABLE [dbo].[Inventory] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ItemCode] NVARCHAR(250) NULL,
    [Description] NVARCHAR(250) NULL,
    [ItemType] NVARCHAR(250) NULL,
    [SupplierNumber] NVARCHAR(250) NULL,
    [Warehouse] NVARCHAR(250) NULL,
    [TaxType] NVARCHAR(250) NULL,
    [RetailPrice] FLOAT NULL,
    [WholesalePrice] FLOAT NULL,
    [LastReceivedCost] FLOAT NULL,
    [OnOrderQty] FLOAT NULL,
    [IsSerialItem] BIT NOT NULL DEFAULT 0,
    [NotTally] BIT NOT NULL DEFAULT 0
);
CREATE TABLE [dbo].[InventoryWarehouse] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ItemCode] NVARCHAR(250) NULL,
    [Warehouse] NVARCHAR(250) NULL,
    [OnHandQty] FLOAT NULL,
    [OnOrderQty] FLOAT NULL
);
CREATE TABLE [dbo].[InventoryAlias] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ItemCode] NVARCHAR(250) NULL,
    [Alias] NVARCHAR(250) NULL,
    [Colour] NVARCHAR(250) NULL,
    [Size] NVARCHAR(250) NULL
);
CREATE TABLE [dbo].[Supplier] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SupplierNumber] NVARCHAR(250) NULL,
    [Name] NVARCHAR(250) NULL,
    [Address1] NVARCHAR(250) NULL,
    [Address2] NVARCHAR(250) NULL,
    [Address3] NVARCHAR(250) NULL,
    [Address4] NVARCHAR(250) NULL,
    [AddressCode] NVARCHAR(250) NULL,
    [Vatable] BIT NOT NULL DEFAULT 0,
    [IsInternational] BIT NOT NULL DEFAULT 0,
    [Currency] NVARCHAR(250) NULL
);
CREATE TABLE [dbo].[Users] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Username] NVARCHAR(250) NULL,
    [DefaultWarehouse] NVARCHAR(250) NULL,
    [BranchCode] NVARCHAR(250) NULL,
    [Active] BIT NOT NULL DEFAULT 0,
    [IsSupervisor] BIT NOT NULL DEFAULT 0,
    [IsMaster] BIT NOT NULL DEFAULT 0,
    [InvoiceMax] FLOAT NOT NULL DEFAULT 0,
    [InvoicePriceOverride] BIT NOT NULL DEFAULT 0,
    [InvoiceDiscount] BIT NOT NULL DEFAULT 0,
    [PurchaseOrderNew] BIT NOT NULL DEFAULT 0
);
CREATE TABLE [dbo].[Branch] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [BranchCode] NVARCHAR(250) NULL
);
CREATE TABLE [dbo].[Parameter] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CompanyName] NVARCHAR(250) NULL,
    [BranchesEnabled] BIT NOT NULL DEFAULT 0,
    [BOPrefix] NVARCHAR(250) NULL,
    [BONumber] INT NOT NULL DEFAULT 0,
    [POPrefix] NVARCHAR(250) NULL,
    [PONumber] INT NOT NULL DEFAULT 0,
    [InvoicePrefix] NVARCHAR(250) NULL,
    [InvoiceNumber] INT NOT NULL DEFAULT 0
);
CREATE TABLE [dbo].[PoolNumber] (
    [PoolField] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [NumberType] NVARCHAR(250) NULL,
    [Number] NVARCHAR(250) NULL,
    [Used] BIT NOT NULL DEFAULT 0,
    [Reserved] BIT NOT NULL DEFAULT 0
);
CREATE TABLE [dbo].[UserTask] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TransactionType] NVARCHAR(250) NULL,
    [TransactionNumber] NVARCHAR(250) NULL,
    [Name] NVARCHAR(250) NULL,
    [Subject] NVARCHAR(250) NULL,
    [Details] NVARCHAR(250) NULL,
    [CreatedBy] NVARCHAR(250) NULL,
    [CreatedDate] DATETIME NULL,
    [Completed] BIT NOT NULL DEFAULT 0
);
CREATE TABLE [dbo].[TaskRecipient] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TaskID] INT NOT NULL DEFAULT 0,
    [Username] NVARCHAR(250) NULL
);
CREATE TABLE [dbo].[TaxType] (
    [ID] INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TaxCode] NVARCHAR(250) NULL,
    [Percentage] DECIMAL(18,4) NOT NULL DEFAULT 0
);
-- Rows a fresh database needs to start: the parameters, the user that App.config names, the tax types.
INSERT INTO [dbo].[Parameter] ([CompanyName], [BranchesEnabled], [BOPrefix], [BONumber], [POPrefix], [PONumber], [InvoicePrefix], [InvoiceNumber]) VALUES (N'DorroNia Trading', 0, N'BO', 1000, N'PO', 1000, N'INV', 1000);
INSERT INTO [dbo].[Branch] ([BranchCode]) VALUES (N'HO');
INSERT INTO [dbo].[Users] ([Username], [DefaultWarehouse], [BranchCode], [Active], [IsSupervisor], [IsMaster], [InvoiceMax], [InvoicePriceOverride], [InvoiceDiscount], [PurchaseOrderNew]) VALUES (N'ADMIN', N'001', N'HO', 1, 1, 1, 10, 1, 1, 1);
INSERT INTO [dbo].[TaxType] ([TaxCode], [Percentage]) VALUES (N'S', 15);
INSERT INTO [dbo].[TaxType] ([TaxCode], [Percentage]) VALUES (N'Z', 0);
