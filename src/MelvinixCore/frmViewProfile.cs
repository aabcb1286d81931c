/*
 * Shows one customer read-only: on load, the base form runs the loader, which fills the form from
 * CustNumber as it is then set.
 */
namespace MelvinixCore
{
    /// <summary>The read-only view of a customer's record.</summary>
    public class frmViewProfile : frmRecordView
    {
        public bool IsCustomer = true;
        public string CustNumber = "";

        public frmViewProfile()
        {
            Name = "frmViewProfile";
            Loader = f => clsFormView.LoadCustomer(f, CustNumber);
        }
    }
}
