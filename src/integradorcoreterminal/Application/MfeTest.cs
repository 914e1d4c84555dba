/*
 * Reaches an MFE service in two ways. The first way makes request/reply calls through
 * GizminNetworks Connection to the address in the MFE_SERVER_IP environment variable. The second
 * way exchanges files: WriteRequest drops a config_sat XML file carrying a unique trace into the
 * input folder, and WaitForReply polls the output folder for a reply file that contains that
 * trace. No state is shared, and every call builds its own connection or trace. Errors never
 * escape the public methods: they become false, the fixed "WTE99999" string, or an exception
 * result serialized as JSON.
 */
using GizminNetworks.Connections;
using ServiceStack;
using System;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;
using App.Tuples;
using Winthor.InterfaceSat;

namespace integradorcoreterminal.Application
{
    public class MfeTest
    {
        /// <summary>
        /// Returns whatever boolean the remote IsServiceRunning call sends back. Any failure,
        /// including an unparsable MFE_SERVER_IP, yields false.
        /// </summary>
        public static bool CheckServiceMfe()
        {
            try
            {
                // The fallback address applies only when the variable is unset. A set but
                // malformed value makes IPAddress.Parse throw, and that ends in the catch.
                var ipAddress = IPAddress.Parse(Environment.GetEnvironmentVariable("MFE_SERVER_IP") ?? "203.0.113.10");
                var connection = new Connection(ipAddress, false);
                var result = connection.SendReceiveObject<bool>("Integradorcore.Mfe/Mfe/IsServiceRunning", "Gallador/Default/CheckServiceMfe", 5000);
                return result;
            }
            catch
            {
                return false;
            }
        }

        public static string LinkMfe(string input, string output, string activationCode, string taxId, string linkKey)
        {
            try
            {
                var ipAddress = IPAddress.Parse(Environment.GetEnvironmentVariable("MFE_SERVER_IP") ?? "203.0.113.10");
                var connection = new Connection(ipAddress, false);

                // The anonymous object is serialized to JSON, and that JSON string is the single
                // payload argument of the call below.
                var request = new { TaxId = taxId, LinkKey = linkKey, ActivationCode = activationCode }.ToJson();

                var result = connection.SendReceiveObject<string, string>("Integradorcore.Mfe/Mfe/SendRequestWithResult/LinkMfe", "Gallador/Default/MfeLinkRequest", 15000, request);

                return result;
            }
            catch (Exception ex)
            {
                // Every failure (parse, connection, timeout or remote error) collapses into this
                // same fixed string, so the caller cannot tell the causes apart.
                return "WTE99999";
            }
        }

        public static string ConfigNetworkMfe(string input, string output, string activationCode, string dadosConfiguracao)
        {
            try
            {
                var ipAddress = IPAddress.Parse(Environment.GetEnvironmentVariable("MFE_SERVER_IP") ?? "203.0.113.10");
                var connection = new Connection(ipAddress, false);


                var request = new { ActivationCode = activationCode, DadosConfiguracao = dadosConfiguracao }.ToJson();

                // This call is given 180000 as its wait argument, against 15000 for the link and
                // activation requests.
                var result = connection.SendReceiveObject<string, string>("Integradorcore.Mfe/Mfe/SendRequestWithResult/ConfigNetworkMfe", "Gallador/Default/MfeConfigNetworkRequest", 180000, request);

                return result;

            }
            catch (Exception ex)
            {
                return "WTE99999";
            }
        }

        /// <summary>
        /// Sends Cuf, TaxId, SubComando and ActivationCode as one JSON payload. It returns the
        /// remote string, or the fixed failure string.
        /// </summary>
        public static string ActiveMfe(string input, string output, string activationCode, string taxId, string cuf, string subComando)
        {
            try
            {
                var ipAddress = IPAddress.Parse(Environment.GetEnvironmentVariable("MFE_SERVER_IP") ?? "203.0.113.10");
                var connection = new Connection(ipAddress, false);

                var request = new { Cuf = cuf, TaxId = taxId, SubComando = subComando, ActivationCode = activationCode }.ToJson();

                var result = connection.SendReceiveObject<string, string>("Integradorcore.Mfe/Mfe/SendRequestWithResult/ActiveMfe", "Gallador/Default/MfeActiveRequest", 15000, request);

                return result;
            }
            catch (Exception ex)
            {
                return "WTE99999";
            }
        }

        public static bool StartServiceMfe()
        {
            try
            {
                var ipAddress = IPAddress.Parse(Environment.GetEnvironmentVariable("MFE_SERVER_IP") ?? "203.0.113.10");
                var connection = new Connection(ipAddress, false);
                var result = connection.SendReceiveObject<bool>("Integradorcore.Mfe/Mfe/StartService", "Gallador/Default/StartServiceMfe", 5000);
                return result;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the file exchange rather than a Connection. A missing //retorno/tags node,
        /// including the empty document WaitForReply returns on timeout, gives StringHolder.text.
        /// </summary>
        public static string TestConsultaMfe(string input, string output)
        {
            try
            {
                // The command text has " 0" appended and no activation code, so the ativacao
                // element is written empty.
                var trace = WriteRequest(input, "Gallador/Default/TestConsultaMfe 0");
                var node = WaitForReply(output, trace).SelectSingleNode("//retorno/tags");
                // The tag text is wrapped by ToExecuteResult before being serialized, so callers
                // receive JSON rather than raw XML text.
                return node == null ? StringHolder.text : node.InnerText.ToExecuteResult().ToJson();
            }
            catch (Exception ex)
            {
                return ex.ToExecuteResult().ToJson();
            }
        }

        public static string ExtrairLogMfe(string input, string output, string codigoDeAtivacao)
        {
            try
            {
                var trace = WriteRequest(input, "Gallador/Default/LogMfe", codigoDeAtivacao);
                var node = WaitForReply(output, trace).SelectSingleNode("//retorno/tags");
                return node == null ? StringHolder.text : node.InnerText.ToExecuteResult().ToJson();
            }
            catch (Exception ex)
            {
                return ex.ToExecuteResult().ToJson();
            }
        }

        public static string ExtrairConsultarStatusOperacionalMfe(string input, string output, string codigoDeAtivacao)
        {
            try
            {
                var trace = WriteRequest(input, "Gallador/Default/ConsultarStatusOperacionalMfe", codigoDeAtivacao);
                var node = WaitForReply(output, trace).SelectSingleNode("//retorno/tags");
                return node == null ? StringHolder.text : node.InnerText.ToExecuteResult().ToJson();
            }
            catch (Exception ex)
            {
                return ex.ToExecuteResult().ToJson();
            }
        }

        /// <summary>
        /// The returned trace is the only link between this request and its reply, so WaitForReply
        /// must be given the same value.
        /// </summary>
        private static string WriteRequest(string input, string comando, string ativacao = "")
        {
            // Clock ticks plus a random number from 0 to 99999 make the trace; two calls in the
            // same tick would clash only if both random values matched.
            var trace = $"Terminal.PDV-{DateTime.Now.Ticks}-{new Random().Next(100000)}";
            var configSatFile = $@"<config_sat>
<trace>{trace}</trace>
<cmd>{comando}</cmd>
<ativacao>{SecurityElement.Escape(ativacao)}</ativacao>
<tipo_interface>23</tipo_interface>
</config_sat>";

            // Ticks are read again for the file name, separately from the trace. The folder is
            // joined with a backslash.
            File.WriteAllText($@"{input}\config_sat_{DateTime.Now.Ticks}.xml", configSatFile, Encoding.UTF8);
            return trace;
        }


        /// <summary>
        /// Gives up after 100 rounds with a 3-second sleep before each one, so an unanswered
        /// request waits about 300 seconds and yields an empty document.
        /// </summary>
        private static XmlDocument WaitForReply(string output, string trace)
        {
            int i = 0;
            var xmlDoc = new XmlDocument();
            var arquivo = "";

            // i++ < 100 compares before incrementing, so rounds run for i = 0 through 99; the loop
            // also stops as soon as a load leaves InnerXml non-empty.
            while (string.IsNullOrEmpty(xmlDoc.InnerXml) && i++ < 100)
            {

                // The sleep comes first, so even a reply that is already present costs at least 3
                // seconds.
                System.Threading.Thread.Sleep(3000);

                var lFiles = Directory.GetFiles(output);

                foreach (var sFile in lFiles)
                {
                    try
                    {
                        var lText = File.ReadAllLines(sFile);

                        var iCount = 1;

                        foreach (var sLine in lText)
                        {
                            if (iCount++ > 50)
                                break;

                            // After a match the line loop ends, but the remaining files are still
                            // scanned in this round.
                            if (sLine.IndexOf(trace, StringComparison.Ordinal) >= 0)
                            {
                                arquivo = sFile;
                                xmlDoc.Load(sFile);
                                break;
                            }
                        }

                    }
                    catch (XmlException)
                    {
                        // A reply still being written fails to load and may leave its declaration
                        // behind: the document is emptied so the file is read again next round.
                        xmlDoc.RemoveAll();
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            try
            {
                // When no reply arrived, arquivo is still "", and File.Delete("") throws; the
                // empty catch absorbs it.
                File.Delete(arquivo);
            }
            catch
            {

            }

            // The caller receives either the loaded reply or an empty document, on which
            // SelectSingleNode returns null.
            return xmlDoc;
        }
    }
}
