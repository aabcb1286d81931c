/*
 * Maps rows of dbo.TaxType for LINQ to SQL, pairing a tax code with its percentage. Every property
 * setter goes through the Set helper of the Entity base class instead of writing its field
 * directly.
 */
using System.Data.Linq.Mapping;
using MelvinixDataLib;

namespace MelvinixAccount.Classes.TaxTypes
{
    /// <summary>A tax type and its percentage; the session holds the user's list in PubClass.MyTaxTypes.</summary>
    [Table(Name = "dbo.TaxType")]
    public partial class TaxType : Entity
    {
        private int _ID;
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID { get => _ID; set => Set(ref _ID, value); }
        private string _TaxCode;
        [Column(Storage = "_TaxCode")]
        public string TaxCode { get => _TaxCode; set => Set(ref _TaxCode, value); }
        /// <summary>
        /// Percentage is a non-null decimal, whereas OrderLine.TaxPercentage and the invoice
        /// amounts are double?.
        /// </summary>
        private decimal _Percentage;
        [Column(Storage = "_Percentage", CanBeNull = false)]
        public decimal Percentage { get => _Percentage; set => Set(ref _Percentage, value); }
    }
}
