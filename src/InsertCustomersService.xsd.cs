/*
 * Holds the XSD of the InsertCustomer message as a constant string inside an outer container
 * class. The nested SchemaBase subclass hands that text out through XmlContent, which callers
 * parse into a schema set.
 */
namespace Microsoft.Samples.BizTalk.Orchestration.SQLAdapterUsingDTC.BizTalkApp {
    using Microsoft.XLANGs.BaseTypes;
    
    
    public sealed class InsertCustomersService {
        
        public sealed class InsertCustomer : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            /// <summary>
            /// Requires InsertCustomer, sync, after and Customers exactly once each, in that
            /// nesting. elementFormDefault qualified puts all four in the target namespace. Both
            /// attributes are optional strings, so an empty value or a missing attribute validates.
            /// </summary>
            private const string _strSchema = "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\" targetNamespace=\"Microsoft.Samples.BizTalk.Orchestrations.SQLAdapterUsingDTC\" elementFormDefault=\"qualified\">" +
                "<xs:element name=\"InsertCustomer\"><xs:complexType><xs:sequence><xs:element name=\"sync\"><xs:complexType><xs:sequence>" +
                "<xs:element name=\"after\"><xs:complexType><xs:sequence><xs:element name=\"Customers\"><xs:complexType>" +
                "<xs:attribute name=\"CustomerID\" type=\"xs:string\" /><xs:attribute name=\"CustomerName\" type=\"xs:string\" />" +
                "</xs:complexType></xs:element></xs:sequence></xs:complexType></xs:element>" +
                "</xs:sequence></xs:complexType></xs:element></xs:sequence></xs:complexType></xs:element></xs:schema>";
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public InsertCustomer() {
            }
        }
    }
}
