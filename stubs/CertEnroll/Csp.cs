// Stand-in for the CertEnroll COM library (CERTENROLLLib): the one software RSA provider and its keys.
using System;
using System.Collections.ObjectModel;
using System.Security.Cryptography;

namespace CERTENROLLLib
{
    public enum X509ProviderType
    {
        XCN_PROV_RSA_AES = 24,
    }

    public enum X509KeySpec
    {
        XCN_AT_KEYEXCHANGE = 1,
    }

    public enum X509PrivateKeyExportFlags
    {
        XCN_NCRYPT_ALLOW_EXPORT_FLAG = 1,
    }

    public enum AlgorithmType
    {
        XCN_BCRYPT_ASYMMETRIC_ENCRYPTION_INTERFACE = 3,
    }

    [Flags]
    public enum AlgorithmOperationFlags
    {
        XCN_NCRYPT_ASYMMETRIC_ENCRYPTION_OPERATION = 0x4,
        XCN_NCRYPT_SIGNATURE_OPERATION = 0x10,
    }

    public interface ICspAlgorithm
    {
        string Name { get; }
        AlgorithmType Type { get; }
        int DefaultLength { get; }
        int MinLength { get; }
        int MaxLength { get; }
        AlgorithmOperationFlags Operations { get; }
    }

    internal class RsaAlgorithm : ICspAlgorithm
    {
        private static readonly KeySizes Sizes = new RSACryptoServiceProvider().LegalKeySizes[0];

        public string Name => "RSA";
        public AlgorithmType Type => AlgorithmType.XCN_BCRYPT_ASYMMETRIC_ENCRYPTION_INTERFACE;
        public int DefaultLength => CX509PrivateKey.Length;
        public int MinLength => Sizes.MinSize;
        public int MaxLength => Sizes.MaxSize;
        public AlgorithmOperationFlags Operations =>
            AlgorithmOperationFlags.XCN_NCRYPT_ASYMMETRIC_ENCRYPTION_OPERATION | AlgorithmOperationFlags.XCN_NCRYPT_SIGNATURE_OPERATION;
    }

    // The only provider there is: RSA keys of RSACryptoServiceProvider, kept by container name.
    public class CCspInformation
    {
        internal const string ProviderName = "Software RSA Provider";

        public string Name => ProviderName;
        public X509ProviderType Type => X509ProviderType.XCN_PROV_RSA_AES;
        public X509KeySpec KeySpec => X509KeySpec.XCN_AT_KEYEXCHANGE;
        public bool LegacyCsp => true;
        public ICspAlgorithm[] CspAlgorithms => new ICspAlgorithm[] { new RsaAlgorithm() };

        public void InitializeFromName(string name)
        {
            // Only this fixed name passes, whereas CertEnroll accepts any installed provider.
            if (name != ProviderName)
                throw new CryptographicException("Криптопровайдер \"" + name + "\" не найден");
        }
    }

    public class CCspInformations : Collection<CCspInformation>
    {
        /// <summary>
        /// Adds one fixed software provider, unlike CertEnroll, which lists every provider
        /// installed on the machine.
        /// </summary>
        public void AddAvailableCsps()
        {
            Add(new CCspInformation());
        }
    }

    public class CX509PrivateKey
    {
        /// <summary>
        /// The key length is fixed here, whereas CertEnroll's private key has a settable Length.
        /// </summary>
        internal const int Length = 2048;

        internal RSACryptoServiceProvider Key;

        public string ContainerName { get; set; }
        public string ProviderName { get; set; }
        public X509ProviderType ProviderType { get; set; }
        public X509PrivateKeyExportFlags ExportPolicy { get; set; }
        public X509KeySpec KeySpec { get; set; }
        public bool MachineContext { get; set; }

        // Makes the key at once and keeps it in the container.
        public void Create()
        {
            // ProviderName is ignored, so the default provider of ProviderType serves, whereas
            // CertEnroll uses the named one.
            CspParameters parameters = new CspParameters((int)ProviderType, null, ContainerName);
            parameters.KeyNumber = (int)KeySpec;
            if (MachineContext)
                parameters.Flags |= CspProviderFlags.UseMachineKeyStore;
            if ((ExportPolicy & X509PrivateKeyExportFlags.XCN_NCRYPT_ALLOW_EXPORT_FLAG) == 0)
                parameters.Flags |= CspProviderFlags.UseNonExportableKey;
            Key = new RSACryptoServiceProvider(Length, parameters);
            Key.PersistKeyInCsp = true;
        }
    }
}
