/*
 * Five public fields: the four strings start empty and iservport at 80. Unlike the other Param
 * classes, it has no operatertype.
 */
namespace torroRix.Comm.Model.Param
{
    public class SDCarformate
    {
        public string szuser = "";
        public string szpwd = "";
        public string szservip = "";
        public int iservport = 80;
        public string szdid = "";

        public SDCarformate()
        {
           
        }
    }
}
