namespace Brewing.Transforms
{
    using System;
    using System.Text;
    using System.Xml;

    /// <summary>
    /// An XmlTextWriter that writes every element with an explicit end tag, plus numeric overloads
    /// with fixed decimals.
    /// </summary>
    public class MyXmlTextWriter : System.Xml.XmlTextWriter
    {
        public MyXmlTextWriter(System.IO.TextWriter w):base(w)
        {
        }

        public MyXmlTextWriter(string file, System.Text.Encoding encoding)
            : base(file, encoding)
        {}

        public MyXmlTextWriter(System.IO.Stream stream, System.Text.Encoding encoding)
            : base(stream, encoding)
        {}

	    public void WriteElementStringFullEnd(string nodeName, int nodeValue)
        {
            // Integers are also written with two decimals, e.g. 60 becomes "60.00".
            WriteElementStringFullEnd(nodeName, System.String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F2}", nodeValue));
        }

	    public void WriteElementStringFullEnd(string nodeName, float nodeValue)
        {
            // Floats and doubles use four decimals, e.g. 1.052 becomes "1.0520".
            WriteElementStringFullEnd(nodeName, System.String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4}", nodeValue));
        }

	    public void WriteElementStringFullEnd(string nodeName, double nodeValue)
        {
            //make sure to pass a double and not a string formatted as a double
            WriteElementStringFullEnd(nodeName, System.String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F4}", nodeValue));
        }

        public void WriteElementStringFullEnd(string localName, string value)
        {

            if (System.String.Empty == value)
            {
                //if element string is empty Xml writer defaults to "/> not "/>" which BCS cannot parse
                //directive formats writer to make localName/endElement()
                WriteStartElement(localName);
                // Indentation is turned off while the empty element is written, then turned back
                // on, so that no whitespace ends up between the tags.
                Formatting = System.Xml.Formatting.None;
                WriteString(value);  //this is still an empty string
                WriteFullEndElement();
                Formatting = System.Xml.Formatting.Indented;
            }
            else
            {
                WriteStartElement(localName);
                WriteString(value);
                WriteFullEndElement();
            }
        }

    }
}
