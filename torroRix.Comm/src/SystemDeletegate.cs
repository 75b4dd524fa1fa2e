/*
 * Only nests CloseDelegate, a delegate taking nothing and returning void.
 */
namespace torroRix.Comm
{
    public class SystemDeletegate
    {
        public delegate void CloseDelegate();
    }
}
