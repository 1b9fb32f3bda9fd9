// Empty class that the static constructor of ColorEx calls; it does nothing.
namespace ixnotia.Roles
{
    public static class SpecificationStructRole
    {
        public static void ManageAdvisor() { }
    }
}
