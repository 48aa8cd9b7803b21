// Stand-in for Microsoft.Reporting.WinForms (placeholder surface, being filled in).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource { public ReportDataSource(string name, object value) { Name = name; Value = value; } public string Name { get; set; } public object Value { get; set; } }
    public class ReportDataSourceCollection : System.Collections.ObjectModel.Collection<ReportDataSource> { }   // Clear(), Add()
    public class ReportParameter { public ReportParameter(string name, string value) { Name = name; Values.Add(value); } public string Name { get; set; } public System.Collections.Specialized.StringCollection Values { get; } = new System.Collections.Specialized.StringCollection(); }
    public class ReportParameterInfo { public IList<string> Values { get; } = new List<string>(); }
    public class ReportParameterInfoCollection : List<ReportParameterInfo> { public ReportParameterInfo this[string name] => throw new NotImplementedException(); }
    public class SubreportProcessingEventArgs : EventArgs { public ReportParameterInfoCollection Parameters { get; } public ReportDataSourceCollection DataSources { get; } }
    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);
    public class LocalReport
    {   public string ReportEmbeddedResource { get; set; } public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
        public void SetParameters(IEnumerable<ReportParameter> parameters) { } public event SubreportProcessingEventHandler SubreportProcessing; }
    public class ReportViewer : Control { public LocalReport LocalReport { get; } = new LocalReport(); public void RefreshReport() { } }
}
