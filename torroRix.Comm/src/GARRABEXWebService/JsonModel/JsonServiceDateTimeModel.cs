/*
 * Carries three public string fields, flag, msg and datetime, with no behavior.
 */
namespace torroRix.Comm.GARRABEXWebService.JsonModel
{
    public class JsonServiceDateTimeModel
    {
        public string flag;
        public string msg;
        public string datetime;
    }
}
