// Stand-in for the ccsPcService back end: reports, by the same rules as bidding.
namespace StandIn
{
    public class ccsReportService : ccsMarkService
    {
    }
}
