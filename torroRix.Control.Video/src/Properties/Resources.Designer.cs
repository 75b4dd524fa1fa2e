namespace torroRix.Control.Video.Properties {
    /// <summary>
    ///   强类型资源类，用于查找本地化的字符串等。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("torroRix.Control.Video.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   重写当前线程的 CurrentUICulture 属性，对使用此强类型资源类的所有资源查找执行重写。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        private static global::System.Drawing.Bitmap GetBitmap(string name) {
            object obj = ResourceManager.GetObject(name, resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }

        internal static global::System.Drawing.Bitmap _1_01 { get { return GetBitmap("1_01"); } }
        internal static global::System.Drawing.Bitmap _1_02 { get { return GetBitmap("_1_02"); } }
        internal static global::System.Drawing.Bitmap _1_03 { get { return GetBitmap("_1_03"); } }
        internal static global::System.Drawing.Bitmap _1_04 { get { return GetBitmap("_1_04"); } }
        internal static global::System.Drawing.Bitmap _1_05 { get { return GetBitmap("_1_05"); } }
        internal static global::System.Drawing.Bitmap _1_06 { get { return GetBitmap("_1_06"); } }
        internal static global::System.Drawing.Bitmap _1_07 { get { return GetBitmap("_1_07"); } }
        internal static global::System.Drawing.Bitmap _1_08 { get { return GetBitmap("_1_08"); } }
        internal static global::System.Drawing.Bitmap _1_09 { get { return GetBitmap("_1_09"); } }
        internal static global::System.Drawing.Bitmap _1_正常 { get { return GetBitmap("_1_正常"); } }
        internal static global::System.Drawing.Bitmap _1_点亮 { get { return GetBitmap("_1_点亮"); } }
        internal static global::System.Drawing.Bitmap _111_01 { get { return GetBitmap("_111_01"); } }
        internal static global::System.Drawing.Bitmap _111_02 { get { return GetBitmap("_111_02"); } }
        internal static global::System.Drawing.Bitmap _111_03 { get { return GetBitmap("_111_03"); } }
        internal static global::System.Drawing.Bitmap _111_04 { get { return GetBitmap("_111_04"); } }
        internal static global::System.Drawing.Bitmap _111_05 { get { return GetBitmap("_111_05"); } }
        internal static global::System.Drawing.Bitmap _111_06 { get { return GetBitmap("_111_06"); } }
        internal static global::System.Drawing.Bitmap _111_07 { get { return GetBitmap("_111_07"); } }
        internal static global::System.Drawing.Bitmap _111_08 { get { return GetBitmap("_111_08"); } }
        internal static global::System.Drawing.Bitmap _111_09 { get { return GetBitmap("_111_09"); } }
        internal static global::System.Drawing.Bitmap _12 { get { return GetBitmap("12"); } }
        internal static global::System.Drawing.Bitmap _121 { get { return GetBitmap("121"); } }
        internal static global::System.Drawing.Bitmap _13 { get { return GetBitmap("13"); } }
        internal static global::System.Drawing.Bitmap _2_正常 { get { return GetBitmap("_2_正常"); } }
        internal static global::System.Drawing.Bitmap _2_点亮 { get { return GetBitmap("_2_点亮"); } }
        internal static global::System.Drawing.Bitmap _3_正常 { get { return GetBitmap("_3_正常"); } }
        internal static global::System.Drawing.Bitmap _3_点亮 { get { return GetBitmap("_3_点亮"); } }
        internal static global::System.Drawing.Bitmap _4_正常 { get { return GetBitmap("_4_正常"); } }
        internal static global::System.Drawing.Bitmap _4_点亮 { get { return GetBitmap("_4_点亮"); } }
        internal static global::System.Drawing.Bitmap bgleft { get { return GetBitmap("bgleft"); } }
        internal static global::System.Drawing.Bitmap bgPtz { get { return GetBitmap("bgPtz"); } }
        internal static global::System.Drawing.Bitmap bgPtz1 { get { return GetBitmap("bgPtz1"); } }
        internal static global::System.Drawing.Bitmap bgright { get { return GetBitmap("bgright"); } }
        internal static global::System.Drawing.Bitmap bgright1 { get { return GetBitmap("bgright1"); } }
        internal static global::System.Drawing.Bitmap BianBeiFarActive { get { return GetBitmap("BianBeiFarActive"); } }
        internal static global::System.Drawing.Bitmap BianBeiFarDefault { get { return GetBitmap("BianBeiFarDefault"); } }
        internal static global::System.Drawing.Bitmap BianBeiNearActive { get { return GetBitmap("BianBeiNearActive"); } }
        internal static global::System.Drawing.Bitmap BianBeiNearDefault { get { return GetBitmap("BianBeiNearDefault"); } }
        internal static global::System.Drawing.Bitmap big { get { return GetBitmap("big"); } }
        internal static global::System.Drawing.Bitmap biger { get { return GetBitmap("biger"); } }
        internal static global::System.Drawing.Bitmap close_default { get { return GetBitmap("close_default"); } }
        internal static global::System.Drawing.Bitmap close_disable { get { return GetBitmap("close_disable"); } }
        internal static global::System.Drawing.Bitmap deviceManageBtn { get { return GetBitmap("deviceManageBtn"); } }
        internal static global::System.Drawing.Bitmap FocusFDActive { get { return GetBitmap("FocusFDActive"); } }
        internal static global::System.Drawing.Bitmap FocusFDDefault { get { return GetBitmap("FocusFDDefault"); } }
        internal static global::System.Drawing.Bitmap FocusSXActive { get { return GetBitmap("FocusSXActive"); } }
        internal static global::System.Drawing.Bitmap FocusSXDefault { get { return GetBitmap("FocusSXDefault"); } }
        internal static global::System.Drawing.Bitmap IrisFDActive { get { return GetBitmap("IrisFDActive"); } }
        internal static global::System.Drawing.Bitmap IrisFDDefault { get { return GetBitmap("IrisFDDefault"); } }
        internal static global::System.Drawing.Bitmap IrisSXActive { get { return GetBitmap("IrisSXActive"); } }
        internal static global::System.Drawing.Bitmap IrisSXDefault { get { return GetBitmap("IrisSXDefault"); } }
        internal static global::System.Drawing.Bitmap IROver { get { return GetBitmap("IROver"); } }
        internal static global::System.Drawing.Bitmap leftRight { get { return GetBitmap("leftRight"); } }
        internal static global::System.Drawing.Bitmap leftRight1 { get { return GetBitmap("leftRight1"); } }
        internal static global::System.Drawing.Bitmap logo { get { return GetBitmap("logo"); } }
        internal static global::System.Drawing.Bitmap movrLeft { get { return GetBitmap("movrLeft"); } }
        internal static global::System.Drawing.Bitmap movrRight { get { return GetBitmap("movrRight"); } }
        internal static global::System.Drawing.Bitmap none { get { return GetBitmap("none"); } }
        internal static global::System.Drawing.Bitmap ptz_add { get { return GetBitmap("ptz_add"); } }
        internal static global::System.Drawing.Bitmap Ptz_back { get { return GetBitmap("Ptz_back"); } }
        internal static global::System.Drawing.Bitmap ptz_center { get { return GetBitmap("ptz-center"); } }
        internal static global::System.Drawing.Bitmap ptz_east { get { return GetBitmap("ptz-east"); } }
        internal static global::System.Drawing.Bitmap ptz_east_mouseover { get { return GetBitmap("ptz-east-mouseover"); } }
        internal static global::System.Drawing.Bitmap ptz_minus { get { return GetBitmap("ptz_minus"); } }
        internal static global::System.Drawing.Bitmap ptz_north { get { return GetBitmap("ptz-north"); } }
        internal static global::System.Drawing.Bitmap ptz_north_mouseover { get { return GetBitmap("ptz-north-mouseover"); } }
        internal static global::System.Drawing.Bitmap ptz_setbeforBg { get { return GetBitmap("ptz_setbeforBg"); } }
        internal static global::System.Drawing.Bitmap Ptz_SetBg { get { return GetBitmap("Ptz_SetBg"); } }
        internal static global::System.Drawing.Bitmap ptz_SetDefault { get { return GetBitmap("ptz_SetDefault"); } }
        internal static global::System.Drawing.Bitmap Ptz_SetMouseOver { get { return GetBitmap("Ptz_SetMouseOver"); } }
        internal static global::System.Drawing.Bitmap ptz_south { get { return GetBitmap("ptz-south"); } }
        internal static global::System.Drawing.Bitmap ptz_south_mouseover { get { return GetBitmap("ptz-south-mouseover"); } }
        internal static global::System.Drawing.Bitmap ptz_speed { get { return GetBitmap("ptz_speed"); } }
        internal static global::System.Drawing.Bitmap Ptz_transferDefault { get { return GetBitmap("Ptz_transferDefault"); } }
        internal static global::System.Drawing.Bitmap Ptz_transferMouseOver { get { return GetBitmap("Ptz_transferMouseOver"); } }
        internal static global::System.Drawing.Bitmap ptz_west { get { return GetBitmap("ptz-west"); } }
        internal static global::System.Drawing.Bitmap ptz_west_mouseover { get { return GetBitmap("ptz-west-mouseover"); } }
        internal static global::System.Drawing.Bitmap ptz_zz { get { return GetBitmap("ptz-zz"); } }
        internal static global::System.Drawing.Bitmap ptz_展开00 { get { return GetBitmap("ptz_展开00"); } }
        internal static global::System.Drawing.Bitmap ptz_展开01 { get { return GetBitmap("ptz_展开01"); } }
        internal static global::System.Drawing.Bitmap ptz_收起00 { get { return GetBitmap("ptz_收起00"); } }
        internal static global::System.Drawing.Bitmap ptz_收起01 { get { return GetBitmap("ptz_收起01"); } }
        internal static global::System.Drawing.Bitmap RecordCatchPicActive { get { return GetBitmap("RecordCatchPicActive"); } }
        internal static global::System.Drawing.Bitmap RecordCatchPicDefault { get { return GetBitmap("RecordCatchPicDefault"); } }
        internal static global::System.Drawing.Bitmap RecordDoubleSpeedActive { get { return GetBitmap("RecordDoubleSpeedActive"); } }
        internal static global::System.Drawing.Bitmap RecordDoubleSpeedDefault { get { return GetBitmap("RecordDoubleSpeedDefault"); } }
        internal static global::System.Drawing.Bitmap RecordNoVoiceActive { get { return GetBitmap("RecordNoVoiceActive"); } }
        internal static global::System.Drawing.Bitmap RecordNoVoiceDefault { get { return GetBitmap("RecordNoVoiceDefault"); } }
        internal static global::System.Drawing.Bitmap RecordPlayActive { get { return GetBitmap("RecordPlayActive"); } }
        internal static global::System.Drawing.Bitmap RecordPlayDefault { get { return GetBitmap("RecordPlayDefault"); } }
        internal static global::System.Drawing.Bitmap RecordSingleFrameActive { get { return GetBitmap("RecordSingleFrameActive"); } }
        internal static global::System.Drawing.Bitmap RecordSingleFrameDefault { get { return GetBitmap("RecordSingleFrameDefault"); } }
        internal static global::System.Drawing.Bitmap RecordStopActive { get { return GetBitmap("RecordStopActive"); } }
        internal static global::System.Drawing.Bitmap RecordStopDefault { get { return GetBitmap("RecordStopDefault"); } }
        internal static global::System.Drawing.Bitmap RecordVoiceActive { get { return GetBitmap("RecordVoiceActive"); } }
        internal static global::System.Drawing.Bitmap RecordVoiceDefault { get { return GetBitmap("RecordVoiceDefault"); } }
        internal static global::System.Drawing.Bitmap set_default { get { return GetBitmap("set_default"); } }
        internal static global::System.Drawing.Bitmap set_disable { get { return GetBitmap("set_disable"); } }
        internal static global::System.Drawing.Bitmap signal0 { get { return GetBitmap("signal0"); } }
        internal static global::System.Drawing.Bitmap signal1 { get { return GetBitmap("signal1"); } }
        internal static global::System.Drawing.Bitmap signal2 { get { return GetBitmap("signal2"); } }
        internal static global::System.Drawing.Bitmap signal3 { get { return GetBitmap("signal3"); } }
        internal static global::System.Drawing.Bitmap signal4 { get { return GetBitmap("signal4"); } }
        internal static global::System.Drawing.Bitmap signal5 { get { return GetBitmap("signal5"); } }
        internal static global::System.Drawing.Bitmap small { get { return GetBitmap("small"); } }
        internal static global::System.Drawing.Bitmap smaller { get { return GetBitmap("smaller"); } }
        internal static global::System.Drawing.Bitmap tab_scroll_left { get { return GetBitmap("tab_scroll_left"); } }
        internal static global::System.Drawing.Bitmap tab_scroll_right { get { return GetBitmap("tab_scroll_right"); } }
        internal static global::System.Drawing.Bitmap top { get { return GetBitmap("top"); } }
        internal static global::System.Drawing.Bitmap top1 { get { return GetBitmap("top1"); } }
        internal static global::System.Drawing.Bitmap topBottom { get { return GetBitmap("topBottom"); } }
        internal static global::System.Drawing.Bitmap topDown { get { return GetBitmap("topDown"); } }
        internal static global::System.Drawing.Bitmap video { get { return GetBitmap("video"); } }
        internal static global::System.Drawing.Bitmap VideoLeftRight { get { return GetBitmap("VideoLeftRight"); } }
        internal static global::System.Drawing.Bitmap VideoTopDown { get { return GetBitmap("VideoTopDown"); } }
        internal static global::System.Drawing.Bitmap window1 { get { return GetBitmap("window1"); } }
        internal static global::System.Drawing.Bitmap window1_over { get { return GetBitmap("window1_over"); } }
        internal static global::System.Drawing.Bitmap Window10Active { get { return GetBitmap("Window10Active"); } }
        internal static global::System.Drawing.Bitmap Window10Default { get { return GetBitmap("Window10Default"); } }
        internal static global::System.Drawing.Bitmap Window13Active { get { return GetBitmap("Window13Active"); } }
        internal static global::System.Drawing.Bitmap Window13Default { get { return GetBitmap("Window13Default"); } }
        internal static global::System.Drawing.Bitmap Window16Active { get { return GetBitmap("Window16Active"); } }
        internal static global::System.Drawing.Bitmap Window16Default { get { return GetBitmap("Window16Default"); } }
        internal static global::System.Drawing.Bitmap Window1Active { get { return GetBitmap("Window1Active"); } }
        internal static global::System.Drawing.Bitmap Window1Default { get { return GetBitmap("Window1Default"); } }
        internal static global::System.Drawing.Bitmap window4 { get { return GetBitmap("window4"); } }
        internal static global::System.Drawing.Bitmap window4_over { get { return GetBitmap("window4_over"); } }
        internal static global::System.Drawing.Bitmap Window4Active { get { return GetBitmap("Window4Active"); } }
        internal static global::System.Drawing.Bitmap Window4Default { get { return GetBitmap("Window4Default"); } }
        internal static global::System.Drawing.Bitmap Window6Active { get { return GetBitmap("Window6Active"); } }
        internal static global::System.Drawing.Bitmap Window6Default { get { return GetBitmap("Window6Default"); } }
        internal static global::System.Drawing.Bitmap Window7Active { get { return GetBitmap("Window7Active"); } }
        internal static global::System.Drawing.Bitmap Window7Default { get { return GetBitmap("Window7Default"); } }
        internal static global::System.Drawing.Bitmap Window8Active { get { return GetBitmap("Window8Active"); } }
        internal static global::System.Drawing.Bitmap Window8Default { get { return GetBitmap("Window8Default"); } }
        internal static global::System.Drawing.Bitmap window9 { get { return GetBitmap("window9"); } }
        internal static global::System.Drawing.Bitmap window9_over { get { return GetBitmap("window9_over"); } }
        internal static global::System.Drawing.Bitmap Window9Active { get { return GetBitmap("Window9Active"); } }
        internal static global::System.Drawing.Bitmap Window9Default { get { return GetBitmap("Window9Default"); } }
        internal static global::System.Drawing.Bitmap zantingPlayDefault { get { return GetBitmap("zantingPlayDefault"); } }
        internal static global::System.Drawing.Bitmap zantingStopActive { get { return GetBitmap("zantingStopActive"); } }
        internal static global::System.Drawing.Bitmap zbg { get { return GetBitmap("zbg"); } }
        internal static global::System.Drawing.Bitmap zoom { get { return GetBitmap("zoom"); } }
        internal static global::System.Drawing.Bitmap zoom1 { get { return GetBitmap("zoom1"); } }
        internal static global::System.Drawing.Bitmap zoom2 { get { return GetBitmap("zoom2"); } }
        internal static global::System.Drawing.Bitmap 上_正常 { get { return GetBitmap("上_正常"); } }
        internal static global::System.Drawing.Bitmap 上_点亮 { get { return GetBitmap("上_点亮"); } }
        internal static global::System.Drawing.Bitmap 下_正常 { get { return GetBitmap("下_正常"); } }
        internal static global::System.Drawing.Bitmap 下_点亮 { get { return GetBitmap("下_点亮"); } }
        internal static global::System.Drawing.Bitmap 中_正常 { get { return GetBitmap("中_正常"); } }
        internal static global::System.Drawing.Bitmap 中_点亮 { get { return GetBitmap("中_点亮"); } }
        internal static global::System.Drawing.Bitmap 主界面_03 { get { return GetBitmap("主界面_03"); } }
        internal static global::System.Drawing.Bitmap 主界面_19 { get { return GetBitmap("主界面_19"); } }
        internal static global::System.Drawing.Bitmap 主界面_38 { get { return GetBitmap("主界面_38"); } }
        internal static global::System.Drawing.Bitmap 主界面_40 { get { return GetBitmap("主界面_40"); } }
        internal static global::System.Drawing.Bitmap 主界面_42 { get { return GetBitmap("主界面_42"); } }
        internal static global::System.Drawing.Bitmap 主界面_47 { get { return GetBitmap("主界面_47"); } }
        internal static global::System.Drawing.Bitmap 主界面_48 { get { return GetBitmap("主界面_48"); } }
        internal static global::System.Drawing.Bitmap 主界面_52 { get { return GetBitmap("主界面_52"); } }
        internal static global::System.Drawing.Bitmap 主界面_60 { get { return GetBitmap("主界面_60"); } }
        internal static global::System.Drawing.Bitmap 云台背景 { get { return GetBitmap("云台背景"); } }
        internal static global::System.Drawing.Bitmap 云台背景1 { get { return GetBitmap("云台背景1"); } }
        internal static global::System.Drawing.Bitmap 右_正常 { get { return GetBitmap("右_正常"); } }
        internal static global::System.Drawing.Bitmap 右_点亮 { get { return GetBitmap("右_点亮"); } }
        internal static global::System.Drawing.Bitmap 展开 { get { return GetBitmap("展开"); } }
        internal static global::System.Drawing.Bitmap 左_正常 { get { return GetBitmap("左_正常"); } }
        internal static global::System.Drawing.Bitmap 左_点亮 { get { return GetBitmap("左_点亮"); } }
        internal static global::System.Drawing.Bitmap 左_点亮1 { get { return GetBitmap("左_点亮1"); } }
        internal static global::System.Drawing.Bitmap 拖动右_正常 { get { return GetBitmap("拖动右_正常"); } }
        internal static global::System.Drawing.Bitmap 拖动右_点亮 { get { return GetBitmap("拖动右_点亮"); } }
        internal static global::System.Drawing.Bitmap 拖动左_正常 { get { return GetBitmap("拖动左_正常"); } }
        internal static global::System.Drawing.Bitmap 拖动左_点亮 { get { return GetBitmap("拖动左_点亮"); } }
        internal static global::System.Drawing.Bitmap 拖动条正常 { get { return GetBitmap("拖动条正常"); } }
        internal static global::System.Drawing.Bitmap 拖动条满 { get { return GetBitmap("拖动条满"); } }
        internal static global::System.Drawing.Bitmap 拖动点 { get { return GetBitmap("拖动点"); } }
        internal static global::System.Drawing.Bitmap 收起 { get { return GetBitmap("收起"); } }
        internal static global::System.Drawing.Bitmap 未标题_1_拷贝 { get { return GetBitmap("未标题-1 拷贝"); } }
        internal static global::System.Drawing.Bitmap 未标题_1_拷贝1 { get { return GetBitmap("未标题-1 拷贝1"); } }
        internal static global::System.Drawing.Bitmap 添加_16 { get { return GetBitmap("添加_16"); } }
        internal static global::System.Drawing.Bitmap 编辑_16 { get { return GetBitmap("编辑_16"); } }
        internal static global::System.Drawing.Bitmap 设置_正常 { get { return GetBitmap("设置_正常"); } }
        internal static global::System.Drawing.Bitmap 设置_点亮 { get { return GetBitmap("设置_点亮"); } }
        internal static global::System.Drawing.Bitmap 调用_正常 { get { return GetBitmap("调用_正常"); } }
        internal static global::System.Drawing.Bitmap 调用_点亮 { get { return GetBitmap("调用_点亮"); } }
    }
}
