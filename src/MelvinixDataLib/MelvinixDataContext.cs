/*
 * Every table property calls GetTable, so all queries on one context share its connection and
 * change tracking. Entity classes are mapped through their attributes by the single static
 * AttributeMappingSource. Each new context builds a new connection from App.config. The callers
 * create a short-lived context per operation inside a using block.
 */
using System.Configuration;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace MelvinixDataLib
{
    /// <summary>
    /// The program's LINQ to SQL data context. It opens the connection named "Melvinix" in
    /// App.config through the ADO.NET provider that the connection string's providerName names.
    /// </summary>
    public partial class MelvinixDataContext : DataContext
    {
        /// <summary>
        /// Static, so every context shares the mapping source instead of building its own.
        /// </summary>
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        public MelvinixDataContext() : base(OpenConnection(), mappingSource)
        {
        }

        private static DbConnection OpenConnection()
        {
            // The "Melvinix" entry must exist, because the next line reads its ProviderName
            // straight away.
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["Melvinix"];
            // The provider named in providerName must be registered with DbProviderFactories, or
            // GetFactory throws. The connection is only created and given its string here; the
            // DataContext opens it when a query runs.
            DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
            connection.ConnectionString = settings.ConnectionString;
            return connection;
        }

        /// <summary>
        /// GetTable returns this context's table for the entity type. Queries on it run only when
        /// they are enumerated, so they must finish before the context is disposed.
        /// </summary>
        public Table<InventoryBackOrder> InventoryBackOrders => GetTable<InventoryBackOrder>();
        public Table<InventoryBackOrderLine> InventoryBackOrderLines => GetTable<InventoryBackOrderLine>();
        public Table<OrderLineBO> OrderLineBOs => GetTable<OrderLineBO>();
        public Table<OrderHeader> OrderHeaders => GetTable<OrderHeader>();
        public Table<OrderLine> OrderLines => GetTable<OrderLine>();
        public Table<GRVHeader> GRVHeaders => GetTable<GRVHeader>();
        public Table<GRVLine> GRVLines => GetTable<GRVLine>();
        public Table<InvoiceHeader> InvoiceHeaders => GetTable<InvoiceHeader>();
        public Table<InvoiceLine> InvoiceLines => GetTable<InvoiceLine>();
        public Table<Customer> Customers => GetTable<Customer>();
        public Table<Inventory> Inventories => GetTable<Inventory>();
        public Table<InventoryWarehouse> InventoryWarehouses => GetTable<InventoryWarehouse>();
        public Table<InventoryAlias> InventoryAliases => GetTable<InventoryAlias>();
        public Table<Supplier> Suppliers => GetTable<Supplier>();
        public Table<User> Users => GetTable<User>();
        public Table<MelvinixAccount.Classes.TaxTypes.TaxType> TaxTypes => GetTable<MelvinixAccount.Classes.TaxTypes.TaxType>();
        public Table<Branch> Branches => GetTable<Branch>();
        public Table<Parameter> Parameters => GetTable<Parameter>();
        public Table<PoolNumber> PoolNumbers => GetTable<PoolNumber>();
        public Table<UserTask> UserTasks => GetTable<UserTask>();
        public Table<TaskRecipient> TaskRecipients => GetTable<TaskRecipient>();
    }
}
