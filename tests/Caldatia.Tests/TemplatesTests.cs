/*
 * Checks CertTemplates, built from Files/PkiPolicy.xml, and Templates, built from
 * Settings.Default.ConfigCA. Templates are looked up by name, by CObjectId or by a set of EKU
 * OIDs. The two helpers wrap dotted strings in CERTENROLLLib objects for these lookups. The class
 * sits in the "Settings" collection because the Templates tests read shared settings.
 */
using System.IO;
using System.Linq;
using Caldatia.Properties;
using CERTENROLLLib;
using Xunit;

namespace Caldatia.Tests
{
    [Collection("Settings")]
    public class TemplatesTests
    {
        readonly CertTemplates policy = new CertTemplates(File.ReadAllText("Files/PkiPolicy.xml"));

        static CObjectId Oid(string value)
        {
            CObjectId oid = new CObjectId();
            oid.InitializeFromValue(value);
            return oid;
        }

        /// <summary>
        /// Builds the EKU set that GetTemplate matches against, in the order given.
        /// </summary>
        static CObjectIds Oids(params string[] values)
        {
            CObjectIds oids = new CObjectIds();
            foreach (string value in values)
                oids.Add(Oid(value));
            return oids;
        }

        [Fact]
        public void FindTemplate_ByNameOrOid_GivesTemplateWithItsNames()
        {
            // Looked up by "User" while the template's FriendlyName differs, so the lookup key is
            // not the FriendlyName.
            CertTemplate user = policy.FindTemplate("User");
            Assert.Equal("2.999.1.1", user.TemplateID.Value);
            Assert.Equal("Пользователь УЦ", user.FriendlyName);

            CertTemplate operatorTemplate = policy.FindTemplate(Oid("2.999.1.3"));
            Assert.Equal("RAOperator", operatorTemplate.TemplateID.FriendlyName);
            Assert.Equal("Оператор Центра Регистрации", operatorTemplate.Description);

            Assert.Null(policy.FindTemplate("NoSuchTemplate"));
        }

        [Fact]
        public void GetTemplate_SetOfEku_MatchesIgnoringOrder()
        {
            // The user template lists these EKUs in another order (see the last test), so matching
            // ignores order.
            Assert.Equal("2.999.1.1", policy.GetTemplate(Oids("1.3.6.1.5.5.7.3.2", "1.3.6.1.5.5.7.3.4", "1.2.643.2.2.34.6")).TemplateID.Value);
            // Three templates have four EKU; only the operator's holds 1.2.643.2.2.34.5.
            Assert.Equal("2.999.1.3", policy.GetTemplate(Oids("1.2.643.2.2.34.6", "1.2.643.2.2.34.5", "1.3.6.1.5.5.7.3.2", "1.3.6.1.5.5.7.3.4")).TemplateID.Value);
            // Two of these EKUs belong to the user template, but the extra third one gives null
            // instead of a partial match.
            Assert.Null(policy.GetTemplate(Oids("1.3.6.1.5.5.7.3.2", "1.3.6.1.5.5.7.3.4", "1.3.6.1.5.5.7.3.1")));
        }

        [Fact]
        public void GetConfigs_Policy_GivesEachCaWithItsService()
        {
            // Each entry is the CA name and its policy server joined by one space, and the order
            // is checked as well.
            var configs = policy.GetConfigs().Select(c => c.Name + " " + c.PolicyServerList);

            Assert.Equal(new[]
            {
                "Удостоверяющий центр https://ca.example/ra/ra.asp",
                "Удостоверяющий центр (резервный) https://ca2.example/ra/ra.asp",
            }, configs);
        }

        [Fact]
        public void Templates_Administrator_ListsOperatorAndAdministratorTemplates()
        {
            var names = new Templates(Settings.Default.ConfigCA, true).Select(t => t.TemplateName).ToList();

            // With the flag true all 14 templates appear. The next test shows that the flag off
            // removes exactly the two templates named here.
            Assert.Equal(14, names.Count);
            Assert.Contains("Администратор УЦ", names);
            Assert.Contains("Оператор УЦ", names);
        }

        [Fact]
        public void Templates_OtherUser_HidesTemplatesWithRegistrationCentreEku()
        {
            var templates = new Templates(Settings.Default.ConfigCA, false);

            Assert.Equal(12, templates.Count);
            Assert.DoesNotContain(templates, t => t.TemplateName == "Администратор УЦ" || t.TemplateName == "Оператор УЦ");
            Template user = templates.Single(t => t.TemplateName == "Пользователь УЦ");
            // The EKUs come back in this order, not the order passed to GetTemplate in the second
            // test.
            Assert.Equal(new[] { "1.3.6.1.5.5.7.3.4", "1.2.643.2.2.34.6", "1.3.6.1.5.5.7.3.2" }, user.EKUs.Select(e => e.OID));
        }
    }
}
