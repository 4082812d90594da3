/*
 * Runs Transform_1's XSLT over an OrderDetailInfo built from given child elements and checks the
 * Customers element of the output, in one case after validating against the InsertCustomer schema.
 */
namespace Microsoft.Samples.BizTalk.Orchestration.SQLAdapterUsingDTC.BizTalkApp.Tests
{
    using System.IO;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using System.Xml.Xsl;
    using Xunit;

    public class Transform_1Tests
    {
        private static XElement Customers(XDocument message)
        {
            // Single throws unless the output holds exactly one Customers element in the
            // InsertCustomer namespace, which fails the test.
            return message.Descendants(XName.Get("Customers", "Microsoft.Samples.BizTalk.Orchestrations.SQLAdapterUsingDTC")).Single();
        }

        private static XDocument Apply(string children)
        {
            var transform = new XslCompiledTransform();
            transform.Load(XmlReader.Create(new StringReader(new Transform_1().XmlContent)));
            var output = new StringWriter();
            // The children carry no prefix or default namespace, so they land in no namespace, as
            // OrderDetail's unqualified schema expects.
            transform.Transform(XmlReader.Create(new StringReader("<s0:OrderDetailInfo xmlns:s0='http://Microsoft.Samples.BizTalk.Orchestrations.SQLAdapterUsingDTC.BizTalkApp.OrderDetail'>" + children + "</s0:OrderDetailInfo>")), null, output);
            return XDocument.Parse(output.ToString());
        }

        [Fact]
        public void OrderBecomesValidInsertCustomer()
        {
            var message = Apply("<CustomerID>ALFKI</CustomerID><CustomerName>Alfreds</CustomerName>");
            var schemas = new XmlSchemaSet();
            schemas.Add(null, XmlReader.Create(new StringReader(new InsertCustomersService.InsertCustomer().XmlContent)));
            // The handler throws on any validation event, so an output that breaks the schema
            // fails here.
            message.Validate(schemas, (sender, e) => throw e.Exception);
            Assert.Equal("ALFKI", Customers(message).Attribute("CustomerID").Value);
            Assert.Equal("Alfreds", Customers(message).Attribute("CustomerName").Value);
        }

        [Fact]
        public void MissingCustomerNameGivesEmptyAttribute()
        {
            // Attribute returns null when the attribute is absent, so this expects CustomerName to
            // be present with an empty value rather than omitted.
            Assert.Equal("", Customers(Apply("<CustomerID>ALFKI</CustomerID>")).Attribute("CustomerName").Value);
        }
    }
}
