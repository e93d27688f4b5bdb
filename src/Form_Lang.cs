/*
 * Maps the installed Windows UI culture name to a language index: 0 for Traditional Chinese tags,
 * 1 for Simplified Chinese, 2 for US English.
 */
using System.Globalization;	//CultureInfo.InstalledUICulture.Name

namespace PROconfigTool
{
    public static class Form_Lang
    {	// 自動偵測語系
        public static int Lang_AutoDetect()
        {	// 中文繁體
            switch (CultureInfo.InstalledUICulture.Name)
            {
                case "zh-TW":
                case "zh-HK":
                case "zh-MO":
                case "zh-Hant":
                case "zh-CHT":
                    return 0;
                // 中文簡體
                case "zh-CN":
                case "zh-Hans":
                case "zh-CHS":
                    return 1;
                case "en-US": //英文-美聯
                    return 2;
                // Any other culture, including other English variants, falls back to index 0.
                default:
                    return 0;
            }
        }
    }
}
