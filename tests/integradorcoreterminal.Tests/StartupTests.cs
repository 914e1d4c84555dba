using System;
using System.Dynamic;
using System.IO;
using ServiceStack;
using Winthor.InterfaceSat;
using Xunit;

namespace integradorcoreterminal.Tests
{
    public class StartupTests
    {
        [Fact]
        public void SampleReturnXmlHoldsTheMethodsReturnValuesInPositionOrderWithChildrenNested()
        {
            var xml = (string)Jobs.Run("GetReturnSampleXmlByMethodId", ("id", 2));

            Assert.Matches(@"<numeroSessao>int</numeroSessao>\s*<codigoRetorno>string</codigoRetorno>\s*"
                + "<status>object<nserieSat>string</nserieSat><estadoOperacao>int</estadoOperacao></status>", xml);
            // An extra input member must leave the XML unchanged.
            Assert.Equal(xml, Jobs.Run("GetReturnSampleXmlByMethodId", ("id", 2), ("a", new ExpandoObject())));
        }

        [Fact]
        public void MethodIdThatNoComponentHoldsGivesTheErrorText()
        {
            var text = (string)Jobs.Run("GetReturnSampleXmlByMethodId", ("id", 99));

            Assert.False(string.IsNullOrEmpty(text));
            // No "<" shows that the error text came back rather than an XML fragment.
            Assert.DoesNotContain("<", text);
        }

        [Fact]
        public void UnknownJobNameGivesTheMessageObject()
        {
            var result = Jobs.Run("NoSuchJob");

            // The result's type is not named here, so its message property, which holds the
            // Exception, is read by reflection.
            var error = (Exception)result.GetType().GetProperty("message").GetValue(result);
            Assert.StartsWith("Nenhum assembly encontrado", error.Message);
        }

        [Fact]
        public void FolderQueryWithMissingInputFolderGivesTheFailedResult()
        {
            var missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

            var result = ((string)Jobs.Run("TestConsultaMfe", ("input", missing), ("output", missing))).FromJson<ExecuteResult>();

            Assert.False(result.Success);
            // The message must name the missing folder.
            Assert.Contains(Path.GetFileName(missing), result.Message);
        }
    }
}
