/*
 * Shared harness for the form tests. Each test object gets its own temporary DataDirectory, signs
 * in, sends XtraMessageBox through a recording hook and seeds suppliers, customers, items and
 * aliases. Static helpers store backorders, pump the message loop and answer modal dialogs from a
 * timer. Controls are driven by reflection: private fields through Get, mouse clicks through
 * DataGridView's protected handlers, and keys through PreProcessMessage and WndProc. Dispose
 * clears the hook and disposes every open form. Parallel runs are off because the tests share
 * process-wide state: DataDirectory, Application.OpenForms and the message box hook.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MelvinixDataLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DorroNia.Tests
{
    /// <summary>
    /// Each test class starts on a fresh database file made from the schema, signed in as the
    /// App.config user (as the program's start does), with a few suppliers, customers and items.
    /// Message boxes are answered Yes/OK and recorded.
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        /// <summary>
        /// The text of every message box answered by the hook, in the order shown.
        /// </summary>
        protected readonly List<string> Messages = new List<string>();

        protected TestBase()
        {
            // xUnit creates a new test-class instance for each test, so every test gets a new
            // folder.
            string Folder = Path.Combine(Path.GetTempPath(), "dorronia-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            // Set before the first data context below is created.
            AppDomain.CurrentDomain.SetData("DataDirectory", Folder);
            Program.SignIn(System.Configuration.ConfigurationManager.AppSettings["UserName"]);
            // Questions are told apart by a final "?": "Delete this line?" gets Yes, while
            // "Purchase Order Created" gets OK.
            XtraMessageBox.Answer = (Text, Caption) => { Messages.Add(Text); return Text.EndsWith("?") ? DialogResult.Yes : DialogResult.OK; };
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                // SUP1 is vatable and SUP2 is not; ITEM1's last received cost of 80 is the price
                // its purchase orders use.
                FDC.Suppliers.InsertAllOnSubmit(new[]
                {
                    new Supplier { SupplierNumber = "SUP1", Name = "Acme Supplies", Address1 = "1 Main Rd", Vatable = true, Currency = "ZAR" },
                    new Supplier { SupplierNumber = "SUP2", Name = "Bolt Traders", Address1 = "2 Side St", Vatable = false, Currency = "ZAR" },
                });
                FDC.Customers.InsertAllOnSubmit(new[]
                {
                    new Customer { CustomerNumber = "C001", Title = "Mr", Initial = "J", CustomerName = "Smith", Address1 = "3 High St", Cell = "082 555 1234", Email = "smith@example.com", IsWholesale = false, Vatable = true },
                    new Customer { CustomerNumber = "C002", Title = "Ms", Initial = "A", CustomerName = "Trade", Cell = "083 111 2222", IsWholesale = true, Vatable = true },
                    new Customer { CustomerNumber = "C003", Title = "Dr", Initial = "K", CustomerName = "Export", Cell = "084 000 1111", IsWholesale = true, Vatable = false },
                });
                FDC.Inventories.InsertAllOnSubmit(new[]
                {
                    new Inventory { ItemCode = "ITEM1", Description = "Kettle", SupplierNumber = "SUP1", Warehouse = "001", ItemType = "STOCK", TaxType = "S", RetailPrice = 115, WholesalePrice = 100, LastReceivedCost = 80 },
                    new Inventory { ItemCode = "ITEM2", Description = "Toaster", SupplierNumber = "0", Warehouse = "001", ItemType = "STOCK", TaxType = "S", RetailPrice = 230, WholesalePrice = 200, LastReceivedCost = 150 },
                    new Inventory { ItemCode = "ITEM3", Description = "Shirt", SupplierNumber = "SUP2", Warehouse = "001", ItemType = "STOCK", TaxType = "Z", RetailPrice = 50, WholesalePrice = 40, LastReceivedCost = 25 },
                });
                FDC.InventoryAliases.InsertAllOnSubmit(new[]
                {
                    new InventoryAlias { ItemCode = "ITEM3", Alias = "ITEM3-R", Colour = "Red", Size = "M" },
                    new InventoryAlias { ItemCode = "ITEM3", Alias = "ITEM3-B", Colour = "Blue", Size = "L" },
                });
                FDC.SubmitChanges();
            }
        }

        public virtual void Dispose()
        {
            // Clears the hook so later message boxes no longer write into this instance's list.
            XtraMessageBox.Answer = null;
            // Copied to a list first because disposing a form removes it from OpenForms during the
            // loop.
            foreach (Form F in Application.OpenForms.Cast<Form>().ToList()) F.Dispose();
        }

        /// <summary>Stores a backorder with its lines, as a saved one.</summary>
        protected static InventoryBackOrder AddBO(string Number, DateTime BODate, string Customer = "C001", bool Closed = false, bool Cancelled = false,
            bool Completed = false, string User = "ADMIN", params InventoryBackOrderLine[] Lines)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                InventoryBackOrder BO = new InventoryBackOrder
                {
                    BONumber = Number, OrderNumber = "None", BODate = BODate, RequiredDate = BODate.AddDays(14), ClosedDate = Closed ? BODate : (DateTime?)null,
                    CustomerNumber = Customer, CustomerName = "Mr J Smith", OrderUser = User, Completed = Completed, Closed = Closed,
                    Cancelled = Cancelled, CancelledBy = "", Inclusive = 0, SubTotal = 0, Discount = 0, Exclusive = 0, VAT = 0,
                    IsWholesale = false, ChargeVAT = true, BranchCode = "NA", Saved = true, Notes = ""
                };
                // Each line gets the number and joins the header's collection, so one
                // SubmitChanges inserts header and lines together.
                foreach (InventoryBackOrderLine L in Lines) { L.BONumber = Number; BO.InventoryBackOrderLines.Add(L); }
                FDC.InventoryBackOrders.InsertOnSubmit(BO);
                FDC.SubmitChanges();
                // The returned entity belongs to a context that is disposed on return.
                return BO;
            }
        }

        /// <summary>
        /// Lines are priced at 10 each: Qty 3 gives Total and DiscountedTotal of 30 and
        /// OutstandingQty 3. IsAlias is true only when an alias code is given.
        /// </summary>
        protected static InventoryBackOrderLine Line(string Item, double Qty, string Supplier = "SUP1", bool Ordered = false, bool GRVed = false,
            bool Invoiced = false, bool Placed = false, string Alias = "NA")
        {
            return new InventoryBackOrderLine
            {
                PartNumber = Item, Description = Item, RequiredQty = Qty, UnitPrice = 10, Total = 10 * Qty, Discount = 0, DiscountedTotal = 10 * Qty,
                PONumber = "NA", GRVNumber = "NA", InvoiceNumber = "NA", ReceivedQty = 0, InvoiceQty = 0, OutstandingQty = (int)Qty,
                SupplierID = Supplier, Ordered = Ordered, GRVed = GRVed, Invoiced = Invoiced, OrderPlaced = Placed,
                IsAlias = Alias != "NA", AliasItemcode = Alias, Colour = "NA", Size = "NA"
            };
        }

        /// <summary>Processes window messages until the condition holds (or fails after ten seconds).</summary>
        protected static void Pump(Func<bool> Until)
        {
            Stopwatch SW = Stopwatch.StartNew();
            // Checks about every 5 ms and handles pending messages between checks.
            while (!Until() && SW.ElapsedMilliseconds < 10000) { Application.DoEvents(); Thread.Sleep(5); }
            // Evaluated again, so a condition that becomes true on the last pass still passes;
            // otherwise it fails with "timed out".
            Assert.True(Until(), "timed out");
        }

        /// <summary>Runs Act on the dialog of type T as soon as it is shown (modal dialogs block the caller).</summary>
        protected static void OnDialog<T>(Action<T> Act, Func<T, bool> Which = null) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, even inside a modal dialog's own loop.
            // That lets it act while the caller is still blocked in the call that opened the
            // dialog.
            System.Windows.Forms.Timer Timer = new System.Windows.Forms.Timer { Interval = 20 };
            Timer.Tick += (s, e) =>
            {
                // Only visible forms count; Which narrows the match further, for example to modal
                // forms.
                T Dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (Which == null || Which(f)));
                if (Dialog == null) return;
                // Stopped and disposed before Act, so it acts once even if Act opens another modal
                // loop.
                Timer.Stop();
                Timer.Dispose();
                Act(Dialog);
            };
            Timer.Start();
        }

        /// <summary>Shows the next message box for real (a modal window) and closes it with Result, recording its caption.</summary>
        protected void OnMessageBox(DialogResult Result)
        {
            Func<string, string, DialogResult> Hook = XtraMessageBox.Answer;
            XtraMessageBox.Answer = null;
            // The hook is removed so the next box really opens. When a modal form appears, the
            // hook is restored, the box's caption is recorded, and setting DialogResult closes it.
            OnDialog<Form>(Box => { XtraMessageBox.Answer = Hook; Messages.Add(Box.Text); Box.DialogResult = Result; }, Box => Box.Modal);
        }

        /// <summary>Clicks a cell of a grid view's row with the mouse button, as the grid gets a click from the window system.</summary>
        protected static void ClickCell(GridView View, int RowHandle, GridColumn Column, MouseButtons Button)
        {
            DataGridView Grid = Get<DataGridView>(View.GridControl, "Grid");
            // Each inner column's Tag holds the grid column it shows.
            int Col = Grid.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == Column).Index;
            Point Centre(int Row)
            {
                Rectangle R = Grid.GetCellDisplayRectangle(Col, Row, false);
                return new Point(R.X + R.Width / 2, R.Y + R.Height / 2);
            }
            // Display row indexes and row handles can differ, so display rows are scanned until a
            // centre point hits the wanted handle. First throws if no visible row matches.
            Point At = Centre(Enumerable.Range(0, Grid.Rows.Count).First(r => View.CalcHitInfo(Centre(r)).RowHandle == RowHandle));
            MouseEventArgs Args = new MouseEventArgs(Button, 1, At.X, At.Y, 0);
            // The protected handlers run in the same order a real click raises them: down, up,
            // then click.
            foreach (string On in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(DataGridView).GetMethod(On, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Grid, new object[] { Args });
            Application.DoEvents();
        }

        /// <summary>Types the text ('\t' is Tab) into the focused control: each key's down, character and up
        /// messages, as the message loop hands them on (dropping those for a window that has gone).</summary>
        protected static void Type(string Text)
        {
            MethodInfo WndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (char Key in Text)
            {
                // The focused control is looked up again for every character, because a key such
                // as Tab moves the focus.
                Control Target = Application.OpenForms.Cast<Control>().SelectMany(WithChildren).First(c => c.Focused);
                // For letters and digits the Keys value equals the upper-case character code; Tab
                // is mapped on its own.
                IntPtr Code = (IntPtr)(Key == '\t' ? Keys.Tab : (Keys)char.ToUpper(Key));
                // WM_KEYDOWN, WM_CHAR, WM_KEYUP
                foreach (var (Msg, WParam) in new[] { (0x100, Code), (0x102, (IntPtr)Key), (0x101, Code) })
                {
                    // If a key closed the window, its remaining messages are dropped.
                    if (Target.IsDisposed) break;
                    Message M = Message.Create(Target.Handle, Msg, WParam, IntPtr.Zero);
                    // A true result from PreProcessMessage means the message was handled, so
                    // WndProc is skipped.
                    if (!Target.PreProcessMessage(ref M)) WndProc.Invoke(Target, new object[] { M });
                }
                Application.DoEvents();
            }
            // Flattens a control and all of its descendants, depth first.
            IEnumerable<Control> WithChildren(Control Parent) => new[] { Parent }.Concat(Parent.Controls.Cast<Control>().SelectMany(WithChildren));
        }

        /// <summary>A private field of a screen (its controls are private in the designer files).</summary>
        protected static T Get<T>(object Owner, string Field)
        {
            // A wrong field name gives a null FieldInfo and a NullReferenceException.
            return (T)Owner.GetType().GetField(Field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Owner);
        }

        /// <summary>The files in an outbox folder that App.config names.</summary>
        protected static string[] Outbox(string Setting)
        {
            // The path is relative to the test output folder. Without a setting, the name itself
            // is used, such as "outbox/mail".
            string Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, System.Configuration.ConfigurationManager.AppSettings[Setting] ?? Setting);
            // A missing folder counts as empty, so a first print or mail moves the count from 0 to
            // 1.
            return Directory.Exists(Folder) ? Directory.GetFiles(Folder) : new string[0];
        }

        protected static void Click(object Owner, string Button)
        {
            Get<Button>(Owner, Button).PerformClick();
            // Lets work the click handler posted run before the caller continues.
            Application.DoEvents();
        }
    }
}
