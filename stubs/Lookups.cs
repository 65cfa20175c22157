// Stand-in: the freight system's lookup lists, served from data/lookups/{operation}.{record type}.xml.
using System.IO;
using System.Xml.Linq;

namespace Stubs
{
    public partial class StubServer
    {
        string[] LookupList(XElement operation, string dataName)
        {
            string type = Arg(operation, "pcType");
            string file = Path.Combine(DataFolder, "lookups", operation.Name.LocalName + "." + type + ".xml");
            if (!File.Exists(file))
                return new[] { "result", "", dataName, "", "pcGeneralError", "Unknown record type " + type };
            return new[] { "result", "", dataName, File.ReadAllText(file), "pcGeneralError", "" };
        }

        string[] fwv7_fwwbget_route(XElement operation) { return LookupList(operation, "pcRouteData"); }

        string[] fwv7_fwgetsrvtp(XElement operation) { return LookupList(operation, "pcData"); }

        string[] fwv7_fwwbget_vehicle(XElement operation) { return LookupList(operation, "pcVehicleData"); }

        string[] fwv7_fwgetretre(XElement operation) { return LookupList(operation, "pcData"); }
    }
}
