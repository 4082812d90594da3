/*
 * Supplies the XSD of the OrderDetailInfo message as a constant returned by XmlContent, for
 * callers to parse into a schema set.
 */
namespace Microsoft.Samples.BizTalk.Orchestration.SQLAdapterUsingDTC.BizTalkApp {
    using Microsoft.XLANGs.BaseTypes;
    
    
    public sealed class OrderDetail : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        /// <summary>
        /// Without elementFormDefault the children are unqualified and sit in no namespace; both
        /// are optional, so an empty OrderDetailInfo is valid.
        /// </summary>
        private const string _strSchema = "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\" targetNamespace=\"http://Microsoft.Samples.BizTalk.Orchestrations.SQLAdapterUsingDTC.BizTalkApp.OrderDetail\">" +
            "<xs:element name=\"OrderDetailInfo\"><xs:complexType><xs:sequence>" +
            "<xs:element minOccurs=\"0\" name=\"CustomerID\" type=\"xs:string\" />" +
            "<xs:element minOccurs=\"0\" name=\"CustomerName\" type=\"xs:string\" />" +
            "</xs:sequence></xs:complexType></xs:element></xs:schema>";
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public OrderDetail() {
        }
    }
}
