/*
 * The caller fills the public fields before showing the form. Load reads them to fill in the
 * title, the transaction label and the subject. Save first stores the UserTask row, then adds one
 * TaskRecipient row for the signed-in user and one for the additional recipient when one is given.
 * Save uses the transaction fields exactly as they were set, whatever the value of iAction.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using melvinix;
using MelvinixDataLib;

namespace MelvinixTasks
{
    /// <summary>
    /// Writes a task about a transaction and stores it for the signed-in user and the additional
    /// recipient.
    /// </summary>
    public class frmTask : XtraForm
    {
        /// <summary>
        /// Load handles only 1; any other value leaves the title as "Task" and the label and
        /// subject empty.
        /// </summary>
        public int iAction;                 // 1 = new task
        public string iTransactionType;
        public string iTransactionNumber;
        /// <summary>
        /// Null or empty means the task goes only to the user who creates it.
        /// </summary>
        public string AdditionalRecipient;
        public string iName;
        public bool IsfromMainTask;

        public TextEdit txtSubject;
        public MemoEdit txtDetails;
        public SimpleButton btnSave;
        public SimpleButton btnClose;
        private LabelControl lblTransaction;

        public frmTask()
        {
            Name = "frmTask";
            Text = "Task";
            Size = new System.Drawing.Size(520, 340);

            lblTransaction = new LabelControl { Name = "lblTransaction", Dock = DockStyle.Top };
            LabelControl lblSubject = new LabelControl { Name = "lblSubject", Dock = DockStyle.Top, Text = "Subject" };
            txtSubject = new TextEdit { Name = "txtSubject", Dock = DockStyle.Top };
            LabelControl lblDetails = new LabelControl { Name = "lblDetails", Dock = DockStyle.Top, Text = "Details" };
            txtDetails = new MemoEdit { Name = "txtDetails", Dock = DockStyle.Fill };
            btnSave = new SimpleButton { Name = "btnSave", Text = "Save", Dock = DockStyle.Right };
            btnClose = new SimpleButton { Name = "btnClose", Text = "Close", Dock = DockStyle.Right };
            btnSave.Click += btnSave_Click;
            btnClose.Click += (s, e) => Close();
            PanelControl pnlButtons = MelvinixCore.frmRecordView.ButtonPanel(btnSave, btnClose);

            // Docked controls are laid out from the last added, so the top ones go in reverse.
            Controls.Add(txtDetails);
            Controls.Add(lblDetails);
            Controls.Add(txtSubject);
            Controls.Add(lblSubject);
            Controls.Add(lblTransaction);
            Controls.Add(pnlButtons);
            // The fields are read in Load rather than in the constructor, so values set after
            // construction but before the form is shown are used.
            Load += frmTask_Load;
        }

        private void frmTask_Load(object sender, EventArgs e)
        {
            if (iAction == 1)
            {
                Text = "New Task";
                lblTransaction.Text = iTransactionType + " " + iTransactionNumber + " - " + iName;
                // The subject joins type, number and name with spaces, while the label puts " - "
                // before the name.
                txtSubject.Text = iTransactionType + " " + iTransactionNumber + " " + iName;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                UserTask Task = new UserTask();
                Task.TransactionType = iTransactionType;
                Task.TransactionNumber = iTransactionNumber;
                Task.Name = iName;
                Task.Subject = txtSubject.Text.Trim();
                Task.Details = txtDetails.Text.Trim();
                Task.CreatedBy = PubClass.PUserName;
                // Local time, from DateTime.Now.
                Task.CreatedDate = DateTime.Now;
                Task.Completed = false;
                FDC.UserTasks.InsertOnSubmit(Task);
                // Task.ID is read only after this first SubmitChanges, so the recipient rows get
                // the ID that the insert produced.
                FDC.SubmitChanges();

                // The creator is always a recipient.
                FDC.TaskRecipients.InsertOnSubmit(new TaskRecipient { TaskID = Task.ID, Username = PubClass.PUserName });
                // There is no check against the creator's name, so an additional recipient equal
                // to the signed-in user gives two rows for the same user.
                if (!string.IsNullOrEmpty(AdditionalRecipient))
                {
                    FDC.TaskRecipients.InsertOnSubmit(new TaskRecipient { TaskID = Task.ID, Username = AdditionalRecipient });
                }
                // This is a separate submit, made after the task row is already stored.
                FDC.SubmitChanges();
            }
            XtraMessageBox.Show("Task Saved", "Task", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
    }
}
