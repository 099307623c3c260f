/*
 * Thin static wrappers around UITool and GS.Link that always pass 1 as the first argument, so
 * callers only supply an enum or point number. GetConfig turns ConfigKey members into their text
 * names and fetches those settings asynchronously. The Bind methods pick a cell from an XDataTable
 * and hand it to UITool for digital, string or analog display. ConfigKey lists the setting names
 * that GetConfig can request.
 */
#pragma warning disable 1591
////////////////////////////////////////////////////////////////////////////////
// GY-Common 에 사용되는 UIHelper
////////////////////////////////////////////////////////////////////////////////

using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using SemiNet.UI;
using OxyHiveLink;
using OxyHiveCommon;

namespace MelveTec
{
    public class UIHelper
    {
        /// <summary>
        /// Each key is sent by its enum name, so ConfigKey.PrfSpan is requested as "PrfSpan". The
        /// returned dictionary is whatever GS.Link.GetConfig yields. An empty array is still
        /// forwarded as an empty name array.
        /// </summary>
        public static async System.Threading.Tasks.Task<Dictionary<string, string>> GetConfig(ConfigKey[] emConfig)
        {
            List<string> li = new List<string>();
            foreach (ConfigKey key in emConfig)
                li.Add(key.ToString());
            return await GS.Link.GetConfig(li.ToArray(), 1);
        }

        public static IoValue GetIoValue(IoDefine.IoNames io)
        {
            return UITool.GetIoValue(1, (int)io);
        }

        /// <summary>
        /// System I/O Value 가져오기
        /// </summary>
        public static IoValue GetSysIoValue(SysIo.IoSystem io)
        {
            // Uses the same lookup as GetIoValue, so a SysIo member and an IoNames member with
            // equal numeric values read the same point.
            return UITool.GetIoValue(1, (int)io);
        }

        /// <summary>
        /// The text block comes from cell (x, y) of xdt. A null vc is passed on unchanged.
        /// </summary>
        public static void BindDigtal(XDataTable xdt, int x, int y, IoDefine.IoNames eIO, IValueConverter vc = null)
        {
            UITool.BindDigtal(xdt.GetTB(x, y), 1, (int)eIO, vc);
        }

        /// <summary>
        /// This overload takes a raw point number, for points that have no IoNames member.
        /// </summary>
        public static void BindDigtal(XDataTable xdt, int x, int y, int eIO, IValueConverter vc = null)
        {
            UITool.BindDigtal(xdt.GetTB(x, y), 1, eIO, vc);
        }

        public static void BindString(XDataTable xdt, int x, int y, int eIO, IValueConverter vc = null)
        {
            UITool.BindString(xdt.GetTB(x, y), 1, eIO, vc);
        }

        /// <summary>
        /// The default format shows one decimal place, so 12.345 displays as "12.3".
        /// </summary>
        public static void BindAnalog(XDataTable xdt, int x, int y, IoDefine.IoNames eIO, string sFmt = "{0:F1}")
        {
            UITool.BindAnalog(xdt.GetTB(x, y), 1, (int)eIO, sFmt);
        }
    }

    /// <summary>
    /// Only the member names matter to GetConfig, not their numeric values. Renaming a member
    /// changes the key requested, while reordering members does not.
    /// </summary>
    public enum ConfigKey
    {
        // TUBE
        TubeName,

        // INNER ZONE
        ZoneName1, ZoneName2, ZoneName3,

        // MFC
        MFCNAME1, MFCNAME2, MFCNAME3, MFCNAME4, MFCNAME5, MFCNAME6, MFCNAME7, MFCNAME8,

        // VLV
        VLVNAME1, VLVNAME2, VLVNAME3, VLVNAME4, VLVNAME5,
        VLVNAME6, VLVNAME7, VLVNAME8, VLVNAME9, VLVNAME10, VLVNAME11, VLVNAME12, VLVNAME13, VLVNAME14, VLVNAME15,
        VLVNAME16, VLVNAME17, VLVNAME18, VLVNAME19, VLVNAME20, VLVNAME21, VLVNAME22, VLVNAME23, VLVNAME24, VLVNAME25,
        VLVNAME26, VLVNAME27, VLVNAME28, VLVNAME29, VLVNAME30, VLVNAME31, VLVNAME32, VLVNAME33, VLVNAME34, VLVNAME35,
        VLVNAME36, VLVNAME37, VLVNAME38, VLVNAME39, VLVNAME40, VLVNAME41, VLVNAME42, VLVNAME43, VLVNAME44, VLVNAME45,
        VLVNAME46, VLVNAME47, VLVNAME48, VLVNAME49, VLVNAME50,

        //  INJECT GAS
        GasSrc01, GasSrc02, GasSrc03, GasSrc04, GasSrc05, GasSrc06, GasSrc07, GasSrc08, GasSrc09, GasSrc10,

        // PROFILE...
        PrfSpan, PrfDelay,
        PrfSelTab, PrfKp, Prf1250Gap,
        PrfSPSpan, PrfSKSpan, PrfSKDelay,
        PrfPFSpan, PrfPFDelay, PrfSetTemp,
        /// <summary>
        /// The lowercase prefixes here and below are sent exactly as spelled.
        /// </summary>
        prfSave, prfZone1, prfZone2, prfZone3,

        // PID..
        pidSpikeTemp, pidSpikeP, pidSpikeI, pidSpikeD,
        pidProfileTemp, pidProfileP, pidProfileI, pidProfileD,
        pidUpP, pidUpI, pidUpD,
        pidDwnP, pidDwnI, pidDwnD,
        pidOverP, pidSwitchGap, pidSwitchEnable,

        // CAB...
        cabProfileTemp, cabProfileZone,

        // MFC...
        mfcMax, mfcLimit, mfcCal, mfcVolt,

        // Alarm
        almTmpAlarm, almTmpAbort, almTmpDelay, almGasAlarm, almGasAbort, almGasDelay,

        // Safety interlock
        ilkEnable, ilkBurnningTemp, ilkO2Mass, ilkO2Delay, ilkH2O2Rate,
    }
}
