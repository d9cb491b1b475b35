using System;
using System.Xml;
using System.Security.Principal;

namespace Navigator.Brivetia.Services.WSGaltavoReports
{
    /// <summary>
    /// Static front for the logger. Every entry is the MessageLibrary text for EventID, optionally
    /// followed by " / " and the extra text.
    /// </summary>
    public class NavigatorEventLog
    {
        protected static string MsgHead = "WSGaltavoReports";

        /// <summary>
        /// Private constructor, so the class cannot be instantiated and is used only through its
        /// static methods.
        /// </summary>
        private NavigatorEventLog() { } //Чтобы не создавали объектов.

        /// <summary>
        /// Запись исключения в журнал. Это исключение обычно означает, что программа что-то
        /// делала не так.
        /// </summary>
        public static void AddException(int EventID, string sAddInfo)
        {
            // AddException has no level of its own. All its overloads write at Error level through
            // AddErrorLog.
            AddErrorLog(EventID, sAddInfo);
            return;
        }

        public static void AddException(int EventID, System.Exception ex)
        {
            AddErrorLog(EventID, ex.ToString());
            return;
        }

        public static void AddException(int EventID, string sAddInfo, System.Exception ex)
        {
            AddErrorLog(EventID, sAddInfo + " / Exception: " + ex.ToString());
            return;
        }

        public static void AddException(int EventID, System.Xml.XmlException xe)
        {
            // Only selected fields are logged here, not xe.ToString(), so this entry carries no
            // stack trace. TargetSite can be null and is replaced with an empty string.
            AddErrorLog(EventID,
                "XmlException. Message: " + xe.Message + ". Line: " + xe.LineNumber + ", Position: " + xe.LinePosition +
                ". Source: " + xe.Source + ". Target: " + (xe.TargetSite == null ? "" : xe.TargetSite.Name) + ".");
            return;
        }

        public static void AddException(int EventID, string sAddInfo, System.Xml.XmlException xe)
        {
            // Unlike the overload above, this one logs the full xe.ToString().
            AddErrorLog(EventID, sAddInfo + "/ Exceptiont: " + xe.ToString());
            return;
        }

        /// <summary>
        /// Запись критической ошибки в журнал. Это исключение обычно означает, что требует
        /// срочного вмешательства. К примеру, недоступность целевого объекта, отсутствие
        /// необходимых словарей в базе, недоступность базы, etc.
        /// </summary>
        public static void AddCriticalException(int EventID, System.Exception ex)
        {
            // Critical exceptions go to AddCriticalErrorLog, which writes through
            // NavigatorLogger.AddCriticalError.
            AddCriticalErrorLog(EventID, ex.ToString());
            return;
        }


        public static void AddCriticalException(int EventID, string sAddInfo, System.Exception ex)
        {
            AddCriticalErrorLog(EventID, sAddInfo + " / " + ex.ToString());
            return;
        }

        /// <summary>
        /// Запись событий, отмечающих нормальную работу программы.
        /// </summary>
        public static void AddInfoLog(int EventID)
        {
            // Info entries use NavigatorLogger.Add, the plain level. Warnings, errors and critical
            // errors each use their own method.
            NavigatorLogger.Add(MessageLibrary.GetMessage(EventID));
            return;
        }

        public static void AddInfoLog(int EventID, string sAddInfo)
        {
            NavigatorLogger.Add(MessageLibrary.GetMessage(EventID) + " / " + sAddInfo);
            return;
        }

        /// <summary>
        /// Запись события, отмечающего не самую нормальную работу программы. Это событие обычно
        /// указывает на то, что программа может продолжить работу, но по каким-либо причинам
        /// (обычно это сигнализирует о реальных неполадках где-то в окружении программы), это не
        /// приводит к выполнению ЦЕЛИ программы. Например, подключились к целевому хранилищу
        /// данных, а в целевой таблице Success, но пришло 0 записей - это тоже Warning. Если
        /// БЫЛИ записи и их кол-во в записи совпадает - тогда это Info. Если &lt;0 - то Error.
        /// </summary>
        public static void AddWarningLog(int EventID)
        {
            NavigatorLogger.AddWarning(MessageLibrary.GetMessage(EventID));
            return;
        }

        public static void AddWarningLog(int EventID, string sAddInfo)
        {
            NavigatorLogger.AddWarning(MessageLibrary.GetMessage(EventID) + " / " + sAddInfo);
            return;
        }

        /// <summary>
        /// Запись ошибки, не прерывающей работу программы.
        /// </summary>
        public static void AddErrorLog(int EventID)
        {
            NavigatorLogger.AddError(MessageLibrary.GetMessage(EventID));
            return;
        }

        public static void AddErrorLog(int EventID, string sAddInfo)
        {
            NavigatorLogger.AddError(MessageLibrary.GetMessage(EventID) + " / " + sAddInfo);
            return;
        }

        /// <summary>
        /// Запись критической ошибки. Обычно это критическая для разработчика ошибка.
        /// </summary>
        public static void AddCriticalErrorLog(int EventID)
        {
            NavigatorLogger.AddCriticalError(MessageLibrary.GetMessage(EventID));
            return;
        }

        public static void AddCriticalErrorLog(int EventID, string sAddInfo)
        {
            NavigatorLogger.AddCriticalError(MessageLibrary.GetMessage(EventID) + " / " + sAddInfo);
            return;
        }
    }
}
