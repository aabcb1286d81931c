// Stand-in for the DevExpress control suite: reports (XtraReport, bands, labels, parameters,
// ReportPrintTool), written from the program's callers. Not a renderer: a report is one simple
// page of title, parameters, column captions, rows and footer text, shown in a preview window,
// written as a text file to App.config's PrintFolder (no printer here) or exported as HTML.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public object Value { get; set; }
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public Parameter this[string name] => this.FirstOrDefault(p => p.Name == name);
    }
}

namespace DevExpress.XtraReports.UI
{
    public class XRBinding
    {
        public XRBinding(string dataMember, string formatString)
        {
            DataMember = dataMember; FormatString = formatString;
        }
        public string DataMember { get; }
        public string FormatString { get; }

        internal string Format(object row)
        {
            var v = DataHelper.GetValue(row, DataMember);
            if (v == null) return "";
            return string.IsNullOrEmpty(FormatString) ? v.ToString() : string.Format(FormatString, v);
        }
    }

    public class XRBindingCollection : Collection<XRBinding> { }

    public class XRControl : Component
    {
        public virtual string Text { get; set; } = "";
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
    }

    public class XRLabel : XRControl { }

    public class XRControlCollection : Collection<XRControl> { }

    public abstract class Band : Component
    {
        public XRControlCollection Controls { get; } = new XRControlCollection();
    }

    public class PageHeaderBand : Band { }
    public class DetailBand : Band { }
    public class ReportFooterBand : Band { }

    public class BandCollection : Collection<Band> { }

    public class XtraReport : Component
    {
        public string DisplayName { get; set; } = "";
        public object DataSource { get; set; }
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public BandCollection Bands { get; } = new BandCollection();

        private IEnumerable<XRLabel> Labels<T>() where T : Band => Bands.OfType<T>().SelectMany(b => b.Controls.OfType<XRLabel>());

        internal IEnumerable<string> ParameterLines() =>
            Parameters.Select(p => (string.IsNullOrEmpty(p.Description) ? p.Name : p.Description) + ": " +
                (p.Value is DateTime d ? d.ToString("d") : Convert.ToString(p.Value)));

        // Detail labels bound to a field are the columns; page header labels give their captions in order.
        internal List<string> Captions()
        {
            var headers = Labels<PageHeaderBand>().ToList();
            return Columns().Select((b, i) => i < headers.Count ? headers[i].Text : b.DataMember).ToList();
        }

        private List<XRBinding> Columns() => Labels<DetailBand>().Where(l => l.DataBindings.Count > 0).Select(l => l.DataBindings[0]).ToList();

        internal List<string[]> Rows()
        {
            var cols = Columns();
            return DataHelper.GetList(DataSource).Cast<object>().Select(r => cols.Select(c => c.Format(r)).ToArray()).ToList();
        }

        internal IEnumerable<string> FooterLines() => Labels<ReportFooterBand>().Select(l => l.Text);

        internal string ToText()
        {
            var captions = Captions();
            var rows = Rows();
            var widths = captions.Select((c, i) => Math.Max(c.Length, rows.Select(r => r[i].Length).DefaultIfEmpty(0).Max())).ToList();
            Func<IList<string>, string> line = cells => string.Join("  ", cells.Select((c, i) => c.PadRight(widths[i]))).TrimEnd();
            var sb = new StringBuilder();
            sb.AppendLine(DisplayName).AppendLine();
            foreach (var p in ParameterLines()) sb.AppendLine(p);
            sb.AppendLine().AppendLine(line(captions)).AppendLine(new string('-', widths.Sum() + 2 * Math.Max(0, widths.Count - 1)));
            foreach (var r in rows) sb.AppendLine(line(r));
            sb.AppendLine();
            foreach (var f in FooterLines()) sb.AppendLine(f);
            return sb.ToString();
        }

        /// <summary>
        /// DevExpress renders the report's laid-out pages into HTML, but this stub writes only the
        /// title, one paragraph per parameter, a bordered table of the captions and formatted rows,
        /// and one paragraph per footer label.
        /// </summary>
        public void ExportToHtml(string path)
        {
            Func<string, string> h = WebUtility.HtmlEncode;
            var sb = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>" + h(DisplayName) + "</title></head><body>\n");
            sb.Append("<h2>" + h(DisplayName) + "</h2>\n");
            foreach (var p in ParameterLines()) sb.Append("<p>" + h(p) + "</p>\n");
            sb.Append("<table border=\"1\" cellspacing=\"0\" cellpadding=\"3\">\n<tr>");
            foreach (var c in Captions()) sb.Append("<th>" + h(c) + "</th>");
            sb.Append("</tr>\n");
            foreach (var r in Rows()) sb.Append("<tr>" + string.Concat(r.Select(c => "<td>" + h(c) + "</td>")) + "</tr>\n");
            sb.Append("</table>\n");
            foreach (var f in FooterLines()) sb.Append("<p>" + h(f) + "</p>\n");
            sb.Append("</body></html>\n");
            File.WriteAllText(path, sb.ToString());
        }
    }

    public class ReportPrintTool
    {
        public ReportPrintTool(XtraReport report) { Report = report; }
        public XtraReport Report { get; }

        /// <summary>Opens the window "Preview - DisplayName": title, parameters, the rows in a grid, footer.</summary>
        public void ShowPreview()
        {
            var r = Report;
            var form = new Form { Text = "Preview - " + r.DisplayName, Name = "frmPreview", Size = new Size(900, 600), StartPosition = FormStartPosition.CenterScreen };
            var grid = new DataGridView
            {
                Name = "grdRows", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells, BackgroundColor = SystemColors.Window
            };
            foreach (var c in r.Captions()) grid.Columns.Add("", c);
            foreach (var row in r.Rows()) grid.Rows.Add(row);
            var head = new Label
            {
                Name = "lblHeader", Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(6),
                Text = string.Join(Environment.NewLine, new[] { r.DisplayName, "" }.Concat(r.ParameterLines()))
            };
            var foot = new Label { Name = "lblFooter", Dock = DockStyle.Bottom, AutoSize = true, Padding = new Padding(6), Text = string.Join(Environment.NewLine, r.FooterLines()) };
            form.Controls.Add(grid);
            form.Controls.Add(head);
            form.Controls.Add(foot);
            form.Show();
        }

        /// <summary>Writes the page as DisplayName + timestamp + ".txt" into App.config's PrintFolder.</summary>
        public void Print()
        {
            // DevExpress's Print sends the document to a printer; this stub instead writes the
            // plain-text page from ToText to a file, with the timestamp down to milliseconds and
            // any character not allowed in a file name replaced by an underscore.
            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["PrintFolder"]);
            Directory.CreateDirectory(folder);
            var name = Report.DisplayName + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".txt";
            foreach (var c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            File.WriteAllText(Path.Combine(folder, name), Report.ToText());
        }
    }
}
