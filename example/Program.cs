/*
 * Validates the XML file named by the first argument against the map's source schema. If it
 * conforms, it runs the map's XSLT over it and writes the result to standard output; a file that
 * fails validation gives exit code 1.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using Microsoft.Samples.BizTalk.Orchestration.SQLAdapterUsingDTC.BizTalkApp;
using Microsoft.XLANGs.BaseTypes;

var map = new Transform_1();
var source = map.GetType().GetCustomAttributes<SchemaReferenceAttribute>().Single(r => r.Reference == map.SourceSchemas[0]);
var settings = new XmlReaderSettings { ValidationType = ValidationType.Schema };
// Reported warnings include a root element that no loaded schema declares, so a message in another
// namespace is rejected rather than passed unchecked.
settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
settings.Schemas.Add(null, XmlReader.Create(new StringReader(((SchemaBase)Activator.CreateInstance(source.Type)).XmlContent)));
// The thrown exception stops XPathDocument's read and reaches the catch below; a missing file or
// malformed XML raises other exceptions, which are not caught.
settings.ValidationEventHandler += (sender, e) => throw e.Exception;
XPathDocument message;
try
{
    using var reader = XmlReader.Create(args[0], settings);
    message = new XPathDocument(reader);
}
catch (XmlSchemaException)
{
    Console.Error.WriteLine($"{args[0]}: not a message of schema {source.Reference}");
    return 1;
}
var transform = new XslCompiledTransform();
transform.Load(XmlReader.Create(new StringReader(map.XmlContent)));
transform.Transform(message, null, Console.Out);
Console.WriteLine();
return 0;
