// Stand-in for the host framework's DataTransferAttribute.
using System;

namespace Miberia.WebMap.Common.Attributes
{
    /// <summary>
    /// Names a transfer type; the host sends the id to the client as MapperId.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DataTransferAttribute : Attribute
    {
        public DataTransferAttribute(string id)
        {
            Id = id;
        }

        public string Id { get; }
    }
}
