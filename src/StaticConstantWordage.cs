/*
 * Holds the Chinese wording for the Windows desktop tool's dialogs, buttons, labels, progress
 * texts and error messages as public static string fields, grouped into regions by the form or
 * feature they serve. Every field here is static and none is const or readonly, so other code
 * reads each value at run time through the type name, and any code can reassign a value, for
 * example to swap the display language, and every later reader sees the change. Many values are
 * fragments meant to be joined with runtime data: prefixes ending in a colon, and pieces with
 * leading spaces or trailing commas. Several values carry embedded \r\n or \n breaks, so a single
 * field can fill a multi-line label or message box. A few fields hold web addresses or shortcut
 * file names rather than display text, so changing them changes what the program loads or creates,
 * not just what the user reads.
 */
namespace AdbTools
{
    /// <summary>
    /// A plain holder of text with no instance state. Callers reach every value as
    /// StaticConstantWordage.FieldName. The prefix on each name, such as BP_, SM_, AI_ or Com_,
    /// matches the region around it, so a new string belongs under the prefix of the form that
    /// shows it.
    /// </summary>
    public class StaticConstantWordage
    {
        /// <summary>
        /// Empty constructor. The class has no instance members, so an instance carries nothing
        /// that the static fields do not already hold.
        /// </summary>
        public StaticConstantWordage()
        {
        }

        #region 关于语言声明
        //联系邮箱
        public static string AS_label1 = "联系邮箱：";
        //商务QQ
        public static string AS_label3 = "商务QQ：";
        //宝软手机助手
        public static string AS_label2 = "宝软手机助手：";
        //官方网站
        public static string AS_label4 = "官方网站：";
        //关于宝软手机助手
        public static string AS_Text = "关于宝软手机助手";
        //版权所有
        public static string AS_Lab_Message = "          北京宝软科技有限公司  版权所有";
        //已经保存到剪切板
        public static string AS_SaveTo_ShearPlate = "已经保存到剪切板！";
        #endregion

        #region 备份与恢复语言声明
        //备份
        public static string BP_Tb_Copy = "备份";
        /// <summary>
        /// Toolbar caption meaning "restore". It sits beside BP_Tb_Copy, whose value means
        /// "backup", so the two read as a pair.
        /// </summary>
        public static string BP_TB_Recovery = "恢复";
        /// <summary>
        /// Caption meaning "switch device". It differs from BP_Tb_CloseLink, whose value means
        /// "reselect device", so the two cannot be swapped without changing the wording the user
        /// sees.
        /// </summary>
        public static string BP_Tb_ClientSelect = "切换设备";
        /// <summary>
        /// Label text that holds the application's display name. The same name appears inside other
        /// strings in this class, such as AS_Text and UL_Login, so a rename has to touch each of
        /// them separately.
        /// </summary>
        public static string BP_label4 = "宝软手机助手";
        //1. 将连接模式设为->仅充电（或sync模式）
        public static string BP_Lab_lianjie = "1. 将连接模式设为->仅充电（或sync模式）";
        //记住密码
        public static string BP_ck_wifi = "记住密码";
        /// <summary>
        /// Button caption meaning "start connecting" on the Wi-Fi connection panel. It goes with
        /// BP_ck_wifi, the "remember password" checkbox text.
        /// </summary>
        public static string BP_TB_WiFi_connect = "开始连接";
        /// <summary>
        /// Link text meaning "supported device list". It sits beside
        /// BP_JalletoCom_LoadUrl_mobilelist further down, whose address path also names a mobile
        /// list.
        /// </summary>
        public static string BP_link_ClientTree = "支持设备列表";
        /// <summary>
        /// Link text that asks whether the program fails to recognise the user's phone. The
        /// trailing question mark is part of the value.
        /// </summary>
        public static string BP_link_CallBack = "无法识别您的手机?";
        /// <summary>
        /// Link text asking how to get the Wi-Fi connection password. The WLHM_ region further down
        /// holds the step-by-step answer text.
        /// </summary>
        public static string BP_link_wifi = "如何获取Wi-Fi连接密码?";
        //USB连接
        public static string BP_lab_usb1 = "USB数据线连接手机";
        //Wi-Fi连接
        public static string BP_lab_wifi = "Wi-Fi连接手机";
        //· 请在手机端宝软助手获取Wi-Fi连接密码：
        public static string BP_lab_wifi_mima = "· 请在手机端宝软助手获取Wi-Fi连接密码：";
        //2. 系统设置->应用程序设置->应用开发->USB调试
        public static string BP_Lab_shezhi = "2. 系统设置->应用程序设置->应用开发->USB调试";
        //· 请设置USB连接模式，并将USB调试开关打开:
        public static string BP_Lab_Usb = "· 请设置USB连接模式，并将USB调试开关打开:\r\n";
        //将截图复制到windows剪切板
        public static string BP_RB_Copy = "将截图复制到windows剪切板";
        //保存文件
        public static string BP_RB_Save = "保存文件";
        //重新选择设备
        public static string BP_Tb_CloseLink = "重新选择设备";
        //手机品牌
        public static string BP_Lab_ClientBrand = "手机品牌";
        //手机型号
        public static string BP_Lab_ClientName = "手机型号";
        //图片已经放入剪切板
        public static string BP_label17 = "图片已经放入剪切板";
        //清空SD卡
        public static string BP_Tb_ClearSdCard = "清空SD卡";
        //图片
        public static string BP_label11 = "图片";
        //刷新
        public static string BP_Tb_RestMemorry = "刷新";
        //打开SD卡
        public static string BP_Tb_OpenSdCard = "打开SD卡";
        //空闲
        public static string BP_label10 = "空闲";
        //其他
        public static string BP_label9 = "其它";
        //容量
        public static string BP_Memorry = "容量:";
        //存储卡
        public static string BP_label6 = "存储卡";
        //手机
        public static string BP_label5 = "手    机";
        //存储容量
        public static string BP_label1 = "存储容量";
        //备份与恢复
        public static string BP_Lab_CopyTitle = "备份与恢复";
        //将您备份的数据恢复到您的手机中
        public static string BP_label15 = "将您备份的数据恢复到您的手机中";
        //可将您手机中的数据备份到电脑或移动设备中
        public static string BP_label12 = "可将您手机中的数据备份到电脑或移动设备中";
        //jpeg图片|*.jpeg"
        public static string BP_saveFileDialog1 = "jpeg图片|*.jpeg";
        //正在连接您的手机
        public static string BP_ConnectClient = "正在连接您的手机";
        //正在获取手机数据信息
        public static string BP_GetPhoneInfo = "正在获取手机数据信息";
        //正在检查守护程序版本
        public static string BP_CheckDemons = "正在检查守护程序版本";
        //共
        public static string BP_Sum = "共";
        //已用
        public static string BP_Used = ",    已用";
        //剩余
        public static string BP_Free = ",    剩余";
        //获取设备
        public static string BP_GetClient = "获取设备";
        //开始加入新设备
        public static string BP_AddClient = "开始加入新设备";
        //不同的移动运营商，无论是3G网络还是wap以及net你是不是还是一头雾水呢？点击一下，搞定手机上网和彩信收发。
        public static string BP_MsApn = "不同的移动运营商，无论是3G网络还是wap以及net你是不是还是一头雾水呢？点击一下，搞定手机上网和彩信收发。";
        //(检测到新版本,请点击升级！)
        public static string BP_Lab_ServerEdition_Update = "(检测到新版本,请点击升级！)";
        //(目前已是最新版本！)
        public static string BP_Lab_ServerEdition_Last = "(目前已是最新版本！)";
        //(下载文件中....)
        public static string BP_Lab_ServerEdition_FileLoading = "(下载文件中....)";
        //设置失败，可能原因如下：\r\n\r\n1. 手机断开连接，请重新插拔手机\r\n\r\n2. 手机没有sim卡，请插入sim卡重试\r\n\r\n3. sim卡格式不支持
        public static string BP_MsApnFail = "设置失败，可能原因如下：\r\n\r\n1. 手机断开连接，请重新插拔手机\r\n\r\n2. 手机没有sim卡，请插入sim卡重试\r\n\r\n3. sim卡格式不支持";
        //手机上网设置
        public static string BP_MsT_NetSet = "手机上网设置";
        //宝软手机助手截图
        public static string BP_saveFileDialog1_Screenshot = "宝软手机助手截图-";
        //升级窗口已打开！
        public static string BP_UpFormOpen = "升级窗口已打开！";
        /// <summary>
        /// Text meaning "checking" in parentheses, with a run of dots. The other
        /// BP_Lab_ServerEdition_* values use the same parenthesised form for an available update,
        /// the latest version and a download in progress, and this one covers the checking state.
        /// </summary>
        public static string BP_Lab_ServerEdition_Checking = "(检查中.....)";
        //开启wifi模式....
        public static string BP_OpenWifi = "开启wifi模式....";
        //正在获取内存容量....
        public static string BP_GetSdVolume = "正在获取内存容量....";
        //正在获取SD卡位置....
        public static string BP_GetSDLocation = "正在获取SD卡位置....";
        /// <summary>
        /// Multi-line message listing seven numbered causes of a failed Wi-Fi connection: no Wi-Fi
        /// network, Wi-Fi off on the phone, not on the same network segment, wrong password, the
        /// phone-side helper not installed, the helper not started, and a phone Wi-Fi fault that
        /// needs Wi-Fi restarted. Lines are split with \n alone, not \r\n. The trailing run of
        /// spaces is part of the value, so any length or exact-match check sees it.
        /// </summary>
        public static string BP_MsWifiConnectFail = "无法通过Wi-Fi连接到您的手机，请您检查：\n1.没有Wi-Fi网络\n2.手机上没有打开Wi-Fi连接\n3.不在同一个网段\n4.密码不正确\n5.没有安装手机端宝软助手\n6.手机端宝软助手未开启\n7.手机端Wi-Fi连接异常，需要重启Wi-Fi连接                       ";
        /// <summary>
        /// Short text meaning "Wi-Fi connection failed". It is a title-length counterpart to the
        /// longer BP_MsWifiConnectFail body.
        /// </summary>
        public static string BP_MsTWifiFail = "Wi-Fi连接失败";
        /// <summary>
        /// Not display text but a full web address, pointing at a feedback reply page. Changing it
        /// changes what page gets loaded. Being a static field rather than a const, it can also be
        /// reassigned at run time before use.
        /// </summary>
        public static string BP_JalletoCom_LoadUrl_reply = "http://android.jalleto.com/android/helper/reply/mid/0";
        /// <summary>
        /// Web address for a device list page. It shares its scheme, host and leading path with
        /// BP_JalletoCom_LoadUrl_reply and differs only in the segment before /mid/0, so moving the
        /// host means editing both fields.
        /// </summary>
        public static string BP_JalletoCom_LoadUrl_mobilelist = "http://android.jalleto.com/android/helper/mobilelist/mid/0";
        /// <summary>
        /// Message saying a read-only file exists, so the delete failed. It is worded for a bulk
        /// delete, such as the SD-card clearing that BP_MsClearSD confirms.
        /// </summary>
        public static string BP_MsExistReadOnlyFileFail = "存在只读文件，删除操作失败！";
        /// <summary>
        /// Message saying the phone's memory information could not be read, and asking the user to
        /// unplug and replug the phone and try again.
        /// </summary>
        public static string BP_MsGetInfoFail = "获取手机内存信息失败！请重新插拔手机重试！";
        //请问您确定要清空SD卡吗？
        public static string BP_MsClearSD = "请问您确定要清空SD卡吗？";
        //手机上网设置
        public static string BP_Tb_OneKeyOnLine = "手机上网设置";
        //截屏
        public static string BP_Tb_SaveWellPaper = "截屏";
        #endregion

        #region 驱动管理器语言声明
        //正在安装
        public static string CDM_Lab_DownLoad = "正在安装";
        //正在安装驱动，可能需要几分钟，请耐心等候...
        public static string CDM_Lab_Install_Waiting = "正在安装驱动，可能需要几分钟，请耐心等候...";
        //安装结束
        public static string CDM_Lab_Install_OK = "安装结束";
        //安装失败
        public static string CDM_Lab_Install_Fail = "安装失败";
        //下载进度
        public static string CDM_Lab_DownLoadPro = "下载进度";
        //正在下载驱动可能需要几分钟
        public static string CDM_Lab_Install = "正在下载驱动可能需要几分钟";
        /// <summary>
        /// Message saying decompression failed and asking the user to check for administrator
        /// rights. It is one more outcome next to CDM_Lab_Install_OK and CDM_Lab_Install_Fail in
        /// the driver-manager region.
        /// </summary>
        public static string CDM_Lab_Install_Decompression = "解压失败,请检查您是否有管理员权限";
        //暂时没有对应此型号的手机驱动
        public static string CDM_NoDrive = "暂时没有对应此型号的手机驱动！";
        //您的手机型号为:
        public static string CDM_Lab_aaaaa = "您的手机型号为:";
        //计算机和手机通讯需要驱动程序，是否搜索驱动？
        public static string CDM_label2 = "计算机和手机通讯需要驱动程序，是否搜索驱动？";
        //驱动
        public static string CDM_label1Drive = "驱动";
        #endregion
        //电子书
        #region 电子书管理语言声明
        public static string EM_TB_Ebook = "电子书";
        //电子书为空
        public static string EM_EbookEmpty = "电子书为空";
        //全部
        public static string EM_TB_EbookAll = "全部";
        //最近添加
        public static string EM_TB_EbookLast = "最近添加";
        //进入电子书下载
        public static string EM_WriteLine1 = "进入电子书下载";
        //完成电子书下载
        public static string EM_WriteLine2 = "完成电子书下载";
        //    电子书管理
        public static string EM_TB_Title = "    电子书管理";
        //添加电子书
        public static string EM_TB_AddEbook = "添加电子书";
        #endregion
        //图像
        #region 图像管理语言声明
        //壁纸
        public static string IM_TB_WellPaper = "壁纸";
        //照相机
        public static string IM_TB_Camera = "照相机";
        //    图片壁纸
        public static string IM_TB_Title = "    图片壁纸";
        //设为壁纸
        public static string IM_Tb_SetWallPaper = "设为壁纸";
        //图库
        public static string IM_FileTreeTitle = "图库";
        //添加图片
        public static string IM_AddImage = "添加图片";
        //此文件夹图片为空
        public static string IM_Tb_NoImage = "此文件夹图片为空";
        //进入缩略图下载
        public static string IM_Tb_LoadThumb = "进入缩略图下载";
        //完成缩略图下载
        public static string IM_Tb_LoadThumbOK = "完成缩略图下载";
        //请您选择图库里的一个文件夹，然后再添加图片。
        public static string IM_Tb_SelectDirAdd = "请您选择图库里的一个文件夹，然后再添加图片";
        //您选择了多张图片，请只选择一张图片！
        public static string IM_SelectOneFileImage = "您选择了多张图片，请只选择一张图片！";
        //请先插入SD卡！
        public static string IM_InsertSD = "请先插入SD卡！";
        #endregion
        #region 驱动管理器语言声明
        //驱动安装过程超时
        public static string LD_MS_SetOverTime = "驱动安装过程超时";
        //驱动安装过程失败
        public static string LD_MS_SetFail = "驱动安装过程失败";
        #endregion
        //手机管理器
        #region  手机管理器 MobileForm.cs语言声明
        //空闲:
        public static string MF_SPFree = "空闲:";
        //电子书:
        public static string MF_label7 = "电子书:";
        //图片:
        public static string MF_label2 = "图片:";
        //其他:
        public static string MF_label5 = "其他:";
        //视频:
        public static string MF_label4 = "视频:";
        //音乐:
        public static string MF_label3 = "音乐:";
        //手机内存总计:
        public static string MF_Lab_Tittle = "手机内存总计:";
        //意见反馈
        public static string MF_Feedback_ToolStripMenuItem1 = "意见反馈";
        //关于
        public static string MF_About_ToolStripMenuItem = "关于";
        //注销
        public static string MF_Logout_ToolStripMenuItem = "注销";
        //会员中心
        public static string MF_VIPToolStripMenuItem = "会员中心";
        //安卓手机软件安装包
        public static string MF_Package = "安卓手机软件安装包";
        //APK安装器
        public static string MF_APK_Name = "APK安装器";
        //任务管理器中还有未完成任务,是否确定关闭?
        public static string MF_MS_UnfinishedBusiness = "任务管理器中还有未完成任务,是否确定关闭?";
        //存储卡内存总量：
        public static string MF_Lab_Tittle_SD = "存储卡内存总量：";
        //手机内存总量：
        public static string MF_Lab_Tittle_ROM = "手机内存总量：";
        //可用：
        public static string MF_Usable = "可用：";
        //列表
        public static string MF_List = "列表";
        //登录
        public static string MF_Login = "登录";
        //最小化
        public static string MF_Min = "最小化";
        //还原
        public static string MF_Normal = "还原";
        //最大化
        public static string MF_Max = "最大化";
        //关闭
        public static string MF_Close = "关闭";
        //换肤
        public static string MF_ChangeSkin = "换肤";
        //首页
        public static string MF_TB_BasePage = "首页";
        //资源下载
        public static string MF_Tb_WebDownLoad = "资源下载";
        //应用管理
        public static string MF_Tb_SoftManager = "应用管理";
        //图片管理
        public static string MF_TB_ImageManager = "图片管理";
        //影音管理
        public static string MF_TB_SoundManager = "影音管理";
        //电子书管理
        public static string MF_TB_EbookManager = "电子书管理";
        //百宝箱
        public static string MF_TB_ToolsManager = "百宝箱";
        #endregion

        #region 手机离线语言声明
        //连接提示
        public static string MO_Lab_tip = "连接提示";
        //您的设备处于离线状态，建议重新插拔USB数据线，如果不能解决问题请
        //请尝试下面操作：
        //1：如果您的电脑是台式机，建议使用机箱后的USB插口。
        //2：如果一直无法连接，建议更换USB线。
        public static string MO_Lab_Message = "您的设备处于离线状态，建议重新插拔USB数据线，如果不能解决问题请\r\n请尝试下面操作：\r\n\r\n1：如果您的电脑是台式机，建议使用机箱后的USB插口。\r\n2：如果一直无法连接，建议更换USB线。";
        //确 定
        public static string MO_TB_OK = "确 定";
        //手机助手
        public static string MO_Softname = "手机助手";
        #endregion

        #region 文件重命名语言声明
        //文件夹名称其中不能包含“\\/*:?<>| 或空格”等字符
        public static string RFN_MS_ForbiddenChar = "文件夹名称其中不能包含“\\/*:?<>| 或空格”等字符";
        //异常
        public static string RFN_Exception = "异常";
        //文件新名称
        public static string RFN_Lab_Title = "文件新名称";
        //文件路径
        public static string RFN_label1 = "文件路径";
        #endregion

        #region 选择手机语言声明
        //连接设备
        public static string SDM_Lab_Tittle = "连接设备";
        #endregion

        #region SoftNewVersion语言声明
        //宝软手机助手版本升级
        public static string SNV_FormText = "宝软手机助手版本升级";
        //不再提醒
        public static string SNV_NoLongerRemind = "不再提醒";
        //升级到 
        public static string SNV_Update = " 升级到 ";
        #endregion

        #region 换肤语言声明
        //换肤
        public static string SF_label1 = "更换皮肤";
        //蓝色天空
        public static string SF_label2 = "蓝色天空";
        //粉色之恋
        public static string SF_label3 = "粉色之恋";
        //神秘雅黑
        public static string SF_label4 = "神秘雅黑";
        #endregion
        #region 软件管理语言声明
        //软件管理
        public static string SM_label1 = "    软件管理";
        //正在移动...
        public static string SM_Moving = "正在移动...";
        //正在升级...
        public static string SM_Updating = "正在升级...";
        //移至内存
        public static string SM_MoveToRom = "移至内存";
        //移至SD卡
        public static string SM_MoveToSD = "移至SD卡";
        //文件不存在，不能移动。
        public static string SM_Move_FileNotExist = "文件不存在，不能移动。";
        //请在您的手机上继续操作。
        public static string SM_Move_Inyourmobile_Continue = "请在您的手机上继续操作。";
        //资源签名不匹配
        public static string SM_Updatedsoft_warning = "\n资源签名不匹配，如要下载升级版本，需要先卸载旧版本，\n请确认是否卸载安装更新版本？";
        //卸载失败，您不能继续升级软件。
        public static string SM_Uninstall_StopUpdate = "卸载失败，您不能继续升级软件。";
        //您的手机内存剩余不足50M，建议您使用搬家功能，将内存软件移至SD卡
        public static string SM_Rom_warning1 = "您的手机内存剩余不足50M，\r\n建议您使用搬家功能，将内存\r\n软件移至SD卡。";
        //建议您使用搬家功能，将内存软件移至SD卡，节省手机内存。
        public static string SM_Rom_warning2 = "建议您使用搬家功能，将内存\r\n软件移至SD卡，节省手机内存。";
        //SD卡
        public static string SM_Soft_Location_SD = "SD卡";
        //手机内存
        public static string SM_Soft_Location_Rom = "手机内存";
        //已安装应用
        public static string SM_TB_OtherSoft = "已安装应用";
        //系统应用
        public static string SM_TB_SystemSofte = "系统应用";
        //可升级应用
        public static string SM_TB_UpdateSoft = "可升级应用";
        //添加软件
        public static string SM_Btn_Add = "添加软件";
        //卸载
        public static string SM_Btn_Uninstall = "卸载";
        //请选择您要卸载的软件！
        public static string SM_Uninstall_tishi = "请选择您要卸载的软件！";
        //请选择您要导出的软件！
        public static string SM_Copy_tishi = "请选择您要导出的软件！";
        //请您选择要升级的软件！
        public static string SM_Update_tishi = "请您选择要升级的软件";
        //请您选择“移至SD卡”的软件！
        public static string SM_Move_tishi = "请您选择“移至SD卡”的软件";
        /// <summary>
        /// Address of the software update-list interface, as the trailing comment notes. It ends
        /// with "?" so that a caller can append name=value pairs straight after it without adding a
        /// separator. Its host differs from the two BP_JalletoCom_LoadUrl_* addresses, so each has
        /// to be changed on its own.
        /// </summary>
        public static string SM_Update_Url = "http://apitest.jalleto.com/helper/resource/updatelist?";//升级软件接口
        //搬　　家
        public static string SM_Lab_Location = "搬  家";
        //版　　本
        public static string SM_Lab_Edition = "版  本";
        //大　　小
        public static string SM_Lab_Size = "大  小";
        //应用名称
        public static string SM_Lab_SoftName = "应用名称";
        /// <summary>
        /// Progress text meaning "music loading", stored under the SM_ software-manager prefix and
        /// not in the SMU_ audio-and-video region below it.
        /// </summary>
        public static string SM_Pb_LoadingStr = "音乐加载中";
        #endregion
        #region  手机存储视频语言声明
        //"转码格式："
        public static string SC_lab_format = "转码格式：";
        //输出路径：
        public static string SC_lab_output = "输出路径：";
        //分辨率：
        public static string SC_lab_dpi = "分辨率：";
        //自动匹配
        public static string SC_comb_dpi = "自动匹配";
        //全部视频文件
        public static string SC_openFileDialog = "全部视频文件";
        //影视名称：
        public static string SC_lab_filename = "影视名称：";
        //时长：
        public static string SC_lab_duration = "时长：";
        //大小：
        public static string SC_label3 = "大小：";
        //格式：
        public static string SC_lab_ext = "格式：";
        //浏览
        public static string SC_Tb_browse = "浏览";
        //添加文件
        public static string SC_TB_AddVido = "添加文件";
        //文件名称
        public static string SC_columnHeader1 = "文件名称";
        //时长
        public static string SC_columnHeader2 = "时长";
        //大小
        public static string SC_columnHeader3 = "大小";
        //格式
        public static string SC_columnHeader4 = "格式";
        //状态
        public static string SC_columnHeader5 = "状态";
        //请选择存储路径！
        public static string SC_MS_SelectPath = "请选择存储路径！";
        //视频转换
        public static string SC_MST_MvChange = "视频转换";
        //请选者需要转换的视频！
        public static string SC_MS_SelectChangeMv = "请选者需要转换的视频！";
        //进度
        public static string SC_lab_extPro = "进度";

        #endregion
        #region 影音管理语言声明
        //影音管理
        public static string SMU_Title = "    影音管理";
        //音乐
        public static string SMU_TB_Mu = "音乐";
        //视频
        public static string SMU_TB_MV = "视频";
        //添加视频
        public static string SMU_TB_Add_Mv = "添加视频";
        //添加音乐
        public static string SMU_TB_Add_Mu = "添加音乐";
        //设为手机铃声
        public static string SMU_Tool_SetRing = "设为手机铃声";
        //设为通知铃声
        public static string SMU_Tool_SetMessage = "设为通知铃声";
        //设为闹钟铃声
        public static string SMU_Tool_SetAlarm = "设为闹钟铃声";
        //设为铃声
        public static string SMU_SetRing = "设为铃声";
        //您选择了多个音频文件，请您选择一个音频文件!
        public static string SMU_SelectOneFile = "您选择了多个音频文件，请您选择一个音频文件!";
        //文件路径
        public static string SMU_Toolbar_Path = "文件路径:";
        //文件大小
        public static string SMU_Toolbar_Size = "文件大小:";
        //文件类型
        public static string SMU_Toolbar_Type = "文件类型:";
        //修改时间
        public static string SMU_Toolbar_Time = "修改时间:";
        //已经是第一首！
        public static string SMU_MS_FirstSound = "已经是第一首！";
        //播放
        public static string SMU_MST_Paly = "播放";
        //已经是最后一首！
        public static string SMU_MS_LastSound = "已经是最后一首！";
        //专辑:
        public static string SMU_ToolTip1_Album = "专辑: ";
        //类型:
        public static string SMU_ToolTip1_Type = "类型: ";
        //大小:
        public static string SMU_ToolTip1_Size = "大小: ";
        //路径:
        public static string SMU_ToolTip1_Path = "路径: ";
        //无法播放
        public static string SMU_NotPlay = "无法播放";
        //艺术家        
        public static string SMU_Artist = "艺术家";
        //名称
        public static string SMU_Name = "名称";
        #endregion

        #region 手机没有就绪
        //提示信息
        public static string UHM_label1 = "提示信息";
        //确定没有安装驱动
        public static string UHM_checkBox1 = "确定没有安装驱动";
        //重试
        public static string UHM_Tb_LinkAgain = "重试";
        //设备没有准备就绪，无法连接。可能是以下原因造成的
        public static string UHM_label2 = "设备没有准备就绪，无法连接。可能是以下原因造成的:";
        //安装驱动
        public static string UHM_Tb_Device = "安装驱动";
        /// <summary>
        /// First of six numbered cause lines for an unready device: USB debugging turned off on the
        /// phone. Each of UHM_Err1 to UHM_Err6 starts with nine spaces of indent and ends with
        /// \n\n, so joining them in order gives an indented list with a blank line between items.
        /// </summary>
        public static string UHM_Err1 = "         1：手机上的[USB调试]被关闭\n\n";
        /// <summary>
        /// Second cause: if the USB connection mode is set to storage device, the user should
        /// change it to charge only. The quotation marks are full-width characters inside the
        /// string, so they need no escaping.
        /// </summary>
        public static string UHM_Err2 = "         2：USB连接模式如果为“存储设备”请改为“仅充电”\n\n";
        /// <summary>
        /// Third cause: the driver is still loading. It follows the same nine-space indent and
        /// double \n ending as its neighbours.
        /// </summary>
        public static string UHM_Err3 = "         3：驱动还在加载过程中\n\n";
        /// <summary>
        /// Fourth cause: the driver has been uninstalled. It pairs with UHM_Tb_Device, the "install
        /// driver" button caption in this region.
        /// </summary>
        public static string UHM_Err4 = "         4：驱动已经被卸载\n\n";
        /// <summary>
        /// Fifth cause: other software of the same kind is running at the same time.
        /// </summary>
        public static string UHM_Err5 = "         5：同时运行同类型的其他软件\n\n";
        /// <summary>
        /// Sixth and last numbered cause: the USB port supplies too little power. It ends with \n\n
        /// like the others, so whatever is appended after it starts after a blank line.
        /// </summary>
        public static string UHM_Err6 = "         6：USB插口供电不足\n\n";
        /// <summary>
        /// Holds only spaces, with no digit and no line break. Appended after UHM_Err6, it adds
        /// width to the text but no new line.
        /// </summary>
        public static string UHM_Err7 = "                      ";
        #endregion

        #region 没有网络连接
        //可能原因
        public static string UL_label2 = "可能原因:";
        //未连接到 Internet或您的网络连接不可用，
        public static string UL_label3 = "未连接到 Internet或您的网络连接不可用，";
        //很抱歉,宝软手机助手暂时无法进行网络连接!
        public static string UL_label1 = "很抱歉,宝软手机助手暂时无法进行网络连接!";
        #endregion
        #region 登录语言文字
        //会员登录
        public static string UL_label4 = "会员登录";
        //登录 - 宝软网手机助手
        public static string UL_Login = "登录 - 宝软网手机助手";
        //注册 - 宝软网手机助手
        public static string UL_Register = "注册 - 宝软网手机助手";
        //找回密码 - 宝软网手机助手
        public static string UL_ForgotPassword = "找回密码 - 宝软网手机助手";
        #endregion
        #region 注销语言文字
        /// <summary>
        /// Title text meaning "member logout". It is the only field in its region, next to the
        /// login wording in the UL_ region above.
        /// </summary>
        public static string UO_Text = "会员注销";
        #endregion

        #region WiFi连接帮助 WiFiLinkHelpMessage 语言文字
        //如何获取Wi_Fi连接密码？
        public static string WLHM_label1 = "如何获取Wi_Fi连接密码？";
        //1.确保您的Android手机正在和电脑连接到同一个Wi-Fi网络上，否则Wi-Fi连接功能将无法使用。
        public static string WLHM_label2 = "1.确保您的Android手机正在和电脑连接到同一个Wi-Fi网络上，否则Wi-Fi连接功能将无法使用。";
        //2.使用Wi-Fi连接手机之前，请确保您的手机安装过宝软手机精灵到您的手机上，安装方法有以下几种。
        public static string WLHM_label3 = "2.使用Wi-Fi连接手机之前，请确保您的手机安装过宝软手机精灵到您的手机上，安装方法有以下几种。";
        //a.使用手机浏览器打开http://s200.jalleto.com/download/helper/
        //     2012/06/25/jalletoPC.apk点击下载并安装守护软件。
        public static string WLHM_label4 = "a.使用手机浏览器打开http://s200.jalleto.com/download/helper/\r\n  2012/06/25/jalletoPC.apk点击下载并安装守护软件。";
        //b.使用二维码安装。 如果您是第一次使用，需要先安装一个条码扫描器
        //(Barcode Scanner)，然后打开该软件，通过摄像头对准左侧的二维码
        //条形，按提示操作即可。
        public static string WLHM_label5 = "b.使用二维码安装。 如果您是第一次使用，需要先安装一个条码扫描器\r\n  (Barcode Scanner)，然后打开该软件，通过摄像头对准左侧的二维码\r\n  条形，按提示操作即可。";
        //c.将手机使用USB线插上电脑并启动宝软手机助手，连接成功后，prirelix
        //手机助手会自动安装最新版本的守护程序。
        public static string WLHM_label6 = "c.将手机使用USB线插上电脑并启动宝软手机助手，连接成功后，prirelix\r\n  手机助手会自动安装最新版本的守护程序。";
        //3.在手机上启动宝软守护程序，点击[点击获取Wi-Fi密码]按钮后将出现密码。
        public static string WLHM_label7 = "3.在手机上启动宝软守护程序，点击[点击获取Wi-Fi密码]按钮后将出现密码。";
        #endregion

        #region 关闭提示语言声明 CloseForm
        //请插上您的手机设备
        public static string CF_Lab_Message = "请插上您的手机设备";
        #endregion

        #region 状态显示语言声明 ClientInfomation
        //显示状态
        public static string CI_Lab_Message = "显示状态";
        #endregion

        #region 窗口关闭语言声明 CloseDialog
        //不再提示
        public static string CD_Cb_Reme = "不再提示";
        //最小化到系统托盘，不关闭程序
        public static string CD_Rb_Hiden = "最小化到系统托盘，不关闭程序";
        //关闭程序
        public static string CD_Rb_Close = "关闭程序";
        //关闭提示
        public static string CD_label5 = "关闭提示";
        #endregion

        #region CopyDataLowerLevel.cs语言声明
        //请检查输入文件路径！
        public static string CDLL_Debug_GetFilePath = "请检查输入文件路径！";
        //获取文件时长失败！
        public static string CDLL_DebugGetTimeFail = "获取文件时长失败！";
        //获取文件时长操作超时. 操作文件： 
        public static string CDLL_DebugGetTimeOvertime = "获取文件时长操作超时. 操作文件： ";
        //获取文件时长操作失败. 进程ID = 
        public static string CDLL_DebugGetTimeFailPrID = "获取文件时长操作失败. 进程ID = ";
        //请检查输出文件路径！
        public static string CDLL_Debug_CheclOutFilePath = "请检查输出文件路径！";
        //请输入输出文件名！
        public static string CDLL_Debug_CheckOutFileName = "请输入输出文件名！";
        //请检查输入文件名！
        public static string CDLL_Debug_CheckInFileName = "请检查输入文件名！";
        //转换进程启动失败！
        public static string CDLL_Debug_ChangeProOpenFail = "转换进程启动失败！";

        //转换操作超时. 操作文件： 
        public static string CDLL_Debug_ChangeOverTime = "转换操作超时. 操作文件： ";
        //转换操作失败. 进程ID = 
        public static string CDLL_Debug_ChangeFail_Pro = "转换操作失败. 进程ID = ";
        //转换操作失败！
        public static string CDLL_Debug_ChangeFail = "转换操作失败！";
        #endregion

        #region 备份与恢复语言声明 CopyMyFormEx.cs
        //需要备份的数据
        public static string CM_label1 = "需要备份的数据";
        //应用程序
        public static string CM_CB_App = "应用程序";
        //短信
        public static string CM_CB_Message = "短信";
        //联系人
        public static string CM_CB_Contains = "联系人";
        //修改
        public static string CM_Link_ChangeSavePath = "修改";
        //如需修改,请在设置中修改缓存文件保存路径
        public static string CM_label4 = "如需修改,请在设置中修改缓存文件保存路径";
        //剩余空间80G
        public static string CM_Lab_HFreesize = "剩余空间80G";
        //备份名称
        public static string CM_label3 = "备份名称";
        //保存路径
        public static string CM_label2 = "保存路径";
        //宝软备份
        public static string CM_Tb_CopyName = "宝软备份";
        //正在进行备份操作，请不要对手机做任何操作
        public static string CM_Lab_War = "正在进行备份操作，请不要对手机做任何操作";
        //备份信息
        public static string CM_Lab_Tittle = "备份信息";
        //磁盘剩余空间:
        public static string CM_Lab_HFreesize2 = "磁盘剩余空间:";
        //加载失败
        public static string CM_MS_LoadFail = "加载失败";
        //加载
        public static string CM_MST_Load = "加载";
        /// <summary>
        /// Confirmation question asking whether to stop the backup. It is worded for a yes/no
        /// reply, such as the MBX_Yes and MBX_No buttons.
        /// </summary>
        public static string CM_MS_StopCopy = "确定终止备份操作吗？";
        /// <summary>
        /// Message saying a backup with this name already exists and asking the user to change the
        /// backup name. It is worded as a check against the name entered for CM_Tb_CopyName.
        /// </summary>
        public static string CM_MS_ExistReName = "该备份已存在,请您的修改备份名称！";
        /// <summary>
        /// Caption meaning "warning", suited as a message-box title for prompts such as
        /// CM_MS_StopCopy.
        /// </summary>
        public static string CM_MST_Warn = "警告";
        /// <summary>
        /// Short text meaning "please wait", with no trailing punctuation.
        /// </summary>
        public static string CM_Wait = "请等待";
        /// <summary>
        /// Progress text meaning "backing up contacts". The three progress texts on this and the
        /// next two lines follow the order of the CM_CB_Contains, CM_CB_Message and CM_CB_App
        /// choices, in reverse of their declaration above.
        /// </summary>
        public static string CM_CopyContains = "正在备份联系人...";
        /// <summary>
        /// Progress text meaning "backing up messages", the text-message step between contacts and
        /// software.
        /// </summary>
        public static string CM_CopyMessage = "正在备份短信...";
        /// <summary>
        /// Progress text meaning "backing up software", the application step of the backup.
        /// </summary>
        public static string CM_CopySoft = "正在备份软件...";
        /// <summary>
        /// Text meaning "done". It is kept separate from the common Com_ words, so changing one
        /// does not change the other.
        /// </summary>
        public static string CM_Finish = "完成";
        //可能你在备份过程中对手机进行了操作，所以您的备份信息可能不完整。
        public static string CM_WornOut_Copy = "可能你在备份过程中对手机进行了操作，所以您的\n备份信息可能不完整。";
        #endregion

        #region 指定驱动语言声明 DriverInstall.cs
        //  Windows 安全
        public static string DI_WindowsSafe = "Windows 安全";
        //始终安装此驱动程序软件(&I)
        public static string DI_SetDriver = "始终安装此驱动程序软件(&I)";
        //找到新的硬件向导
        public static string DI_FOUND_NEW_HARDWARE_WIZARD = "找到新的硬件向导";
        //安装(&I)
        public static string DI_Set = "安装(&I)";
        //下一步(&N) >
        public static string DI_Next = "下一步(&N) >";
        //刷新失败！
        public static string DI_RefreshFail = "刷新失败！";
        #endregion

        #region 文件传输语言声明 ListViewExtended.cs

        //重试
        public static string LVE_Retry = "重试";
        //继续
        public static string LVE_Gono = "继续";
        //类型：传输到PC
        public static string LVE_TransportToPC = "类型：传输到PC";
        //类型：传输到手机
        public static string LVE_TransportToPhone = "类型：传输到手机";
        //类型：传输播放
        public static string LVE_TransportPlay = "类型：传输播放";
        //类型：转码
        public static string LVE_TypeTranscode = "类型：转码";
        //类型：安装
        public static string LVE_TypeSet = "类型：安装";
        /// <summary>
        /// Message saying the transfer has finished and the user should go to the phone to install.
        /// It goes with the LVE_TypeSet "type: install" transfer-list label.
        /// </summary>
        public static string LVE_SetOnPhone = "传输完，请到手机上安装";

        #endregion
        #region 显示信息框 MessageBoxEx.cs
        //终止(&A)
        public static string MBX_Stop = "终止(&A)";
        //重试(&R)
        public static string MBX_Retry = "重试(&R)";
        //忽略(&I)
        public static string MBX_Ignore = "忽略(&I)";
        //取消(&Y)
        public static string MBX_Cancel = "取消(&Y)";
        //是(&Y)
        public static string MBX_Yes = "是(&Y)";
        //否(&N)
        public static string MBX_No = "否(&N)";
        //确定(&O)
        public static string MBX_Confirm = "确定(&O)";
        //不支持指定MessageBoxOptions" 
        public static string MBX_MS_Ex = "不支持指定MessageBoxOptions";
        #endregion
        #region 手机离线统一用户控件
        //详情
        public static string UX_linkXiangqing = "详情";
        //收起
        public static string UX_linkPackup = "收起";
        #endregion
        #region 恢复数据语言声明，从重命名修改而来 RecoveryForm.cs
        //可恢复的备份
        public static string RC_label1 = "可恢复的备份";
        //信息:
        public static string RC_Lab_Message = "信息:";
        //恢复操作将删除您手机中的对应信息,请谨慎使用
        public static string RC_Lab_War = "恢复操作将删除您手机中的对应信息,请谨慎使用";
        //恢复信息
        public static string RC_Lab_Tittle = "恢复信息";
        //确定取消恢复数据吗？
        public static string RC_MS_Warn = "确定取消恢复数据吗？\r\n由于恢复操作会删除您的原有数据，中止可能会让您的数据不完整！";
        //恢复联系人...
        public static string RC_MS_RecoveryContact = "恢复联系人...";
        //恢复短信息...
        public static string RC_MS_RecoveryMessage = "恢复短信息...";
        //恢复备份软件...
        public static string RC_MS_RecoverySoft = "恢复备份软件...";
        //进入恢复操作,您手机上现有的数据将被清空，\r\n并写入备份数据,您确认要恢复数据吗？
        public static string RC_MS_ReCoveryClear = "进入恢复操作,您手机上现有的数据将被清空，\r\n并写入备份数据,您确认要恢复数据吗？";
        //删除联系人...
        public static string RC_MS_DelectContact = "删除联系人...";
        //删除短信息...
        public static string RC_MS_DelectMessage = "删除短信息...";
        //删除手机软件...
        public static string RC_MS_DelectSoft = "删除手机软件...";
        //列表中已包含此备份！
        public static string RC_MS_InCopyList = "列表中已包含此备份！";
        //此文件夹备份文件已破损！
        public static string RC_MS_CopyWorn = "此文件夹备份文件已破损！";
        //此文件夹不包含宝软助手手机备份文件！
        public static string RC_MS_FileOutOfCopyList = "此文件夹不包含宝软助手手机备份文件！";
        //删除该备份
        public static string RC_MS_Is_Delet = "删除该备份，您将永久失去其中的信息,是否删除？";
        //请先选择一个备份！
        public static string RC_MS_SelectCopyFile = "请先选择一个备份！";
        #endregion

        #region 搜索语言声明 SearchBox.cs
        //搜索
        public static string SB_Lab_search = "搜索";
        #endregion
        #region 选择手机语言声明 SelectPhone.cs
        //点击需要连接的设备
        public static string SP_lab_select = "点击需要连接的设备";
        //刷新设备列表
        public static string SP_TB_FindClient = "刷新设备列表";
        #endregion
        #region SelectPhoneStyle.cs 语言声明
        //未发现移动设备，请插上您的手机\r\n或平板电脑
        public static string SPS_Lab_ErrMessage = "未发现移动设备，请插上您的手机\r\n或平板电脑\r\n";
        //设备已连接，依然无法找到?
        public static string SPS_label1 = "设备已连接，依然无法找到?";
        //刷新列表
        public static string SPS_But_Rest = "刷新列表";
        //正在获取手机列表...
        public static string SPS_wc_WaitPhoneList = "正在获取手机列表...";
        #endregion
        #region 设置网络语言声明 SetNetForm.cs
        //您的手机信息
        public static string SN_label1 = "您的手机信息";
        //彩信一键设置
        public static string SN_TB_Message = "彩信一键设置";
        //cmwap一键设置
        public static string SN_TB_WAP_CM = "cmwap一键设置";
        //cmnet一键设置
        public static string SN_Tb_NET_CM = "cmnet一键设置";
        //NET一键设置
        public static string SN_Tb_NET = "NET一键设置";
        //WAP一键设置
        public static string SN_TB_WAP = "WAP一键设置";
        //ctnet一键设置
        public static string SN_Tb_NET_CT = "ctnet一键设置";
        //ctwap一键设置
        public static string SN_TB_WAP_CT = "ctwap一键设置";
        //无法连接
        public static string SN_UnableToConnect = "无法连接";
        //连接中断，请重新插拔手机！
        public static string SN_PlugPhone = "连接中断，请重新插拔手机！";
        //手机号码:
        public static string SN_MobileNo = "手机号码:";
        //   运营商:
        public static string SN_T_MOBILE = "   运营商:";
        //   网络类型:
        public static string SN_NET_Type = "   网络类型:";
        //中国移动
        public static string SN_C_Mobile = "中国移动";
        //中国联通
        public static string SN_C_Unicom = "中国联通";
        //中国电信
        public static string SN_C_Telecom = "中国电信";
        //设置失败，可能原因如下：\r\n\r\n1. 手机断开连接，请重新插拔手机\r\n\r\n2. 手机没有sim卡，请插入sim卡重试\r\n\r\n3. sim卡格式不支持
        public static string SN_SetNetFail = "设置失败，可能原因如下：\r\n\r\n1. 手机断开连接，请重新插拔手机\r\n\r\n2. 手机没有sim卡，请插入sim卡重试\r\n\r\n3. sim卡格式不支持";
        //手机上网设置Net
        public static string SN_Net = "手机上网设置Net";
        //手机上网设置Wap
        public static string SN_Wap = "手机上网设置Wap";
        //手机上网设置MMS
        public static string SN_MMS = "手机上网设置MMS";
        #endregion

        #region 设置参数语言声明 SettingsForm.cs
        //路径设置
        public static string SI_Tb_DownloadPathSetting = "路径设置";
        //软件游戏设置
        public static string SI_Tb_SoftDownloadSetting = "软件游戏设置";
        //代理设置
        public static string SI_Tb_ProxySetting = "代理设置";
        //基础设置
        public static string SI_Tb_BaseSetting = "基础设置";
        //启动时检查APK关联
        public static string SI_Rb_Start_APK = "启动时检查APK关联";
        //双击APK应用安装包直接安装应用
        public static string SI_Rb_APK = "双击APK应用安装包直接安装应用";
        //关联APK:
        public static string SI_label23 = "关联APK:";
        //缓存管理
        public static string SI_groupBox1 = "缓存管理";
        //保存位置:
        public static string SI_label4 = "保存位置:";
        //保留缓存文件会大大加速助手速度，但会消耗一定的硬盘空间
        public static string SI_label18 = "保留缓存文件会大大加速助手速度，但会消耗一定的硬盘空间";
        //磁盘总空间：30G,剩余空间:15G,手机助手使用空间:2G
        public static string SI_Lab_DriverInfo = "磁盘总空间：30G,剩余空间:15G,手机助手使用空间:2G";
        //打开
        public static string SI_Tb_OpenSavePath = "打开";
        //点击关闭按钮时直接关闭
        public static string SI_Rb_CloseToClose = "点击关闭按钮时直接关闭";
        //点击关闭按钮时最小化到托盘
        public static string SI_Rb_CloseToMin = "点击关闭按钮时最小化到托盘";
        //自动连接设备
        public static string SI_Cb_ConectionClient = "自动连接设备";
        //手机连接电脑自动启动手机助手
        public static string SI_Cb_OpenStarHelper = "手机连接电脑自动启动手机助手";
        //关闭:
        public static string SI_label2 = "关闭:";
        //启动:
        public static string SI_label1 = "启动:";
        //电子书路径不能修改
        public static string SI_label21 = "电子书路径不能修改";
        //手机存储卡\\
        public static string SI_label16 = "手机存储卡\\";
        //电子书保存地址:
        public static string SI_label15 = "电子书保存地址:";
        //输入您手机中的目录名,如\"音乐\"
        public static string SI_label10 = "输入您手机中的目录名,如\"音乐\"";
        //图片壁纸保存地址:
        public static string SI_label13 = "图片壁纸保存地址:";
        //视频文件保存地址:
        public static string SI_label11 = "视频文件保存地址:";
        //音乐铃声保存地址:
        public static string SI_label8 = "音乐铃声保存地址:";
        //系统配置
        public static string SI_GB_SystemConfig = "系统配置";
        //仅支持2.2以上系统(部分HTC手机不支持)
        public static string SI_label20 = "仅支持2.2以上系统(部分HTC手机不支持)";
        //安装应用到手机
        public static string SI_Rb_InstallToRom = "安装应用到手机";
        //安装应用到SD卡
        public static string SI_Rb_InstallToSdCard = "安装应用到SD卡";
        //安装:
        public static string SI_label19 = "安装:";
        //覆盖手机中的相同软件后，您该软件的数据可能会丢失，请谨慎选择！
        public static string SI_label17 = "覆盖手机中的相同软件后，您该软件的数据可能会丢失，请谨慎选择！";
        //默认覆盖安装
        public static string SI_CB_RInstall = "默认覆盖安装";
        //测试代理
        public static string SI_Tb_TestProxy = "测试代理";
        //密码:
        public static string SI_label7 = "密码:";
        //用户名:
        public static string SI_label6 = "用户名:";
        //端口:
        public static string SI_label5 = "端口:";
        //代理服务器:
        public static string SI_label3 = "代理服务器:";
        //自定义代理设置
        public static string SI_Rb_ProxyOn = "自定义代理设置";
        //不使用代理
        public static string SI_Rb_ProxyOff = "不使用代理";
        //恢复默认设置
        public static string SI_Tb_BackBase = "恢复默认设置";
        //设置面板
        public static string SI_Text = "设置面板";
        //磁盘总空间：
        public static string SI_Totalsize = "磁盘总空间：";
        //剩余空间：
        public static string SI_Totalfreesize = "剩余空间：";
        //缓存文件中包含您的手机备份，以及下载的网络资源，\r\n转移他们可以保证您的数据安全！是否转移？
        public static string SI_Move = "缓存文件中包含您的手机备份，以及下载的网络资源，\r\n转移他们可以保证您的数据安全！是否转移？";
        //正在转移您的备份信息，请稍等几分钟！
        public static string SI_Lab_DriverInfo_Wait = "正在转移您的备份信息，请稍等几分钟！";
        //目前正在转移缓存数据，请不要关闭软件！
        public static string SI_MS_NotClose = "目前正在转移缓存数据，请不要关闭软件！";
        //代理地址或端口号有误！
        public static string SI_MS_ProxyAddressPportWrong = "代理地址或端口号有误";

        /// <summary>
        /// Result text meaning "test succeeded", paired with the SI_Tb_TestProxy "test proxy"
        /// button in the settings region.
        /// </summary>
        public static string SI_MS_TestOK = "测试成功";

        /// <summary>
        /// Result text meaning "test failed", the other outcome of the same proxy test.
        /// SI_MS_ProxyAddressPportWrong holds the separate message for a wrong address or port.
        /// </summary>
        public static string SI_MS_TestFail = "测试失败";

        /// <summary>
        /// Text meaning "Android phone software install package". It is identical to MF_Package but
        /// stored as its own field, so changing one leaves the other as it was.
        /// </summary>
        public static string SI_MS_SoftPackage = "安卓手机软件安装包";
        #endregion
        #region 选择操作语言声明 SoftManagerBox.cs
        //目前宝软手机助手没有连接设备，您可以将网络资源下载到本地\r\n硬盘，或先连接设备。
        public static string SMB_Lab_Info = "目前宝软手机助手没有连接设备，您可以将网络资源下载到本地\r\n硬盘，或先连接设备。";
        //下载
        public static string SMB_label4 = "下载";
        //下载到本地
        public static string SMB_Tb_DownLoad = "下载到本地";
        //您的设备没有安装SD卡，无法上传，您可以安装完sd卡后再试一次，或下载到本地
        public static string SMB_Lab_Info_Findclient = "您的设备没有安装SD卡，无法上传，您可以安装完sd卡后再试\r\n一次，或下载到本地。";
        #endregion 

        #region 用户登录 Login.cs
        //用户名
        public static string SG_label1 = "用户名：";
        //密码
        public static string SG_label2 = "密码：";
        //注册
        public static string SG_Link_CreatUer = "注册";
        //忘记密码
        public static string SG_Link_GetPassPort = "忘记密码";
        #endregion
        #region TaskManager.cs
        //新任务已加入
        public static string TM_CurrentTaskName = "新任务已加入";
        //任务管理
        public static string TM_DrawTMCount = "任务管理";
        //升级
        public static string TM_OperateInfo_DownType_Update = "升级";
        #endregion
        #region Taskmouleinfo.cs
        //清除已完成任务
        public static string TP_btn_clear = "清除已完成任务";
        //打开下载文件夹
        public static string TP_btn_open = "打开下载文件夹";
        //异常结束
        public static string TP_AbnormalEnd = "异常结束";
        #endregion
        #region TransCode.cs
        //是否转码
        public static string TU_lbshifouzhuanma = "是否转码";
        //  格 式:
        public static string TU_lbzhuanmageshi = "格  式:";
        //分辨率:" 
        public static string TU_lbfenbianlv = "分辨率:";
        //分辨率须在16到3200之间!
        public static string TU_lbwrn = "分辨率须在16到3200之间";
        //添加文件夹
        public static string TU_Tb_Dir = "添加文件夹";
        //添加文件
        public static string TU_Tb_AddFile = "添加文件";
        //作者:未知
        public static string TU_author = "未知";
        //共添加
        public static string TU_lbbeizhu1 = "共添加";
        //个文件，共
        public static string TU_lbbeizhu2 = "个文件，共";
        //，存储卡可用空间
        public static string TU_lbbeizhu3 = "，存储卡可用空间";
        //版本
        public static string TU_S_Ver = "版本";
        //歌手:
        public static string TU_Mv_Singer = "歌手";
        //自定义
        public static string TU_dtfenbianlv_Set = "自定义";

        #endregion
        #region ToolMnager.cs
        //常用工具:
        public static string TF_groupBox1 = "常用工具:";
        //手机优化:
        public static string TF_groupBox2 = "手机优化:";
        //Wifi影院
        public static string TF_Tb_WifiCinema = "Wifi影院";
        //"发送到桌面"
        public static string TF_Tb_SendToDock = "发送桌面";
        //\宝软视频转码器.lnk
        public static string TF_linkname_VC = "\\宝软视频转码器.lnk";
        //\宝软一键转机.lnk
        public static string TF_linkname_KT = "\\宝软一键转机.lnk";
        //一键转机
        public static string TF_Tb_Tran = "一键转机";
        /// <summary>
        /// Shortcut file name for the file-manager tool, with a .lnk extension. It begins with a
        /// backslash so that it can be appended directly to a folder path that has no trailing
        /// separator. For example, a folder path C:\Desktop plus this value gives C:\Desktop\
        /// followed by the name. If the folder path already ends in a backslash, the result holds
        /// two.
        /// </summary>
        public static string TF_linkname_FM = "\\宝软文件管理器.lnk";
        /// <summary>
        /// Shortcut file name for the batch-installer tool. It follows the same leading-backslash
        /// form as TF_linkname_FM, TF_linkname_VC and TF_linkname_KT, so it is joined to a folder
        /// path the same way.
        /// </summary>
        public static string TF_linkname_MI = "\\宝软批量安装器.lnk";
        //短信祝福
        public static string TF_Tb_Message = "短信祝福";
        //视频转码器
        public static string TF_Tb_VideoConverter = "视频转码器";
        //批量安装
        public static string TF_Tb_ApkInstall = "批量安装";
        //文件管理
        public static string TF_Tb_FileManager = "文件管理";
        #endregion

        #region 卸载语言声明 UnInstallForm.cs
        //删除音乐:
        public static string UnInstall_TD_Mu = "删除音乐:";
        //删除视频:
        public static string UnInstall_TD_Mv = "删除视频:";
        //删除文件:
        public static string UnInstall_TD_File = "删除文件:";
        //删除电子书:
        public static string UnInstall_TD_Ebook = "删除电子书:";
        //正在卸载...
        public static string UnInstall_Lab_UiMessage = "正在卸载...";
        //卸载进度
        public static string UnInstall_Lab_PrcName = "卸载进度";
        //卸载软件
        public static string UnInstall_Lab_Tittle = "卸载软件";
        //您选择了
        public static string UnInstall_MS_Select = "您选择了";
        //个文件或文件夹要删除，请问是否确认删除?
        public static string UnInstall_IsDelet = "个文件或文件夹要删除，请问是否确认删除?";
        //个需要卸载的软件，确定要卸载吗?
        public static string UnInstall_IsUninstall = "个需要卸载的软件，确定要卸载吗?";
        // 请在您的手机上确认卸载操作
        public static string UnInstall_ConfirmOnPhone = "请在您的手机上确认卸载操作";
        /// <summary>
        /// Title text meaning "confirm uninstall". It goes with UnInstall_ConfirmOnPhone, which
        /// asks the user to confirm on the phone itself.
        /// </summary>
        public static string UnInstall_MST_Uninstall = "确认卸载";
        //正在删除...
        public static string UnInstall_Lab_UiMessage_Delet = "正在删除...";
        //删除进度
        public static string UnInstall_Lab_PrcName_Delet = "删除进度";
        //删除完毕
        public static string UnInstall_Lab_UiMessage_DeletOK = "删除完毕";
        //删除完毕
        public static string UnInstall_Lab_UiMessage_UninstallOK = "删除完毕";
        #endregion
        #region 下载源
        /// <summary>
        /// Display name of the first download source listed in the WP_ region.
        /// </summary>
        public static string WP_Baidu = "百度";
        /// <summary>
        /// Display name of the second download source, a phone app market. These two are the only
        /// fields in their region.
        /// </summary>
        public static string WP_GFan = "机锋市场";
        #endregion
        #region "常用语言声明 Words.cs"
        #region 安装失败语言声明
        //设备未准备就绪，操作失败！
        public static string AT_install_Not_Ready_Error = "设备未准备就绪，操作失败！";
        //设备异常,请重新插拔！
        public static string AT_install_Error = "设备异常,请重新插拔！";
        //您的手机存储空间不足，请卸载一些应用程序或者清理一下文件后再来试试。
        public static string AT_install_INSTALL_FAILED_INSUFFICIENT_STORAGE = "您的手机存储空间不足，请卸载一些应用程序或者清理一下文件后再来试试。";
        //无法找到您的手机，请重新插拔USB连线，或更换USB插口，尝试成功连接您的手机后再进行尝试安装
        public static string AT_install_INSTALL_DEVICES_NOT_FOUND = "无法找到您的手机，请重新插拔USB连线，或更换USB插口，尝试成功连接您的手机后再进行尝试安装。";
        //更新不完整，请卸载该软件后再来试试。   
        public static string AT_install_INSTALL_FAILED_UPDATE_INCOMPATIBLE = "更新不完整，请卸载该软件后再来试试。";
        //软件供应商冲突，有可能与手机冲突无法解决，请卸载该软件后再来试试。".
        public static string AT_install_INSTALL_FAILED_CONFLICTING_PROVIDER = "软件供应商冲突，有可能与手机冲突无法解决，请卸载该软件后再来试试。";
        //文件认证不一致，请卸载该软件后再来试试。   
        public static string AT_install_INSTALL_PARSE_FAILED_INCONSISTENT_CERTIFICATES = "文件认证不一致，请卸载该软件后再来试试。";
        //目标应用程序已经存在。     
        public static string AT_install_INSTALL_FAILED_ALREADY_EXISTS = "目标应用程序已经存在。";
        //非法的zip文件！请确认您的应用程序安装包是否损坏后再来试试。
        public static string AT_install_INSTALL_FAILED_INVALID_ZIP_FILE = "非法的zip文件！请确认您的应用程序安装包是否损坏后再来试试。";
        //您的手机系统版本低于软件所需版本，请尝试刷新或者更新您的手机Android系统，来解决安装失败问题，友情提示：刷机有风险，需谨慎操作或在有经验的朋友帮助下操作。
        public static string AT_install_INSTALL_FAILED_OLDER_SDK = "您的手机系统版本低于软件所需版本，请尝试刷新或者更新您的手机Android系统，来解决安装失败问题，友情提示：刷机有风险，需谨慎操作或在有经验的朋友帮助下操作。";
        //您所安装的应用未通过认证，无法安装!请进入【系统设置】-【应用程序】-（【安装与调试】）-勾选【未知源】/【未知来源】（允许安装非官方Android市场的应用程序）  
        public static string AT_install_INSTALL_PARSE_FAILED_NO_CERTIFICATES = "您所安装的应用未通过认证，无法安装!请进入【系统设置】-【应用程序】-（【安装与调试】）-勾选【未知源】/【未知来源】（允许安装非官方Android市场的应用程序）。";
        //容器错误\r\n，解决方案：\r\n第一步：用数据线将手机连上电脑，连接方式调整为“磁盘驱动器”方式；\r\n第二步：用电脑的资源管理器进入SD卡下.android_secure目录（手机上的资源管理器看不到这个文件）；\r\n第三步：查找“smdl2tmp1.asec”文件，将其删除掉。（请注意文件名的第四个字母是小写的L）。
        public static string AT_install_INSTALL_FAILED_CONTAINER_ERROR = "容器错误\r\n，解决方案：\r\n第一步：用数据线将手机连上电脑，连接方式调整为“磁盘驱动器”方式；\r\n第二步：用电脑的资源管理器进入SD卡下.android_secure目录（手机上的资源管理器看不到这个文件）；\r\n第三步：查找“smdl2tmp1.asec”文件，将其删除掉。（请注意文件名的第四个字母是小写的L）。";
        //安装位置不可用，原因可能如下\r\n1：设备没有准备就绪。\r\n2：手机连接模式为存储模式。
        public static string AT_install_INSTALL_FAILED_MEDIA_UNAVAILABLE = "安装位置不可用，原因可能如下\r\n1：设备没有准备就绪。\r\n2：手机连接模式为存储模式。";
        #endregion

        //没有找到默认打开程序
        public static string AT_MS_OpenImageFileBySystem = "没有找到默认打开程序";
        //SdCard不存在
        public static string AT_SdCarNoExist = "SdCard不存在";
        //磁盘驱动器
        public static string AT_DiskNoExist = "磁盘驱动器";
        //不是正确的BASE64编码，请检查。
        public static string AT_IsNotBASE64 = "不是正确的BASE64编码，请检查。";
        //包含不正确的BASE64编码，请检查。
        public static string AT_ContainsNotCorrectBASE64 = "包含不正确的BASE64编码，请检查。";
        //APK文件不存在
        public static string ADC_APK_NoExist = "APK文件不存在";
        //无此设备!
        public static string ADC_NoEquipment = "无此设备!";
        //压缩文件不能为空！
        public static string APKH_zipFileNull = "压缩文件不能为空！";
        //压缩文件不存在！
        public static string APKH_zipFileNoExist = "压缩文件不存在！";
        //下载的压缩文件不能为空！
        public static string APKH_LoadzipFileNull = "下载的压缩文件不能为空！";
        //下载的压缩文件不存在！
        public static string APKH_LoadzipFileNoExist = "下载的压缩文件不存在！";
        #region  ApkInstallForm.cs 批量安装
        //安装
        public static string AI_But_Install = "安装";
        //启动助手
        public static string AI_But_StarHelper = "启动助手";
        //安装到ROM
        public static string AI_InstallToROM = "安装到ROM";
        //安装到SD卡
        public static string AI_InstallToSD = "安装到SD卡";
        //（仅对固件2.2以上）
        public static string AI_AndroidVer = "(仅对固件2.2以上)";
        //文件无法打开！
        public static string AI_FileNotOpen = "文件无法打开！";
        //版本号:
        public static string AI_Lb_SoftInfo_Ver = "版本号:";
        //  系统要求:
        public static string AI_Lb_SoftInfo_Sys = "  系统要求:";
        //  大小:
        public static string AI_Lb_SoftInfo_Size = "  大小:";
        //权限不足，请切换Admin 用户再试
        public static string AI_MS_Admin = "权限不足，请切换Admin 用户再试";
        //手机型号:
        public static string AI_Lb_model = "手机型号:";
        //结果
        public static string AI_MT_Result = "结果";
        //卸载成功!
        public static string AI_MT_Uninstall = "卸载成功!";
        /// <summary>
        /// Column header meaning "select", the checkbox column of the batch-install list.
        /// </summary>
        public static string AI_Column1 = "选择";
        /// <summary>
        /// Column header meaning "app icon".
        /// </summary>
        public static string AI_Column2 = "应用图标";
        /// <summary>
        /// Column header meaning "package name".
        /// </summary>
        public static string AI_Apkname = "包名";
        /// <summary>
        /// Label meaning "elapsed time:", ending in an ASCII colon so that a duration can follow it
        /// directly.
        /// </summary>
        public static string AI_label3 = "耗时:";
        /// <summary>
        /// Label meaning "total installs:", which likewise expects a count appended after its
        /// colon.
        /// </summary>
        public static string AI_label2 = "总安装数:";
        /// <summary>
        /// Label meaning "overall progress", with no colon, unlike the two labels above it.
        /// </summary>
        public static string AI_label1 = "总进度";
        /// <summary>
        /// Button caption meaning "start", which begins the batch install.
        /// </summary>
        public static string AI_Tb_Ok = "开始";
        /// <summary>
        /// Button caption meaning "clear list".
        /// </summary>
        public static string AI_Tb_Clear = "清空列表";
        /// <summary>
        /// Label text that names the install helper. It carries the same brand prefix as BP_label4,
        /// so a rename needs both.
        /// </summary>
        public static string AI_label4 = "宝软安装助手";
        /// <summary>
        /// Label meaning "phone list", the heading over the connected devices to install to.
        /// </summary>
        public static string AI_label5 = "手机列表";

        /// <summary>
        /// Message saying the chosen folder contains no APK files.
        /// </summary>
        public static string AI_NotHaveAPK = "此文件夹无APK文件！";
        /// <summary>
        /// Message asking the user to first select the APK files to install. It is one of two
        /// preconditions stated here, together with AI_SelectClient.
        /// </summary>
        public static string AI_SelectAPK = "请先选择您要安装的apk文件！";
        /// <summary>
        /// Message asking the user to first select a device that is already connected.
        /// </summary>
        public static string AI_SelectClient = "请先选择一个已经连接的设备！";
        /// <summary>
        /// Text meaning "finished".
        /// </summary>
        public static string AI_Over = "结束";
        /// <summary>
        /// Fragment meaning "succeeded:", with a leading space and a trailing colon, built to be
        /// joined with a count. For example, AI_info_Success + 3 + AI_info_fail + 1 reads " 成功:3
        /// 失败:1".
        /// </summary>
        public static string AI_info_Success = " 成功:";
        /// <summary>
        /// Fragment meaning "failed:", with the same leading space, so it separates itself from the
        /// number before it when joined.
        /// </summary>
        public static string AI_info_fail = " 失败:";
        /// <summary>
        /// Text meaning "install complete", padded with two spaces on each side.
        /// </summary>
        public static string AI_info_OK = "  安装完成  ";
        /// <summary>
        /// Fragment meaning "remaining:", with a leading space like the success and failure
        /// fragments, for appending a count of installs still pending.
        /// </summary>
        public static string AI_info_Free = " 剩余:";
        //您正在安装软件，请确认是否关闭软件？
        public static string AI_MS_IsClose = "您正在安装软件，请确认是否关闭软件？";
        //选择手机
        public static string AI_Title = "选择手机";
        #endregion
        #region 文件管理器文件管理器 FileFolderManagers.cs
        //正在连接设备.....
        public static string FFM_Lab_Message = "正在连接设备....";
        //宝软文件管理器
        public static string FFM_Text = "宝软文件管理器";
        /// <summary>
        /// Message asking the user to first select a mobile device to work with.
        /// </summary>
        public static string FFM_MS_Tb_OpenFtp = "请先选择一款您要操作的移动设备!";
        //没有找到SD卡，请插上重试！
        public static string FFM_ReTry = "没有找到SD卡，请插上重试！";
        #endregion

        //文件夹:
        public static string MD5_label1 = "文件夹:";
        //生成
        public static string MD5_But_CreatMd5Xml = "生成";
        //详细:
        public static string MD5_label2 = "详细:";
        //对比
        public static string MD5_groupBox2 = "对比";
        //版本说明:
        public static string MD5_label5 = "版本说明:";
        //MD5工具
        public static string MD5_Text = "MD5工具";
        //XML样本文件|FileSample_md5.xml
        public static string MD5_openFileDialog1 = "XML样本文件|FileSample_md5.xml";
        //生成完毕
        public static string MD5_Lab_Infor = "生成完毕";

        #region  VideoConverter.cs,视频转码工具

        #region VideoConverter.cs
        //"正在上传视频....";
        public static string VC_Is_upload_video = "正在上传视频...";
        //视频转码
        public static string VC_sdm_TitleMessage = "视频转码";
        //视频转码器
        public static string VC_Text = "视频转码器";
        //您确认要停止转换么？部分转换未完成的文件无法正常播放。
        public static string VC_MS_StopConverter = "您确认要停止转换么？部分转换未完成的文件无法正常播放。";
        //"(自定义分辨率应该在32到3200之间)"
        public static string VC_label6 = "(自定义分辨率应该在32到3200之间)";
        //原始分辨率
        public static string VC_TU_dtfenbianlv_Set = "原始分辨率";
        //转码后存储到手机
        public static string VC_checkBox1 = "转码后存储到手机";
        //转码设置：转换到iPhone4
        public static string VC_SetInfo = "转码设置：转换到iPhone4";
        //掌上游戏机
        public static string VC_bt_psp = "掌上游戏机";
        ////Android安卓手机
        public static string VC_bt_android = "Android安卓手机";
        ////iPhone苹果手机
        public static string VC_bt_iphone = "iPhone苹果手机";
        ////剩余时间
        public static string VC_Lab_LastWriteTime = "剩余时间";
        //选择手机(设备)
        public static string VC_label1 = "选择手机(设备)";
        //开始转码
        public static string VC_bt_StartTran = "开始转码";
        //停止转码
        public static string VC_bt_StopTran = "停止转码";
        //转码设置：已选择
        public static string VC_SetInfoSelected = "转码设置：已选择";
        //请选择文件
        public static string VC_MS_listViewPr1 = "请选择文件";
        //请选择输出目录
        public static string VC_MS_textBox1 = "请选择输出目录";
        //请选择转码格式
        public static string VC_MS_comboBox_transfer = "请选择转码格式";
        //请选择分辨率
        public static string VC_MS_comboBox_fbl = "请选择分辨率";
        //请输入正确的分辨率
        public static string VC_MS_textBox_height = "请输入正确的分辨率";
        //请输入分辨率
        public static string VC_MS_textBox_width = "请输入分辨率";
        //请选择正确的输出目录
        public static string VC_MS_textBox12 = "请选择正确的输出目录";
        //无连接手机！
        public static string VC_MS_Connectionless_phone = "无连接手机！";
        //手机连接断开或无连接
        public static string VC_connection_broken_or_no = "手机连接断开或无连接";
        //上传完成！
        public static string VC_Upload_Done = "上传完成！";
        //视频转换进行中，无法操作！
        public static string VC_Converting = "视频转换进行中，无法操作！";
        //"视频转换进行中，无法删除！
        public static string VC_Converting_Delet = "视频转换进行中，无法删除！";
        //无连接手机，无法自动适配！
        public static string VC_Cannot_generate = "无连接手机，无法自动适配！";

        #endregion
        #endregion

        #region 驱动管理器语言声明 Image.cs
        //Windows正在加载驱动，某些驱动加载可能比较慢，过程中会出现图中的提示，请耐心等待。
        public static string Image_LoadtheDriver_Wait = "Windows正在加载驱动，某些驱动加载可能比较慢，过程中会出现图中的提示，请耐心等待。";
        //正在安装设备驱动程序软件
        public static string Image_Installdriver = "正在安装设备驱动程序软件";
        //单击此处查看状态。
        public static string Image_Viewstatus = "单击此处查看状态。";
        //加载中...
        public static string Image_Loading = "加载中...";
        //Windows正在加载驱动...
        public static string Image_LoadtheDriver = "Windows正在加载驱动...";
        //1、某些驱动加载可能比较慢，过程中会出现图中的提示，请耐心等待。
        public static string Image_Wait = "1、某些驱动加载可能比较慢，过程中会出现图中的提示，请耐心等待。";
        //2、如果弹出如图2的[找到新硬件导向]提示，请点击[取消]。
        public static string Image_clickcancel = "2、如果弹出如图2的[找到新硬件导向]提示，请点击[取消]。";
        //发现新硬件
        public static string Image_Newhardwarefound = "发现新硬件";
        //欢迎使用找到新硬件向导
        public static string Image_Usetofind_newhardware_wizard = "欢迎使用找到新硬件向导";
        //这个向导帮助您安装软件
        public static string Image_Help_install_software = "这个向导帮助您安装软件";
        //如果您的硬件有安装CD或软盘，请现在将其插入
        public static string Image_Insert_CD = "如果您的硬件有安装CD或软盘，请现在将其插入。";
        //您期望向导做什么？
        public static string Image_Expect_guide_do = "您期望向导做什么？";
        //自动安装软件（推荐）（1）
        public static string Image_Auto_install = "自动安装软件（推荐）（1）";
        //从列表或者定位置安装（高级）（2）
        public static string Image_From_list_install = "从列表或者定位置安装（高级）（2）";
        //要继续，请单击“下一步”。
        public static string Image_clickNext = "要继续，请单击“下一步”。";
        //没有检测到设备连接
        public static string Image_NoEquipment = "没有检测到设备连接";
        //最便捷的Android(安卓)手机管理软件
        public static string Image_PhoneTools = "最便捷的Android(安卓)手机管理软件";
        //宝软科技出品
        //www.jalleto.com
        public static string Image_jalleto_product = "宝软科技出品\r\nwww.jalleto.com";
        //www.jalleto.com
        public static string Image_www_jalleto = "www.jalleto.com";
        #endregion

        #region 常用语言声明
        /// <summary>
        /// Text meaning "notice", the kind of word used as a message-box caption. The Com_ fields
        /// are general words kept apart from the per-form regions.
        /// </summary>
        public static string Com_tishi = "提示";
        /// <summary>
        /// Text meaning "set" or "settings".
        /// </summary>
        public static string Com_Set = "设置";
        /// <summary>
        /// Text meaning "delete".
        /// </summary>
        public static string Com_Delet = "删除";
        /// <summary>
        /// Text meaning "add".
        /// </summary>
        public static string Com_Add = "添加";
        /// <summary>
        /// Holds the word for "export", so the displayed meaning follows this value and not the
        /// word in the field name.
        /// </summary>
        public static string Com_Copy = "导出";
        /// <summary>
        /// Text meaning "confirm", without the (&amp;O) access-key marker that MBX_Confirm carries.
        /// </summary>
        public static string Com_Confirm = "确定";
        /// <summary>
        /// Text meaning "cancel", without the access-key marker that MBX_Cancel carries.
        /// </summary>
        public static string Com_Cancel = "取消";
        /// <summary>
        /// Text meaning "save".
        /// </summary>
        public static string Com_Save = "保存";
        /// <summary>
        /// Message asking the user to tick the files to delete. It differs from
        /// Com_SelectDeletFile, which asks the user to select them.
        /// </summary>
        public static string Com_DeletFile = "请勾选您要删除的文件";
        /// <summary>
        /// Message asking the user to select a file, ending in an ASCII exclamation mark.
        /// </summary>
        public static string Com_SelectFile = "请选择一个文件!";
        /// <summary>
        /// Message saying the program detected no SD card in the phone and asking the user to
        /// insert one.
        /// </summary>
        public static string Com_NoSD = "侦测到您的手机没有SD卡，请您插入SD卡。";
        /// <summary>
        /// Text meaning "set successfully".
        /// </summary>
        public static string Com_SetSuccess = "设置成功";
        /// <summary>
        /// Text meaning "setting failed", the counterpart of Com_SetSuccess.
        /// </summary>
        public static string Com_SetFailure = "设置失败";
        /// <summary>
        /// Text meaning "installed successfully", ending with a full-width exclamation mark.
        /// </summary>
        public static string Com_InstallSuccess = "安装成功！";
        /// <summary>
        /// Text meaning "failed", with no subject, so it reads as a suffix after an action word.
        /// </summary>
        public static string Com_Failure = "失败！";
        /// <summary>
        /// Text meaning "file does not exist".
        /// </summary>
        public static string Com_FileNotExist = "文件不存在";
        /// <summary>
        /// Progress text meaning "getting phone information". It is shorter than BP_GetPhoneInfo,
        /// whose wording differs.
        /// </summary>
        public static string Com_GetingPhoneInfo = "正在获取手机信息";
        /// <summary>
        /// Text meaning "no file found".
        /// </summary>
        public static string Com_NotFindFile = "没有找到文件";
        /// <summary>
        /// Text meaning "rename".
        /// </summary>
        public static string Com_ReName = "重命名";
        /// <summary>
        /// Message asking the user to select the files to delete.
        /// </summary>
        public static string Com_SelectDeletFile = "请选择您要删除的文件！";
        /// <summary>
        /// Multi-line message listing the characters a file name may not contain: backslash, slash,
        /// colon, asterisk, question mark, double quote, less-than, greater-than and vertical bar,
        /// which is the Windows reserved set. The C# escapes \\ and \" produce a single backslash
        /// and a quote when shown. The \n and the run of spaces put the list on its own indented
        /// line.
        /// </summary>
        public static string Com_ReNameForbiddenChar = "文件名不能包含下列任何字符:\n             \\ / : * ? \" < > |";
        /// <summary>
        /// Message saying the file name entered is too long and asking the user to enter it again.
        /// </summary>
        public static string Com_NameOverlen = "您输入的文件名过长，请重新输入。";
        /// <summary>
        /// Holds the same text as Com_ReName, meaning "rename". The wording for a successful rename
        /// is in Com_MS_ReNameOK.
        /// </summary>
        public static string Com_ReNameSuccess = "重命名";
        /// <summary>
        /// Text meaning "already exists", with no subject, so it reads as a suffix placed after a
        /// name.
        /// </summary>
        public static string Com_NameExist = "已经存在";
        /// <summary>
        /// Text meaning "renamed successfully".
        /// </summary>
        public static string Com_MS_ReNameOK = "重命名成功";
        //进行升级将退出软件，您确定要现在升级么?
        public static string Updata_OK = "进行升级将退出软件，您确定要现在升级么?\r\n";
        //文件更新
        public static string Updata_File = "文件更新";
        #endregion
        #endregion
    }
}
