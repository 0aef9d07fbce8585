using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using PELNEVIK.SMS.Console.Presenter;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.View.Common
{
    /// <summary>
    /// Running numbers of the documents: Format holds literal text, date parts in braces ({yyMM}) and one # per digit
    /// of the sequence, e.g. "CT{yyMM}####".
    /// </summary>
    public static class RunningNumberHelper
    {
        /// <summary>
        /// The running number setting of a document type, or null when there is none.
        /// </summary>
        public static RunningNumber GetSettingWithTimeZone(int docsType)
        {
            using (var factory = new ChannelManager<IGeneralService>())
            {
                return JsonConvert.DeserializeObject<List<RunningNumber>>(factory.CreateGeneralChannel().RunningNumber_GetList())
                    .FirstOrDefault(r => r.VoucherType == docsType && r.isDelete == 0);
            }
        }

        /// <summary>
        /// Gives the next code of the setting (date parts of today, StartNo in the digits) and its edit mask.
        /// </summary>
        public static void Parse(RunningNumber rn, out string sequence, out string editMask)
        {
            string text = rn == null || rn.Format == null ? string.Empty
                : Regex.Replace(rn.Format, @"\{([^}]*)\}", m => DateTime.Now.ToString(m.Groups[1].Value));
            int digits = text.Count(c => c == '#');
            string number = (rn == null ? 1 : rn.StartNo ?? 1).ToString().PadLeft(digits, '0');
            sequence = digits == 0 ? text : text.Substring(0, text.IndexOf('#')) + number + text.Substring(text.LastIndexOf('#') + 1);
            editMask = string.Concat(text.Select(c => c == '#' ? "0" : "\\" + c));
        }
    }
}
