// Stand-in for the host framework's MapperInformation.
using System;
using System.Reflection;
using Miberia.WebMap.Common.Attributes;

namespace Miberia.WebMap.Common.Core
{
    /// <summary>
    /// What the catalog keeps for one observable type: its mapper and its transfer type.
    /// </summary>
    public class MapperInformation
    {
        public IMapper Mapper { get; set; }

        public Type DataTransferType { get; set; }

        public string MapperId => DataTransferType.GetCustomAttribute<DataTransferAttribute>().Id;
    }
}
