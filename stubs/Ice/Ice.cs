// Stand-in for the maker's framework: the delegates, attributes and fault detail of the Ice namespace.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Ice
{
    public delegate bool FindByPKDelegate(IIceTable table, System.Data.DataRow dataRow);

    public delegate object[] GetKeyValuesDelegate();

    public delegate string[] GetKeyNamesDelegate();

    public delegate KeyValuePair<string, object>[] GetKeysNameValuePairsDelegate();

    /// <summary>
    /// Marks a column that no database column stands behind.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class UnboundFieldAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a column read from a database column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class BoundFieldAttribute : Attribute
    {
        public string DBMapping { get; set; }
    }

    /// <summary>
    /// Marks a column looked up from another table's column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class LookupFieldAttribute : Attribute
    {
        public string DBMapping { get; set; }
    }

    /// <summary>
    /// Marks a service contract whose tablesets travel through the framework's serializer.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class UseIceSurrogateAttribute : Attribute
    {
    }
}

namespace Ice.Common
{
    /// <summary>
    /// The detail of a fault raised by a business object on the server.
    /// </summary>
    [DataContract]
    public class EpicorFaultDetail
    {
    }
}
