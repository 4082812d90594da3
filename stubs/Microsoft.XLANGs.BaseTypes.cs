// Stand-in for the orchestration engine's API assembly (Microsoft.XLANGs.BaseTypes): only the types and members this project uses.
namespace Microsoft.XLANGs.BaseTypes
{
    using System;

    public abstract class TransformBase
    {
        public abstract string XmlContent { get; }
        public abstract string XsltArgumentListContent { get; }
        public abstract string[] SourceSchemas { get; }
        public abstract string[] TargetSchemas { get; }
    }

    public abstract class SchemaBase
    {
        public abstract string XmlContent { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class SchemaReferenceAttribute : Attribute
    {
        public SchemaReferenceAttribute(string reference, Type type)
        {
            Reference = reference;
            Type = type;
        }

        public string Reference { get; }
        public Type Type { get; }
    }

    public sealed class BPELExportableAttribute : Attribute
    {
        public BPELExportableAttribute(bool exportable)
        {
        }
    }
}
