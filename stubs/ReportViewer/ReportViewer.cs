// Stand-in for SQL Server Reporting Services' ReportViewer (Microsoft.Reporting.WebForms), which no
// package here serves. SSRS is a report renderer: this stand-in renders no report design. Render("PDF")
// returns a small one-page PDF listing the report path and the parameters set, so callers get a real
// PDF that carries what was asked for. Only the members GarneVo calls are here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Microsoft.Reporting.WebForms
{
    public interface IReportServerCredentials
    {
    }

    public class Warning
    {
    }

    public class ReportParameter
    {
        /// <summary>
        /// The visible argument is dropped here, whereas the library's ReportParameter keeps it in
        /// its Visible property.
        /// </summary>
        public ReportParameter(string name, string value, bool visible)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }
        public string Value { get; private set; }
    }

    public class ReportViewer
    {
        public ServerReport ServerReport { get; } = new ServerReport();
    }

    public class ServerReport
    {
        readonly List<ReportParameter> parameters = new List<ReportParameter>();

        public Uri ReportServerUrl { get; set; }
        public IReportServerCredentials ReportServerCredentials { get; set; }
        public string ReportPath { get; set; }

        public void SetParameters(IEnumerable<ReportParameter> values)
        {
            foreach (ReportParameter p in values)
            {
                parameters.RemoveAll(q => q.Name == p.Name);
                parameters.Add(p);
            }
        }

        /// <summary>
        /// deviceInfo, ReportServerUrl and ReportServerCredentials go unused and no server is
        /// contacted, whereas the library's Render has the report server at ReportServerUrl render
        /// the report.
        /// </summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
            out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            if (!string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("The stand-in renders PDF only: " + format);
            mimeType = "application/pdf";
            encoding = null;
            fileNameExtension = "pdf";
            streams = new string[0];
            warnings = new Warning[0];
            var lines = new[] { "Report " + ReportPath }.Concat(parameters.Select(p => p.Name + ": " + p.Value));
            return Pdf(lines);
        }

        static byte[] Pdf(IEnumerable<string> lines)
        {
            var text = new StringBuilder("BT /F1 12 Tf 50 780 Td 16 TL\n");
            foreach (string line in lines)
                text.Append("(" + line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj T*\n");
            text.Append("ET");
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }
    }
}
