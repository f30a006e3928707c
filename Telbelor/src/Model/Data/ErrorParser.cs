/*
 * Turns an exception into a Persian message for the user by matching the start of the exception's
 * message against the member names of RFIDExeptions.
 */
using System;

namespace Telbelor.Model.Data
{
    public class ErrorParser
    {
        public static void Add(RFIDExeptions exeption)
        {
        }
        public static void Clear(RFIDExeptions exeption)
        {
        }
        /// <summary>
        /// Prefixes are tested in the order written, and the first match returns. For example,
        /// "Write failed" gets the Write text. Close and Open share one text. StartsWith is
        /// case-sensitive, a message matching no member gets the general fallback, and a null ex
        /// throws.
        /// </summary>
        public static string ResolveError(Exception ex)
        {
            if (ex.Message.StartsWith(RFIDExeptions.Close.ToString()))
                return "... سیستم در ارتباط با دیوایس با مشکلی روبرو شده است";
            if (ex.Message.StartsWith(RFIDExeptions.Open.ToString()))
                return "... سیستم در ارتباط با دیوایس با مشکلی روبرو شده است";
            if (ex.Message.StartsWith(RFIDExeptions.Read.ToString()))
                return "... سیستم در خواندن اطلاعات از کارت با مشکلی روبرو شده است";
            if (ex.Message.StartsWith(RFIDExeptions.Write.ToString()))
                return "... سیستم در نوشتن اطلاعات بر روی کارت با مشکلی روبرو شده است";
            if (ex.Message.StartsWith(RFIDExeptions.Request.ToString()))
                return "... سیستم در ارسال اطلاعات به کارت با مشکلی روبرو شده است";
            if (ex.Message.StartsWith(RFIDExeptions.Select.ToString()))
                return "... سیستم در دریافت اطلاعات کارت با مشکلی روبرو شده است";
            if (ex.Message.StartsWith(RFIDExeptions.LoadKey.ToString()))
                return "... سیستم در ارسال رمز عبور به دیوایس با مشکلی روبرو شده است";
            if (ex.Message.StartsWith(RFIDExeptions.Authentication.ToString()))
                return "... سیستم در احراز هوییت کارت با مشکلی روبرو شده است";
            if (ex.Message.StartsWith(RFIDExeptions.AntiColl.ToString()))
                return "... سیستم در دریافت اطلاعات کارت با مشکل مواجه شده است";
            return "... در سیستم خطایی پیش آمده است";
        }
    }
}
