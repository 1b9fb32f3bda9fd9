namespace DataCollect.Models
{
    /// <summary>
    /// Models of the PortalServer contracts (004) and the BLLs here. Plain classes: no caller reads
    /// a member.
    /// </summary>
    public class GatewayModel { }
    public class LicenseModel { }
    public class StoreLicenseModel { }
    public class ProductExtModel { }
}
