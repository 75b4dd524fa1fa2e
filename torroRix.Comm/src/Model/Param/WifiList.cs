/*
 * Holds up to 82 Wi-Fi entries as separate public string fields, Wifi_1 through Wifi_82, beside an
 * int wificount and a fixed operatertype. Every slot starts as an empty string, and the empty
 * constructor sets nothing more. There is no array or indexer, so reaching slot n means naming its
 * field, Wifi_n.
 */
namespace torroRix.Comm.Model.Param
{
    public class WifiList
    {
        /// <summary>
        /// Each Param class except SDCarformate presets its own operatertype value; this one is
        /// 0x2014.
        /// </summary>
        public int operatertype = 0x2014;
        /// <summary>
        /// Starts at 0. Nothing in the class ties it to the slots, so it can disagree with how many
        /// are filled.
        /// </summary>
        public int wificount;
        /// <summary>
        /// Numbering starts at 1, not 0. If serialized with Json.NET, each field is written under
        /// its own name, so renaming a slot changes its key.
        /// </summary>
        public string Wifi_1 = "";
        public string Wifi_2 = "";
        public string Wifi_3 = "";
        public string Wifi_4 = "";
        public string Wifi_5 = "";
        public string Wifi_6 = "";
        public string Wifi_7 = "";
        public string Wifi_8 = "";
        public string Wifi_9 = "";
        public string Wifi_10 = "";
        public string Wifi_11 = "";
        public string Wifi_12 = "";
        public string Wifi_13 = "";
        public string Wifi_14 = "";
        public string Wifi_15 = "";
        public string Wifi_16 = "";
        public string Wifi_17 = "";
        public string Wifi_18 = "";
        public string Wifi_19 = "";
        public string Wifi_20 = "";
        public string Wifi_21 = "";
        public string Wifi_22 = "";
        public string Wifi_23 = "";
        public string Wifi_24 = "";
        public string Wifi_25 = "";
        public string Wifi_26 = "";
        public string Wifi_27 = "";
        public string Wifi_28 = "";
        public string Wifi_29 = "";
        public string Wifi_30 = "";
        public string Wifi_31 = "";
        public string Wifi_32 = "";
        public string Wifi_33 = "";
        public string Wifi_34 = "";
        public string Wifi_35 = "";
        public string Wifi_36 = "";
        public string Wifi_37 = "";
        public string Wifi_38 = "";
        public string Wifi_39 = "";
        public string Wifi_40 = "";
        public string Wifi_41 = "";
        public string Wifi_42 = "";
        public string Wifi_43 = "";
        public string Wifi_44 = "";
        public string Wifi_45 = "";
        public string Wifi_46 = "";
        public string Wifi_47 = "";
        public string Wifi_48 = "";
        public string Wifi_49 = "";
        public string Wifi_50 = "";
        public string Wifi_51 = "";
        public string Wifi_52 = "";
        public string Wifi_53 = "";
        public string Wifi_54 = "";
        public string Wifi_55 = "";
        public string Wifi_56 = "";
        public string Wifi_57 = "";
        public string Wifi_58 = "";
        public string Wifi_59 = "";
        public string Wifi_60 = "";
        public string Wifi_61 = "";
        public string Wifi_62 = "";
        public string Wifi_63 = "";
        public string Wifi_64 = "";
        public string Wifi_65 = "";
        public string Wifi_66 = "";
        public string Wifi_67 = "";
        public string Wifi_68 = "";
        public string Wifi_69 = "";
        public string Wifi_70 = "";
        public string Wifi_71 = "";
        public string Wifi_72 = "";
        public string Wifi_73 = "";
        public string Wifi_74 = "";
        public string Wifi_75 = "";
        public string Wifi_76 = "";
        public string Wifi_77 = "";
        public string Wifi_78 = "";
        public string Wifi_79 = "";
        public string Wifi_80 = "";
        public string Wifi_81 = "";
        /// <summary>
        /// Last slot; an entry past the 82nd has no field to hold it.
        /// </summary>
        public string Wifi_82 = "";

        public WifiList()
        {
        }
    }
}
