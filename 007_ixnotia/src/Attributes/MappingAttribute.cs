// Empty class that the static constructors of this part call; it does nothing.
namespace ixnotia.Attributes
{
    public static class MappingAttribute
    {
        public static void ResolveDatabase() { }
    }
}
