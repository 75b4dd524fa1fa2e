
/*
 * Wraps one deviceconfigparam, created per instance so the field starts non-null.
 */
namespace torroRix.Comm.Model
{
    /// <summary>
    /// 对象配置类
    /// </summary>
    public class TimeModel
    {
        public deviceconfigparam deviceconfigparams = new deviceconfigparam();
    }
}
