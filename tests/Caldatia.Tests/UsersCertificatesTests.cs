/*
 * Feeds DER certificates from Data/ into UsersCertificates.CertificatesToDataTable and checks the
 * rows it writes into users. xUnit creates that table anew for each test. The cases cover the DN
 * stored in OID form with SNILS pulled out, INN kept only for some subjects, and duplicates
 * skipped by SNILS or by DN.
 */
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Xunit;

namespace Caldatia.Tests
{
    public class UsersCertificatesTests
    {
        readonly usersDataSet.usersDataTable users = new usersDataSet().users;

        void Import(params string[] files)
        {
            X509Certificate2Collection certs = new X509Certificate2Collection();
            foreach (string file in files)
                certs.Add(new X509Certificate2("Data/" + file));
            new UsersCertificates(users).CertificatesToDataTable(certs);
        }

        usersDataSet.usersRow Row(string userName)
        {
            // Single throws when no row or more than one row has the name, so each lookup also
            // checks that the user was added once.
            return users.Single(u => u.userName == userName);
        }

        [Fact]
        public void CertificatesToDataTable_OrganisationAndPerson_RowsWithNameDnAndSnils()
        {
            Import("org.der", "person.der");

            Assert.Equal(2, users.Rows.Count);
            usersDataSet.usersRow org = Row("ООО Ромашка");
            Assert.Equal("2.5.4.3=ООО Ромашка, 2.5.4.10=ООО Ромашка, 1.2.643.100.1=1020300972361, 1.2.643.3.131.1.1=000323082280, "
                + "1.2.643.100.3=12345678901, 2.5.4.4=Иванов, 2.5.4.42=Иван Иванович, 2.5.4.7=Город, 2.5.4.6=RU", org.DN);
            // The SNILS column takes the 1.2.643.100.3 value from the DN.
            Assert.Equal("12345678901", org.SNILS);
            usersDataSet.usersRow person = Row("Петров Пётр Петрович");
            Assert.Equal("2.5.4.3=Петров Пётр Петрович, 1.2.643.100.3=98765432109, 2.5.4.6=RU", person.DN);
            Assert.Equal("98765432109", person.SNILS);
        }

        [Fact]
        public void CertificatesToDataTable_Inn_KeptOnlyForSubjectWithoutOgrn()
        {
            Import("org.der", "person-inn.der");

            // The organisation's INN is not the user's own.
            Assert.Null(Row("ООО Ромашка").userINN);
            Assert.Equal("032600000011", Row("Сидоров Сидор Сидорович").userINN);
        }

        [Fact]
        public void CertificatesToDataTable_UserWithSameSnils_NotAddedAgain()
        {
            usersDataSet.usersRow entered = users.NewusersRow();
            entered.userName = "Петров П. П.";
            entered.DN = "CN=Петров П. П.";
            entered.SNILS = "98765432109";
            // This hand-entered row has the same SNILS but a different name and DN. The import
            // must leave it as it is, neither adding a row nor renaming it.
            users.AddusersRow(entered);

            Import("person.der");

            Assert.Equal("Петров П. П.", users.Single().userName);
        }

        [Fact]
        public void CertificatesToDataTable_SameDnWithoutSnils_AddedOnce()
        {
            // Although ca.der is given twice it yields one row, and the rows follow import order.
            Import("ca.der", "ca2.der", "ca.der");

            Assert.Equal(new[] { "Тестовый УЦ", "УЦ без организации" }, users.Select(u => u.userName));
        }
    }
}
