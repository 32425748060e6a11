// Stand-in for the host framework's mapper catalog: keeps each bundle's mappers and runs them for a round trip.
using System;
using System.Collections.Generic;
using Miberia.WebMap.Common.Core.ObservableWrapper;
using Miberia.WebMap.Common.Messaging;
using Newtonsoft.Json.Linq;

namespace Miberia.WebMap.Common.Core
{
    public class MapperCatalog : IMapperCatalog, IObservableWrapperCatalog
    {
        private readonly Dictionary<Type, MapperInformation> mappers = new Dictionary<Type, MapperInformation>();

        public void AddMapper<TObservable, TDataTransfer>(IMapper<TObservable, TDataTransfer> mapper)
            where TObservable : IObservable
            where TDataTransfer : IDataTransfer
        {
            var information = new MapperInformation { Mapper = mapper, DataTransferType = typeof(TDataTransfer) };
            mapper.Configure(information);
            mappers[typeof(TObservable)] = information;
        }

        /// <summary>
        /// Maps the observable of the given session id; Id and MapperId are explicit interface
        /// members, so they are written into the JSON here.
        /// </summary>
        public JObject Map(string id, IObservable observable)
        {
            var information = mappers[observable.GetType()];
            var dto = (IDataTransfer)information.Mapper.Map(observable);
            dto.Id = id;
            dto.MapperId = information.MapperId;
            var json = JObject.FromObject(dto);
            json["Id"] = dto.Id;
            json["MapperId"] = dto.MapperId;
            return json;
        }

        /// <summary>
        /// Reads the client's JSON into the mapper's transfer type and applies it to the observable.
        /// </summary>
        public void ApplyChanges(IObservable observable, JObject json)
        {
            var information = mappers[observable.GetType()];
            var dto = (IDataTransfer)json.ToObject(information.DataTransferType);
            dto.Id = (string)json["Id"];
            information.Mapper.ApplyChanges(observable, dto);
        }
    }
}
