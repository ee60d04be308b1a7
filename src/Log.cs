using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Web.Services.Protocols;
using System.Xml;

namespace TimeTracker
{
    /// <summary>
    /// Entry kinds of the task work and service methods of ThisAddIn
    /// </summary>
    public enum LogType { Debug, DebugEnd, Error, Information }

    /// <summary>
    /// Entry kinds of the project task methods of ThisAddIn (INFO closes a function)
    /// </summary>
    public enum LogMessageTypeEnum { DEBUG, ERROR, INFO, MESSAGE }

    /// <summary>
    /// Entry kinds of the licence client
    /// </summary>
    public enum LoggerCommands { StartFunction, EndFunction, Error, OnlyText }

    /// <summary>
    /// Entry kinds of the settings form
    /// </summary>
    public enum LogCode { LOG_START_OF_FUNCTION, LOG_END_OF_FUNCTION, LOG_EXCEPTION }

    /// <summary>
    /// Entry kinds of the progress form
    /// </summary>
    public enum ELog { Trace, TraceStop, Error }

    /// <summary>
    /// PTT log file %ENV_VAR%\PTT\PTT_LogFile.xml. The file is started anew with each add-in start
    /// and left open under &lt;Log_file&gt;: every function that has started and not yet ended is an
    /// open element named after it, so a copy closes with the current function and Log_file.
    /// </summary>
    internal static class Log
    {
        private const string LOG_FILE_NAME = "PTT_LogFile.xml";

        private static readonly object _lock = new object();
        private static readonly Stack<string> _functions = new Stack<string>();
        private static ThisAddIn _startedBy = null;

        /// <summary>
        /// Element name of the innermost open function, empty when none is open
        /// </summary>
        public static string CurrentFunction
        {
            get
            {
                lock (_lock)
                {
                    return _functions.Count > 0 ? _functions.Peek() : string.Empty;
                }
            }
        }

        /// <summary>
        /// 11 starts a function, 12 ends it, 3 is an error, 2 (and any other code) information
        /// </summary>
        public static void AddLog(int code, string message)
        {
            switch (code)
            {
                case 11: StartFunction(message); break;
                case 12: EndFunction(message); break;
                case 3: Write("Error", message); break;
                default: Write("Information", message); break;
            }
        }

        /// <summary>
        /// Error raised in the named method
        /// </summary>
        public static void AddLog(string methodName, string message)
        {
            Write("Error", methodName + ": " + message);
        }

        public static void AddLog(LogType type, string message)
        {
            switch (type)
            {
                case LogType.Debug: StartFunction(message); break;
                case LogType.DebugEnd: EndFunction(message); break;
                case LogType.Error: Write("Error", message); break;
                default: Write("Information", message); break;
            }
        }

        public static void AddLog(LogMessageTypeEnum type, string message)
        {
            switch (type)
            {
                case LogMessageTypeEnum.DEBUG: StartFunction(message); break;
                case LogMessageTypeEnum.INFO: EndFunction(message); break;
                case LogMessageTypeEnum.ERROR: Write("Error", message); break;
                default: Write("Information", message); break;
            }
        }

        public static void AddLog(LoggerCommands command, string message)
        {
            switch (command)
            {
                case LoggerCommands.StartFunction: StartFunction(message); break;
                case LoggerCommands.EndFunction: EndFunction(message); break;
                case LoggerCommands.Error: Write("Error", message); break;
                default: Write("Information", message); break;
            }
        }

        public static void AddLog(LogCode code, string message)
        {
            switch (code)
            {
                case LogCode.LOG_START_OF_FUNCTION: StartFunction(message); break;
                case LogCode.LOG_END_OF_FUNCTION: EndFunction(message); break;
                default: Write("Error", message); break;
            }
        }

        public static void AddLog(ELog type, string message)
        {
            switch (type)
            {
                case ELog.Trace: StartFunction(message); break;
                case ELog.TraceStop: EndFunction(message); break;
                default: Write("Error", message); break;
            }
        }

        /// <summary>
        /// Text of a SOAP fault: message, fault code and detail
        /// </summary>
        public static string GetSoapExInfo(SoapException ex)
        {
            string info = ex.Message;
            if (ex.Code != null && !string.IsNullOrEmpty(ex.Code.Name))
                info += " Code: " + ex.Code.Name;
            if (ex.Detail != null)
                info += " Detail: " + ex.Detail.InnerText;
            return info;
        }

        private static void StartFunction(string functionName)
        {
            lock (_lock)
            {
                string element = XmlConvert.EncodeLocalName(functionName);
                if (Append("<" + element + " time=\"" + DateTime.Now.ToString("s") + "\">"))
                    _functions.Push(element);
            }
        }

        /// <summary>
        /// Closes the function's element and every element opened inside it and not closed
        /// </summary>
        private static void EndFunction(string functionName)
        {
            lock (_lock)
            {
                string element = XmlConvert.EncodeLocalName(functionName);
                if (!_functions.Contains(element))
                    return;
                string closed;
                do
                {
                    closed = _functions.Pop();
                    Append("</" + closed + ">");
                }
                while (closed != element);
            }
        }

        private static void Write(string kind, string message)
        {
            lock (_lock)
            {
                Append("<" + kind + " time=\"" + DateTime.Now.ToString("s") + "\">" + SecurityElement.Escape(message) + "</" + kind + ">");
            }
        }

        private static bool Append(string line)
        {
            try
            {
                if (Globals.ThisAddIn == null)
                    return false;
                string folder = Environment.GetEnvironmentVariable(Globals.ThisAddIn.ENV_VAR);
                if (string.IsNullOrEmpty(folder))
                    return false;
                folder += "\\PTT";
                if (!Directory.Exists(folder))
                    Directory.CreateDirectory(folder);
                string path = folder + "\\" + LOG_FILE_NAME;
                if (_startedBy != Globals.ThisAddIn)
                {
                    File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + Environment.NewLine + "<Log_file>");
                    _functions.Clear();
                    _startedBy = Globals.ThisAddIn;
                }
                File.AppendAllText(path, Environment.NewLine + line);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }
    }
}
