namespace torroRix.Comm.Model.Param
{
    public class Wifi
    {
        /// <summary>
        /// Operation code for this parameter set, in the same role as operatertype in PTZ.
        /// </summary>
        public int operatertype = 8211;
        /// <summary>
        /// 开关 0关1开 
        /// </summary>
        public int enable = 1;

        /// <summary>
        /// SSID defaults to TestAP, and the other fields keep their initializers, whenever a caller
        /// leaves them unset.
        /// </summary>
        public string ssid = "TestAP";

        public int authtype = 4;

        /// <summary>
        /// 密钥1 
        /// </summary>
        public string key1 = "";
        /// <summary>
        /// 密钥2
        /// </summary>
        public string key2 = "";
        /// <summary>
        /// 密钥3
        /// </summary>
        public string key3 = "";
        /// <summary>
        /// 密钥4
        /// </summary>
        public string key4 = "";

        /// <summary>
        /// 信道
        /// </summary>
        public int channel;
        /// <summary>
        /// 0:managed(AP) 1:Ad-hoc 
        /// </summary>
        public int mode;

        /// <summary>
        /// 0关1开 
        /// </summary>
        public int encrypt;
        /// <summary>
        /// 0使用ASCII，1使用Hex { 0：ASCII。1：HEX. }
        /// </summary>
        public int keyformat;
        /// <summary>
        /// 具体那个key的索引
        /// </summary>
        public int defkey;

        /// <summary>
        /// 第一个密钥位数{ 与keyformat对应。64：64、128：10。128：128、154：26 }
        /// </summary>
        public int key1_bits;
        /// <summary>
        /// As the key1_bits note says, each bit count pairs with keyformat. The same rule applies
        /// to key2 through key4.
        /// </summary>
        public int key2_bits;
        public int key3_bits;
        public int key4_bits;

        /// <summary>
        /// 密钥
        /// </summary>
        public string wpa_psk = "123456";
    }
}
