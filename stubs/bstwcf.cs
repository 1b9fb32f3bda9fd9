// Stand-in for bstwcf, the maker's WCF client library (server node settings, typed service faults);
// it is not served. Only the members this project uses.
namespace bstwcf
{
    /// <summary>Settings of one server node; the project only takes its default value.</summary>
    public class ServerConf
    {
    }

    /// <summary>Detail type of the faults the PortalServer contracts declare.</summary>
    public class ThrowServerFailedObject
    {
    }
}
