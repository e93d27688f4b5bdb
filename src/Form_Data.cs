/*
 * Holds static state that the forms read and write: announcement links, server status and version,
 * hardware readings, redeem-code and membership values, file paths, user-type flags, tracked
 * processes, GUI control values and recorded service states. Nothing here validates or locks
 * access, so each write replaces the previous value and readers see whatever was stored last. Only
 * Tool_Version, APIServer_ListAddress and APIServer_ListName compute their results; every other
 * member is plain storage whose meaning comes from the code that fills it.
 */
using System.Diagnostics;
using System.Collections.Generic;
using System.Configuration;
using System.Net;

namespace PROconfigTool
{
    /// <summary>
    /// Process-wide state shared by every form. Bools start false, numbers start at zero, and
    /// strings, arrays and objects start null until some code sets them; Tool_DownloadLink starts
    /// empty.
    /// </summary>
    public static class Form_Data
    { 
        //公告数据
        public static List<string> Tool_DownloadLink = new List<string>();//下载链接

        //服务器数据
        public static bool Server_Aliver { get; set; }//服务器在线
        
        //基础配置
        public static bool Optimizaion_Running { get; set; }

        /// <summary>
        /// Has no setter and returns the same literal on every read, so the tool's version changes
        /// only by editing this string.
        /// </summary>
        public static string Tool_Version
        {
            get 
            {
                 return "V_5.5.0_20250413";
            }

                
        }

        public static string Server_Version { get; set; }//服务器版本号
        public static bool Tool_NeedUpdate { get; set; }//工具需要更新标识
        public static string Server_UpdatePush { get; set; }//工具'检查更新'提示信息
        public static string Server_PostPush { get; set; }//工具标题提示信息

        //硬件识别
        public static int gCPUCore {get; set;}//获取CPU核心数
        /// <summary>
        /// Integer readings start at zero, so 0 can mean either "not measured yet" or a real zero.
        /// </summary>
        public static int gCPUThread { get; set; }
        public static double gRam{get; set;}//获取总内存（单位G）
        public static double gFreeRam { get; set; }//获取可用内存（单位G）
        public static int gGPUShader { get; set; }
        public static int gGPURam { get; set; }//获取GPU内存（单位M）

        //服务器匹配(预留功能，目前做单服务器使用)
        public static int[] APIServer_ListSelect { get; set; }//服务器载入列表
        /// <summary>
        /// Builds a new one-element array on every read, taking the APIServer_ListAddress key from
        /// appSettings and falling back to the built-in literal only when the key is absent (null).
        /// A key that is present but empty is kept, because ?? replaces only null. Each caller gets
        /// its own array, so changing an element affects nothing on later reads.
        /// </summary>
        public static string[] APIServer_ListAddress
        {
            get
            {
                string[] array = new string[]
                {
                    ConfigurationManager.AppSettings["APIServer_ListAddress"] ?? "260-PROconfigTool-Primary-05111135",
                };
                return array;
            }
        }//服务器IP
        /// <summary>
        /// Also returns a fresh one-element array per read, so index 0 is the only valid index
        /// here, as it is in APIServer_ListAddress.
        /// </summary>
        public static string[] APIServer_ListName 
        {
            get
            {
                string[] array = new string[]
                {
                    "PROconfigTool-Primary-05111135",
                };
                return array;
            }
        }//服务器名字   

        //兑换码
        public static HttpWebResponse Response;//兑换码初始接收数据
        public static string KeyNum; //兑换码编号
        public static string KeyCode; //兑换码

        //会员验证
        public static string gToken;//会员密钥Token(内存中使用)
        public static string gTokenKey;//会员密钥Token(用于注册表中记录Token)
        public static string string_0;


        //API服务器
        public static string APIServerName;//当前使用的服务

        //兑换码文件位置
        public static string PUBG_ConfigFolderPath;
        /// <summary>
        /// Path fields stay null until assigned, so code that combines or opens them must set them
        /// first.
        /// </summary>
        public static string PUBG_ConfigGameUserSettings;
        public static string PROconfigOldKeyPath;
        public static string PROconfigFolderPath;
        public static string PROconfigRecord;
        public static string PROconfigKeyPath;


        //用户类型判定
        public static bool User_Pay { get; set; }//付费用户
        /// <summary>
        /// The user-type flags are independent bools, and nothing here stops more than one from
        /// being true.
        /// </summary>
        public static bool User_Ins { get; set; }

        public static bool User_Move { get; set; }//挪移用户

        //功能相关
        public static Process Target_PUBG_Process {get; set;}//绝地求生进程获取
        /// <summary>
        /// Each Process stays null until code looks up the matching program. A stored object keeps
        /// describing that process after it exits, so the field stays non-null even when the
        /// program is gone.
        /// </summary>
        public static Process Target_PUBG_BE_Process { get; set; }//绝地求生反作弊进程获取
        public static Process Target_Steam_Process { get; set; }
        public static Process Target_Wallpaper64_Process { get; set; }
        public static Process Target_Wallpaper32_Process { get; set; }
        public static Process Target_Chrome_Process { get; set; }
        public static Process Target_DWM_Process { get; set; }
        public static Process Target_RC_Process { get; set; }//绝地求生RC进程获取
        public static Process Target_Explorer_Process { get; set; }


        //GUI
        public static string TextBox_PUBGGameLocation_Value { get; set; }
        /// <summary>
        /// These ints hold combo box selection indexes. Because 0 is both the default and the first
        /// item, an unset value reads as if the first choice had been picked.
        /// </summary>
        public static int ComboBox_AA_Type { get; set; }
        public static int ComboBox_PostProcessing_Type { get; set; }
        public static int ComboBox_Shadow_Type { get; set; }
        public static int ComboBox_Texture_Type { get; set; }
        public static int ComboBox_Effects_Type { get; set; }
        public static int ComboBox_Foliage_Type { get; set; }
        public static int ComboBox_ViewDistance_Type { get; set; }
        /// <summary>
        /// Kept as raw text-box strings, so null means the form has not stored a value yet. Any
        /// number parsing happens where the value is used.
        /// </summary>
        public static string TextBox_ScreenScale_Value { get; set; }
        
        public static bool CheckBox_PUBG_WindowsDPI_Status { get; set; }//系统DPI自适应
        public static bool CheckBox_PUBG_WindowsFullScreen_Status { get; set; }//游戏独占模式
        public static bool CheckBox_PUBG_Texture_Status { get; set; }//全局高精材质
        public static bool CheckBox_PUBG_FullScreenStart_Status { get; set; }//启动进入全屏模式
        public static bool CheckBox_PUBG_MaxGamma_Status { get; set; }//独占启动最大gamma值
        public static bool CheckBox_PUBG_ClientReplay_Status { get; set; }//关闭战斗录像
        public static bool CheckBox_PUBG_Killcam_Status { get; set; }//关闭死亡弹窗
        public static bool CheckBox_PUBG_Provider_Status { get; set; }//关闭服务

        public static bool CheckBox_PUBG_FPSMax_Status { get; set; }//解锁FPS
        public static string TextBox_PUBG_FPSMax_Value { get; set; }//解锁FPS值
        public static bool CheckBox_PUBG_AutoStartGame_Status { get; set; }//自动开启游戏
        public static bool CheckBox_PUBG_Sound_Status { get; set; }//关闭游戏音效
        public static bool CheckBox_PUBG_TestServer_Status { get; set; }//微信测试服加速
        public static bool CheckBox_PUBG_NextSync_Status { get; set; }//认证测试服预热
        public static bool CheckBox_PUBG_RamControl_Status { get; set; }//内存管理
        public static bool CheckBox_PUBG_PreLoadMap_Status { get; set; }//地图预加载
        public static bool CheckBox_PUBG_RawTexture_Status { get; set; }//超级纹理                                                              
        public static bool CheckBox_PUBG_SkipStartSrc_Status { get; set; }//跳过启动画面
        public static bool CheckBox_CSGO_AutoStartGame_Status { get; set; }

        public static bool CheckBox_Aero_Status { get; set; }//Aero特效
        public static bool CheckBox_Superfetch_Status { get; set; }//Superfetch服务
        public static bool CheckBox_WPEng_Status { get; set; }//无路径WP引擎
        public static bool CheckBox_Hardware_Status { get; set; }//硬件配置文件调整
        public static int ComboBox_Hardware_Type { get; set; }
        public static bool CheckBox_ChangePowerCfg_Status { get; set; }//电源计划切换
        public static int ComboBox_PowerCfgOnGame_Type { get; set; }
        public static int ComboBox_PowerCfgOnClose_Type { get; set; }
        public static bool CheckBox_SystemMouseAcceleration_Status {get; set;}//指针增强立场
        /// <summary>
        /// Despite the _Status suffix, these two are int selection indexes, not bools.
        /// </summary>
        public static int ComboBox_SystemMouseAcceleration_OnStart_Status { get; set; }
        public static int ComboBox_SystemMouseAcceleration_OnEnd_Status { get; set; }
        public static bool CheckBox_DWM_Status { get; set; }//桌面窗口管理器Dwm终止
        public static bool CheckBox_HomeGroupListener_Status { get; set; }//家庭组私有网络服务
        public static bool CheckBox_HomeGroupProvider_Status { get; set; }//家庭组网络提供服务
        public static bool CheckBox_WindowsSearch_Status { get; set; }//Windows搜索服务
        public static bool CheckBox_XblAuthManager_Status { get; set; }//Xbox Live验证管理器


        public static string TextBox_WorldTimer_TickTime_Value { get; set; }

        public static bool CheckBox_WindowsUpdate_Status { get; set; }//Windows更新服务




        //记录
        public static bool Record_Superfetch_Status { get; set; }//Superfetch服务
        /// <summary>
        /// The Record_ flags share service names with the CheckBox_ flags above, so each service
        /// has a separate slot beside its checkbox state.
        /// </summary>
        public static bool Record_HomeGroupListener_Status { get; set; }//家庭组私有网络服务
        public static bool Record_HomeGroupProvider_Status { get; set; }//家庭组网络提供服务
        public static bool Record_WindowsUpdate_Status { get; set; }//Windows更新服务
        public static bool Record_WindowsSearch_Status { get; set; }//Windows搜索服务
        public static bool Record_XblAuthManager_Status { get; set; }//Xbox Live验证管理器

        //CPUsage
        public static string gCPUName;
        public static bool gCPUGetUsgeStarted;
        /// <summary>
        /// Null until some code assigns an array. That code decides the length and what each slot
        /// holds.
        /// </summary>
        public static double[] gCPUUsge;

        //GPU
        public static string gGPUType;
        public static string gGPUName;
        public static string gHardwareAddress;


        public static int ComboBox_ProcessTargetPriority_Type { get; set; }
        public static int ComboBox_ServiceTargetPriority_Type { get; set; }

        public static string[] ServiceList { get; }


        //工具语言
        public static int Tool_Lang { get; set; }

        //PUBG游戏安装位置获取
        public static bool NeedGetPUBGLocation {get; set; }
    }
}
