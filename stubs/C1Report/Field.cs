// Stand-in for ComponentOne's C1Report field (C1.Win.C1Report.Field) and its collection: a named
// box of a report with its place and size in twips, its text (an expression when Calculated) and
// its picture (an Image, or the name of an image file).
namespace C1.Win.C1Report
{
    using System;
    using System.Collections.ObjectModel;
    using System.Xml;

    public class Field
    {
        internal Field(XmlNode node)
        {
            Name = node.SelectSingleNode("Name").InnerText;
            Text = node.SelectSingleNode("Text")?.InnerText ?? "";
            Left = Twips(node, "Left");
            Top = Twips(node, "Top");
            Width = Twips(node, "Width");
            Height = Twips(node, "Height");
            Calculated = node.SelectSingleNode("Calculated")?.InnerText == "-1";
        }

        public string Name { get; private set; }

        public string Text { get; set; }

        public object Picture { get; set; }

        internal int Left { get; private set; }

        internal int Top { get; private set; }

        internal int Width { get; private set; }

        internal int Height { get; private set; }

        internal bool Calculated { get; private set; }

        private static int Twips(XmlNode node, string name)
        {
            XmlNode value = node.SelectSingleNode(name);
            return value == null ? 0 : int.Parse(value.InnerText);
        }
    }

    public class FieldCollection : Collection<Field>
    {
        public Field this[string name]
        {
            get
            {
                foreach (Field field in this)
                {
                    if (string.Equals(field.Name, name, StringComparison.OrdinalIgnoreCase))
                    {
                        return field;
                    }
                }
                return null;
            }
        }
    }
}
