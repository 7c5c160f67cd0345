// Part of the game server's stand-in: the answers for the town area, written by hand where the state
// kept changes (the resources that a generator or money tree hands over). The city and the structures
// bought, upgraded and finished are answered in Handlers.cs.
using System;
using System.Linq;
using com.lorvolin.proto;
using StructRetrieval = com.lorvolin.proto.RetrieveCurrencyFromNormStructureRequestProto.Types.StructRetrieval;

namespace GameServer
{
    public partial class Server
    {
        partial void RegisterTownHandlers()
        {
            // A collection: what each finished structure has made since it was last emptied (its hourly
            // rate, up to its capacity) goes to the user; asking for more than that is refused. What is
            // left in the structure keeps its time.
            On<RetrieveCurrencyFromNormStructureRequestProto, RetrieveCurrencyFromNormStructureResponseProto.Builder>(EventProtocolRequest.C_RETRIEVE_CURRENCY_FROM_NORM_STRUCTURE_EVENT, (request, response) =>
            {
                if (request.StructRetrievalsList.Any(r => Made(r) < r.AmountCollected))
                {
                    response.Status = ResponseStatus.FAIL_OTHER;
                    return;
                }
                foreach (StructRetrieval retrieval in request.StructRetrievalsList)
                {
                    var production = Production(Structures.First(s => s.UserStructUuid == retrieval.UserStructUuid).StructId).Value;
                    long left = (long)((Made(retrieval) - retrieval.AmountCollected) / production.rate * 3600000);
                    Gain(production.type, retrieval.AmountCollected);
                    ChangeStructure(retrieval.UserStructUuid, s => s.LastRetrieved = retrieval.TimeOfRetrieval - left);
                }
            });
        }

        /// <summary>What the structure has made by the time of the retrieval (0 for one unknown, unfinished or not producing).</summary>
        int Made(StructRetrieval retrieval)
        {
            FullUserStructureProto structure = Structures.FirstOrDefault(s => s.UserStructUuid == retrieval.UserStructUuid);
            var production = structure != null && structure.IsComplete ? Production(structure.StructId) : null;
            if (production == null) return 0;
            return (int)Math.Min(production.Value.rate * (retrieval.TimeOfRetrieval - structure.LastRetrieved) / 3600000.0, production.Value.capacity);
        }

        /// <summary>The resource, hourly rate and capacity of a generator or money tree (a money tree makes gems); null for other structures.</summary>
        (ResourceType type, float rate, int capacity)? Production(int structId)
        {
            StaticDataProto data = Common.StaticDataStuffProto;
            ResourceGeneratorProto generator = data.AllGeneratorsList.FirstOrDefault(g => g.StructInfo.StructId == structId);
            if (generator != null) return (generator.ResourceType, generator.ProductionRate, generator.Capacity);
            MoneyTreeProto tree = data.AllMoneyTreesList.FirstOrDefault(t => t.StructInfo.StructId == structId);
            if (tree != null) return (ResourceType.GEMS, tree.ProductionRate, tree.Capacity);
            return null;
        }
    }
}
