// Stand-in for Microsoft.Reporting.WinForms (ReportViewer with a LocalReport), which no registry serves.
// A plain viewer, not a renderer: it loads the named embedded report definition (.rdlc), checks the
// parameters against it, and shows the body as text: its text boxes, and each table's data set rows
// with the columns the table declares. A subreport in a table row raises SubreportProcessing for each
// row with the parameters the definition maps, and what comes back is shown under that row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource(string name, object value) { Name = name; Value = value; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : System.Collections.ObjectModel.Collection<ReportDataSource> { }

    public class ReportParameter
    {
        public ReportParameter(string name, string value) { Name = name; Values.Add(value); }
        public string Name { get; set; }
        public System.Collections.Specialized.StringCollection Values { get; } = new System.Collections.Specialized.StringCollection();
    }

    public class ReportParameterInfo
    {
        public string Name { get; internal set; }
        public IList<string> Values { get; } = new List<string>();
    }

    public class ReportParameterInfoCollection : List<ReportParameterInfo>
    {
        public ReportParameterInfo this[string name] => this.FirstOrDefault(p => p.Name == name);
    }

    public class SubreportProcessingEventArgs : EventArgs
    {
        internal SubreportProcessingEventArgs(ReportParameterInfoCollection parameters) { Parameters = parameters; }
        public ReportParameterInfoCollection Parameters { get; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
    }

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public class LocalReport
    {
        /// <summary>
        /// Elements are looked up only in this one definition namespace, so a definition written
        /// against another RDL schema namespace finds no body here, while the real LocalReport also
        /// accepts the later schema.
        /// </summary>
        static readonly XNamespace Rdl = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition";
        string resource;
        Assembly resourceAssembly;
        XElement definition;
        readonly Dictionary<string, string> parameterValues = new Dictionary<string, string>();

        public string ReportEmbeddedResource
        {
            get { return resource; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { resource = value; resourceAssembly = Assembly.GetCallingAssembly(); definition = null; parameterValues.Clear(); }
        }

        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        public event SubreportProcessingEventHandler SubreportProcessing;

        /// <summary>Each parameter must be declared by the report definition, which is loaded here.</summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            XElement report = Definition();
            foreach (ReportParameter parameter in parameters)
            {
                if (!ParameterNames(report).Contains(parameter.Name))
                    throw new InvalidOperationException(string.Format("An attempt was made to set a report parameter '{0}' that is not defined in this report.", parameter.Name));
                // Only the first value is kept, so a multi-value parameter loses every value after
                // the first here, unlike the real LocalReport, which keeps them all.
                parameterValues[parameter.Name] = parameter.Values.Count > 0 ? parameter.Values[0] : null;
            }
        }

        XElement Definition()
        {
            if (definition == null)
                definition = Load(resource);
            return definition;
        }

        XElement Load(string name)
        {
            var assemblies = new[] { resourceAssembly, Assembly.GetEntryAssembly() }
                .Concat(AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic));
            foreach (Assembly assembly in assemblies.Where(a => a != null).Distinct())
            {
                using (Stream stream = assembly.GetManifestResourceStream(name ?? ""))
                    if (stream != null)
                        return XElement.Load(stream);
            }
            throw new InvalidOperationException(string.Format("An error occurred during local report processing. The report definition for report '{0}' has not been specified.", name));
        }

        static IEnumerable<string> ParameterNames(XElement report) =>
            report.Elements(Rdl + "ReportParameters").Elements(Rdl + "ReportParameter").Select(p => (string)p.Attribute("Name"));

        /// <summary>The report as text lines; a processing error comes back as its message, as the viewer shows it.</summary>
        internal string Render()
        {
            try
            {
                var lines = new List<string>();
                Render(Definition(), parameterValues, DataSources, lines, "");
                return string.Join(Environment.NewLine, lines);
            }
            catch (Exception ex)
            {
                return "An error occurred during local report processing." + Environment.NewLine + ex.Message;
            }
        }

        void Render(XElement report, IDictionary<string, string> parameters, IList<ReportDataSource> dataSources, List<string> lines, string indent)
        {
            foreach (string name in ParameterNames(report))
                if (!parameters.ContainsKey(name))
                    throw new InvalidOperationException(string.Format("The '{0}' parameter is missing a value.", name));

            foreach (XElement item in report.Element(Rdl + "Body").Element(Rdl + "ReportItems").Elements())
            {
                if (item.Name == Rdl + "Textbox")
                    lines.Add(indent + Evaluate(TextboxValue(item), null, parameters, null));
                else if (item.Name == Rdl + "Tablix")
                    RenderTable(report, item, parameters, dataSources, lines, indent);
            }
        }

        void RenderTable(XElement report, XElement tablix, IDictionary<string, string> parameters, IList<ReportDataSource> dataSources, List<string> lines, string indent)
        {
            string dataSetName = (string)tablix.Element(Rdl + "DataSetName");
            XElement dataSet = report.Element(Rdl + "DataSets").Elements(Rdl + "DataSet").FirstOrDefault(d => (string)d.Attribute("Name") == dataSetName);
            if (dataSet == null)
                throw new InvalidOperationException(string.Format("The tablix '{0}' refers to the data set '{1}', which does not exist.", (string)tablix.Attribute("Name"), dataSetName));
            Dictionary<string, string> fields = dataSet.Element(Rdl + "Fields").Elements(Rdl + "Field")
                .ToDictionary(f => (string)f.Attribute("Name"), f => (string)f.Element(Rdl + "DataField"));
            ReportDataSource source = dataSources.FirstOrDefault(d => d.Name == dataSetName);
            if (source == null)
                throw new InvalidOperationException(string.Format("A data source instance has not been supplied for the data source '{0}'.", dataSetName));

            // The first row holds the column headings, the last one the detail cells.
            List<XElement> rows = tablix.Element(Rdl + "TablixBody").Element(Rdl + "TablixRows").Elements(Rdl + "TablixRow").ToList();
            List<XElement> headers = Cells(rows.First()).ToList();
            List<XElement> details = Cells(rows.Last()).ToList();

            var table = new List<string[]> { headers.Select(c => Evaluate(TextboxValue(c), null, parameters, null)).ToArray() };
            var subreports = new List<List<string>>();
            IEnumerable items = source.Value is IListSource listSource ? listSource.GetList() : source.Value as IEnumerable ?? new object[0];
            foreach (object row in items)
            {
                var values = new string[details.Count];
                var below = new List<string>();
                for (int i = 0; i < details.Count; i++)
                {
                    if (details[i].Name == Rdl + "Subreport")
                        below.AddRange(RenderSubreport(details[i], row, fields, parameters));
                    else
                        values[i] = Evaluate(TextboxValue(details[i]), Format(details[i]), parameters, name => FieldValue(row, fields, name));
                }
                table.Add(values);
                subreports.Add(below);
            }

            int[] widths = Enumerable.Range(0, headers.Count).Select(i => table.Max(r => (r[i] ?? "").Length)).ToArray();
            Func<string[], string> line = r => indent + string.Join(" | ", r.Select((v, i) => (v ?? "").PadRight(widths[i]))).TrimEnd();
            lines.Add(line(table[0]));
            lines.Add(indent + string.Join("-+-", widths.Select(w => new string('-', w))));
            for (int r = 1; r < table.Count; r++)
            {
                lines.Add(line(table[r]));
                lines.AddRange(subreports[r - 1]);
            }
            lines.Add(indent + string.Format("({0} row(s))", table.Count - 1));
            lines.Add("");
        }

        List<string> RenderSubreport(XElement subreport, object row, Dictionary<string, string> fields, IDictionary<string, string> parameters)
        {
            string prefix = resource.Substring(0, resource.LastIndexOf('.', resource.Length - ".rdlc".Length - 1) + 1);
            XElement report = Load(prefix + (string)subreport.Element(Rdl + "ReportName") + ".rdlc");

            var infos = new ReportParameterInfoCollection();
            var values = new Dictionary<string, string>();
            foreach (XElement parameter in subreport.Element(Rdl + "Parameters").Elements(Rdl + "Parameter"))
            {
                var info = new ReportParameterInfo { Name = (string)parameter.Attribute("Name") };
                info.Values.Add(Evaluate((string)parameter.Element(Rdl + "Value"), null, parameters, name => FieldValue(row, fields, name)));
                infos.Add(info);
                values[info.Name] = info.Values[0];
            }
            var args = new SubreportProcessingEventArgs(infos);
            SubreportProcessing?.Invoke(this, args);

            var lines = new List<string>();
            Render(report, values, args.DataSources, lines, "        ");
            return lines;
        }

        static IEnumerable<XElement> Cells(XElement row) =>
            row.Element(Rdl + "TablixCells").Elements(Rdl + "TablixCell").Select(c => c.Element(Rdl + "CellContents").Elements().First());

        static string TextboxValue(XElement textbox) =>
            (string)textbox.Descendants(Rdl + "TextRun").First().Element(Rdl + "Value");

        static string Format(XElement textbox) =>
            (string)textbox.Descendants(Rdl + "TextRun").First().Element(Rdl + "Style")?.Element(Rdl + "Format");

        static object FieldValue(object row, Dictionary<string, string> fields, string name)
        {
            PropertyDescriptor property = fields.ContainsKey(name) ? TypeDescriptor.GetProperties(row).Find(fields[name], false) : null;
            return property == null ? "#Error" : property.GetValue(row);
        }

        /// <summary>A plain value, =Fields!Name.Value or =Parameters!Name.Value.</summary>
        static string Evaluate(string expression, string format, IDictionary<string, string> parameters, Func<string, object> field)
        {
            if (expression == null || !expression.StartsWith("="))
                return expression;
            string[] parts = expression.Substring(1).Trim().Split('!', '.');
            object value;
            if (parts.Length == 3 && parts[0] == "Fields" && field != null)
                value = field(parts[1]);
            else if (parts.Length == 3 && parts[0] == "Parameters" && parameters.ContainsKey(parts[1]))
                value = parameters[parts[1]];
            else
                throw new InvalidOperationException(string.Format("The expression '{0}' is not supported here.", expression));
            if (value is IFormattable formattable && !string.IsNullOrEmpty(format))
                return formattable.ToString(format, null);
            return Convert.ToString(value);
        }
    }

    public class ReportViewer : UserControl
    {
        readonly TextBox page = new TextBox
        {
            Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, WordWrap = false,
            ScrollBars = ScrollBars.Both, BackColor = Color.White, Font = new Font(FontFamily.GenericMonospace, 9F)
        };

        public ReportViewer()
        {
            Controls.Add(page);
            // The page opens at its top with nothing selected, also when it takes the focus.
            page.GotFocus += (sender, e) => page.BeginInvoke((Action)(() => page.Select(0, 0)));
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        /// <summary>The text shown, readable as the viewer's Text.</summary>
        public override string Text { get { return page.Text; } set { page.Text = value; } }

        /// <summary>
        /// Renders on the calling thread, so the text is in place when the call returns; the real
        /// ReportViewer processes the report in the background and signals the end with
        /// RenderingComplete.
        /// </summary>
        public void RefreshReport()
        {
            Text = LocalReport.Render();
        }
    }
}
