using System;
using System.Diagnostics;

namespace Navigator.Brivetia.Services.WSGaltavoReports
{
    /// <summary> 
    /// Универсальный логер 
    /// </summary>
    public class NavigatorLogger
    {
        /// <summary>
        /// A global switch for all methods. It is static and not synchronized, so it affects every
        /// request in the process.
        /// </summary>
        public static bool IsEnable = true;
        public static string Prefix = "WSGaltavoReports"; 

        /// <summary>
        /// Дополняет лог строкой
        /// </summary>
        /// <param name="msg">Текст сообщения</param>
        public static void Add(string msg)
        {
            if (IsEnable)
            {
                // Debug.WriteLine is compiled only when DEBUG is defined, so in release builds
                // this logger writes nothing.
                Debug.WriteLine(Prefix + ": " + msg);
            }
        }
        /// <summary>
        /// Дополняет лог строкой, обозначая левел Warning
        /// </summary>
        /// <param name="msg">Текст сообщения</param>
        public static void AddWarning(string msg)
        {
            if (IsEnable)
            {
                // The level goes in the prefix, e.g. "WSGaltavoReports.Warning: msg", so output
                // can be filtered by level.
                Debug.WriteLine(Prefix + ".Warning: " + msg);
            }
        }
        /// <summary>
        /// Дополняет лог строкой, обозначая левел Error
        /// </summary>
        /// <param name="msg">Текст сообщения</param>
        public static void AddError(string msg)
        {
            if (IsEnable)
            {
                Debug.WriteLine(Prefix + ".Error: " + msg);
            }
        }
        /// <summary>
        /// Дополняет лог строкой, обозначая левел Critical Error
        /// </summary>
        /// <param name="msg">Текст сообщения</param>
        public static void AddCriticalError(string msg)
        {
            if (IsEnable)
            {
                Debug.WriteLine(Prefix + ".CriticalError: " + msg);
            }
        }
        /// <summary>
        /// Пишет строку об ислючении.
        /// </summary>
        /// <param name="e">Исключение</param>
        /// <param name="msg">Текст сообщения</param>
        public static void Add(Exception e,
            string msg)
        {
            if (IsEnable)
            {
                // Concatenating e writes ToString(), which includes the stack trace.
                Debug.WriteLine(Prefix + ".Exception: " + msg + " : " + e);
            }
        }

        /// <summary>
        /// Стандартное сообщение об эксепшене в определенном методе
        /// </summary>
        /// <param name="e">Исключение</param>
        /// <param name="MethodName">В каком методе</param>
        public static void MethodError(
            Exception e,
            string MethodName)
        {
            if (IsEnable)
            {
                // Writes the method name and the full exception text.
                Debug.WriteLine(Prefix + ": Error in " + MethodName + ": " + e);
            }
        }
    }
}
