using System;
using System.Reflection;
using TimeTracker.WebLoginForms;
using TimeTracker.WebLoginWindows;

namespace TimeTracker
{
    /// <summary>
    /// Signs on to Project Server: as the Windows user on the configured Project Server URL, or as
    /// the external (Forms) user on the external URL with the stored, encrypted credentials.
    /// </summary>
    public class LoginUtils
    {
        private const string LOGINWINDOWS_SERVICE_PATH = "_vti_bin/psi/loginwindows.asmx";
        private const string LOGINFORMS_SERVICE_PATH = "_vti_bin/psi/loginforms.asmx";

        private LoginWindows loginWindows = new LoginWindows();
        private LoginForms loginForms = new LoginForms();
        private bool _extUser = false;

        /// <summary>
        /// True while the external (Forms) user is logged on
        /// </summary>
        public bool ExtUser
        {
            get { return _extUser; }
        }

        /// <summary>
        /// Logs on as the Windows user (windowsUser true) or as the Forms user
        /// </summary>
        public bool LogonPS(bool windowsUser)
        {
            Log.AddLog(11, MethodBase.GetCurrentMethod().Name);
            try
            {
                if (windowsUser)
                {
                    loginWindows.Url = Properties.Settings.Default.TimeTracker_ProjectServerURL + LOGINWINDOWS_SERVICE_PATH;
                    loginWindows.UseDefaultCredentials = true;
                    return loginWindows.Login();
                }
                string userName = RSAClass.RSADecrypt(Convert.FromBase64String(Properties.Settings.Default.PTT_ExtUserName));
                string password = RSAClass.RSADecrypt(Convert.FromBase64String(Properties.Settings.Default.PTT_ExtUserPassword));
                loginForms.Url = Properties.Settings.Default.PTT_ExtProjectServerURL + LOGINFORMS_SERVICE_PATH;
                _extUser = loginForms.Login(userName, password);
                return _extUser;
            }
            catch (Exception ex)
            {
                Log.AddLog(3, "Unable log on to PS. Error: " + ex.Message);
                return false;
            }
            finally
            {
                Log.AddLog(12, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Logs off the Windows user (windowsUser true) or the Forms user
        /// </summary>
        public bool LogoffPS(bool windowsUser)
        {
            Log.AddLog(11, MethodBase.GetCurrentMethod().Name);
            try
            {
                if (windowsUser)
                {
                    loginWindows.Logoff();
                }
                else
                {
                    loginForms.Logoff();
                    _extUser = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.AddLog(3, "Unable log off PS. Error: " + ex.Message);
                return false;
            }
            finally
            {
                Log.AddLog(12, MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
