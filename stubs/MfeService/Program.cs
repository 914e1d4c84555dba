// Stand-in for the MFE service and the fiscal device it drives, which can't be had here.
// Started with the input and the output folder, it serves until stopped: it answers the MFE
// commands on 127.0.0.1 at the GizminNetworks connection's port, and answers each config_sat
// request that comes into the input folder with a reply in the output folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using GizminNetworks.Connections;
using ServiceStack;

namespace MfeService
{
    internal static class Program
    {
        private static readonly List<string> Log = new List<string>();

        private static string lastActivationCode = "";

        private static void Main(string[] args)
        {
            var listener = new TcpListener(IPAddress.Loopback, Connection.Port);
            listener.Start();
            new Thread(() => { while (true) Serve(listener.AcceptTcpClient()); }) { IsBackground = true }.Start();
            Console.WriteLine("MFE service stand-in on 127.0.0.1:" + Connection.Port + ", folders " + args[0] + " and " + args[1]);
            while (true)
            {
                foreach (var request in Directory.GetFiles(args[0], "config_sat_*.xml"))
                    AnswerFile(request, args[1]);
                Thread.Sleep(200);
            }
        }

        private static void Serve(TcpClient client)
        {
            using (client)
            {
                var stream = client.GetStream();
                var reader = new StreamReader(stream, Encoding.UTF8);
                var type = reader.ReadLine();
                var json = reader.ReadLine();
                Record(type, null);
                var reply = Reply(type, json);
                var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\n" };
                writer.WriteLine(reply.Key);
                writer.WriteLine(reply.Value);
                writer.Flush();
            }
        }

        private static KeyValuePair<string, string> Reply(string type, string json)
        {
            switch (type)
            {
                case "Integradorcore.Mfe/Mfe/IsServiceRunning":
                    return new KeyValuePair<string, string>("Gallador/Default/CheckServiceMfe", true.ToJson());
                case "Integradorcore.Mfe/Mfe/StartService":
                    return new KeyValuePair<string, string>("Gallador/Default/StartServiceMfe", true.ToJson());
                case "Integradorcore.Mfe/Mfe/SendRequestWithResult/LinkMfe":
                    return new KeyValuePair<string, string>("Gallador/Default/MfeLinkRequest", Execute(json, "13", new[] { "TaxId", "LinkKey", "ActivationCode" }, v => "Assinatura do AC vinculada ao CNPJ " + v["TaxId"]).ToJson());
                case "Integradorcore.Mfe/Mfe/SendRequestWithResult/ConfigNetworkMfe":
                    return new KeyValuePair<string, string>("Gallador/Default/MfeConfigNetworkRequest", Execute(json, "12", new[] { "ActivationCode", "DadosConfiguracao" }, v => "Rede configurada com " + string.Join(", ", XElement.Parse(v["DadosConfiguracao"]).Elements().Select(e => e.Name.LocalName))).ToJson());
                case "Integradorcore.Mfe/Mfe/SendRequestWithResult/ActiveMfe":
                    return new KeyValuePair<string, string>("Gallador/Default/MfeActiveRequest", Execute(json, "04", new[] { "Cuf", "TaxId", "SubComando", "ActivationCode" }, v => "MFE ativado para o CNPJ " + v["TaxId"] + " na UF " + v["Cuf"] + ", subcomando " + v["SubComando"]).ToJson());
                default:
                    return new KeyValuePair<string, string>("Gallador/Default/UnknownRequest", "");
            }
        }

        // One pipe-separated line: the command's code ending in 000 and what was done, or ending
        // in 001 and the first of the named values that is missing, empty or bad.
        private static string Execute(string json, string code, string[] names, Func<Dictionary<string, string>, string> done)
        {
            var values = json.FromJson<string>().FromJson<Dictionary<string, string>>();
            var empty = names.FirstOrDefault(name => !values.ContainsKey(name) || values[name] == "");
            if (empty != null)
                return code + "001|" + empty + " vazio";
            try
            {
                var message = done(values);
                lock (Log)
                    lastActivationCode = values["ActivationCode"];
                return code + "000|" + message;
            }
            catch (XmlException)
            {
                return code + "001|DadosConfiguracao inválido";
            }
        }

        private static void AnswerFile(string request, string output)
        {
            XElement config;
            try
            {
                config = XElement.Load(request);
            }
            catch (Exception e) when (e is IOException || e is XmlException)
            {
                return; // still being written: taken on the next round
            }
            var cmd = (string)config.Element("cmd");
            var ativacao = (string)config.Element("ativacao");
            Record(cmd, ativacao);
            string tags;
            if (cmd.StartsWith("Gallador/Default/TestConsultaMfe"))
                tags = "MFE em operação";
            else if (ativacao == "")
                tags = "ERRO|código de ativação vazio";
            else if (cmd == "Gallador/Default/LogMfe")
                lock (Log)
                    tags = string.Join("\n", Log);
            else if (cmd == "Gallador/Default/ConsultarStatusOperacionalMfe")
                lock (Log)
                    tags = "EM OPERAÇÃO|requisições atendidas " + Log.Count + "|último código de ativação " + lastActivationCode;
            else
                tags = "ERRO|comando desconhecido " + cmd;
            new XElement("retorno", config.Element("trace"), new XElement("tags", tags))
                .Save(Path.Combine(output, "retorno_" + Path.GetFileName(request)));
            File.Delete(request);
        }

        private static void Record(string command, string activationCode)
        {
            lock (Log)
            {
                Log.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + command);
                if (!string.IsNullOrEmpty(activationCode))
                    lastActivationCode = activationCode;
            }
        }
    }
}
