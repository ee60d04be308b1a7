// Stand-ins for the Project Server 2007 sign-in web services LoginWindows (_vti_bin/psi/loginwindows.asmx)
// and LoginForms (_vti_bin/psi/loginforms.asmx): Windows sign-in is accepted for anyone and makes the
// data file's user the current user; forms sign-in accepts the data file's forms user only.
using System.ServiceModel;
using System.Xml.Serialization;

namespace ProjectServer;

[ServiceContract(Name = "LoginWindows", Namespace = Ns)]
public class LoginWindowsService
{
    public const string Ns = "http://schemas.microsoft.com/office/project/server/webservices/LoginWindows/";

    [OperationContract(Action = Ns + "Login")]
    [return: XmlElement("LoginResult")]
    public bool Login() => true;

    [OperationContract(Action = Ns + "Logoff")]
    public void Logoff() { }
}

[ServiceContract(Name = "LoginForms", Namespace = Ns)]
public class LoginFormsService
{
    public const string Ns = "http://schemas.microsoft.com/office/project/server/webservices/LoginForms/";

    [OperationContract(Action = Ns + "Login")]
    [return: XmlElement("LoginResult")]
    public bool Login(string username, string password)
    {
        var user = Data.Current.FormsUser;
        return user != null && username == user.Name && password == user.Password;
    }

    [OperationContract(Action = Ns + "Logoff")]
    public void Logoff() { }
}
