/*
 * Supplies an XSLT map that turns an order detail message into a customer insert message. The
 * stylesheet text, an empty extension-object list and the source and target schema names are
 * returned through overridden TransformBase properties, so code holding the base type can load and
 * apply the map. The SchemaReference attributes tie the same two schema types to the class.
 */
namespace Microsoft.Samples.BizTalk.Orchestration.SQLAdapterUsingDTC.BizTalkApp {
    using Microsoft.XLANGs.BaseTypes;
    
    
    [SchemaReference("Microsoft.Samples.BizTalk.Orchestration.SQLAdapterUsingDTC.BizTalkApp.In" +
        "sertCustomersService+InsertCustomer", typeof(Microsoft.Samples.BizTalk.Orchestration.SQLAdapterUsingDTC.BizTalkApp.InsertCustomersService.InsertCustomer))]
    [SchemaReference("Microsoft.Samples.BizTalk.Orchestration.SQLAdapterUsingDTC.BizTalkApp.Or" +
        "derDetail", typeof(global::Microsoft.Samples.BizTalk.Orchestration.SQLAdapterUsingDTC.BizTalkApp.OrderDetail))]
    public sealed class Transform_1 : Microsoft.XLANGs.BaseTypes.TransformBase {
        
        /// <summary>
        /// Only a root s0:OrderDetailInfo element is matched, and any other root produces no
        /// output. Its unqualified CustomerID and CustomerName children become attributes of one
        /// Customers element under InsertCustomer/sync/after. A missing child yields an empty
        /// attribute value rather than an error.
        /// </summary>
        private const string _strMap = "<?xml version=\"1.0\" encoding=\"UTF-16\"?> \n<xsl:stylesheet xmlns:xsl=\"http://www.w3.org/" +
            "1999/XSL/Transform\" xmlns:msxsl=\"urn:schemas-microsoft-com:xslt\" xmlns:var=\"http" +
            "://schemas.microsoft.com/BizTalk/2003/var\" exclude-result-prefixes=\"msxsl var s0" +
            "\" version=\"1.0\" xmlns:ns0=\"Microsoft.Samples.BizTalk.Orchestrations.SQLAdapter" +
            "UsingDTC\" xmlns:s0=\"http://Microsoft.Samples.BizTalk.Orchestrations.SQLAdapterUsin" +
            "gDTC.BizTalkApp.OrderDetail\"> \n  <xsl:output omit-xml-declaration=\"yes\" method=\"x" +
            "ml\" version=\"1.0\" /> \n  <xsl:template match=\"/\"> \n    <xsl:apply-templates select=" +
            "\"/s0:OrderDetailInfo\" /> \n  </xsl:template> \n  <xsl:template match=\"/s0:Order" +
            "DetailInfo\"> \n    <ns0:InsertCustomer> \n      <ns0:sync> \n        <ns0:after" +
            "> \n          <ns0:Customers> \n            <xsl:attribute name=\"CustomerID\">" +
            " \n              <xsl:value-of select=\"CustomerID/text()\" /> \n            </xs" +
            "l:attribute> \n            <xsl:attribute name=\"CustomerName\"> \n             " +
            " <xsl:value-of select=\"CustomerName/text()\" /> \n            </xsl:attribute> " +
            "\n          </ns0:Customers> \n        </ns0:after> \n      </ns0:sync> \n    </" +
            "ns0:InsertCustomer> \n  </xsl:template> \n</xsl:stylesheet>";
        
        /// <summary>
        /// An empty ExtensionObjects list, so the stylesheet calls no external script or .NET
        /// objects.
        /// </summary>
        private const string _strArgList = "<ExtensionObjects />\n";
        
        private const string _strSrcSchemasList0 = "Microsoft.Samples.BizTalk.Orchestration.SQLAdapterUsingDTC.BizTalkApp.OrderDetail";
        
        private const string _strTrgSchemasList0 = "Microsoft.Samples.BizTalk.Orchestration.SQLAdapterUsingDTC.BizTalkApp.InsertCus" +
            "tomersService+InsertCustomer";
        
        /// <summary>
        /// Returns the stylesheet text unchanged; the text declares UTF-16 but tells the XSLT
        /// processor to omit the XML declaration from its output.
        /// </summary>
        public override string XmlContent {
            get {
                return _strMap;
            }
        }
        
        public override string XsltArgumentListContent {
            get {
                return _strArgList;
            }
        }
        
        public override string[] SourceSchemas {
            get {
                // A fresh one-element array is built on each call, so a caller changing it does
                // not alter later results.
                string[] _SrcSchemas = new string [1];
                _SrcSchemas[0] = "Microsoft.Samples.BizTalk.Orchestration.SQLAdapterUsingDTC.BizTalkApp.OrderDetail";
                return _SrcSchemas;
            }
        }
        
        public override string[] TargetSchemas {
            get {
                string[] _TrgSchemas = new string [1];
                // The plus sign marks InsertCustomer as nested inside InsertCustomersService,
                // matching the typeof in the first SchemaReference attribute.
                _TrgSchemas[0] = "Microsoft.Samples.BizTalk.Orchestration.SQLAdapterUsingDTC.BizTalkApp.InsertCus" +
                    "tomersService+InsertCustomer";
                return _TrgSchemas;
            }
        }
        
        public Transform_1() {
        }
    }
}
