using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using GizminNetworks.Connections;
using ServiceStack;
using Winthor.InterfaceSat;
using Xunit;

namespace integradorcoreterminal.Tests
{
    /// <summary>
    /// Starts the MFE service stand-in on temporary input and output folders, and stops it after.
    /// </summary>
    public sealed class MfeServiceFixture : IDisposable
    {
        private readonly Process _service;

        public MfeServiceFixture()
        {
            // A fresh folder per fixture keeps runs from seeing each other's request files. Output
            // sits inside Input, so the one delete in Dispose removes both.
            Input = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            Output = Directory.CreateDirectory(Path.Combine(Input, "out")).FullName;
            var program = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MfeService.exe");
            _service = Process.Start(new ProcessStartInfo("mono", $"\"{program}\" \"{Input}\" \"{Output}\"") { UseShellExecute = false });
            // Waits until the service accepts on its port. Once 100 tries (about 10 s) have
            // failed, the filter lets the SocketException through and the fixture fails.
            for (var tries = 0; ; tries++)
            {
                try
                {
                    new TcpClient("127.0.0.1", Connection.Port).Close();
                    break;
                }
                catch (SocketException) when (tries < 100)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public string Input { get; }

        public string Output { get; }

        public void Dispose()
        {
            // Killing and waiting before the delete keeps the service from writing into a folder
            // that is being removed.
            _service.Kill();
            _service.WaitForExit();
            Directory.Delete(Input, true);
        }
    }

    public class MfeJobsTests : IClassFixture<MfeServiceFixture>
    {
        private readonly MfeServiceFixture _service;

        public MfeJobsTests(MfeServiceFixture service)
        {
            _service = service;
        }

        private ExecuteResult Query(string job, string codigoDeAtivacao = null)
        {
            // A member left out is still passed, with a null value.
            var json = (string)Jobs.Run(job, ("input", _service.Input), ("output", _service.Output), ("codigoDeAtivacao", codigoDeAtivacao));
            return json.FromJson<ExecuteResult>();
        }

        [Fact]
        public void CheckServiceMfe()
        {
            // The object overload of Assert.Equal passes only for a boxed bool true, not for the
            // text "true".
            Assert.Equal(true, Jobs.Run("CheckServiceMfe"));
        }

        [Fact]
        public void StartServiceMfe()
        {
            Assert.Equal(true, Jobs.Run("StartServiceMfe"));
        }

        [Fact]
        public void LinkMfe()
        {
            var answer = Jobs.Run("LinkMfe", ("activationCode", "12345678"), ("taxId", "11222333000181"), ("linkKey", "chave"));

            Assert.Equal("13000|Assinatura do AC vinculada ao CNPJ 11222333000181", answer);
        }

        [Fact]
        public void ConfigNetworkMfe()
        {
            var answer = Jobs.Run("ConfigNetworkMfe", ("activationCode", "12345678"), ("dadosConfiguracao", "<config><tipoInter>ETHE</tipoInter><tipoLan>DHCP</tipoLan></config>"));

            Assert.Equal("12000|Rede configurada com tipoInter, tipoLan", answer);
        }

        [Fact]
        public void ActiveMfe()
        {
            var answer = Jobs.Run("ActiveMfe", ("activationCode", "12345678"), ("taxId", "11222333000181"), ("cuf", 35), ("subComando", 1));

            Assert.Equal("04000|MFE ativado para o CNPJ 11222333000181 na UF 35, subcomando 1", answer);
        }

        [Fact]
        public void TestConsultaMfe()
        {
            var result = Query("TestConsultaMfe");

            Assert.True(result.Success);
            Assert.Equal("MFE em operação", result.Message);
        }

        [Fact]
        public void ExtrairLogMfe()
        {
            var result = Query("ExtrairLogMfe", "12345678");

            Assert.True(result.Success);
            Assert.EndsWith(" Gallador/Default/LogMfe", result.Message);
        }

        [Fact]
        public void ExtrairConsultarStatusOperacionalMfe()
        {
            var result = Query("ExtrairConsultarStatusOperacionalMfe", "87654321");

            Assert.True(result.Success);
            Assert.EndsWith("|último código de ativação 87654321", result.Message);
            // The characters & and < must come back unchanged after the round trip through the
            // request and reply files.
            Assert.EndsWith("|último código de ativação 8765&<4321", Query("ExtrairConsultarStatusOperacionalMfe", "8765&<4321").Message);
        }

        [Fact]
        public void EmptyActivationCodeComesBackAsTheServicesErrorLine()
        {
            // Success is left unchecked: only the service's error line as Message is asserted.
            Assert.Equal("ERRO|código de ativação vazio", Query("ExtrairLogMfe", "").Message);
        }
    }

    /// <summary>
    /// Needs no listener on the port. This holds only because test parallelization is disabled, so
    /// the fixture's service is never up while these run.
    /// </summary>
    public class MfeWithoutServiceTests
    {
        [Fact]
        public void NetworkJobsReportFailureWhenNoServiceListens()
        {
            Assert.Equal(false, Jobs.Run("CheckServiceMfe"));
            // LinkMfe gives this code as its answer instead of throwing when the connection fails.
            Assert.Equal("WTE99999", Jobs.Run("LinkMfe", ("activationCode", "12345678"), ("taxId", "11222333000181"), ("linkKey", "chave")));
        }

        [Fact]
        public void FolderQueryTakesAReplyThatWasStillBeingWrittenOnceItIsWhole()
        {
            var input = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            var output = Directory.CreateDirectory(Path.Combine(input, "out")).FullName;
            // The job runs on its own task so that the test can play the service and write the
            // reply.
            var job = Task.Run(() => (string)Jobs.Run("TestConsultaMfe", ("input", input), ("output", output)));
            string request;
            while ((request = Directory.GetFiles(input, "config_sat_*.xml").FirstOrDefault()) == null)
                Thread.Sleep(50);
            Thread.Sleep(200);
            var reply = Path.Combine(output, "retorno.xml");
            // The trace is copied from the request so the job takes this file as its reply. The
            // content stops mid-element, so the file is not yet valid XML.
            File.WriteAllText(reply, "<?xml version=\"1.0\"?>\n<retorno>\n" + XElement.Load(request).Element("trace") + "\n<tags>MFE em ");
            // The reply stays unparsable for 4.5 s, so the job must keep retrying at least that
            // long instead of failing on the first bad read.
            Thread.Sleep(4500);
            File.AppendAllText(reply, "operação</tags>\n</retorno>");

            Assert.Equal("MFE em operação", job.Result.FromJson<ExecuteResult>().Message);
            Directory.Delete(input, true);
        }
    }
}
