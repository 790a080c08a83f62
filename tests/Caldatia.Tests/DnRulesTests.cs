/*
 * Pins down how DNservices parses and compares distinguished names. normalizeDN rewrites names and
 * aliases as dotted OIDs. GetOIDfromDN reads one attribute by OID or by alias. EqualDN and
 * CompareOIDsInDN compare two DNs without regard to attribute order. Sharing the "Settings" xUnit
 * collection keeps these tests from running in parallel with other tests in that collection.
 */
using Xunit;

namespace Caldatia.Tests
{
    [Collection("Settings")]
    public class DnRulesTests
    {
        [Fact]
        public void NormalizeDN_NamesAndAliases_OidsInConfigOrderUnknownDropped()
        {
            string dn = "CN=Иванов Иван, SN=Иванов, X=1, OU=Отдел, Организация=\"ООО \"\"Ромашка\"\", филиал\", СНИЛС=12345678901, ST=Республика Бурятия, c=RU";

            Assert.Equal("1.2.643.100.3=12345678901, 2.5.4.6=RU, 2.5.4.8=Республика Бурятия, 2.5.4.10=\"ООО \"\"Ромашка\"\", филиал\", 2.5.4.11=Отдел, 2.5.4.3=Иванов Иван, 2.5.4.4=Иванов",
                DNservices.normalizeDN(dn));
        }

        [Theory]
        [InlineData("CN=Петров Пётр, OID.1.2.643.100.3=98765432109", "1.2.643.100.3", "98765432109")]
        [InlineData("2.5.4.6=RU, 2.5.4.3=Петров Пётр", "CN", "Петров Пётр")]
        [InlineData("O=\"ООО \"\"Ромашка\"\", филиал\", CN=Иванов", "Организация", "ООО \"Ромашка\", филиал")]
        [InlineData("CN=Петров Пётр, C=RU", "СНИЛС", "")]
        [InlineData("CN=Петров Пётр, C=RU", "X", "")]
        [InlineData("mail=petrov@example.ru, CN=Петров Пётр", "L", "")]
        public void GetOIDfromDN_ByOidOrAlias_GivesValue(string dn, string name, string expected)
        {
            // The cases cover an OID. prefix and a quoted value, which comes back unquoted with
            // its doubled quotes collapsed. An absent or unknown name gives an empty string, not
            // null.
            Assert.Equal(expected, DNservices.GetOIDfromDN(dn, name));
        }

        [Theory]
        [InlineData("CN=Петров Пётр, C=RU", "C=RU, CN=Петров Пётр", true)]
        [InlineData("CN=Петров Пётр, C=RU", "CN=Петров Пётр", false)]
        [InlineData("CN=Петров Пётр, C=RU", "CN=Петров Павел, C=RU", false)]
        [InlineData("CN=Петров (Пётр), C=RU", "C=RU, CN=Петров (Пётр)", true)]
        [InlineData("CN=Петров, C=RU", "CN=Петров Пётр, C=RU", false)]
        public void EqualDN_TwoDNs_EqualWhenSameValues(string dn1, string dn2, bool expected)
        {
            Assert.Equal(expected, DNservices.EqualDN(dn1, dn2));
        }

        [Theory]
        [InlineData("1.2.643.100.3=12345678901, 2.5.4.3=Иванов", "CN=Иванов, СНИЛС=12345678901", true)]
        [InlineData("1.2.643.100.3=12345678901, 2.5.4.3=Иванов", "CN=Иванов, O=Ромашка", false)]
        [InlineData("1.2.643.100.3=12345678901, 2.5.4.3=Иванов", "CN=Иванов", false)]
        [InlineData("X=1, 2.5.4.3=Иванов", "CN=Иванов, O=Ромашка", false)]
        public void CompareOIDsInDN_TwoDNs_SameWhenSameAttributes(string dn1, string dn2, bool expected)
        {
            Assert.Equal(expected, DNservices.CompareOIDsInDN(dn1, dn2));
        }
    }
}
