/*
 * One route with numeric route and region ids, a description and a code.
 */
namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class Route
    {
        /// <summary>
        /// All four values are required; the ids are plain ints, unlike the nullable route id in
        /// Manifest.
        /// </summary>
        public Route(int routeID, int regionID, string routeDescription, string routeCode)
        {
            RouteID = routeID;
            RegionID = regionID;
            RouteDescription = routeDescription;
            RouteCode = routeCode;
        }

        public int RouteID { get; set; }
        public int RegionID { get; set; }
        public string RouteDescription { get; set; }
        public string RouteCode { get; set; }
    }
}
