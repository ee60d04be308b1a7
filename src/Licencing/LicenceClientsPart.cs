/*
 * Talks to a licence server over TCP to check whether the current user is licensed, to register
 * that user, and to fetch forms-service credentials. Each exchange runs the same way: send an XML
 * command, read a reply, swap RSA public keys (exponent, then modulus), and send the user name
 * encrypted with the server's key. The check and read exchanges then decrypt the server's replies
 * with the client's own key. The public entry points read the primary and secondary server names
 * and the port from application settings, and fall back to the secondary server on some failures.
 * ReadFormsUser fills three static fields that ReadFormsUserData then checks and stores, so they
 * must run in that order.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Reflection;

namespace TimeTracker.Licencing
{
    /// <summary>
    /// Part of the library which is responsible for connecting to the licence server.
    /// </summary>
    public class LicenceClientsPart
    {
        /// <summary>
        /// Placed in the &lt;name&gt; element of the command XML that ReadFormsUser sends first.
        /// </summary>
        private const string GET_FORMS_USER_COMMAND_NAME = "getFormsUserInfo";

        /// <summary>
        /// Written only by ReadFormsUser and read by ReadFormsUserData. Each field is assigned as
        /// soon as its value is decrypted, so an attempt that fails partway leaves the earlier
        /// fields updated and the later ones holding older values.
        /// </summary>
        private static string _formsUserURL = string.Empty;
        private static string _formsUserName = string.Empty;
        private static string _formsUserPassword = string.Empty;
        
        /// <summary>
        /// Status codes are 0 allowed, 1 forbidden (also the starting value), 2 reply matched
        /// neither word, 3 ArgumentNullException, 4 SocketException and 5 any other exception.
        /// IsUserLicence chooses its fallback from these exact values.
        /// </summary>
        static short CheckIfUserCanBeConnected(string serverName, int portNumber)
        {
            Log.AddLog(LoggerCommands.StartFunction, MethodInfo.GetCurrentMethod().Name);

            short result = 1; //not allowed - default value

            /*  *********** 
             * SOCKET PART *
             ***********/

            Byte[] bytesReceived = new Byte[1024]; //vars for socket communication
            // Becomes false right after Connect and true again after the normal close, so the
            // cleanup after the catch blocks shuts down only a socket that the try block left
            // open.
            bool connectionShutdownOK = true;
            Socket sender = null;

            try
            {
                IPHostEntry ipHostInfo = Dns.Resolve(serverName);
                // Only the first resolved address is used; no other address is tried if the
                // connection fails.
                IPAddress ipAddress = ipHostInfo.AddressList[0];
                IPEndPoint remoteEP = new IPEndPoint(ipAddress, portNumber);

                sender = new Socket(AddressFamily.InterNetwork,
                    SocketType.Stream, ProtocolType.Tcp);
                sender.Connect(remoteEP);
                connectionShutdownOK = false;

                byte[] bytesToSend;
                XmlDocument xmlCommand = new XmlDocument();
                // Produces <command><name>authentificateMe</name><type>string</type></command>,
                // which is sent as UTF-8 bytes.
                xmlCommand = CreateXMLCommand("authentificateMe", "string");
                bytesToSend = ConvertXMLToByte(xmlCommand);
                sender.Send(bytesToSend);

                // The reply's content is never inspected. The blocking Receive only makes the key
                // exchange start after the server has answered the command.
                sender.Receive(bytesReceived);

                // generate RSA keys , get exponent and modulus
                CspParameters parameters = new CspParameters();
                // A named key container makes the provider keep its key pair under this name.
                // Every method in this class uses the same name, so they all share one client key
                // pair across calls.
                parameters.KeyContainerName = "ClientsKeyContainer";
                RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(parameters);
                RSAParameters RSAKeyInfo;
                // Passing false exports only the public part. The exponent and modulus go out as
                // two separate sends, in that order.
                RSAKeyInfo = rsa.ExportParameters(false);
                Byte[] Exponent = RSAKeyInfo.Exponent;
                sender.Send(Exponent);

                Byte[] Modulus = RSAKeyInfo.Modulus;
                sender.Send(Modulus);

                // The server's key is read as exactly 3 exponent bytes and then 128 modulus bytes;
                // 128 bytes is a 1024-bit modulus.
                Byte[] bytesReceivedExponent = new Byte[3];
                sender.Receive(bytesReceivedExponent);

                Byte[] bytesReceivedModulus = new Byte[128];
                sender.Receive(bytesReceivedModulus);

                RSAParameters RSAKeyForServer;
                RSAKeyForServer = new RSAParameters();
                RSAKeyForServer.Modulus = bytesReceivedModulus;
                RSAKeyForServer.Exponent = bytesReceivedExponent;

                // ASCII encoding turns any non-ASCII character in the name into '?'.
                Byte[] dataToEncript = System.Text.Encoding.ASCII.GetBytes(Environment.UserName);

                RSACryptoServiceProvider rsaServer = new RSACryptoServiceProvider();
                rsaServer.ImportParameters(RSAKeyForServer);

                // Passing true selects OAEP padding. With a 1024-bit key and OAEP with SHA-1, at
                // most 128 − 2·20 − 2 = 86 bytes fit, so a longer name throws a
                // CryptographicException, which ends in status 5.
                Byte[] encriptedData = rsaServer.Encrypt(dataToEncript, true);
                sender.Send(encriptedData);

                // The buffer is sized for one ciphertext block of a 1024-bit client key. It is
                // decrypted with the private half of the key pair sent above, also using OAEP.
                Byte[] bytesReceivedEncripted = new Byte[128];
                sender.Receive(bytesReceivedEncripted);

                Byte[] labelBytes;
                labelBytes = rsa.Decrypt(bytesReceivedEncripted, true);
                string labelText = Encoding.ASCII.GetString(labelBytes, 0, labelBytes.GetLength(0));

                // The socket is closed and the flag set before the reply is judged, so the cleanup
                // after the catch blocks does nothing on this path.
                sender.Shutdown(SocketShutdown.Both);
                sender.Close();
                connectionShutdownOK = true;
                rsa.Clear();
                rsaServer.Clear();

                // Matching is by case-sensitive substring, with "allowed" tested first. Any reply
                // containing that word gives 0, whatever else it says.
                if (labelText.Contains("allowed"))
                {
                    result = 0; //allowed
                    Log.AddLog(LoggerCommands.OnlyText, "User is allowed");
                }
                else if (labelText.Contains("forbidden"))
                {
                    result = 1; //forbidden
                    Log.AddLog(LoggerCommands.OnlyText, "User is forbidden");
                }
                else
                {
                    result = 2; //error
                    Log.AddLog(LoggerCommands.Error, "Server returned wrong result (not allowed and not forbidden).");
                }

            }
            catch (ArgumentNullException ane)
            {
                // Besides a null server name reaching Dns.Resolve, this also catches a null
                // command: if ConvertXMLToByte returns null, Send(null) throws
                // ArgumentNullException.
                result = 3;
                Log.AddLog(LoggerCommands.Error, "ArgumentNullException: " + ane.Message);
            }
            catch (SocketException se)
            {
                // Covers name-resolution and connect failures as well as send and receive errors.
                // Code 4 makes IsUserLicence try the secondary server.
                result = 4;
                Log.AddLog(LoggerCommands.Error, "SocketException: " + se.Message);
            }
            catch (Exception e)
            {
                result = 5;
                Log.AddLog(LoggerCommands.Error, e.ToString());
            }

            // The sender null check covers failures that happen before the socket is created, such
            // as in DNS resolution.
            if (!connectionShutdownOK && sender != null)
            {
                sender.Shutdown(SocketShutdown.Both);
                sender.Close();
            }

            Log.AddLog(LoggerCommands.EndFunction, MethodInfo.GetCurrentMethod().Name);
            return result;
        }

        /// <summary>
        /// Function which send current user to a server machine
        /// </summary>
        private static void AddUserToFile(string serverName, int portNumber)
        {
            // 1 - Variables

            // vars for socket communication
            Byte[] bytesReceived = new Byte[1024];
            // Runs the same handshake as CheckIfUserCanBeConnected but stops after sending the
            // encrypted user name. It reads no verdict, returns nothing, and swallows any
            // exception without logging it.
            bool connectionShutdownOK = true;
            Socket sender = null;

            try
            {
                // 2 - contacting with a server

                // connecting to: server,  port
                IPHostEntry ipHostInfo = Dns.Resolve(serverName);
                IPAddress ipAddress = ipHostInfo.AddressList[0];
                IPEndPoint remoteEP = new IPEndPoint(ipAddress, portNumber);

                // create socket to work with 
                sender = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                // connect the socket to a server.
                sender.Connect(remoteEP);
                connectionShutdownOK = false;

                byte[] bytesToSend;
                XmlDocument xmlCommand = new XmlDocument();
                // The command name addUserToFile is the only difference from the authentication
                // request.
                xmlCommand = CreateXMLCommand("addUserToFile", "string");
                // send addUserToFile command encoded as XML
                bytesToSend = ConvertXMLToByte(xmlCommand);
                sender.Send(bytesToSend);

                sender.Receive(bytesReceived);

                // create RSACryptioServiceProvider generator to get Keys
                CspParameters parameters = new CspParameters();
                parameters.KeyContainerName = "ClientsKeyContainer";
                RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(parameters);

                // create RSAParameters class to store Keys
                RSAParameters RSAKeyInfo;
                RSAKeyInfo = rsa.ExportParameters(false);

                // send public keys [Exponent]
                Byte[] Exponent = RSAKeyInfo.Exponent;
                sender.Send(Exponent);

                // send public keys [Modulus]
                Byte[] Modulus = RSAKeyInfo.Modulus;
                sender.Send(Modulus);

                Byte[] bytesReceivedExponent = new Byte[3];
                sender.Receive(bytesReceivedExponent);

                Byte[] bytesReceivedModulus = new Byte[128];
                sender.Receive(bytesReceivedModulus);

                RSAParameters RSAKeyForServer;
                RSAKeyForServer = new RSAParameters();
                RSAKeyForServer.Modulus = bytesReceivedModulus;
                RSAKeyForServer.Exponent = bytesReceivedExponent;

                Byte[] dataToEncript = System.Text.Encoding.ASCII.GetBytes(Environment.UserName);

                RSACryptoServiceProvider rsaServer = new RSACryptoServiceProvider();
                rsaServer.ImportParameters(RSAKeyForServer);
                // Encrypt the byte array and specify OAEP padding.
                Byte[] encriptedData = rsaServer.Encrypt(dataToEncript, true);
                sender.Send(encriptedData);

                //sending data like that to escape socket append when sending a few messages in a row
                sender.Shutdown(SocketShutdown.Both);
                sender.Close();
                connectionShutdownOK = true;
                rsa.Clear();
                rsaServer.Clear();
            }
            catch (Exception)
            {
                // Shuts the socket down only if it was connected and not yet closed by the try
                // block.
                if (!connectionShutdownOK)
                {
                    sender.Shutdown(SocketShutdown.Both);
                    sender.Close();
                }
            }
        }
        /// <summary>
        /// function which read forms services data ( URL, username, password)
        /// </summary>
        /// <returns></returns>
        static short ReadFormsUser(string serverName, int portNumber)
        {
            // Here result 1 means success, the opposite of CheckIfUserCanBeConnected. 3, 4 and 5
            // are the same exception codes, and 2 is never produced. ReadFormsUserData treats
            // anything but 1 as failure.
            Log.AddLog(LoggerCommands.StartFunction, MethodInfo.GetCurrentMethod().Name);

            short result = 1; //ok - default value

            /*  *********** 
             * SOCKET PART *
             ***********/

            Byte[] bytesReceived = new Byte[1024]; //vars for socket communication
            bool connectionShutdownOK = true;
            Socket sender = null;

            try
            {
                IPHostEntry ipHostInfo = Dns.Resolve(serverName);
                IPAddress ipAddress = ipHostInfo.AddressList[0];
                IPEndPoint remoteEP = new IPEndPoint(ipAddress, portNumber);

                sender = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                sender.Connect(remoteEP);
                connectionShutdownOK = false;

                byte[] bytesToSend;
                XmlDocument xmlCommand = new XmlDocument();
                // Up to sending the encrypted user name, this handshake is the same as the
                // authentication one; only the command name differs.
                xmlCommand = CreateXMLCommand(GET_FORMS_USER_COMMAND_NAME, "string");
                bytesToSend = ConvertXMLToByte(xmlCommand);
                sender.Send(bytesToSend);

                sender.Receive(bytesReceived);

                // generate RSA keys , get exponent and modulus
                CspParameters parameters = new CspParameters();
                parameters.KeyContainerName = "ClientsKeyContainer";
                RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(parameters);
                RSAParameters RSAKeyInfo;
                RSAKeyInfo = rsa.ExportParameters(false);
                Byte[] Exponent = RSAKeyInfo.Exponent;
                sender.Send(Exponent);

                Byte[] Modulus = RSAKeyInfo.Modulus;
                sender.Send(Modulus);

                Byte[] bytesReceivedExponent = new Byte[3];
                sender.Receive(bytesReceivedExponent);

                Byte[] bytesReceivedModulus = new Byte[128];
                sender.Receive(bytesReceivedModulus);

                RSAParameters RSAKeyForServer;
                RSAKeyForServer = new RSAParameters();
                RSAKeyForServer.Modulus = bytesReceivedModulus;
                RSAKeyForServer.Exponent = bytesReceivedExponent;

                Byte[] dataToEncript = System.Text.Encoding.ASCII.GetBytes(Environment.UserName);

                RSACryptoServiceProvider rsaServer = new RSACryptoServiceProvider();
                rsaServer.ImportParameters(RSAKeyForServer);

                Byte[] encriptedData = rsaServer.Encrypt(dataToEncript, true);
                sender.Send(encriptedData);

                //reading URL
                Byte[] bytesReceivedEncripted = new Byte[128];
                // Three replies follow, in this order: URL, user name, password. Each is one
                // 128-byte block decrypted with the client's private key, so the order must match
                // the order in which the server sends them.
                sender.Receive(bytesReceivedEncripted);
                Byte[] labelBytes;
                labelBytes = rsa.Decrypt(bytesReceivedEncripted, true);
                // The static field is set at once, before the remaining two values are read.
                _formsUserURL = Encoding.ASCII.GetString(labelBytes, 0, labelBytes.GetLength(0));

                //reading username
                Byte[] bytesReceivedEncripted1 = new Byte[128];
                sender.Receive(bytesReceivedEncripted1);
                Byte[] labelBytes1;
                labelBytes1 = rsa.Decrypt(bytesReceivedEncripted1, true);
                _formsUserName = Encoding.ASCII.GetString(labelBytes1, 0, labelBytes1.GetLength(0));

                //reading password
                Byte[] bytesReceivedEncripted2 = new Byte[128];
                sender.Receive(bytesReceivedEncripted2);
                Byte[] labelBytes2;
                labelBytes2 = rsa.Decrypt(bytesReceivedEncripted2, true);
                _formsUserPassword = Encoding.ASCII.GetString(labelBytes2, 0, labelBytes2.GetLength(0));

                // Closing and setting the flag here keeps the cleanup after the catch blocks from
                // shutting the socket down twice.
                sender.Shutdown(SocketShutdown.Both);
                sender.Close();
                connectionShutdownOK = true;
                rsa.Clear();
                rsaServer.Clear();
                result = 1;
            }
            catch (ArgumentNullException ane)
            {
                result = 3;
                Log.AddLog(LoggerCommands.Error, "ArgumentNullException: " + ane.Message);
            }
            catch (SocketException se)
            {
                result = 4;
                Log.AddLog(LoggerCommands.Error, "SocketException: " + se.Message);
            }
            catch (Exception e)
            {
                result = 5;
                Log.AddLog(LoggerCommands.Error, e.ToString());
            }

            if (!connectionShutdownOK && sender != null)
            {
                sender.Shutdown(SocketShutdown.Both);
                sender.Close();
            }

            Log.AddLog(LoggerCommands.EndFunction, MethodInfo.GetCurrentMethod().Name);
            return result;
        }

        /// <summary>
        /// Function which determines whereas user can connects to a server
        /// </summary>
        /// <returns></returns>
        public static int IsUserLicence()
        {
            // Returns 0 licensed, 1 not licensed, 2 undetermined. Primary codes 0 and 1 decide the
            // answer. Codes 4 and 5 try the secondary server. Codes 2 and 3 return 2 without
            // trying it. For example, if the primary is unreachable (4) and the secondary answers
            // "allowed" (0), the result is 0.
            string primaryServerName;
            string secondaryServerName;
            int portNumber;
            int resultPrimary, resultSecondary;
            try
            {
                primaryServerName = TimeTracker.Properties.Settings.Default.PTT_NLBServerName1;
                secondaryServerName = TimeTracker.Properties.Settings.Default.PTT_NLBServerName2;
                portNumber = TimeTracker.Properties.Settings.Default.PTT_NLBPortNumber;

                resultPrimary = CheckIfUserCanBeConnected(primaryServerName, portNumber);
                switch (resultPrimary)
                {
                    case 0: return 0; //OK, valid user
                    case 1: return 1; //error, invalid user
                    case 4:
                    case 5:
                        // From the secondary, only 0 or 1 passes through; any of its error codes
                        // becomes 2.
                        resultSecondary = CheckIfUserCanBeConnected(secondaryServerName, portNumber);
                        switch (resultSecondary)
                        {
                            case 0: return 0;
                            case 1: return 1;
                            default: return 2;
                        }
                    default: return 2;
                }
            }
            catch (Exception e)
            {
                // Reached mainly when reading the settings fails; execution then falls through to
                // return 2.
                Log.AddLog(MethodInfo.GetCurrentMethod().Name, e.Message);
            }
            return 2;
        }

        /// <summary>
        /// Calls AddUserToFile on both primary and secondary server.
        /// </summary>
        public static void AddToFile()
        {
            // Registers the user on both servers in turn, with no result checked. There is no try
            // block here, so an exception from reading the settings reaches the caller, while
            // AddUserToFile swallows its own errors.
            string primaryServerName;
            string secondaryServerName;
            int portNumber;

            primaryServerName = TimeTracker.Properties.Settings.Default.PTT_NLBServerName1;
            secondaryServerName = TimeTracker.Properties.Settings.Default.PTT_NLBServerName2;
            portNumber = TimeTracker.Properties.Settings.Default.PTT_NLBPortNumber;
 
            AddUserToFile(primaryServerName, portNumber);                
            AddUserToFile(secondaryServerName, portNumber);
        }

        /// <summary>
        /// Function which calls function to get access user data.
        /// </summary>
        public static void ReadFormsUserData()
        {
            // Any failure, including both servers failing or empty values, is thrown inside this
            // try, logged and swallowed, so the stored settings stay unchanged.
            try
            {
                string primaryServerName;
                string secondaryServerName;
                int portNumber;

                int resultPrimary; int resultSecondary;
                
                primaryServerName = TimeTracker.Properties.Settings.Default.PTT_NLBServerName1;
                secondaryServerName = TimeTracker.Properties.Settings.Default.PTT_NLBServerName2;
                portNumber = TimeTracker.Properties.Settings.Default.PTT_NLBPortNumber;

                resultPrimary = ReadFormsUser(primaryServerName, portNumber);

                // The secondary server is asked only when the primary does not return 1; its
                // values then overwrite the static fields.
                if (resultPrimary != 1)
                { //error, read from secondary
                    resultSecondary = ReadFormsUser(secondaryServerName, portNumber);
                    if (resultSecondary != 1)
                    {
                        throw new Exception("Couldn't read data from PS");
                    }
                }

                // sometimes strange data are read
                if (string.IsNullOrEmpty(_formsUserURL) || string.IsNullOrEmpty(_formsUserName) || string.IsNullOrEmpty(_formsUserPassword))
                {
                    // The message includes the URL and user name but shows the password only as
                    // (empty) or (set).
                    throw new Exception("Wrong forms user data: URl= " + _formsUserURL + ", Name= " + _formsUserName + ", Password= " + (string.IsNullOrEmpty(_formsUserPassword) ? "(empty)" : "(set)"));
                }

                // The URL is stored as plain text. The user name and password are stored as the
                // results of RSAClass.RSAEncrypt applied to their ASCII bytes.
                TimeTracker.Properties.Settings.Default.PTT_ExtProjectServerURL = _formsUserURL;
                byte[] b;
                b = Encoding.ASCII.GetBytes(_formsUserName);
                TimeTracker.Properties.Settings.Default.PTT_ExtUserName = RSAClass.RSAEncrypt(b);
                b = Encoding.ASCII.GetBytes(_formsUserPassword);
                TimeTracker.Properties.Settings.Default.PTT_ExtUserPassword = RSAClass.RSAEncrypt(b);
                // Save writes the changed settings so that they outlast this run.
                TimeTracker.Properties.Settings.Default.Save();
            }
            catch (Exception e)
            {
                Log.AddLog(MethodInfo.GetCurrentMethod().Name, e.Message); 
            }
        }
        /// <summary>
        /// Convert XML to array of bytes
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <returns></returns>
        private static byte[] ConvertXMLToByte(XmlDocument xmlDoc)
        {
            // Encodes the whole OuterXml as UTF-8 and returns null on any failure. For example, a
            // null document from CreateXMLCommand causes a NullReferenceException here, so callers
            // then pass null to Send.
            try
            {
                byte[] arrayByteXML = Encoding.UTF8.GetBytes(xmlDoc.OuterXml.ToCharArray());
                return arrayByteXML;
            }
            catch (Exception e)
            {
                Log.AddLog(MethodInfo.GetCurrentMethod().Name, e.Message);
                return null;
            }
        }

        /// <summary>
        /// create XML command 
        /// </summary>
        /// <param name="commandName"></param>
        /// <param name="commandType"></param>
        /// <returns></returns>
        private static XmlDocument CreateXMLCommand(string commandName, string commandType)
        {
            try
            {
                XmlDocument xmlCommand = new XmlDocument();

                // The values are concatenated without escaping, so a name containing '<' or '&'
                // makes LoadXml throw, and the method logs the error and returns null. LoadXml
                // drops the whitespace-only text between elements by default, so <name> and <type>
                // are the only children of <command>.
                xmlCommand.LoadXml("<command>  "
                    + "<name>" + commandName + "</name>  "
                    + "<type>" + commandType + "</type>"
                    + "</command>");              

                return xmlCommand;
            }
            catch (Exception e)
            {
                Log.AddLog(MethodInfo.GetCurrentMethod().Name, e.Message);
                return null;
            }

        }

        /// <summary>
        /// Convert Byte array to XML 
        /// </summary>
        /// <param name="outbytes">binary form of XML command</param>
        /// <returns></returns>
        private static XmlDocument ConvertByteToXML(byte[] outbytes)
        {
            // Decodes as ASCII, while ConvertXMLToByte encodes as UTF-8, so any non-ASCII bytes
            // become '?' before parsing. The whole array is decoded, and any parse error gives
            // null.
            try
            {
                XmlDocument xmlCommand = new XmlDocument();
                string xmlString = Encoding.ASCII.GetString(outbytes, 0, outbytes.Length);
                xmlCommand.LoadXml(xmlString);
                return xmlCommand;
            }
            catch (Exception e)
            {
                Log.AddLog(MethodInfo.GetCurrentMethod().Name, e.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns value of command param.
        /// </summary>
        /// <param name="xmlCommand">command</param>
        /// <param name="parameter">name of defined parameter for command</param>
        /// <returns></returns>
        private static string GetCommandParameter(XmlDocument xmlCommand, string parameter)
        {
            try
            {
                // If there is no root <command>, this returns null and the next line throws, which
                // the catch logs before the method returns null.
                XmlNode xmlCommandNode = xmlCommand.SelectSingleNode("/command");
                int nodes = xmlCommandNode.ChildNodes.Count;
                // Parameters are found by position, not by element name: "name" is the first child
                // and "type" the second. A missing child or an unknown parameter gives null.
                switch (parameter)
                {

                    case "name":
                        if (nodes > 0)
                            return xmlCommandNode.ChildNodes.Item(0).InnerText;
                        else
                            return null;
                    case "type":
                        if (nodes > 1)
                            return xmlCommandNode.ChildNodes.Item(1).InnerText;
                        else
                            return null;
                    default:
                        return null;
                }
            }
            catch (Exception e)
            {
                Log.AddLog(MethodInfo.GetCurrentMethod().Name, e.Message);
            }
            return null;
        }

    }
}
