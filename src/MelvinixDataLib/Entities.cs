// Entity classes mapped to the tables of Schema.sql, as LINQ to SQL's designer maps them.
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace MelvinixDataLib
{
    [Table(Name = "dbo.InventoryBackOrder")]
    public partial class InventoryBackOrder : Entity
    {
        /// <summary>
        /// IdKey is the backorder's identity key, filled in by the database. AutoSync.OnInsert
        /// copies the new value into the object after SubmitChanges, so it reads 0 on an unsaved
        /// backorder. The code here finds backorders by BONumber instead.
        /// </summary>
        private int _IdKey;
        [Column(Storage = "_IdKey", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int IdKey { get => _IdKey; set => Set(ref _IdKey, value); }
        /// <summary>
        /// BONumber is the business number: frmInvoiceN loads the backorder and its lines by it,
        /// and the association at the end of this class joins on it. The mapping does not make it
        /// unique, so lookups by it take the first match.
        /// </summary>
        private string _BONumber;
        [Column(Storage = "_BONumber")]
        public string BONumber { get => _BONumber; set => Set(ref _BONumber, value); }
        /// <summary>
        /// OrderNumber is plain text beside the backorder. No association to OrderHeader is
        /// declared, so any link to an order is made by query.
        /// </summary>
        private string _OrderNumber;
        [Column(Storage = "_OrderNumber")]
        public string OrderNumber { get => _OrderNumber; set => Set(ref _OrderNumber, value); }
        private DateTime? _BODate;
        [Column(Storage = "_BODate")]
        public DateTime? BODate { get => _BODate; set => Set(ref _BODate, value); }
        private string _CustomerNumber;
        [Column(Storage = "_CustomerNumber")]
        public string CustomerNumber { get => _CustomerNumber; set => Set(ref _CustomerNumber, value); }
        /// <summary>
        /// CustomerName is a copy kept on the backorder. frmInvoiceN writes this value, not the
        /// Customer row's name, into the invoice header.
        /// </summary>
        private string _CustomerName;
        [Column(Storage = "_CustomerName")]
        public string CustomerName { get => _CustomerName; set => Set(ref _CustomerName, value); }
        /// <summary>
        /// The four address lines and AddressCode are stored on the backorder row itself, as
        /// columns of its own.
        /// </summary>
        private string _Address1;
        [Column(Storage = "_Address1")]
        public string Address1 { get => _Address1; set => Set(ref _Address1, value); }
        private string _Address2;
        [Column(Storage = "_Address2")]
        public string Address2 { get => _Address2; set => Set(ref _Address2, value); }
        private string _Address3;
        [Column(Storage = "_Address3")]
        public string Address3 { get => _Address3; set => Set(ref _Address3, value); }
        private string _Address4;
        [Column(Storage = "_Address4")]
        public string Address4 { get => _Address4; set => Set(ref _Address4, value); }
        private string _AddressCode;
        [Column(Storage = "_AddressCode")]
        public string AddressCode { get => _AddressCode; set => Set(ref _AddressCode, value); }
        private string _Notes;
        [Column(Storage = "_Notes")]
        public string Notes { get => _Notes; set => Set(ref _Notes, value); }
        private string _OrderUser;
        [Column(Storage = "_OrderUser")]
        public string OrderUser { get => _OrderUser; set => Set(ref _OrderUser, value); }
        /// <summary>
        /// Completed is bool? while Closed and Cancelled are plain bool. A column with CanBeNull =
        /// false maps to a non-nullable type, and LINQ to SQL throws when it reads a null into one.
        /// </summary>
        private bool? _Completed;
        [Column(Storage = "_Completed")]
        public bool? Completed { get => _Completed; set => Set(ref _Completed, value); }
        private bool _Closed;
        [Column(Storage = "_Closed", CanBeNull = false)]
        public bool Closed { get => _Closed; set => Set(ref _Closed, value); }
        /// <summary>
        /// ClosedDate is DateTime? and may be null whatever Closed says, because the mapping ties
        /// the two together in no way.
        /// </summary>
        private DateTime? _ClosedDate;
        [Column(Storage = "_ClosedDate")]
        public DateTime? ClosedDate { get => _ClosedDate; set => Set(ref _ClosedDate, value); }
        private bool _Cancelled;
        [Column(Storage = "_Cancelled", CanBeNull = false)]
        public bool Cancelled { get => _Cancelled; set => Set(ref _Cancelled, value); }
        private string _CancelledBy;
        [Column(Storage = "_CancelledBy")]
        public string CancelledBy { get => _CancelledBy; set => Set(ref _CancelledBy, value); }
        /// <summary>
        /// The money columns are double? here, as on the order and invoice tables, so a missing
        /// total reads as null, not 0.
        /// </summary>
        private double? _SubTotal;
        [Column(Storage = "_SubTotal")]
        public double? SubTotal { get => _SubTotal; set => Set(ref _SubTotal, value); }
        private double? _Discount;
        [Column(Storage = "_Discount")]
        public double? Discount { get => _Discount; set => Set(ref _Discount, value); }
        private double? _Exclusive;
        [Column(Storage = "_Exclusive")]
        public double? Exclusive { get => _Exclusive; set => Set(ref _Exclusive, value); }
        private double? _VAT;
        [Column(Storage = "_VAT")]
        public double? VAT { get => _VAT; set => Set(ref _VAT, value); }
        private double? _Inclusive;
        [Column(Storage = "_Inclusive")]
        public double? Inclusive { get => _Inclusive; set => Set(ref _Inclusive, value); }
        /// <summary>
        /// IsWholesale decides how frmInvoiceN reads the lines' DiscountedTotal. When true it is
        /// treated as exclusive and VAT is added on top; when false it is treated as inclusive and
        /// VAT is taken out.
        /// </summary>
        private bool _IsWholesale;
        [Column(Storage = "_IsWholesale", CanBeNull = false)]
        public bool IsWholesale { get => _IsWholesale; set => Set(ref _IsWholesale, value); }
        /// <summary>
        /// ChargeVAT is nullable, and frmInvoiceN compares it with == true, so both false and null
        /// mean the invoice carries no VAT.
        /// </summary>
        private bool? _ChargeVAT;
        [Column(Storage = "_ChargeVAT")]
        public bool? ChargeVAT { get => _ChargeVAT; set => Set(ref _ChargeVAT, value); }
        private DateTime? _RequiredDate;
        [Column(Storage = "_RequiredDate")]
        public DateTime? RequiredDate { get => _RequiredDate; set => Set(ref _RequiredDate, value); }
        /// <summary>
        /// BranchCode is text that matches Branch.BranchCode by value only, since no association is
        /// declared.
        /// </summary>
        private string _BranchCode;
        [Column(Storage = "_BranchCode")]
        public string BranchCode { get => _BranchCode; set => Set(ref _BranchCode, value); }
        /// <summary>
        /// Saved is bool?, like Completed, so readers can meet three states: true, false and null.
        /// </summary>
        private bool? _Saved;
        [Column(Storage = "_Saved")]
        public bool? Saved { get => _Saved; set => Set(ref _Saved, value); }
        /// <summary>
        /// The association fills this set on first use with the lines whose BONumber equals this
        /// row's. The setter calls Assign, which replaces the set's contents and keeps the same set
        /// object. frmInvoiceN queries the line table directly instead.
        /// </summary>
        private EntitySet<InventoryBackOrderLine> _InventoryBackOrderLines = new EntitySet<InventoryBackOrderLine>();
        [Association(Storage = "_InventoryBackOrderLines", ThisKey = "BONumber", OtherKey = "BONumber")]
        public EntitySet<InventoryBackOrderLine> InventoryBackOrderLines { get => _InventoryBackOrderLines; set => _InventoryBackOrderLines.Assign(value); }
    }

    [Table(Name = "dbo.InventoryBackOrderLine")]
    public partial class InventoryBackOrderLine : Entity
    {
        /// <summary>
        /// ID is the line's identity key. frmInvoiceN keeps it in InvoiceItem.ID on load and finds
        /// the same line by it again when posting.
        /// </summary>
        private int _ID;
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID { get => _ID; set => Set(ref _ID, value); }
        /// <summary>
        /// BONumber ties the line to its InventoryBackOrder and is the OtherKey of that table's
        /// association.
        /// </summary>
        private string _BONumber;
        [Column(Storage = "_BONumber")]
        public string BONumber { get => _BONumber; set => Set(ref _BONumber, value); }
        /// <summary>
        /// PartNumber is the item code. frmInvoiceN passes it to GetItemTAXPercentage for the
        /// line's rate and copies it onto the invoice line.
        /// </summary>
        private string _PartNumber;
        [Column(Storage = "_PartNumber")]
        public string PartNumber { get => _PartNumber; set => Set(ref _PartNumber, value); }
        private string _Description;
        [Column(Storage = "_Description")]
        public string Description { get => _Description; set => Set(ref _Description, value); }
        /// <summary>
        /// RequiredQty is both the divisor frmInvoiceN uses for the unit price and the target for
        /// Invoiced. With RequiredQty 4, the line counts as invoiced once InvoiceQty reaches 4.
        /// </summary>
        private double? _RequiredQty;
        [Column(Storage = "_RequiredQty")]
        public double? RequiredQty { get => _RequiredQty; set => Set(ref _RequiredQty, value); }
        /// <summary>
        /// UnitPrice and Total are stored, but frmInvoiceN prices from DiscountedTotal, so any line
        /// discount carries into the invoice.
        /// </summary>
        private double? _UnitPrice;
        [Column(Storage = "_UnitPrice")]
        public double? UnitPrice { get => _UnitPrice; set => Set(ref _UnitPrice, value); }
        private double? _Total;
        [Column(Storage = "_Total")]
        public double? Total { get => _Total; set => Set(ref _Total, value); }
        private double? _Discount;
        [Column(Storage = "_Discount")]
        public double? Discount { get => _Discount; set => Set(ref _Discount, value); }
        /// <summary>
        /// DiscountedTotal covers the whole RequiredQty after discount: 300 for 4 units invoices
        /// every unit at 75, however many have been received so far.
        /// </summary>
        private double? _DiscountedTotal;
        [Column(Storage = "_DiscountedTotal")]
        public double? DiscountedTotal { get => _DiscountedTotal; set => Set(ref _DiscountedTotal, value); }
        /// <summary>
        /// PONumber and GRVNumber are plain text columns. No association to OrderHeader or
        /// GRVHeader is declared, so any link is made by query.
        /// </summary>
        private string _PONumber;
        [Column(Storage = "_PONumber")]
        public string PONumber { get => _PONumber; set => Set(ref _PONumber, value); }
        /// <summary>
        /// ReceivedQty is double? while InvoiceQty is int?. frmInvoiceN invoices the difference,
        /// counting nulls as 0, and skips the line when it is 0 or less: received 5 and invoiced 3
        /// gives 2.
        /// </summary>
        private double? _ReceivedQty;
        [Column(Storage = "_ReceivedQty")]
        public double? ReceivedQty { get => _ReceivedQty; set => Set(ref _ReceivedQty, value); }
        private string _GRVNumber;
        [Column(Storage = "_GRVNumber")]
        public string GRVNumber { get => _GRVNumber; set => Set(ref _GRVNumber, value); }
        /// <summary>
        /// Invoiced is a non-null flag that frmInvoiceN recomputes on each posting as InvoiceQty
        /// &gt;= RequiredQty, so it is not set by hand there.
        /// </summary>
        private bool _Invoiced;
        [Column(Storage = "_Invoiced", CanBeNull = false)]
        public bool Invoiced { get => _Invoiced; set => Set(ref _Invoiced, value); }
        /// <summary>
        /// InvoiceNumber holds one number only. frmInvoiceN overwrites it on each posting, so a
        /// line invoiced in two parts keeps the later number.
        /// </summary>
        private string _InvoiceNumber;
        [Column(Storage = "_InvoiceNumber")]
        public string InvoiceNumber { get => _InvoiceNumber; set => Set(ref _InvoiceNumber, value); }
        /// <summary>
        /// CustDelivered, Ordered, OrderPlaced, NotAvailable and GRVed are non-null status flags. A
        /// new line object starts with each of them false.
        /// </summary>
        private bool _CustDelivered;
        [Column(Storage = "_CustDelivered", CanBeNull = false)]
        public bool CustDelivered { get => _CustDelivered; set => Set(ref _CustDelivered, value); }
        private bool _Ordered;
        [Column(Storage = "_Ordered", CanBeNull = false)]
        public bool Ordered { get => _Ordered; set => Set(ref _Ordered, value); }
        private string _SupplierID;
        [Column(Storage = "_SupplierID")]
        public string SupplierID { get => _SupplierID; set => Set(ref _SupplierID, value); }
        private bool _OrderPlaced;
        [Column(Storage = "_OrderPlaced", CanBeNull = false)]
        public bool OrderPlaced { get => _OrderPlaced; set => Set(ref _OrderPlaced, value); }
        /// <summary>
        /// OrderPlacedDate, ExpectedDate, GRVDate and DeliverDate are DateTime? and may be null
        /// regardless of what the flags say.
        /// </summary>
        private DateTime? _OrderPlacedDate;
        [Column(Storage = "_OrderPlacedDate")]
        public DateTime? OrderPlacedDate { get => _OrderPlacedDate; set => Set(ref _OrderPlacedDate, value); }
        private bool _NotAvailable;
        [Column(Storage = "_NotAvailable", CanBeNull = false)]
        public bool NotAvailable { get => _NotAvailable; set => Set(ref _NotAvailable, value); }
        private bool _GRVed;
        [Column(Storage = "_GRVed", CanBeNull = false)]
        public bool GRVed { get => _GRVed; set => Set(ref _GRVed, value); }
        private DateTime? _ExpectedDate;
        [Column(Storage = "_ExpectedDate")]
        public DateTime? ExpectedDate { get => _ExpectedDate; set => Set(ref _ExpectedDate, value); }
        private DateTime? _GRVDate;
        [Column(Storage = "_GRVDate")]
        public DateTime? GRVDate { get => _GRVDate; set => Set(ref _GRVDate, value); }
        private DateTime? _DeliverDate;
        [Column(Storage = "_DeliverDate")]
        public DateTime? DeliverDate { get => _DeliverDate; set => Set(ref _DeliverDate, value); }
        /// <summary>
        /// OutstandingQty and InvoiceQty are int? although RequiredQty and ReceivedQty are double?.
        /// frmInvoiceN therefore casts the quantity it invoices to int before adding it to
        /// InvoiceQty.
        /// </summary>
        private int? _OutstandingQty;
        [Column(Storage = "_OutstandingQty")]
        public int? OutstandingQty { get => _OutstandingQty; set => Set(ref _OutstandingQty, value); }
        private int? _InvoiceQty;
        [Column(Storage = "_InvoiceQty")]
        public int? InvoiceQty { get => _InvoiceQty; set => Set(ref _InvoiceQty, value); }
        /// <summary>
        /// IsAlias and AliasItemcode mark a colour or size variant. frmInvoiceN copies both to the
        /// invoice line, while Colour and Size stay here because InvoiceLine has no such columns.
        /// </summary>
        private bool _IsAlias;
        [Column(Storage = "_IsAlias", CanBeNull = false)]
        public bool IsAlias { get => _IsAlias; set => Set(ref _IsAlias, value); }
        private string _Colour;
        [Column(Storage = "_Colour")]
        public string Colour { get => _Colour; set => Set(ref _Colour, value); }
        private string _Size;
        [Column(Storage = "_Size")]
        public string Size { get => _Size; set => Set(ref _Size, value); }
        private string _AliasItemcode;
        [Column(Storage = "_AliasItemcode")]
        public string AliasItemcode { get => _AliasItemcode; set => Set(ref _AliasItemcode, value); }
    }

    [Table(Name = "dbo.OrderLineBO")]
    public partial class OrderLineBO : Entity
    {
        /// <summary>
        /// Identity key of the row, left at 0 until the insert is submitted and the generated value
        /// is synced back.
        /// </summary>
        private int _ID;
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID { get => _ID; set => Set(ref _ID, value); }
        /// <summary>
        /// OrderNumber, PartNumber and BONumber are plain text with no declared associations, so
        /// rows here relate to other tables only through matching values.
        /// </summary>
        private string _OrderNumber;
        [Column(Storage = "_OrderNumber")]
        public string OrderNumber { get => _OrderNumber; set => Set(ref _OrderNumber, value); }
        private string _PartNumber;
        [Column(Storage = "_PartNumber")]
        public string PartNumber { get => _PartNumber; set => Set(ref _PartNumber, value); }
        private string _BONumber;
        [Column(Storage = "_BONumber")]
        public string BONumber { get => _BONumber; set => Set(ref _BONumber, value); }
        /// <summary>
        /// BOQty is a non-null double, unlike the nullable quantities of OrderLine and
        /// InventoryBackOrderLine, so every row must carry a value.
        /// </summary>
        private double _BOQty;
        [Column(Storage = "_BOQty", CanBeNull = false)]
        public double BOQty { get => _BOQty; set => Set(ref _BOQty, value); }
        /// <summary>
        /// PONotified and GRVNotified are non-null flags. A new object starts with both false
        /// unless they are set before submitting.
        /// </summary>
        private bool _PONotified;
        [Column(Storage = "_PONotified", CanBeNull = false)]
        public bool PONotified { get => _PONotified; set => Set(ref _PONotified, value); }
        private bool _GRVNotified;
        [Column(Storage = "_GRVNotified", CanBeNull = false)]
        public bool GRVNotified { get => _GRVNotified; set => Set(ref _GRVNotified, value); }
    }

    [Table(Name = "dbo.OrderHeader")]
    public partial class OrderHeader : Entity
    {
        /// <summary>
        /// Identity key. InsertPurchaseOrderHeader leaves it unset so the database assigns it, and
        /// clsFormView looks orders up by OrderNumber instead.
        /// </summary>
        private int _ID;
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID { get => _ID; set => Set(ref _ID, value); }
        /// <summary>
        /// OrderNumber is the working key: OrderLine rows carry the same text, and
        /// LoadPurchaseOrder reads both header and lines by it. No association between the two
        /// tables is declared.
        /// </summary>
        private string _OrderNumber;
        [Column(Storage = "_OrderNumber")]
        public string OrderNumber { get => _OrderNumber; set => Set(ref _OrderNumber, value); }
        /// <summary>
        /// SupplierNumber and SupplierName are both stored, so the order keeps the name it was
        /// saved with. LoadPurchaseOrder shows them joined by a space.
        /// </summary>
        private string _SupplierNumber;
        [Column(Storage = "_SupplierNumber")]
        public string SupplierNumber { get => _SupplierNumber; set => Set(ref _SupplierNumber, value); }
        private string _SupplierName;
        [Column(Storage = "_SupplierName")]
        public string SupplierName { get => _SupplierName; set => Set(ref _SupplierName, value); }
        /// <summary>
        /// Contact and the address columns are copied onto the order from
        /// InsertPurchaseOrderHeader's arguments, not read from Supplier.
        /// </summary>
        private string _Contact;
        [Column(Storage = "_Contact")]
        public string Contact { get => _Contact; set => Set(ref _Contact, value); }
        private string _Address1;
        [Column(Storage = "_Address1")]
        public string Address1 { get => _Address1; set => Set(ref _Address1, value); }
        private string _Address2;
        [Column(Storage = "_Address2")]
        public string Address2 { get => _Address2; set => Set(ref _Address2, value); }
        private string _Address3;
        [Column(Storage = "_Address3")]
        public string Address3 { get => _Address3; set => Set(ref _Address3, value); }
        private string _Address4;
        [Column(Storage = "_Address4")]
        public string Address4 { get => _Address4; set => Set(ref _Address4, value); }
        private string _AddressCode;
        [Column(Storage = "_AddressCode")]
        public string AddressCode { get => _AddressCode; set => Set(ref _AddressCode, value); }
        /// <summary>
        /// OrderUser and OrderType are free text, which LoadPurchaseOrder shows as User and Type.
        /// </summary>
        private string _OrderUser;
        [Column(Storage = "_OrderUser")]
        public string OrderUser { get => _OrderUser; set => Set(ref _OrderUser, value); }
        private string _OrderType;
        [Column(Storage = "_OrderType")]
        public string OrderType { get => _OrderType; set => Set(ref _OrderType, value); }
        /// <summary>
        /// OrderDate and DueDate are DateTime?, but InsertPurchaseOrderHeader takes non-null
        /// DateTime arguments, so rows written by it always have both dates.
        /// </summary>
        private DateTime? _OrderDate;
        [Column(Storage = "_OrderDate")]
        public DateTime? OrderDate { get => _OrderDate; set => Set(ref _OrderDate, value); }
        /// <summary>
        /// The totals are stored as given. Neither InsertPurchaseOrderHeader nor LoadPurchaseOrder
        /// derives them from the OrderLine rows.
        /// </summary>
        private double? _SubTotal;
        [Column(Storage = "_SubTotal")]
        public double? SubTotal { get => _SubTotal; set => Set(ref _SubTotal, value); }
        private double? _Discount;
        [Column(Storage = "_Discount")]
        public double? Discount { get => _Discount; set => Set(ref _Discount, value); }
        private double? _Exclusive;
        [Column(Storage = "_Exclusive")]
        public double? Exclusive { get => _Exclusive; set => Set(ref _Exclusive, value); }
        private double? _VAT;
        [Column(Storage = "_VAT")]
        public double? VAT { get => _VAT; set => Set(ref _VAT, value); }
        private double? _Inclusive;
        [Column(Storage = "_Inclusive")]
        public double? Inclusive { get => _Inclusive; set => Set(ref _Inclusive, value); }
        /// <summary>
        /// Warehouse is the order's warehouse as text, and each OrderLine also carries a Warehouse
        /// of its own.
        /// </summary>
        private string _Warehouse;
        [Column(Storage = "_Warehouse")]
        public string Warehouse { get => _Warehouse; set => Set(ref _Warehouse, value); }
        /// <summary>
        /// Vatable, Closed, Received, Cancelled and Printed are non-null flags, each set from a
        /// bool argument when the order is inserted.
        /// </summary>
        private bool _Vatable;
        [Column(Storage = "_Vatable", CanBeNull = false)]
        public bool Vatable { get => _Vatable; set => Set(ref _Vatable, value); }
        private bool _Closed;
        [Column(Storage = "_Closed", CanBeNull = false)]
        public bool Closed { get => _Closed; set => Set(ref _Closed, value); }
        private DateTime? _DueDate;
        [Column(Storage = "_DueDate")]
        public DateTime? DueDate { get => _DueDate; set => Set(ref _DueDate, value); }
        /// <summary>
        /// IsInternational goes with ForeignTotal, Currency and ExchangeRate. The mapping stores
        /// all four independently and derives none from another.
        /// </summary>
        private bool _IsInternational;
        [Column(Storage = "_IsInternational", CanBeNull = false)]
        public bool IsInternational { get => _IsInternational; set => Set(ref _IsInternational, value); }
        private double? _ForeignTotal;
        [Column(Storage = "_ForeignTotal")]
        public double? ForeignTotal { get => _ForeignTotal; set => Set(ref _ForeignTotal, value); }
        private string _Currency;
        [Column(Storage = "_Currency")]
        public string Currency { get => _Currency; set => Set(ref _Currency, value); }
        private double? _ExchangeRate;
        [Column(Storage = "_ExchangeRate")]
        public double? ExchangeRate { get => _ExchangeRate; set => Set(ref _ExchangeRate, value); }
        private bool _Received;
        [Column(Storage = "_Received", CanBeNull = false)]
        public bool Received { get => _Received; set => Set(ref _Received, value); }
        private bool _Cancelled;
        [Column(Storage = "_Cancelled", CanBeNull = false)]
        public bool Cancelled { get => _Cancelled; set => Set(ref _Cancelled, value); }
        private bool _Printed;
        [Column(Storage = "_Printed", CanBeNull = false)]
        public bool Printed { get => _Printed; set => Set(ref _Printed, value); }
    }

    [Table(Name = "dbo.OrderLine")]
    public partial class OrderLine : Entity
    {
        /// <summary>
        /// Identity key. LoadPurchaseOrder selects lines by OrderNumber, not by this key.
        /// </summary>
        private int _ID;
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID { get => _ID; set => Set(ref _ID, value); }
        /// <summary>
        /// OrderNumber ties the line to its OrderHeader by value only, and this mapping does not
        /// stop a line from existing without a matching header.
        /// </summary>
        private string _OrderNumber;
        [Column(Storage = "_OrderNumber")]
        public string OrderNumber { get => _OrderNumber; set => Set(ref _OrderNumber, value); }
        private string _PartNumber;
        [Column(Storage = "_PartNumber")]
        public string PartNumber { get => _PartNumber; set => Set(ref _PartNumber, value); }
        private string _Description;
        [Column(Storage = "_Description")]
        public string Description { get => _Description; set => Set(ref _Description, value); }
        /// <summary>
        /// Quantity, ReceivedQty, BOQty and OutstandingQty are double?. InsertPurchaseOrderLine
        /// always passes values, and LoadPurchaseOrder shows Quantity and ReceivedQty as Qty and
        /// Received.
        /// </summary>
        private double? _Quantity;
        [Column(Storage = "_Quantity")]
        public double? Quantity { get => _Quantity; set => Set(ref _Quantity, value); }
        private double? _ReceivedQty;
        [Column(Storage = "_ReceivedQty")]
        public double? ReceivedQty { get => _ReceivedQty; set => Set(ref _ReceivedQty, value); }
        private double? _BOQty;
        [Column(Storage = "_BOQty")]
        public double? BOQty { get => _BOQty; set => Set(ref _BOQty, value); }
        /// <summary>
        /// UnitPrice, Total and Discount are stored as the caller of InsertPurchaseOrderLine gives
        /// them. Nothing here checks that Total equals UnitPrice times Quantity.
        /// </summary>
        private double? _UnitPrice;
        [Column(Storage = "_UnitPrice")]
        public double? UnitPrice { get => _UnitPrice; set => Set(ref _UnitPrice, value); }
        private double? _Total;
        [Column(Storage = "_Total")]
        public double? Total { get => _Total; set => Set(ref _Total, value); }
        private double? _Discount;
        [Column(Storage = "_Discount")]
        public double? Discount { get => _Discount; set => Set(ref _Discount, value); }
        /// <summary>
        /// Warehouse and InventoryType are kept per line, so lines of one order can name different
        /// warehouses.
        /// </summary>
        private string _Warehouse;
        [Column(Storage = "_Warehouse")]
        public string Warehouse { get => _Warehouse; set => Set(ref _Warehouse, value); }
        private string _InventoryType;
        [Column(Storage = "_InventoryType")]
        public string InventoryType { get => _InventoryType; set => Set(ref _InventoryType, value); }
        private double? _OutstandingQty;
        [Column(Storage = "_OutstandingQty")]
        public double? OutstandingQty { get => _OutstandingQty; set => Set(ref _OutstandingQty, value); }
        /// <summary>
        /// Reference is free text per line, with no declared link to another table.
        /// </summary>
        private string _Reference;
        [Column(Storage = "_Reference")]
        public string Reference { get => _Reference; set => Set(ref _Reference, value); }
        /// <summary>
        /// TaxPercentage is stored per line as double?, so the line keeps the rate given at insert
        /// independently of TaxType.Percentage, which is decimal.
        /// </summary>
        private double? _TaxPercentage;
        [Column(Storage = "_TaxPercentage")]
        public double? TaxPercentage { get => _TaxPercentage; set => Set(ref _TaxPercentage, value); }
        /// <summary>
        /// Colour, Size and AliasItemcode appear in LoadPurchaseOrder's lines grid, but IsAlias
        /// does not.
        /// </summary>
        private bool _IsAlias;
        [Column(Storage = "_IsAlias", CanBeNull = false)]
        public bool IsAlias { get => _IsAlias; set => Set(ref _IsAlias, value); }
        private string _Colour;
        [Column(Storage = "_Colour")]
        public string Colour { get => _Colour; set => Set(ref _Colour, value); }
        private string _Size;
        [Column(Storage = "_Size")]
        public string Size { get => _Size; set => Set(ref _Size, value); }
        private string _AliasItemcode;
        [Column(Storage = "_AliasItemcode")]
        public string AliasItemcode { get => _AliasItemcode; set => Set(ref _AliasItemcode, value); }
    }

    [Table(Name = "dbo.GRVHeader")]
    public partial class GRVHeader : Entity
    {
        /// <summary>
        /// Identity key. LoadGRV finds the header by GRVNumber instead.
        /// </summary>
        private int _ID;
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID { get => _ID; set => Set(ref _ID, value); }
        /// <summary>
        /// GRVNumber joins header and lines, both through the GRVLines association below and
        /// through LoadGRV's direct query on GRVLine.
        /// </summary>
        private string _GRVNumber;
        [Column(Storage = "_GRVNumber")]
        public string GRVNumber { get => _GRVNumber; set => Set(ref _GRVNumber, value); }
        /// <summary>
        /// OrderNumber is text shown as Order in LoadGRV, and no association to OrderHeader is
        /// declared.
        /// </summary>
        private string _OrderNumber;
        [Column(Storage = "_OrderNumber")]
        public string OrderNumber { get => _OrderNumber; set => Set(ref _OrderNumber, value); }
        private string _SupplierNumber;
        [Column(Storage = "_SupplierNumber")]
        public string SupplierNumber { get => _SupplierNumber; set => Set(ref _SupplierNumber, value); }
        private string _SupplierName;
        [Column(Storage = "_SupplierName")]
        public string SupplierName { get => _SupplierName; set => Set(ref _SupplierName, value); }
        /// <summary>
        /// DeliveryDate and Total are nullable, and LoadGRV passes them to AddField unchanged.
        /// </summary>
        private DateTime? _DeliveryDate;
        [Column(Storage = "_DeliveryDate")]
        public DateTime? DeliveryDate { get => _DeliveryDate; set => Set(ref _DeliveryDate, value); }
        /// <summary>
        /// GRVType is free text, shown as Type in the view.
        /// </summary>
        private string _GRVType;
        [Column(Storage = "_GRVType")]
        public string GRVType { get => _GRVType; set => Set(ref _GRVType, value); }
        private double? _Total;
        [Column(Storage = "_Total")]
        public double? Total { get => _Total; set => Set(ref _Total, value); }
        /// <summary>
        /// This set is filled on first use with the GRVLine rows of the same GRVNumber. Assign in
        /// the setter swaps the contents and keeps this set object.
        /// </summary>
        private EntitySet<GRVLine> _GRVLines = new EntitySet<GRVLine>();
        [Association(Storage = "_GRVLines", ThisKey = "GRVNumber", OtherKey = "GRVNumber")]
        public EntitySet<GRVLine> GRVLines { get => _GRVLines; set => _GRVLines.Assign(value); }
    }

    [Table(Name = "dbo.GRVLine")]
    public partial class GRVLine : Entity
    {
        private int _ID;
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID { get => _ID; set => Set(ref _ID, value); }
        /// <summary>
        /// GRVNumber is the OtherKey of GRVHeader's association.
        /// </summary>
        private string _GRVNumber;
        [Column(Storage = "_GRVNumber")]
        public string GRVNumber { get => _GRVNumber; set => Set(ref _GRVNumber, value); }
        private string _PartNumber;
        [Column(Storage = "_PartNumber")]
        public string PartNumber { get => _PartNumber; set => Set(ref _PartNumber, value); }
        private string _Description;
        [Column(Storage = "_Description")]
        public string Description { get => _Description; set => Set(ref _Description, value); }
        /// <summary>
        /// Qty is named differently from Quantity on OrderLine and InvoiceLine, which is why
        /// LoadGRV's grid spec lists it without a rename.
        /// </summary>
        private double? _Qty;
        [Column(Storage = "_Qty")]
        public double? Qty { get => _Qty; set => Set(ref _Qty, value); }
        private double? _UnitPrice;
        [Column(Storage = "_UnitPrice")]
        public double? UnitPrice { get => _UnitPrice; set => Set(ref _UnitPrice, value); }
        private double? _Total;
        [Column(Storage = "_Total")]
        public double? Total { get => _Total; set => Set(ref _Total, value); }
        /// <summary>
        /// GRVLine has AliasItemcode but no IsAlias, Colour or Size columns, so a GRV line records
        /// only which alias it was.
        /// </summary>
        private string _AliasItemcode;
        [Column(Storage = "_AliasItemcode")]
        public string AliasItemcode { get => _AliasItemcode; set => Set(ref _AliasItemcode, value); }
    }

    [Table(Name = "dbo.InvoiceHeader")]
    public partial class InvoiceHeader : Entity
    {
        /// <summary>
        /// Identity key. frmInvoiceN leaves it to the database and uses the number from NumberPool
        /// as the business key.
        /// </summary>
        private int _ID;
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID { get => _ID; set => Set(ref _ID, value); }
        /// <summary>
        /// InvoiceNumber is the text frmInvoiceN takes from NumberPool and repeats on every
        /// InvoiceLine. LoadInvoice reads header and lines by it.
        /// </summary>
        private string _InvoiceNumber;
        [Column(Storage = "_InvoiceNumber")]
        public string InvoiceNumber { get => _InvoiceNumber; set => Set(ref _InvoiceNumber, value); }
        /// <summary>
        /// frmInvoiceN sets InvoiceDate from DateTime.Now, the local clock, at posting.
        /// </summary>
        private DateTime? _InvoiceDate;
        [Column(Storage = "_InvoiceDate")]
        public DateTime? InvoiceDate { get => _InvoiceDate; set => Set(ref _InvoiceDate, value); }
        private string _CustomerNumber;
        [Column(Storage = "_CustomerNumber")]
        public string CustomerNumber { get => _CustomerNumber; set => Set(ref _CustomerNumber, value); }
        /// <summary>
        /// CustomerName is copied from the backorder at posting, not looked up from Customer.
        /// </summary>
        private string _CustomerName;
        [Column(Storage = "_CustomerName")]
        public string CustomerName { get => _CustomerName; set => Set(ref _CustomerName, value); }
        /// <summary>
        /// QuoteNumber holds the backorder number on invoices of type Backorders, and LoadInvoice
        /// shows it as Reference.
        /// </summary>
        private string _QuoteNumber;
        [Column(Storage = "_QuoteNumber")]
        public string QuoteNumber { get => _QuoteNumber; set => Set(ref _QuoteNumber, value); }
        /// <summary>
        /// InvoiceType stores the enum name as text, so a backorder invoice holds the word
        /// Backorders.
        /// </summary>
        private string _InvoiceType;
        [Column(Storage = "_InvoiceType")]
        public string InvoiceType { get => _InvoiceType; set => Set(ref _InvoiceType, value); }
        private string _Notes;
        [Column(Storage = "_Notes")]
        public string Notes { get => _Notes; set => Set(ref _Notes, value); }
        private string _InvoiceUser;
        [Column(Storage = "_InvoiceUser")]
        public string InvoiceUser { get => _InvoiceUser; set => Set(ref _InvoiceUser, value); }
        /// <summary>
        /// SubTotal, VAT and Inclusive are sums of the items' exclusive amounts, VAT and both
        /// together, each rounded to 2 places. Items of 100 + 15 and 200 + 30 give 300, 45 and 345.
        /// </summary>
        private double? _SubTotal;
        [Column(Storage = "_SubTotal")]
        public double? SubTotal { get => _SubTotal; set => Set(ref _SubTotal, value); }
        private double? _VAT;
        [Column(Storage = "_VAT")]
        public double? VAT { get => _VAT; set => Set(ref _VAT, value); }
        private double? _Inclusive;
        [Column(Storage = "_Inclusive")]
        public double? Inclusive { get => _Inclusive; set => Set(ref _Inclusive, value); }
        /// <summary>
        /// frmInvoiceN sets TransactionClosed to true when it creates the invoice and sets
        /// ClosedDate at the same posting. LoadInvoice shows it as Closed.
        /// </summary>
        private bool _TransactionClosed;
        [Column(Storage = "_TransactionClosed", CanBeNull = false)]
        public bool TransactionClosed { get => _TransactionClosed; set => Set(ref _TransactionClosed, value); }
        private DateTime? _ClosedDate;
        [Column(Storage = "_ClosedDate")]
        public DateTime? ClosedDate { get => _ClosedDate; set => Set(ref _ClosedDate, value); }
    }

    [Table(Name = "dbo.InvoiceLine")]
    public partial class InvoiceLine : Entity
    {
        private int _ID;
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID { get => _ID; set => Set(ref _ID, value); }
        /// <summary>
        /// InvoiceNumber links the line to its header by value, and no association is declared.
        /// </summary>
        private string _InvoiceNumber;
        [Column(Storage = "_InvoiceNumber")]
        public string InvoiceNumber { get => _InvoiceNumber; set => Set(ref _InvoiceNumber, value); }
        private string _PartNumber;
        [Column(Storage = "_PartNumber")]
        public string PartNumber { get => _PartNumber; set => Set(ref _PartNumber, value); }
        private string _Description;
        [Column(Storage = "_Description")]
        public string Description { get => _Description; set => Set(ref _Description, value); }
        /// <summary>
        /// Quantity is the backorder line's received-but-uninvoiced quantity, such as 2 when 5 were
        /// received and 3 already invoiced.
        /// </summary>
        private double? _Quantity;
        [Column(Storage = "_Quantity")]
        public double? Quantity { get => _Quantity; set => Set(ref _Quantity, value); }
        /// <summary>
        /// UnitPrice is rounded separately from Total, so the two need not multiply out. A
        /// DiscountedTotal of 10 over 3 units gives UnitPrice 3.33 but Total 10.
        /// </summary>
        private double? _UnitPrice;
        [Column(Storage = "_UnitPrice")]
        public double? UnitPrice { get => _UnitPrice; set => Set(ref _UnitPrice, value); }
        /// <summary>
        /// Total is inclusive of VAT on retail backorders and exclusive on wholesale ones, because
        /// frmInvoiceN copies the line total as priced. The VAT split is kept only on the header.
        /// </summary>
        private double? _Total;
        [Column(Storage = "_Total")]
        public double? Total { get => _Total; set => Set(ref _Total, value); }
        /// <summary>
        /// IsAlias and AliasItemcode are copied from the backorder line, and LoadInvoice shows
        /// AliasItemcode as Alias.
        /// </summary>
        private bool _IsAlias;
        [Column(Storage = "_IsAlias", CanBeNull = false)]
        public bool IsAlias { get => _IsAlias; set => Set(ref _IsAlias, value); }
        private string _AliasItemcode;
        [Column(Storage = "_AliasItemcode")]
        public string AliasItemcode { get => _AliasItemcode; set => Set(ref _AliasItemcode, value); }
    }

    [Table(Name = "dbo.Customer")]
    public partial class Customer : Entity
    {
        /// <summary>
        /// ID is the value frmMaintain hands back in PubClass.CUSTId, and that form uses 0 there to
        /// mean no customer was chosen.
        /// </summary>
        private int _ID;
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID { get => _ID; set => Set(ref _ID, value); }
        /// <summary>
        /// CustomerNumber is the lookup key for LoadCustomer and CustomerCommDL.GetCustCell. The
        /// mapping does not make it unique, so both take the first match.
        /// </summary>
        private string _CustomerNumber;
        [Column(Storage = "_CustomerNumber")]
        public string CustomerNumber { get => _CustomerNumber; set => Set(ref _CustomerNumber, value); }
        /// <summary>
        /// Title, Initial and CustomerName are kept apart. LoadCustomer joins them with spaces, and
        /// frmMaintain sorts by CustomerName.
        /// </summary>
        private string _Title;
        [Column(Storage = "_Title")]
        public string Title { get => _Title; set => Set(ref _Title, value); }
        private string _Initial;
        [Column(Storage = "_Initial")]
        public string Initial { get => _Initial; set => Set(ref _Initial, value); }
        private string _CustomerName;
        [Column(Storage = "_CustomerName")]
        public string CustomerName { get => _CustomerName; set => Set(ref _CustomerName, value); }
        private string _Address1;
        [Column(Storage = "_Address1")]
        public string Address1 { get => _Address1; set => Set(ref _Address1, value); }
        private string _Address2;
        [Column(Storage = "_Address2")]
        public string Address2 { get => _Address2; set => Set(ref _Address2, value); }
        private string _Address3;
        [Column(Storage = "_Address3")]
        public string Address3 { get => _Address3; set => Set(ref _Address3, value); }
        private string _Address4;
        [Column(Storage = "_Address4")]
        public string Address4 { get => _Address4; set => Set(ref _Address4, value); }
        private string _AddressCode;
        [Column(Storage = "_AddressCode")]
        public string AddressCode { get => _AddressCode; set => Set(ref _AddressCode, value); }
        /// <summary>
        /// Cell may be null, and GetCustCell turns that into an empty string.
        /// </summary>
        private string _Cell;
        [Column(Storage = "_Cell")]
        public string Cell { get => _Cell; set => Set(ref _Cell, value); }
        private string _Email;
        [Column(Storage = "_Email")]
        public string Email { get => _Email; set => Set(ref _Email, value); }
        /// <summary>
        /// IsWholesale and Vatable are bool? here, while the backorder's IsWholesale is a plain
        /// bool, so null is a third state only on the customer.
        /// </summary>
        private bool? _IsWholesale;
        [Column(Storage = "_IsWholesale")]
        public bool? IsWholesale { get => _IsWholesale; set => Set(ref _IsWholesale, value); }
        private bool? _Vatable;
        [Column(Storage = "_Vatable")]
        public bool? Vatable { get => _Vatable; set => Set(ref _Vatable, value); }
    }

    [Table(Name = "dbo.Inventory")]
    public partial class Inventory : Entity
    {
        /// <summary>
        /// Identity key. LoadInventory finds items by ItemCode.
        /// </summary>
        private int _ID;
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID { get => _ID; set => Set(ref _ID, value); }
        /// <summary>
        /// ItemCode is the key the views use for the item and for its rows in InventoryWarehouse
        /// and InventoryAlias. No associations are declared between them.
        /// </summary>
        private string _ItemCode;
        [Column(Storage = "_ItemCode")]
        public string ItemCode { get => _ItemCode; set => Set(ref _ItemCode, value); }
        private string _Description;
        [Column(Storage = "_Description")]
        public string Description { get => _Description; set => Set(ref _Description, value); }
        private string _ItemType;
        [Column(Storage = "_ItemType")]
        public string ItemType { get => _ItemType; set => Set(ref _ItemType, value); }
        private string _SupplierNumber;
        [Column(Storage = "_SupplierNumber")]
        public string SupplierNumber { get => _SupplierNumber; set => Set(ref _SupplierNumber, value); }
        private string _Warehouse;
        [Column(Storage = "_Warehouse")]
        public string Warehouse { get => _Warehouse; set => Set(ref _Warehouse, value); }
        /// <summary>
        /// TaxType, the prices and LastReceivedCost are nullable text and doubles that
        /// LoadInventory passes to AddField unchanged.
        /// </summary>
        private string _TaxType;
        [Column(Storage = "_TaxType")]
        public string TaxType { get => _TaxType; set => Set(ref _TaxType, value); }
        private double? _RetailPrice;
        [Column(Storage = "_RetailPrice")]
        public double? RetailPrice { get => _RetailPrice; set => Set(ref _RetailPrice, value); }
        private double? _WholesalePrice;
        [Column(Storage = "_WholesalePrice")]
        public double? WholesalePrice { get => _WholesalePrice; set => Set(ref _WholesalePrice, value); }
        private double? _LastReceivedCost;
        [Column(Storage = "_LastReceivedCost")]
        public double? LastReceivedCost { get => _LastReceivedCost; set => Set(ref _LastReceivedCost, value); }
        /// <summary>
        /// OnOrderQty here is one figure for the whole item, while InventoryWarehouse keeps an
        /// OnOrderQty per warehouse. The mapping does not keep the two in step.
        /// </summary>
        private double? _OnOrderQty;
        [Column(Storage = "_OnOrderQty")]
        public double? OnOrderQty { get => _OnOrderQty; set => Set(ref _OnOrderQty, value); }
        private bool _IsSerialItem;
        [Column(Storage = "_IsSerialItem", CanBeNull = false)]
        public bool IsSerialItem { get => _IsSerialItem; set => Set(ref _IsSerialItem, value); }
        private bool _NotTally;
        [Column(Storage = "_NotTally", CanBeNull = false)]
        public bool NotTally { get => _NotTally; set => Set(ref _NotTally, value); }
    }

    [Table(Name = "dbo.InventoryWarehouse")]
    public partial class InventoryWarehouse : Entity
    {
        private int _ID;
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID { get => _ID; set => Set(ref _ID, value); }
        /// <summary>
        /// One row per item and warehouse. ItemCode and Warehouse are plain text and are not
        /// declared unique together.
        /// </summary>
        private string _ItemCode;
        [Column(Storage = "_ItemCode")]
        public string ItemCode { get => _ItemCode; set => Set(ref _ItemCode, value); }
        private string _Warehouse;
        [Column(Storage = "_Warehouse")]
        public string Warehouse { get => _Warehouse; set => Set(ref _Warehouse, value); }
        /// <summary>
        /// OnHandQty and OnOrderQty are nullable, and LoadInventory lists them under On Hand and On
        /// Order.
        /// </summary>
        private double? _OnHandQty;
        [Column(Storage = "_OnHandQty")]
        public double? OnHandQty { get => _OnHandQty; set => Set(ref _OnHandQty, value); }
        private double? _OnOrderQty;
        [Column(Storage = "_OnOrderQty")]
        public double? OnOrderQty { get => _OnOrderQty; set => Set(ref _OnOrderQty, value); }
    }

    [Table(Name = "dbo.InventoryAlias")]
    public partial class InventoryAlias : Entity
    {
        private int _ID;
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID { get => _ID; set => Set(ref _ID, value); }
        /// <summary>
        /// ItemCode is the parent item, which GetItemAliases and LoadInventory use to select an
        /// item's aliases.
        /// </summary>
        private string _ItemCode;
        [Column(Storage = "_ItemCode")]
        public string ItemCode { get => _ItemCode; set => Set(ref _ItemCode, value); }
        /// <summary>
        /// Alias is the variant's own code. GetAlias looks it up alone, so an alias code under two
        /// items returns whichever row the database gives first.
        /// </summary>
        private string _Alias;
        [Column(Storage = "_Alias")]
        public string Alias { get => _Alias; set => Set(ref _Alias, value); }
        /// <summary>
        /// Colour and Size are free text, which frmSelectAliases shows after the alias separated by
        /// three spaces.
        /// </summary>
        private string _Colour;
        [Column(Storage = "_Colour")]
        public string Colour { get => _Colour; set => Set(ref _Colour, value); }
        private string _Size;
        [Column(Storage = "_Size")]
        public string Size { get => _Size; set => Set(ref _Size, value); }
    }

    [Table(Name = "dbo.Supplier")]
    public partial class Supplier : Entity
    {
        private int _ID;
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID { get => _ID; set => Set(ref _ID, value); }
        /// <summary>
        /// SuppNameList, which frmSelectSupplier reads, has properties with these same two names,
        /// SupplierNumber and Name.
        /// </summary>
        private string _SupplierNumber;
        [Column(Storage = "_SupplierNumber")]
        public string SupplierNumber { get => _SupplierNumber; set => Set(ref _SupplierNumber, value); }
        private string _Name;
        [Column(Storage = "_Name")]
        public string Name { get => _Name; set => Set(ref _Name, value); }
        private string _Address1;
        [Column(Storage = "_Address1")]
        public string Address1 { get => _Address1; set => Set(ref _Address1, value); }
        private string _Address2;
        [Column(Storage = "_Address2")]
        public string Address2 { get => _Address2; set => Set(ref _Address2, value); }
        private string _Address3;
        [Column(Storage = "_Address3")]
        public string Address3 { get => _Address3; set => Set(ref _Address3, value); }
        private string _Address4;
        [Column(Storage = "_Address4")]
        public string Address4 { get => _Address4; set => Set(ref _Address4, value); }
        private string _AddressCode;
        [Column(Storage = "_AddressCode")]
        public string AddressCode { get => _AddressCode; set => Set(ref _AddressCode, value); }
        /// <summary>
        /// Vatable, IsInternational and Currency share names with OrderHeader columns, but the
        /// mapping copies nothing between the two tables.
        /// </summary>
        private bool _Vatable;
        [Column(Storage = "_Vatable", CanBeNull = false)]
        public bool Vatable { get => _Vatable; set => Set(ref _Vatable, value); }
        private bool _IsInternational;
        [Column(Storage = "_IsInternational", CanBeNull = false)]
        public bool IsInternational { get => _IsInternational; set => Set(ref _IsInternational, value); }
        private string _Currency;
        [Column(Storage = "_Currency")]
        public string Currency { get => _Currency; set => Set(ref _Currency, value); }
    }

    [Table(Name = "dbo.Users")]
    public partial class User : Entity
    {
        private int _ID;
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID { get => _ID; set => Set(ref _ID, value); }
        /// <summary>
        /// GetUserDefaultBranchCode compares Username with PubClass.PUserName. The mapping does not
        /// make it unique, so that lookup takes the first match.
        /// </summary>
        private string _Username;
        [Column(Storage = "_Username")]
        public string Username { get => _Username; set => Set(ref _Username, value); }
        private string _DefaultWarehouse;
        [Column(Storage = "_DefaultWarehouse")]
        public string DefaultWarehouse { get => _DefaultWarehouse; set => Set(ref _DefaultWarehouse, value); }
        /// <summary>
        /// BranchCode matches Branch.BranchCode by value only. When it is null,
        /// GetUserDefaultBranchCode returns null.
        /// </summary>
        private string _BranchCode;
        [Column(Storage = "_BranchCode")]
        public string BranchCode { get => _BranchCode; set => Set(ref _BranchCode, value); }
        /// <summary>
        /// Active and the permission flags below are non-null bools, so a new User object starts
        /// with all of them false.
        /// </summary>
        private bool _Active;
        [Column(Storage = "_Active", CanBeNull = false)]
        public bool Active { get => _Active; set => Set(ref _Active, value); }
        private bool _IsSupervisor;
        [Column(Storage = "_IsSupervisor", CanBeNull = false)]
        public bool IsSupervisor { get => _IsSupervisor; set => Set(ref _IsSupervisor, value); }
        private bool _IsMaster;
        [Column(Storage = "_IsMaster", CanBeNull = false)]
        public bool IsMaster { get => _IsMaster; set => Set(ref _IsMaster, value); }
        /// <summary>
        /// InvoiceMax is a non-null double, so every user row carries a value, and a new object
        /// starts at 0.
        /// </summary>
        private double _InvoiceMax;
        [Column(Storage = "_InvoiceMax", CanBeNull = false)]
        public double InvoiceMax { get => _InvoiceMax; set => Set(ref _InvoiceMax, value); }
        private bool _InvoicePriceOverride;
        [Column(Storage = "_InvoicePriceOverride", CanBeNull = false)]
        public bool InvoicePriceOverride { get => _InvoicePriceOverride; set => Set(ref _InvoicePriceOverride, value); }
        private bool _InvoiceDiscount;
        [Column(Storage = "_InvoiceDiscount", CanBeNull = false)]
        public bool InvoiceDiscount { get => _InvoiceDiscount; set => Set(ref _InvoiceDiscount, value); }
        private bool _PurchaseOrderNew;
        [Column(Storage = "_PurchaseOrderNew", CanBeNull = false)]
        public bool PurchaseOrderNew { get => _PurchaseOrderNew; set => Set(ref _PurchaseOrderNew, value); }
    }

    [Table(Name = "dbo.Branch")]
    public partial class Branch : Entity
    {
        private int _ID;
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID { get => _ID; set => Set(ref _ID, value); }
        /// <summary>
        /// BranchCode is the only data column. GetBranchList returns the codes sorted, and a
        /// duplicated code would appear twice.
        /// </summary>
        private string _BranchCode;
        [Column(Storage = "_BranchCode")]
        public string BranchCode { get => _BranchCode; set => Set(ref _BranchCode, value); }
    }

    [Table(Name = "dbo.Parameter")]
    public partial class Parameter : Entity
    {
        /// <summary>
        /// Mapped like the other tables, with nothing here limiting the table to a single row.
        /// </summary>
        private int _ID;
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID { get => _ID; set => Set(ref _ID, value); }
        private string _CompanyName;
        [Column(Storage = "_CompanyName")]
        public string CompanyName { get => _CompanyName; set => Set(ref _CompanyName, value); }
        private bool _BranchesEnabled;
        [Column(Storage = "_BranchesEnabled", CanBeNull = false)]
        public bool BranchesEnabled { get => _BranchesEnabled; set => Set(ref _BranchesEnabled, value); }
        /// <summary>
        /// The BO, PO and Invoice numbering each have a nullable text prefix column and a non-null
        /// int counter column.
        /// </summary>
        private string _BOPrefix;
        [Column(Storage = "_BOPrefix")]
        public string BOPrefix { get => _BOPrefix; set => Set(ref _BOPrefix, value); }
        private int _BONumber;
        [Column(Storage = "_BONumber", CanBeNull = false)]
        public int BONumber { get => _BONumber; set => Set(ref _BONumber, value); }
        private string _POPrefix;
        [Column(Storage = "_POPrefix")]
        public string POPrefix { get => _POPrefix; set => Set(ref _POPrefix, value); }
        private int _PONumber;
        [Column(Storage = "_PONumber", CanBeNull = false)]
        public int PONumber { get => _PONumber; set => Set(ref _PONumber, value); }
        private string _InvoicePrefix;
        [Column(Storage = "_InvoicePrefix")]
        public string InvoicePrefix { get => _InvoicePrefix; set => Set(ref _InvoicePrefix, value); }
        private int _InvoiceNumber;
        [Column(Storage = "_InvoiceNumber", CanBeNull = false)]
        public int InvoiceNumber { get => _InvoiceNumber; set => Set(ref _InvoiceNumber, value); }
    }

    [Table(Name = "dbo.PoolNumber")]
    public partial class PoolNumber : Entity
    {
        /// <summary>
        /// PoolField, not ID, is this table's identity key, filled in by the database on insert.
        /// </summary>
        private int _PoolField;
        [Column(Storage = "_PoolField", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int PoolField { get => _PoolField; set => Set(ref _PoolField, value); }
        /// <summary>
        /// NumberType and Number are text. Used and Reserved are separate non-null flags, so a row
        /// can carry either, both or neither.
        /// </summary>
        private string _NumberType;
        [Column(Storage = "_NumberType")]
        public string NumberType { get => _NumberType; set => Set(ref _NumberType, value); }
        private string _Number;
        [Column(Storage = "_Number")]
        public string Number { get => _Number; set => Set(ref _Number, value); }
        private bool _Used;
        [Column(Storage = "_Used", CanBeNull = false)]
        public bool Used { get => _Used; set => Set(ref _Used, value); }
        private bool _Reserved;
        [Column(Storage = "_Reserved", CanBeNull = false)]
        public bool Reserved { get => _Reserved; set => Set(ref _Reserved, value); }
    }

    [Table(Name = "dbo.UserTask")]
    public partial class UserTask : Entity
    {
        private int _ID;
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID { get => _ID; set => Set(ref _ID, value); }
        /// <summary>
        /// TransactionType and TransactionNumber are plain text with no declared association to any
        /// table.
        /// </summary>
        private string _TransactionType;
        [Column(Storage = "_TransactionType")]
        public string TransactionType { get => _TransactionType; set => Set(ref _TransactionType, value); }
        private string _TransactionNumber;
        [Column(Storage = "_TransactionNumber")]
        public string TransactionNumber { get => _TransactionNumber; set => Set(ref _TransactionNumber, value); }
        private string _Name;
        [Column(Storage = "_Name")]
        public string Name { get => _Name; set => Set(ref _Name, value); }
        private string _Subject;
        [Column(Storage = "_Subject")]
        public string Subject { get => _Subject; set => Set(ref _Subject, value); }
        private string _Details;
        [Column(Storage = "_Details")]
        public string Details { get => _Details; set => Set(ref _Details, value); }
        /// <summary>
        /// CreatedBy is text and CreatedDate is nullable. Completed is a non-null flag here, unlike
        /// the nullable Completed on InventoryBackOrder.
        /// </summary>
        private string _CreatedBy;
        [Column(Storage = "_CreatedBy")]
        public string CreatedBy { get => _CreatedBy; set => Set(ref _CreatedBy, value); }
        private DateTime? _CreatedDate;
        [Column(Storage = "_CreatedDate")]
        public DateTime? CreatedDate { get => _CreatedDate; set => Set(ref _CreatedDate, value); }
        private bool _Completed;
        [Column(Storage = "_Completed", CanBeNull = false)]
        public bool Completed { get => _Completed; set => Set(ref _Completed, value); }
    }

    [Table(Name = "dbo.TaskRecipient")]
    public partial class TaskRecipient : Entity
    {
        private int _ID;
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID { get => _ID; set => Set(ref _ID, value); }
        /// <summary>
        /// TaskID is a non-null int with no declared association, and nothing marks it unique, so
        /// many recipient rows can share one value.
        /// </summary>
        private int _TaskID;
        [Column(Storage = "_TaskID", CanBeNull = false)]
        public int TaskID { get => _TaskID; set => Set(ref _TaskID, value); }
        /// <summary>
        /// Username is text compared by value, with no declared link to Users.
        /// </summary>
        private string _Username;
        [Column(Storage = "_Username")]
        public string Username { get => _Username; set => Set(ref _Username, value); }
    }
}
