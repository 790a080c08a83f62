/*
 * Reads document types from Files\dAllDocuments.xsd through userDocuments.GetDocCodes. It checks
 * one known passport code and that every returned code starts with 008.
 */
using System.Linq;
using Xunit;

namespace Caldatia.Tests
{
    public class DocumentTypesTests
    {
        [Fact]
        public void GetDocCodes_GivesOnlyIdentityDocuments()
        {
            var codes = userDocuments.GetDocCodes("Files\\dAllDocuments.xsd");

            var byCode = codes.Rows.Cast<System.Data.DataRow>().ToDictionary(r => (string)r["Code_Document"], r => (string)r["Name"]);
            Assert.Equal("Паспорт гражданина Российской Федерации", byCode["008001001000"]);
            Assert.All(byCode.Keys, code => Assert.StartsWith("008", code));
        }
    }
}
