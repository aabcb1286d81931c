using System;
using DevExpress.XtraEditors;

namespace MelvinixCore
{
    /// <summary>
    /// A date range: the first and the last day picked. DateFrom is midnight of the first day and
    /// DateTo midnight after the last day (an exclusive upper bound). It starts on the current month.
    /// </summary>
    public class ctrDTPicker : XtraUserControl
    {
        public LabelControl lblFrom = new LabelControl { Name = "lblFrom", Text = "From", Location = new System.Drawing.Point(2, 6), Width = 30 };
        public DateEdit deFrom = new DateEdit { Name = "deFrom", Location = new System.Drawing.Point(34, 3), Width = 115 };
        public LabelControl lblTo = new LabelControl { Name = "lblTo", Text = "To", Location = new System.Drawing.Point(156, 6), Width = 20 };
        public DateEdit deTo = new DateEdit { Name = "deTo", Location = new System.Drawing.Point(178, 3), Width = 115 };

        public ctrDTPicker()
        {
            Name = "ctrDTPicker";
            Size = new System.Drawing.Size(300, 28);
            DateTime First = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            deFrom.DateTime = First;
            deTo.DateTime = First.AddMonths(1).AddDays(-1);
            Controls.AddRange(new System.Windows.Forms.Control[] { lblFrom, deFrom, lblTo, deTo });
        }

        public DateTime DateFrom => deFrom.DateTime.Date;

        public DateTime DateTo => deTo.DateTime.Date.AddDays(1);
    }
}
