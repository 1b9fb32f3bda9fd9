namespace DataCollect.DAL
{
    /// <summary>
    /// DAL classes the 006 BLLs name. Plain classes: the BLLs only declare or construct them and
    /// never call a member.
    /// </summary>
    public class LicenseDAL { }
    public class ErrorLogDAL { }
    public class TryUserDAL { }
    public class ProductDAL { }
    public class TrialDAL { }
    public class LoginLogDAL { }
    public class BindDAL { }
    public class BaderDAL { }
}
