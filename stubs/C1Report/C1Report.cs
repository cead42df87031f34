// Stand-in for ComponentOne's C1Report component (C1.Win.C1Report.C1Report): loads a report
// definition (a <Reports> XML file holding <Report> entries with <Name> and <Fields>), keeps the
// Text and Picture the caller gives each field, and Render draws the fields at their places
// (twips) onto pages that Document prints. A calculated field's text is a plain expression of
// quoted strings, [Page] and [Pages] joined with &.
namespace C1.Win.C1Report
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Xml;

    public class C1Report : Component, ISupportInitialize
    {
        private const float TwipsPerHundredthInch = 14.4f;
        private const int PageTwips = 15840;
        private readonly FieldCollection fields = new FieldCollection();
        private readonly List<List<Field>> pages = new List<List<Field>>();
        private PrintDocument document;
        private string reportDefinition;

        public string ReportName { get; set; }

        public FieldCollection Fields
        {
            get { return fields; }
        }

        public string ReportDefinition
        {
            get
            {
                return reportDefinition;
            }
            set
            {
                reportDefinition = value;
                if (!string.IsNullOrEmpty(value))
                {
                    XmlDocument xml = new XmlDocument();
                    xml.LoadXml(value);
                    LoadReport(xml, ReportName);
                }
            }
        }

        public PrintDocument Document
        {
            get
            {
                if (document == null)
                {
                    document = new PrintDocument();
                    int page = 0;
                    document.BeginPrint += (sender, e) => page = 0;
                    document.PrintPage += (sender, e) =>
                    {
                        if (page < pages.Count)
                        {
                            DrawPage(e.Graphics, page);
                        }
                        e.HasMorePages = ++page < pages.Count;
                    };
                }
                return document;
            }
        }

        public void Load(string fileName, string reportName)
        {
            XmlDocument xml = new XmlDocument();
            using (Stream stream = File.OpenRead(fileName))
            {
                xml.Load(stream);
            }
            LoadReport(xml, reportName);
            ReportName = reportName;
        }

        /// <summary>
        /// Pages are cut at a fixed 15840 twips of Top, unlike C1Report, which lays pages out from
        /// the report's sections and page settings; a field with Top 16000 goes on the second page,
        /// 160 twips from its top.
        /// </summary>
        public void Render()
        {
            pages.Clear();
            foreach (Field field in fields)
            {
                int page = field.Top / PageTwips;
                while (pages.Count <= page)
                {
                    pages.Add(new List<Field>());
                }
                pages[page].Add(field);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void LoadReport(XmlDocument xml, string reportName)
        {
            XmlNode report = null;
            foreach (XmlNode node in xml.SelectNodes("/Reports/Report"))
            {
                if (report == null || node.SelectSingleNode("Name")?.InnerText == reportName)
                {
                    report = node;
                }
            }
            if (report == null)
            {
                throw new ArgumentException("Report not found: " + reportName);
            }
            fields.Clear();
            pages.Clear();
            foreach (XmlNode node in report.SelectNodes("Fields/Field"))
            {
                fields.Add(new Field(node));
            }
        }

        private void DrawPage(Graphics graphics, int page)
        {
            // Every field is drawn in this one 8-point sans-serif font in black, unlike C1Report,
            // which draws each field with its own font and colours.
            using (Font font = new Font(FontFamily.GenericSansSerif, 8f))
            {
                foreach (Field field in pages[page])
                {
                    RectangleF bounds = new RectangleF(field.Left / TwipsPerHundredthInch, (field.Top % PageTwips) / TwipsPerHundredthInch, field.Width / TwipsPerHundredthInch, field.Height / TwipsPerHundredthInch);
                    Image image = field.Picture as Image;
                    string file = field.Picture as string;
                    if (image == null && !string.IsNullOrEmpty(file) && File.Exists(file))
                    {
                        using (Stream stream = File.OpenRead(file))
                        using (Image loaded = Image.FromStream(stream))
                        {
                            graphics.DrawImage(loaded, bounds);
                        }
                    }
                    else if (image != null)
                    {
                        graphics.DrawImage(image, bounds);
                    }
                    graphics.DrawString(field.Calculated ? Evaluate(field.Text, page + 1) : field.Text, font, Brushes.Black, bounds.Location);
                }
            }
        }

        /// <summary>
        /// Only quoted strings, [Page] and [Pages] joined with &amp; are understood here, unlike
        /// C1Report, which evaluates VBScript expressions; "Page " &amp; [Page] on the second page
        /// gives "Page 2".
        /// </summary>
        private string Evaluate(string expression, int page)
        {
            string text = "";
            foreach (string part in (expression ?? "").Split('&'))
            {
                string term = part.Trim();
                if (term == "[Page]")
                {
                    text += page;
                }
                else if (term == "[Pages]")
                {
                    text += pages.Count;
                }
                else
                {
                    text += term.Trim('"');
                }
            }
            return text;
        }
    }
}
