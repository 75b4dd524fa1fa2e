/*
 * Declares an internal, empty channel type with no members or behavior.
 */
namespace torroRix.Device.Model
{
    class DeviceChannel
    {
    }
}
