// Stand-in for bstlib, the maker's base library (version negotiation result); it is not served.
// Only the members this project uses.
namespace bstlib
{
    /// <summary>Result of a version negotiation; the project only takes its default value.</summary>
    public enum EVerNegoResult
    {
    }
}
