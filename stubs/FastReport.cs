// Stand-in for the FastReport report engine, which no registry here serves. Its template is its
// own plain text: each line is printed as written, with every [Name.Member.Member] replaced by
// that member of the data registered as Name. The lines between "#band Name" and "#end" form a
// data band, printed once for each item of Name's data, where [Name.Member] reads that item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FastReport.Export.Pdf;

namespace FastReport
{
    public class Report
    {
        private const string BandStart = "#band ";
        private const string BandEnd = "#end";
        private static readonly Regex Expression = new Regex(@"\[([^\[\]]+)\]");

        private readonly Dictionary<string, object> data = new Dictionary<string, object>();
        private string fileName;
        private string template;
        private string prepared = string.Empty;

        public void RegisterData(IEnumerable data, string name)
        {
            this.data[name] = data;
        }

        /// <summary>Loading a template starts a new report: data registered before it is dropped.</summary>
        public void Load(string fileName)
        {
            // FastReport's Load reads a designed .frx report; this stub reads the file as plain
            // text in its own line-and-band syntax.
            data.Clear();
            template = File.ReadAllText(fileName);
            this.fileName = fileName;
        }

        /// <summary>
        /// Real Prepare lays out the designed bands into pages; here it only builds text lines,
        /// kept for Show and Export.
        /// </summary>
        public void Prepare()
        {
            StringBuilder text = new StringBuilder();
            string[] lines = template.Replace("\r\n", "\n").Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                if (!lines[i].StartsWith(BandStart))
                {
                    text.AppendLine(Fill(lines[i], null, null));
                    continue;
                }
                string band = lines[i].Substring(BandStart.Length).Trim();
                int end = Array.IndexOf(lines, BandEnd, i);
                if (end < 0)
                {
                    end = lines.Length;
                }
                foreach (object item in (IEnumerable)data[band])
                {
                    for (int j = i + 1; j < end; j++)
                    {
                        text.AppendLine(Fill(lines[j], band, item));
                    }
                }
                i = end;
            }
            prepared = text.ToString();
        }

        /// <summary>An expression whose data or member is unknown stays as written.</summary>
        private string Fill(string line, string band, object item)
        {
            return Expression.Replace(line, m =>
            {
                string[] path = m.Groups[1].Value.Split('.');
                object value;
                if (path[0] == band)
                {
                    value = item;
                }
                else if (!data.TryGetValue(path[0], out value))
                {
                    return m.Value;
                }
                for (int k = 1; k < path.Length && value != null; k++)
                {
                    PropertyInfo property = value.GetType().GetProperty(path[k]);
                    FieldInfo field = value.GetType().GetField(path[k]);
                    if (property == null && field == null)
                    {
                        return m.Value;
                    }
                    value = property != null ? property.GetValue(value, null) : field.GetValue(value);
                }
                return Convert.ToString(value);
            });
        }

        /// <summary>The prepared report in a modal preview window.</summary>
        public void Show()
        {
            // FastReport shows its page preview window; this shows the prepared text read-only in
            // a plain text box.
            ShowWindow("Preview", prepared, null);
        }

        /// <summary>The template in a modal window where it can be edited and saved to its file.</summary>
        public void Design()
        {
            // FastReport opens its visual designer; this edits the template as text, and Save
            // writes it over the loaded file.
            ShowWindow("Designer - " + fileName, template, text =>
            {
                File.WriteAllText(fileName, text);
                template = text;
            });
        }

        public void Export(PDFExport export, string fileName)
        {
            export.Write(prepared, fileName);
        }

        private static void ShowWindow(string title, string text, Action<string> save)
        {
            using (Form window = new Form())
            {
                TextBox box = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Text = text, ReadOnly = save == null };
                window.Text = title;
                window.Size = new System.Drawing.Size(700, 500);
                window.Controls.Add(box);
                if (save != null)
                {
                    Button saveButton = new Button { Text = "Save", Dock = DockStyle.Bottom };
                    saveButton.Click += (sender, e) => save(box.Text);
                    window.Controls.Add(saveButton);
                }
                window.ShowDialog();
            }
        }
    }
}

namespace FastReport.Export.Pdf
{
    /// <summary>Writes the prepared text as a PDF: Helvetica, WinAnsi, 60 lines a page.</summary>
    public class PDFExport
    {
        private const int LinesPerPage = 60;

        /// <summary>
        /// FastReport's PDF export renders the report's layout, fonts and pictures; this writes
        /// only the prepared text in 10-point Helvetica, 60 lines a page.
        /// </summary>
        internal void Write(string text, string fileName)
        {
            string[] lines = text.Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
            int pages = (lines.Length + LinesPerPage - 1) / LinesPerPage;
            List<string> objects = new List<string>();
            StringBuilder kids = new StringBuilder();
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add(null);
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            for (int page = 0; page < pages; page++)
            {
                StringBuilder content = new StringBuilder("BT /F1 10 Tf 12 TL 50 750 Td\n");
                for (int i = page * LinesPerPage; i < Math.Min(lines.Length, (page + 1) * LinesPerPage); i++)
                {
                    content.Append('(').Append(lines[i].Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
                }
                content.Append("ET");
                kids.Append(objects.Count + 1).Append(" 0 R ");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (objects.Count + 2) + " 0 R >>");
                objects.Add("<< /Length " + Ansi.GetByteCount(content.ToString()) + " >>\nstream\n" + content + "\nendstream");
            }
            objects[1] = "<< /Type /Pages /Kids [" + kids + "] /Count " + pages + " >>";

            using (MemoryStream pdf = new MemoryStream())
            {
                List<long> offsets = new List<long>();
                Append(pdf, "%PDF-1.4\n");
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(pdf.Length);
                    Append(pdf, (i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
                }
                long xref = pdf.Length;
                StringBuilder tail = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long offset in offsets)
                {
                    tail.Append(offset.ToString("D10")).Append(" 00000 n \n");
                }
                tail.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                Append(pdf, tail.ToString());
                File.WriteAllBytes(fileName, pdf.ToArray());
            }
        }

        private static Encoding Ansi
        {
            get { return Encoding.GetEncoding(1252); }
        }

        private static void Append(MemoryStream pdf, string text)
        {
            byte[] bytes = Ansi.GetBytes(text);
            pdf.Write(bytes, 0, bytes.Length);
        }
    }
}
