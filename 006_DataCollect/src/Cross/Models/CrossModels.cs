namespace Cross.Models
{
    /// <summary>
    /// Models of the version negotiation and help-video calls. Plain classes: no caller reads a
    /// member.
    /// </summary>
    public class VerNegoModel { }
    public class ProductModel { }
    public class VideoModel { }
}
