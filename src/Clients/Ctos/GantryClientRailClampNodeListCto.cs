/*
 * Wraps a list of rail clamp nodes as one object to pass around.
 */
using System.Collections.Generic;

namespace Zalvotia.Ics.Gantry.Clients.Ctos;

public class GantryClientRailClampNodeListCto
{
    public List<GantryClientRailClampNode> List {  get; set; }
}
